/*
 * Shows the background for the saved level from Resources. For example, CurrentLevel 3 loads LEVEL
 * BACKGROUNDS/Scene3, and a missing key gives Scene0.
 */
using UnityEngine;
using UnityEngine.UI;

public class LS_Image_WhichLevel : MonoBehaviour {

	int currentLevel;

	void Awake () {

		currentLevel = PlayerPrefs.GetInt ("CurrentLevel");

		GetComponent<Image> ().sprite = Resources.Load<Sprite> ("LEVEL BACKGROUNDS/Scene" + currentLevel.ToString ());


	}


		
}
