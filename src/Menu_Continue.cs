/*
 * A saved CurrentLevel of 3 keeps the Continue button. A value of 1 or 0, or no key, hides it by
 * switching off its Button and Image, which stops clicks and drawing but leaves the GameObject
 * active.
 */
using UnityEngine;
using UnityEngine.UI;

public class Menu_Continue : MonoBehaviour {


	void Awake () {
		// The button stays only when a level above 1 is saved.
		if (PlayerPrefs.HasKey ("CurrentLevel")) {


			int lvl = PlayerPrefs.GetInt ("CurrentLevel");

			if (lvl <= 1) {

				Disable ();

				Debug.Log ("before return");

				return;

			}

			return;

		}

		Disable ();

		Debug.Log ("After Disable");
	}

	private void Disable () {

		Debug.Log ("In Disable");

		GetComponent<Button> ().enabled = false;

		GetComponent<Image> ().enabled = false;

	}
}
