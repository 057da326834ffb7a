/*
 * Holds blue pickup light objects, a timer, a shared flasher flag and a shared score; a collision
 * only waits.
 */
using UnityEngine;
using System.Collections;

public class scorePickupBlue : MonoBehaviour
{
    public Transform ball;

    public int timer = 50;
    public int waitingTime = 1;

    public GameObject Blue1;
    public GameObject Blue2;
    public GameObject Blue3;
    public GameObject Blue4;
    public GameObject Blue5;
	static public bool flasherBlue;
    public GameObject BlueTvlight;
	static public int BlueScore;
	
	/// <summary>
	/// Unity runs an IEnumerator OnCollisionEnter as a coroutine; this one waits waitingTime
	/// seconds (1 by default) and then ends.
	/// </summary>
	public virtual IEnumerator OnCollisionEnter(Collision _other)
	{
		yield return new WaitForSeconds(waitingTime);
	}
	
	public virtual void Main()
	{
	}
}
