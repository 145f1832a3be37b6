using UnityEngine;

/// <summary>
/// Scene navigation methods meant to be wired to buttons.
/// </summary>
public class LevelManager : MonoBehaviour
{
	public GameObject panel;
	//Loads the scene specified using the string variable "name".
	//It is called by on_Click functionality.
	public void LoadLevel(string name)
	{
		Application.LoadLevel(name);
	}
	
	//Loads the first scene/level of the scene/level sequence.
	//It is called by on_Click functionality.
	public void LoadLevels ()
	{
		// Moves to the next scene in build order, so this depends on the build order of the
		// scenes.
		Application.LoadLevel (Application.loadedLevel + 1);
	}
	
	//Quits the game.
	//It is called by on_Click functionality.
	public void GameQuit()
	{
		Application.Quit();
	}
	
	public void FreshStart()
	{
		// The tutorial scene is shown until the "how" key exists in PlayerPrefs; it is set on the way there.
		if(PlayerPrefs.HasKey("how"))
			FStart();
		else
		{
			PlayerPrefs.SetInt("how", 1);
			Application.LoadLevel("HowTo");
		}
	}
	public void FStart()
	{
		if(PlayerPrefs.HasKey("CurrentLevel"))
		{
			Cont();
		}
		else
		{
			NewGame();
		}
	}
	public void NewGame()
	{
		Debug.Log("In New Game");
		Application.LoadLevel("HowTo");
	}
	public void moveToStart()
	{
		Application.LoadLevel("MENU");
	}
	public void Cont()
	{
		Debug.Log("Inside Cont");
		showPanel();
	}
	public void Continue()
	{
		Storage.currentLevel = PlayerPrefs.GetInt("CurrentLevel");
			
		Debug.Log(Storage.currentLevel);
		// Loads by build index, so the stored CurrentLevel must be a valid index.
		Application.LoadLevel(Storage.currentLevel);
	}
	/// <summary>
	/// Places a copy of the panel prefab at the canvas position and makes it a child of the canvas
	/// so it is drawn with the UI.
	/// </summary>
	void showPanel()
	{
		Transform refer = FindObjectOfType<Canvas>().transform;
		
		GameObject buttonInst = Instantiate(panel, refer.position, refer.rotation) as GameObject;
		buttonInst.transform.SetParent(refer);
	}
	
}
