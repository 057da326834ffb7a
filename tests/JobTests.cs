/*
 * Checks the pinball scripts one message at a time against the stub engine. The assertions look at
 * the statics the scripts share (gamemaster's score, balls and shootReady,
 * bonusPoints.bouncerScore, Application's level and quit flag), at the objects in GameObject.scene
 * and at what was printed. Because all of this is static, the constructor puts score, balls,
 * shootReady, the scene and the keys back to a start state before each test, and parallel runs are
 * turned off. Balls come from one shared launcher that fires clones of one ball prefab.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Runtime.Loader;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test builds the pinball scene as the engine would and sends the engine's messages.
public class JobTests
{
	readonly StringWriter console = new StringWriter();
	readonly GameObject ball;
	readonly PullSpring launcher;

	/// <summary>
	/// xUnit builds a new instance for each test, so this resets the shared statics before every
	/// test; bonusPoints.bouncerScore, the loaded level and the quit flag are not reset here.
	/// </summary>
	public JobTests()
	{
		Console.SetOut(console);
		GameObject.scene.Clear();
		Input.keysDown.Clear();
		gamemaster.currentScore = 0;
		gamemaster.currentLife = 3;
		gamemaster.shootReady = true;
		PullSpring.destroy = false;
		// The prefab stays in the scene list under the name ball, so BallsInScene counts only its
		// clones.
		ball = new GameObject("ball") { tag = "Ball" };
		ball.AddComponent<Rigidbody>();
		ball.AddComponent<Collider>();
		launcher = Build<PullSpring>("launcher");
		launcher.ballBody = ball.GetComponent<Rigidbody>();
		launcher.shotPos = new GameObject("shotPos").transform;
		// shotPos keeps the identity rotation, so its forward is (0, 0, 1); only its position
		// moves, so a test can check where a shot appears.
		launcher.shotPos.position = new Vector3(1, 0, 0);
	}

	static T Build<T>(string name) where T : MonoBehaviour, new()
	{
		GameObject obj = new GameObject(name);
		obj.AddComponent<AudioSource>();
		return obj.AddComponent<T>();
	}

	static int BallsInScene() => GameObject.scene.Count(obj => obj.name == "ball(Clone)");

	static bool Sounded(Component part) => part.GetComponent<AudioSource>().isPlaying;

	GameObject Launched()
	{
		launcher.launch();
		return GameObject.Find("ball(Clone)");
	}

	[Fact]
	public void StartGameResetsScoreAndBallsAndLoadsTable()
	{
		gamemaster.currentScore = 700;
		gamemaster.currentLife = 1;
		Build<mainMenu>("menu").StartGame();
		Assert.Equal((0, 3), (gamemaster.currentScore, gamemaster.currentLife));
		Assert.Equal("pinball", Application.loadedLevelName);
		Assert.Contains("Game Start", console.ToString());
	}

	[Fact]
	public void QuitGameQuits()
	{
		Build<mainMenu>("menu").QuitGame();
		Assert.True(Application.isQuitting);
		Assert.Contains("Game Quit", console.ToString());
	}

	[Fact]
	public void MainmenuLoadsMenuAndKeepsScore()
	{
		gamemaster.currentScore = 2500;
		gamemaster.currentLife = 2;
		Build<goMainMenu>("back").Mainmenu();
		Assert.Equal("mainMenu", Application.loadedLevelName);
		Assert.Equal((2500, 2), (gamemaster.currentScore, gamemaster.currentLife));
	}

	[Fact]
	public void SpaceLaunchesABallAlongShotPos()
	{
		Input.keysDown.Add("space");
		launcher.Update();
		GameObject shot = GameObject.Find("ball(Clone)");
		Assert.Equal("Ball", shot.tag);
		Assert.Equal(new Vector3(1, 0, 0), shot.transform.position);
		Assert.Equal(new Vector3(0, 0, 100), shot.GetComponent<Rigidbody>().velocity);
		Assert.False(gamemaster.shootReady);
		Assert.True(Sounded(launcher));
	}

	[Fact]
	public void LaunchFiresWithoutAKey()
	{
		Assert.Equal(new Vector3(0, 0, 100), Launched().GetComponent<Rigidbody>().velocity);
		Assert.False(gamemaster.shootReady);
		Assert.True(Sounded(launcher));
	}

	[Fact]
	public void TriggerRelaunchesWhateverShootReadyHolds()
	{
		// After Launched, shootReady is false, yet the test expects the trigger to replace the
		// ball with one new clone; the stub's Destroy acts at once, so the count is already 1.
		GameObject old = Launched();
		launcher.OnTriggerEnter(old.GetComponent<Collider>());
		Assert.Equal(1, BallsInScene());
		Assert.NotSame(old, GameObject.Find("ball(Clone)"));
	}

	[Fact]
	public void DrainRemovesBallAndReadiesLauncher()
	{
		GameObject shot = Launched();
		Build<flyDebug>("drain").OnCollisionEnter(new Collision(shot));
		Assert.Equal(0, BallsInScene());
		Assert.True(gamemaster.shootReady);
	}

	[Fact]
	public void BumperPushesBallAway()
	{
		BounceObject bumper = Build<BounceObject>("bumper");
		ball.transform.position = new Vector3(0, 0, 3);
		bumper.OnCollisionEnter(new Collision(ball));
		Vector3 velocity = ball.GetComponent<Rigidbody>().velocity;
		// The prefab starts at rest, so its whole velocity is the push along +z, from the bumper
		// at the origin toward the ball; a precision of 3 decimals absorbs float rounding.
		Assert.Equal(8, velocity.z, 3);
		Assert.Equal((0, 0), (velocity.x, velocity.y));
		Assert.True(Sounded(bumper));
	}

	[Fact]
	public void BumperScores1000AndCountsTheHit()
	{
		// The constructor does not reset this counter, so the test zeroes it itself.
		bonusPoints.bouncerScore = 0;
		ScoreBouncers bumper = Build<ScoreBouncers>("bumper");
		bumper.OnCollisionEnter(new Collision(ball));
		Assert.Equal((1000, 1), (gamemaster.currentScore, bonusPoints.bouncerScore));
		Assert.True(Sounded(bumper));
	}

	[Fact]
	public void LaneScores1500()
	{
		ScoreLane4 lane = Build<ScoreLane4>("lane4");
		lane.OnTriggerEnter(ball.GetComponent<Collider>());
		Assert.Equal(1500, gamemaster.currentScore);
		Assert.True(Sounded(lane));
	}

	[Fact]
	public void BallsDisplayShowsBallsLeft()
	{
		ballsDisplay display = Build<ballsDisplay>("balls");
		display.balls = display.gameObject.AddComponent<Text>();
		gamemaster.currentLife = 2;
		display.Update();
		Assert.Equal("Balls:2", display.balls.text);
	}

	[Fact]
	public void HighscoreShowsEndScore()
	{
		Highscore end = Build<Highscore>("end");
		end.highscore = end.gameObject.AddComponent<Text>();
		gamemaster.currentScore = 2500;
		end.Start();
		Assert.Equal("Endscore: 2500", end.highscore.text);
	}

	[Fact]
	public void PaddleTakesItsOwnHinge()
	{
		PaddleController paddle = Build<PaddleController>("paddle");
		HingeJoint hinge = paddle.gameObject.AddComponent<HingeJoint>();
		paddle.Awake();
		Assert.Same(hinge, paddle.hinge_joint);
	}

	[Fact]
	public void PickupsWaitTheirTimeAndEnd()
	{
		IEnumerator blue = Build<scorePickupBlue>("blue").OnCollisionEnter(new Collision(ball));
		IEnumerator red = Build<scorePickupRed>("red").OnCollisionEnter(new Collision(ball));
		// The test expects each pickup to yield one WaitForSeconds, 1 s for blue and 5 s for red,
		// and then end.
		foreach (var (wait, seconds) in new[] { (blue, 1f), (red, 5f) })
		{
			Assert.True(wait.MoveNext());
			Assert.Equal(seconds, ((WaitForSeconds)wait.Current).seconds);
			Assert.False(wait.MoveNext());
		}
	}

	[Fact]
	public void GameStartsWithThreeBallsReadyToShoot()
	{
		// A fresh load of the scripts, as at the engine's start, runs gamemaster's static constructor.
		Type fresh = new AssemblyLoadContext("start", true).LoadFromAssemblyPath(typeof(gamemaster).Assembly.Location).GetType("gamemaster");
		Assert.Equal(3, fresh.GetField("currentLife").GetValue(null));
		Assert.Equal(true, fresh.GetField("shootReady").GetValue(null));
	}

	[Fact]
	public void OnlyBallsScoreDrainOrRelaunch()
	{
		// The wall keeps the default tag Untagged, and the test expects every handler to ignore
		// it: no score, no sound, shootReady still false from the launch and the same clone in
		// play.
		GameObject shot = Launched();
		GameObject wall = new GameObject("wall");
		wall.AddComponent<Collider>();
		ScoreBouncers bumper = Build<ScoreBouncers>("bumper");
		ScoreLane4 lane = Build<ScoreLane4>("lane4");
		bumper.OnCollisionEnter(new Collision(wall));
		lane.OnTriggerEnter(wall.GetComponent<Collider>());
		Build<flyDebug>("drain").OnCollisionEnter(new Collision(wall));
		launcher.OnTriggerEnter(wall.GetComponent<Collider>());
		Assert.Equal(0, gamemaster.currentScore);
		Assert.False(Sounded(bumper) || Sounded(lane));
		Assert.False(gamemaster.shootReady);
		Assert.Same(shot, GameObject.Find("ball(Clone)"));
		Assert.Equal(1, BallsInScene());
	}

	[Fact]
	public void NoSecondBallUntilTheDrain()
	{
		// Space stays in the key set, so both Updates see it pressed, and launch is called on top
		// of them; the test expects one ball from all three, then one ball from one launch after
		// the drain.
		Input.keysDown.Add("space");
		launcher.Update();
		launcher.Update();
		launcher.launch();
		Assert.Equal(1, BallsInScene());
		Build<flyDebug>("drain").OnCollisionEnter(new Collision(GameObject.Find("ball(Clone)")));
		launcher.launch();
		Assert.Equal(1, BallsInScene());
		Assert.False(gamemaster.shootReady);
	}
}
