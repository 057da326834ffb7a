/*
 * Adds 1500 to the shared score and plays a sound when a Ball-tagged object enters this trigger.
 */
using UnityEngine;

public class ScoreLane4 : MonoBehaviour
{
    public Transform ball;
	
	public virtual void OnTriggerEnter(Collider otherObj)
	{
		if (otherObj.gameObject.tag == "Ball")
		{
			GetComponent<AudioSource>().Play();
			gamemaster.currentScore += 1500;
		}
	}
	
	public virtual void Main()
	{
	}
}
