/*
 * On its button's click, switches the canvas to screen-space camera, creates the hintSystem prefab
 * at the origin and destroys this panel. Awake records the panel's name so HintsObj can find and
 * remove it.
 */
using UnityEngine;
using UnityEngine.UI;

public class Panel2 : MonoBehaviour {

	Button_Pause pause;

	Button _button;

	public GameObject hintSystem;

	public static string Panel2Name;

	void Awake () {

		pause = FindObjectOfType<Button_Pause> ();

		Panel2Name = name;

		_button = GetComponentInChildren<Button> ();

	}

	void Start () {

		if (_button) {

			_button.onClick.AddListener(()=>{execBehaviour();});

		}

	}

	void execBehaviour () {

		Canvas canvas = FindObjectOfType<Canvas> ();

		canvas.renderMode = RenderMode.ScreenSpaceCamera;

		Instantiate (hintSystem, new Vector3 (0f, 0f, 0f), Quaternion.identity);

		Destroy (gameObject);
	
	}

}
