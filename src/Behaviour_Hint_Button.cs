/*
 * Pulses the hint button's image while the loop condition holds. ShowHints hides the button and
 * shows the Text found on this object or a parent for about a second. It then fades that text out
 * over four seconds and shows the button again.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class Behaviour_Hint_Button : MonoBehaviour {


	bool isChecked;
	// Use this for initialization
	void Awake () {

		gameObject.GetComponentInParent<Text> ().enabled = false;

		StartCoroutine (pulse ());
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	IEnumerator pulse () {

		while (!isChecked) {

			// Each cycle reads the current size, grows it by 10 and then 15 units, and restores
			// it, so the base size stays fixed. One cycle lasts 1.25 seconds.
			Vector2 sizeIni = gameObject.GetComponent<Image> ().rectTransform.sizeDelta;

			gameObject.GetComponent<Image> ().rectTransform.sizeDelta = new Vector2 (sizeIni.x + 10f, sizeIni.y + 10f);

			yield return new WaitForSeconds (0.25f);

			gameObject.GetComponent<Image> ().rectTransform.sizeDelta = new Vector2 (sizeIni.x + 15f, sizeIni.y + 15f);

			yield return new WaitForSeconds (0.5f);

			gameObject.GetComponent<Image> ().rectTransform.sizeDelta = sizeIni;

			yield return new WaitForSeconds (0.5f);

		}

	}

	public void ShowHints () {

		GetComponent<Image>().enabled = false;

		gameObject.GetComponentInParent<Text> ().CrossFadeAlpha (100f, 4, true);

		StartCoroutine (showingHints ());
	
	}

	IEnumerator showingHints () {

		gameObject.GetComponentInParent<Text>().enabled = true;

		yield return new WaitForSeconds (1);

		gameObject.GetComponentInParent<Text> ().CrossFadeAlpha (0.0f, 4, true);

		yield return new WaitForSeconds (4);

		GetComponent<Image>().enabled = true;

	}

}
