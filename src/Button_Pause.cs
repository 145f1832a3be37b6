/*
 * Pauses and resumes play by moving the Scroller off screen and back, swapping the button label
 * between Resume and Pause. isPause is static, so Hints, HintsObj and Panel1 all act on the same
 * state.
 */
using UnityEngine;
using UnityEngine.UI;



public class Button_Pause : MonoBehaviour {

	Vector3 position = new Vector3 ();

	GameObject scroller;

	public static bool isPause;

	Text_Timer timer;

	// Use this for initialization
	void Start () {

		isPause = false;

		timer = FindObjectOfType<Text_Timer> ();
	}

	void Awake () {

		scroller = GameObject.Find ("Scroller");

		// Awake runs before Start, so the home position is captured before any pause can move the
		// Scroller.
		position = scroller.GetComponent<RectTransform> ().position;

	}

	// Update is called once per frame
	void Update () {
	

	}

	public void OnClickPause () {

		// OnClickPause toggles, while Pause and Resume act only when the state differs, so a
		// repeated call to them has no extra effect.
		if (!isPause) {

			isPause = true;

			VanishObjects ();

			GetComponentInChildren<Text> ().text = "Resume";

		} else {

			isPause = false;

			UnVanishObjects ();

			GetComponentInChildren<Text> ().text = "Pause";

		}
	}

	public void Pause () {

		if (isPause) {
			return;
		}

		isPause = true;

		VanishObjects ();

		GetComponentInChildren<Text> ().text = "Resume";

	}

	public void Resume () {

		if (!isPause) {

			return;

		}

		isPause = false;

		UnVanishObjects ();

		GetComponentInChildren<Text> ().text = "Pause";

	}

	void VanishObjects () {

		// x minus twice x is -x, so a Scroller at x 400 moves to -400, with y 0 and z -50.
		scroller.GetComponent<RectTransform> ().position = new Vector3 (position.x - 2.0f* position.x, 0.0f, -50.0f);

	}

	void UnVanishObjects () {

		scroller.GetComponent<RectTransform> ().position = position;


	}
}
