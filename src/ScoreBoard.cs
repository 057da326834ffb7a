/*
 * Holds a shared target score and flag, plus ball and target references; defines no behaviour.
 */
using UnityEngine;

public class ScoreBoard : MonoBehaviour
{
    static public int TargetScore;
    static public bool TargetScorePoint;
    public Transform ball;
    public GameObject Target;
	
	public virtual void Main()
	{
	}
}
