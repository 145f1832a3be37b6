using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// On the win screen, shows the score kept in ScoreKeeper as the number of guesses.
/// </summary>
public class YourScore : MonoBehaviour 
{
	//Helping class in displayiong the score.
	void Start() 
	{
		//Set text to the score obtained by the player. Score is stored in the static class "ScoreKeeper".
		GameObject.Find("Text_Win").GetComponent<Text>().text = "You took " + ScoreKeeper.getScore() 
		+ " guesses,\nsurely you can do better than this,\nTry Again!!";
	}
	
	// Update is called once per frame
	void Update () 
	{
		//Not used.
	}

	//Called by  OnClick.
	public void GoToStart()
	{
		Application.LoadLevel("Level_Select");
	}
}
