/*
 * Runs once when created and disables the Button_Hint button. It returns the canvas to
 * screen-space camera, removes both hint panels by the names Panel1 and Panel2 recorded, and
 * toggles the pause state. It then highlights each object tagged Kill in turn and re-enables the
 * hint button.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class HintsObj : MonoBehaviour {

	GameObject[] objects;

	Button_Pause pause;

	GameObject hintButton;

	// Use this for initialization
	void Awake () {

		objects = GameObject.FindGameObjectsWithTag ("Kill");

		pause = FindObjectOfType<Button_Pause> ();

		hintButton = GameObject.Find ("Button_Hint");

		showHints ();

	}

	void cameraReset () {

		Canvas canvas = FindObjectOfType<Canvas> ();

		canvas.renderMode = RenderMode.ScreenSpaceCamera;

	}

	void showHints () {

		hintButton.GetComponent<Button> ().interactable = false;

		cameraReset ();


		Destroy (GameObject.Find (Panel1.Panel1Name));

		Destroy (GameObject.Find (Panel2.Panel2Name));

		// Hints.OnClick turned the pause on, so this toggle resumes play while the hints are
		// revealed.
		pause.OnClickPause ();

		StartCoroutine (revealHint (objects));

	}

	IEnumerator revealHint (GameObject[] objects) {

		yield return new WaitForSeconds (1.5f);

		foreach (GameObject obj in objects) {

			yield return new WaitForSeconds (0.4f);

			GameObject.Find ("Audio_Hint_Object").GetComponent<AudioSource> ().Play ();

			Color init = obj.GetComponent<Image> ().color;

			Vector2 initSize = obj.GetComponent<Image> ().rectTransform.sizeDelta;

			// Each object triples in size and turns yellow for half a second, with a 0.4 second
			// gap before each. For example, 10 objects take 1.5 + 10 × 0.9 = 10.5 seconds.
			obj.GetComponent<Image> ().rectTransform.sizeDelta = new Vector2 (initSize.x + initSize.x + initSize.x, initSize.y + initSize.y + initSize.y);

			obj.GetComponent<Image> ().color = Color.yellow;

			yield return new WaitForSeconds (0.5f);

			obj.GetComponent<Image> ().color = init;


			obj.GetComponent<Image> ().rectTransform.sizeDelta = initSize;

		}

		hintButton.GetComponent<Button> ().interactable = true;

	}
}
