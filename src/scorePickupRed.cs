/*
 * Holds red pickup light objects, a timer, a shared flasher flag and a shared score; a collision
 * only waits.
 */
using UnityEngine;
using System.Collections;

public class scorePickupRed : MonoBehaviour
{   
    public Transform ball;

    public int timer = 50;
    public int waitingTime = 5;
    static public bool flasherRed;
	
    public GameObject Red1;
    public GameObject Red2;
    public GameObject Red3;
    public GameObject Red4;
    public GameObject Red5;
    public GameObject RedTvlight;
	
	static public int RedScore;
    
	/// <summary>
	/// Unity runs an IEnumerator OnCollisionEnter as a coroutine; this one waits waitingTime
	/// seconds (5 by default) and then ends.
	/// </summary>
	public virtual IEnumerator OnCollisionEnter(Collision _other)
	{
		yield return new WaitForSeconds(waitingTime);
	}
	
	public virtual void Main()
	{
	}
}
