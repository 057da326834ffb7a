/*
 * Launches balls into play: each path spawns a copy of the ball body at the shot point, pushes it
 * along that point's forward direction, clears the shared ready flag and plays the launch sound.
 * Update launches on the space key, launch does it when called, and a Ball-tagged object entering
 * this trigger is removed and relaunched. The keyed and called launches need the ready flag, which
 * each launch clears, so they wait until other code sets it again.
 */
using UnityEngine;

public class PullSpring : MonoBehaviour
{
    static public bool destroy;
    public Transform ball;
    public Rigidbody ballBody;
    public GameObject BallClone;

    public Transform shotPos;
    public float shotForce = 5000;
    public float moveSpeed = 10;

    // Update is called once per frame
    public virtual void Update()
    {
        // Local to this call, so it holds a ball only in the frame that launched one.
        Rigidbody clone = null;
        if (Input.GetKeyDown("space") && gamemaster.shootReady == true)
        {
            clone = Instantiate(ballBody, shotPos.position, shotPos.rotation);
            clone.AddForce(shotPos.forward * shotForce);
            gamemaster.shootReady = false;
            GetComponent<AudioSource>().Play();
        }

        // On any frame without a launch, clone is still null here.
        if (destroy)
        {
            Destroy(clone);
        }
    }
	
	/// <summary>
	/// Same launch as the space key path, for callers outside Update.
	/// </summary>
	public virtual void launch()
	{
        Rigidbody clone;

		if (gamemaster.shootReady == true)
		{
			clone = Instantiate(ballBody, shotPos.position, shotPos.rotation);
			clone.AddForce(shotPos.forward * shotForce);
			gamemaster.shootReady = false;
			GetComponent<AudioSource>().Play();
		}
	}
	
	public virtual void OnTriggerEnter(Collider otherObj)
	{
		if (otherObj.gameObject.tag == "Ball")
		{
			// Unity names spawned copies "<name>(Clone)", so this finds one spawned ball by name,
			// which need not be the one that entered.
			BallClone = GameObject.Find("ball(Clone)");
			Destroy(BallClone);

			// The replacement is launched at once, without checking the ready flag.
			Rigidbody clone = Instantiate(ballBody, shotPos.position, shotPos.rotation);
			clone.AddForce(shotPos.forward * shotForce);
			gamemaster.shootReady = false;
			GetComponent<AudioSource>().Play();
		}
	}
	
	public virtual void Main()
	{
	}
}
