using UnityEngine;
using UnityEngine.UI;

public class ballsDisplay : MonoBehaviour
{
	public Text balls;

	// Update is called once per frame
	public virtual void Update()
	{
		// Rewritten every frame, so any change to currentLife appears on the next frame.
		balls.text = "Balls:" + gamemaster.currentLife;
	}
	
	public virtual void Main()
	{
	}
}
