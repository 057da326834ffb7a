/*
 * Holds bonus readiness flags, bonus object references and the bouncer hit count, with no
 * behaviour defined.
 */
using UnityEngine;

public class bonusPoints : MonoBehaviour
{
	static public bool smallBonusIsReady = true;
	static public bool bigBonusIsReady = true;
    public GameObject Bonus1;
    public GameObject Bonus2;
    public GameObject Bouncers;
	/// <summary>
	/// Raised by one on each bouncer hit.
	/// </summary>
	static public int bouncerScore;
	public bool BouncerScorePoint = false;	
	
	public virtual void Main()
	{
	}
}
