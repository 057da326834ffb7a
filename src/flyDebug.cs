/*
 * Removes a spawned ball when a Ball-tagged object hits this, and marks the launcher ready again.
 */
using UnityEngine;

public class flyDebug : MonoBehaviour
{
    public Transform ball;  
    public GameObject BallClone;
    private Vector3 startingPos;
	
	// Use this for initialization
	public virtual void Start ()
	{
	
	}
	
	public virtual void OnCollisionEnter(Collision _other)
	{
        if (_other.gameObject.tag == "Ball")
        {
            // Looks up a spawned ball by its copy name rather than using the colliding object.
            BallClone = GameObject.Find("ball(Clone)");
            Destroy(BallClone);
            // Lets the space key or launch fire a new ball.
            gamemaster.shootReady = true;
        }
    }
	
	public virtual void Main()
	{
	}
}
