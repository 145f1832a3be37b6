using UnityEngine;

public class LS_Back : MonoBehaviour {

	public void BackUP () {

		Debug.Log (Storage.currentLevel);

		int lvl = Storage.currentLevel;

		Debug.Log ("level" + lvl);

		// Stored as a string; Menu_Continue parses this key with Int32.Parse, so it must stay
		// numeric text.
		PlayerPrefs.SetString ("CurrentLevel", lvl.ToString ());

		// Set before the scene change because the MENU scene loads fresh and only static state
		// carries over.
		Storage.cameFromGiveUp = true;

		Application.LoadLevel ("MENU");

	}

}
