/*
 * Shows the final score from the shared game state in a UI text once, at start.
 */
using UnityEngine;
using UnityEngine.UI;

public class Highscore : MonoBehaviour
{
	public Text highscore;

	// Use this for initialization
	public virtual void Start ()
	{
		highscore.text = "Endscore: " + gamemaster.currentScore;
	}
	
	public virtual void Main()
	{
	}
}
