using UnityEngine;
using UnityEngine.UI;

public class Menu_Continue : MonoBehaviour {


	void Awake () {
		// Parse throws if the stored string is not numeric text.
		if (PlayerPrefs.HasKey ("CurrentLevel")) {


			int lvl = System.Int32.Parse (PlayerPrefs.GetString ("CurrentLevel"));

			// A saved level of 1 or less hides the Continue button.
			if (lvl <= 1) {

				Disable ();

				Debug.Log ("before return");

				return;

			}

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
