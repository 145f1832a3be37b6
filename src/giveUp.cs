using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Drives the pulsing "Give Up" text and refreshes the guess count on screen every frame.
/// </summary>
public class giveUp : MonoBehaviour 
{
	//Use this for initialization
	void Start () 
	{
		StartCoroutine(GiveUp());
	}
	
	// Update is called once per frame
	void Update () 
	{
		//Show the score (guesses) at runtime
		Text guesses = GameObject.Find("Text_Guess").GetComponent<Text>();
		guesses.text = "GUESS: " + ScoreKeeper.getScore();
	}

	//Set color and font size of the "Give Up" Text on first scene. The effect takes place at an interval of 1 second.
	IEnumerator GiveUp()
	{
		//The "Give Up" text changes color and increases font size to attract the player, then changes back.
		Text gUP = GameObject.Find("Text_GiveUp").GetComponent<Text>();

		// The starting colour and font size are saved so that each pulse returns to them.
		Color present = gUP.color;

		int fSize = gUP.fontSize;

		// The loop never ends on its own; it stops only when the object is destroyed or the scene
		// is unloaded.
		while(true)
		{
			yield return new WaitForSeconds(1f);
			//Red Hot
			gUP.color = Color.red;
			gUP.fontSize = 50;

			yield return new WaitForSeconds(1f);
			//change back
			gUP.color = present;
			gUP.fontSize = fSize;
		}
	}
}
