// Does the engine's part for one game: builds the objects each scene would hold out of the real
// components and sends them the engine's messages in the order one game gets them.
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays one game from the menu through the table and back, printing after each step the state it
/// changed: score, balls left, level, ball velocity or displayed text. Main calls each script's
/// message methods itself, and Frame stands in for one frame of key input to the launcher. The ball
/// in play is found by the name ball(Clone), which Instantiate gives each copy of the ball prefab.
/// </summary>
static class Program
{
	/// <summary>
	/// Each built object carries an AudioSource beside its script, for a script to find with
	/// GetComponent when it plays a sound.
	/// </summary>
	static T Build<T>(string name) where T : MonoBehaviour, new()
	{
		GameObject obj = new GameObject(name);
		obj.AddComponent<AudioSource>();
		return obj.AddComponent<T>();
	}

	/// <summary>
	/// The whole key set is replaced so that keys from the last frame are not still held, because
	/// the stub's GetKeyDown stays true while a key is in the set.
	/// </summary>
	static void Frame(PullSpring launcher, params string[] keys)
	{
		Input.keysDown = new System.Collections.Generic.HashSet<string>(keys);
		launcher.Update();
	}

	static void Main()
	{
		// StartGame loads the table level, and that load clears GameObject.scene, so the table's
		// objects must be built after this call.
		Build<mainMenu>("menu").StartGame();
		Console.WriteLine($"menu: score {gamemaster.currentScore}, balls {gamemaster.currentLife}, level {Application.loadedLevelName}");

		GameObject ball = new GameObject("ball") { tag = "Ball" };
		ball.AddComponent<Rigidbody>();
		ball.AddComponent<Collider>();
		// It keeps its Rigidbody and Collider, which Instantiate copies onto each clone.
		GameObject.scene.Remove(ball); // a prefab, not in the scene
		PullSpring launcher = Build<PullSpring>("launcher");
		launcher.ballBody = ball.GetComponent<Rigidbody>();
		launcher.shotPos = new GameObject("shotPos").transform;
		BounceObject bumper = Build<BounceObject>("bumper");
		ScoreBouncers bumperScore = bumper.gameObject.AddComponent<ScoreBouncers>();
		bumper.transform.position = new Vector3(0, 0, 20);
		ScoreLane4 lane = Build<ScoreLane4>("lane4");
		flyDebug drain = Build<flyDebug>("drain");
		ballsDisplay display = Build<ballsDisplay>("balls");
		display.balls = display.gameObject.AddComponent<Text>();
		PaddleController paddle = Build<PaddleController>("paddle");
		paddle.gameObject.AddComponent<HingeJoint>();
		paddle.Awake();
		Console.WriteLine($"paddle: hinge {paddle.hinge_joint != null}");

		Frame(launcher, "space");
		GameObject shot = GameObject.Find("ball(Clone)");
		Console.WriteLine($"space: {shot.name} velocity {shot.GetComponent<Rigidbody>().velocity}");
		Frame(launcher, "space");
		Console.WriteLine($"space again: {GameObject.scene.FindAll(obj => obj.name == "ball(Clone)").Count} ball in play");

		shot.transform.position = new Vector3(0, 0, 17);
		// Both scripts sit on the bumper object and the engine sends the collision to each, so
		// each is called with the same shot.
		bumper.OnCollisionEnter(new Collision(shot));
		bumperScore.OnCollisionEnter(new Collision(shot));
		Console.WriteLine($"bumper: velocity {shot.GetComponent<Rigidbody>().velocity}, score {gamemaster.currentScore}");
		lane.OnTriggerEnter(shot.GetComponent<Collider>());
		Console.WriteLine($"lane 4: score {gamemaster.currentScore}");
		// Each pickup's OnCollisionEnter is a coroutine: the host steps it with MoveNext and
		// prints each WaitForSeconds it yields instead of waiting.
		foreach (IEnumerator pickup in new[] { Build<scorePickupBlue>("blue").OnCollisionEnter(new Collision(shot)), Build<scorePickupRed>("red").OnCollisionEnter(new Collision(shot)) })
			while (pickup.MoveNext())
				Console.WriteLine($"pickup: waits {((WaitForSeconds)pickup.Current).seconds} s");
		display.Update();
		Console.WriteLine($"display: {display.balls.text}");
		drain.OnCollisionEnter(new Collision(shot));
		Console.WriteLine($"drain: ball in scene {GameObject.Find("ball(Clone)") != null}, shootReady {gamemaster.shootReady}");
		launcher.launch();
		Console.WriteLine($"launch: {GameObject.Find("ball(Clone)").name} velocity {GameObject.Find("ball(Clone)").GetComponent<Rigidbody>().velocity}");

		// This load clears the scene but keeps gamemaster's statics, so the end screen built next
		// reads this game's score.
		Build<goMainMenu>("back").Mainmenu();
		Console.WriteLine($"back: level {Application.loadedLevelName}");
		Highscore end = Build<Highscore>("endscore");
		end.highscore = end.gameObject.AddComponent<Text>();
		end.Start();
		Console.WriteLine($"end: {end.highscore.text}");
		Build<mainMenu>("menu").QuitGame();
		Console.WriteLine($"quit: {Application.isQuitting}");
	}
}
