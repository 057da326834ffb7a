using UnityEngine;

/// <summary>
/// Update is empty, so this component has no effect at runtime.
/// </summary>
public class invisible : MonoBehaviour
{

	// Update is called once per frame
	public virtual void Update()
	{
	}
	
	public virtual void Main()
	{
	}
}
