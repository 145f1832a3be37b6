using UnityEngine;

public class Button_N : MonoBehaviour {


	
	// Use this for initialization
	void Start () {

		Debug.Log ("I've awoken!!!");
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void NewGame () {

		Debug.Log ("In New Game Panel NC");
		// New game always starts at the HowTo scene rather than at a level.
		Application.LoadLevel ("HowTo");


	}
}
