/*
 * Holds a shared coaster score and flag plus ball and coaster object references; defines no
 * behaviour.
 */
using UnityEngine;

public class scoreLane3 : MonoBehaviour
{
    static public int CoasterScore;
    static public bool CoasterScorePoint;
    public Transform ball;
    public GameObject coaster1;
    public GameObject coaster2;
    public GameObject coaster3;
    public GameObject RobotCoaster;
	
	public virtual void Main()
	{
	}
}
