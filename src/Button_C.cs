using UnityEngine;

public class Button_C : MonoBehaviour {


	
	// Use this for initialization
	void Start () {

		Debug.Log ("I've awoken!!!");
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void Continue () {

		// Reads the key as an int, as LS_Back writes it.
		Storage.currentLevel = PlayerPrefs.GetInt ("CurrentLevel");

		Debug.Log (Storage.currentLevel);

		// Loads by build index, so the stored level must match a scene index in the build
		// settings.
		Application.LoadLevel (Storage.currentLevel);


	}
}
