/*
 * Holds references to a ball and its clone, but does nothing at start or on collision.
 */
using UnityEngine;

public class OutOfBounds : MonoBehaviour
{
    public Transform ball;
    public GameObject BallClone;
    private Vector3 startingPos;
	
	// Use this for initialization
	public virtual void Start ()
	{
	
	}
	
	public virtual void OnCollisionEnter(Collision _other)
	{
	
	}
	
	public virtual void Main()
	{
	}
}
