using UnityEngine;

public class FreshStart : MonoBehaviour {

	// Update is called once per frame
	void Update () {
	
	}

	public void GameOver(){
		// This erases every saved key, scores included, before MENU loads.
		PlayerPrefs.DeleteAll ();
		Application.LoadLevel("MENU");
	}
}
