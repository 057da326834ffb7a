/*
 * Caches the paddle's hinge joint on wake; the side flag and holding state are stored but not read
 * in this class.
 */
using UnityEngine;

public class PaddleController : MonoBehaviour
{
	public bool isLeftPaddle;
	public HingeJoint hinge_joint;

	public bool holding = false;
	
	public virtual void Awake()
	{
		hinge_joint = GetComponent<HingeJoint>();
	}
	
	// Update is called once per frame
	public virtual void Update()
	{
	
	}
	
	public virtual void Main()
	{
	}
}
