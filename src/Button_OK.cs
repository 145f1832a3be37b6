using UnityEngine;
using UnityEngine.UI;

public class Button_OK : MonoBehaviour {
	private Button_Pause pause;
	private Button _button;
	// Use this for initialization
	void Awake(){
		pause = FindObjectOfType<Button_Pause> ();
		// Skipped when Button_Hint set alreadyPaused after a skipped or failed video, since the game is
		// already paused.
		if (!Button_Hint.alreadyPaused)
			pause.Pause ();
		_button = GetComponentInChildren<Button> ();
	}
	void Start () {
		if (_button) {
			_button.onClick.AddListener (() => {
				execBehaviour ();
			});
		}
	}

	void execBehaviour(){
		pause.Resume ();
		Canvas canvas = FindObjectOfType<Canvas> ();
		// This restores the render mode that Button_Hint changed to overlay.
		canvas.renderMode = RenderMode.ScreenSpaceCamera;
		Destroy (gameObject);
	}

}
