/*
 * On click, pauses through Button_Pause and places a copy of the panel prefab under the first
 * Canvas found, switching that canvas to screen-space overlay first.
 */
using UnityEngine;
using UnityEngine.UI;



[RequireComponent (typeof (Button))]

public class Hints : MonoBehaviour {

	Button _button;

	Button_Pause pause;

	public GameObject panel;

	void Awake () {

		_button = gameObject.GetComponent<Button> ();

		pause = FindObjectOfType<Button_Pause> ();

		if (_button) {

			_button.onClick.AddListener(()=>{OnClick();});

		}

	
	}

	void OnClick () {

		pause.Pause ();

		showPanel ();


	}

	void showPanel () {

		{	

			Canvas canvas = FindObjectOfType<Canvas> ();

			Transform t = canvas.transform;

			canvas.renderMode = RenderMode.ScreenSpaceOverlay;

			GameObject duplicate = Instantiate (panel, t.position, t.rotation) as GameObject;

			// SetParent keeps the world position by default, so the copy stays at the canvas
			// transform's position.
			duplicate.transform.SetParent (t);

		}

	}
}
