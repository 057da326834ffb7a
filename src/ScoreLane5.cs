/*
 * Holds a shared loop score and flag, a launch setup (ball body, shot point, force, speed) and the
 * loop objects, but defines no behaviour.
 */
using UnityEngine;

public class ScoreLane5 : MonoBehaviour
{
    /// <summary>
    /// Static, so every instance sees the same value.
    /// </summary>
    static public int LoopScore;
    static public bool LoopScorePoint;
    public Transform ball;
    public Rigidbody ballBody;
    public GameObject BallClone;
    
    public Transform shotPos;
    public float shotForce = 5000;
    public float moveSpeed = 10;
    public GameObject Loop1;
    public GameObject Loop2;
    public GameObject Loop3;
    public GameObject Loop4;
    public GameObject LoopHole;
    public GameObject LoopTunnel;	
	
	public virtual void Main()
	{
	}
}
