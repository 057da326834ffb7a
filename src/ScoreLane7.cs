/*
 * Holds a shared laugh score and flag plus ball and object references only.
 */
using UnityEngine;

public class ScoreLane7 : MonoBehaviour
{
    static public int LaughScore;
    static public bool LaughScorePoint;
    public Transform ball;
    public GameObject Laugh;
	
	public virtual void Main()
	{
	}
}
