/*
 * Logs a message and loads the main menu scene when Mainmenu is called.
 */
using UnityEngine;

public class goMainMenu : MonoBehaviour
{
	
	public virtual void Mainmenu()
	{
		Debug.Log("Game Start");
		Application.LoadLevel("mainMenu");
	}
	
	public virtual void Main()
	{
	}
}
