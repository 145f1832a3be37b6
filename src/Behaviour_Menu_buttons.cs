/*
 * Fades the button image toward low alpha and back, switching every two seconds. Each coroutine
 * starts the other before ending, so only one runs at a time, and each five-second fade is
 * replaced before it completes.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Behaviour_Menu_buttons : MonoBehaviour {

	Image image;

	void Awake () {

		image = gameObject.GetComponent<Image> ();

		StartCoroutine (DarkFade ());

	}

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	IEnumerator DarkNotFade () {

		Debug.Log ("DarkNOtfADe");

		image.CrossFadeAlpha (100f, 5f, false);

		yield return new WaitForSeconds (2f);

		StartCoroutine (DarkFade ());

	}

	IEnumerator DarkFade () {

		Debug.Log ("DarkFade");

		image.CrossFadeAlpha (0.2f, 5f, false);

		yield return new WaitForSeconds (2f);


		StartCoroutine (DarkNotFade ());
	}
}
