using UnityEngine;

/// <summary>
/// Every method body is empty, so attaching this component changes nothing.
/// </summary>
public class NewBehaviourScript : MonoBehaviour
{
	// Use this for initialization
	public virtual void Start ()
	{
	
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
	
	}
	
	public virtual void Main()
	{
	
	}
}
