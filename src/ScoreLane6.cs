/*
 * Holds a shared secret score and flag, a launch setup and a secret object, with no behaviour
 * defined.
 */
using UnityEngine;

public class ScoreLane6 : MonoBehaviour
{
    static public int SecretScore;
    static public bool SecretScorePoint;
    public Transform ball;
    public Rigidbody ballBody;
    public GameObject BallClone;
    
    public Transform shotPos;
    public float shotForce = 5000;
    public float moveSpeed = 10;
    public GameObject Secret;
	
	public virtual void Main()
	{
	}
}
