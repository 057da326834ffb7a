/*
 * Each collision with a Ball-tagged object plays the hit sound, adds 1000 to the shared score and
 * counts one bouncer hit.
 */
using UnityEngine;

public class ScoreBouncers : MonoBehaviour
{
    public Transform ball;
    public GameObject Bouncers;
	
	public virtual void OnCollisionEnter(Collision _other)
	{
			if (_other.gameObject.tag == "Ball")
			{
				GetComponent<AudioSource>().Play();
				gamemaster.currentScore += 1000;
				// This count lives in bonusPoints and is shared by every bouncer.
				bonusPoints.bouncerScore ++;
			}
		}

	// Update is called once per frame
	public virtual void Update()
	{
	}
	
	public virtual void Main()
	{
	}
}
