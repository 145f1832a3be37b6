using UnityEngine;

public class LS_Back : MonoBehaviour {

	public void BackUP () {

		Debug.Log (Storage.currentLevel);

		int lvl = Storage.currentLevel;

		Debug.Log ("level" + lvl);

		// Stored as an int, as every reader of this key reads it.
		PlayerPrefs.SetInt ("CurrentLevel", lvl);

		// Set before the scene change because the MENU scene loads fresh and only static state
		// carries over.
		Storage.cameFromGiveUp = true;

		Application.LoadLevel ("MENU");

	}

}
