/*
 * Blinks the Image_Light lamp on and off every 1.5 seconds, using the sprite it had at start.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class MissionSet : MonoBehaviour {

	Text missionText;

	Sprite lampIni;

	// Use this for initialization
	void Start () {

		missionText = GameObject.Find ("Text_Mission").GetComponent<Text> ();

		lampIni = GameObject.Find ("Image_Light").GetComponent<Image> ().sprite;

		// StartCoroutine runs lightflick up to its first yield at once, so the sprite cleared here
		// is put back in the same frame.
		GameObject.Find ("Image_Light").GetComponent<Image> ().sprite = null;

		StartCoroutine (lightflick ());
	}

	IEnumerator textflick () {

		while(true) {

			missionText.text = "Objectives:\n\n1.) Find the bottle\n2.) Find the injection";

			yield return new WaitForSeconds (1.5f);

			missionText.text = string.Empty;

			yield return new WaitForSeconds (1.5f);

		}

	}

	IEnumerator lightflick () {

		while (true) {

			// Only the Image component is toggled; the GameObject stays active, so the coroutine
			// keeps running.
			GameObject.Find ("Image_Light").GetComponent<Image> ().enabled = true;

			GameObject.Find ("Image_Light").GetComponent<Image> ().sprite = lampIni;

			yield return new WaitForSeconds (1.5f);

			GameObject.Find ("Image_Light").GetComponent<Image> ().enabled = false;

			yield return new WaitForSeconds (1.5f);

		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
