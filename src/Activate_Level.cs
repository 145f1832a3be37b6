/*
 * Loads a scene when a region button passes its name to onClick. Only the five listed names load,
 * and each one is used as the scene name. Any other string is only logged.
 */
using UnityEngine;
using System.Collections.Generic;

public class Activate_Level : MonoBehaviour {

	static Dictionary<string, int> qp;

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {
	

	}

	void LoadLevel (string n) {

		Application.LoadLevel (n);


	}

	public void onClick (string n) {

		switch (n) {

			case "Dehli": 

				Debug.Log ("Entering Dehli");

				LoadLevel (n);

				break;

			case "Rajasthan": 

				Debug.Log ("Entering Rajasthan");

				LoadLevel (n);

				break;

			case "Shimla": 

				Debug.Log ("Entering Shimla");

				LoadLevel (n);

				break;

			case "Mumbai": 

				Debug.Log ("Entering Mumbai");

				LoadLevel (n);

				break;

			case "Dehradun": 

				Debug.Log ("Entering Dehradun");

				LoadLevel (n);

				break;

			default:

				// No scene change happens here, so an unmatched name leaves the current scene
				// running.
				Debug.Log ("Not a valid Selection");

				break;

		}
	}
}
