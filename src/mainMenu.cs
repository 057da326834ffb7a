/*
 * Starts a new game by resetting score to 0 and lives to 3 before loading the pinball scene, or
 * quits.
 */
using UnityEngine;

public class mainMenu : MonoBehaviour
{
	
	public virtual void QuitGame()
	{
		Debug.Log("Game Quit");
		Application.Quit();
	}
	
	public virtual void StartGame()
	{
		gamemaster.currentScore = 0;
		gamemaster.currentLife = 3;
		Debug.Log("Game Start");
		Application.LoadLevel("pinball");
	}
	
	public virtual void Main()
	{
	}
}
