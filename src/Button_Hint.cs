/*
 * Runs a rewarded video ad when the button is pressed and, if the video finishes, briefly enlarges
 * and yellows each object tagged "Kill" in turn. If no ad is ready, or the video is skipped or
 * fails, it spawns a panel on the canvas instead. Update checks each frame whether an ad is ready,
 * and onClick reads that result. The static alreadyPaused flag tells the panel's Button_OK whether
 * it must pause the game itself.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using System.Collections;

[RequireComponent(typeof (Button))]
public class Button_Hint : MonoBehaviour {
	/// <summary>
	/// Shared with Button_OK, which reads it in its Awake when a new panel appears.
	/// </summary>
	public static bool alreadyPaused;
	public GameObject panel;
	private GameObject[] objects;
	public string zoneId;
	private Button _button;
	private bool isInteractable;
	private Button_Pause pause;

	void Start(){
		_button = GetComponent<Button> ();
		if (_button) {
			_button.onClick.AddListener (()=>{onClick();});
		}
		isInteractable = false;
	}

	void Update(){
		if (_button) {
			// An empty zoneId becomes null, so an empty string and null are passed the same way.
			if (string.IsNullOrEmpty (zoneId))
				zoneId = null;
			isInteractable = Advertisement.IsReady (zoneId);
		}
	}

	void Awake(){
		pause = FindObjectOfType<Button_Pause> ();
		// Collected once here, so only objects tagged "Kill" that exist when this component wakes
		// are highlighted later.
		objects = GameObject.FindGameObjectsWithTag ("Kill");
	}

	public void onClick(){
		if (isInteractable) {
			// Paused before the ad plays; only a finished video resumes here, while the other
			// results leave the panel to resume.
			pause.Pause();
			if (string.IsNullOrEmpty (zoneId))
				zoneId = null;
			
			ShowOptions options = new ShowOptions ();
			options.resultCallback = HandleShowResult;
			Advertisement.Show (zoneId,options);
		} else {
			// With alreadyPaused false, Button_OK pauses the game when the panel it belongs to appears.
			alreadyPaused = false;
			showPanel ();
		}
	}

	void HandleShowResult (ShowResult result){
		switch (result) {
		case ShowResult.Finished:
			Debug.Log ("Video completed. Offer a reward to the player.");
			alreadyPaused = false;
			pause.Resume();
			showHints ();
			break;
		case ShowResult.Skipped:
			Debug.LogWarning ("Video was skipped.");
			// With alreadyPaused true, Button_OK does not pause again, because onClick already paused the
			// game.
			alreadyPaused = true;
			showPanel ();
			break;
		case ShowResult.Failed:
			Debug.LogError ("Video failed to show.");
			alreadyPaused = true;
			showPanel ();
			break;
		}
	}
	/// <summary>
	/// Overlay mode draws the panel above everything else; Button_OK sets the canvas back to
	/// ScreenSpaceCamera when the panel is dismissed.
	/// </summary>
	void showPanel(){
		Canvas canvas = FindObjectOfType<Canvas> ();
		Transform tr = canvas.transform;
		canvas.renderMode = RenderMode.ScreenSpaceOverlay;
		GameObject panelClone = (GameObject)Instantiate (panel, tr.position,tr.rotation);
		panelClone.transform.SetParent (tr);
	}

	void showHints(){
		// Disabled while the hints play and enabled again at the end of revealHint.
		gameObject.GetComponent<Button>().interactable = false;
		StartCoroutine (revealHint(objects));

	}

	/// <summary>
	/// With three objects the button returns after 0.9 + 3 × (0.9 + 0.9) = 6.3 seconds.
	/// </summary>
	IEnumerator revealHint(GameObject[] objects){
		yield return new WaitForSeconds (0.9f);
		foreach (GameObject obj in objects) {
			yield return new WaitForSeconds (0.9f);
			GameObject.Find ("Audio_Hint_Object").GetComponent<AudioSource> ().Play ();
			Color init = obj.GetComponent<Image> ().color;
			Vector2 initSize = obj.GetComponent<Image>().rectTransform.sizeDelta;
			// Doubles each dimension, so 100×40 becomes 200×80, and restores it after the pause.
			obj.GetComponent<Image> ().rectTransform.sizeDelta = new Vector2 (initSize.x+ initSize.x, initSize.y + initSize.y);
			obj.GetComponent<Image> ().color = Color.yellow;
			yield return new WaitForSeconds (0.9f);
			obj.GetComponent<Image> ().color = init;
			obj.GetComponent<Image> ().rectTransform.sizeDelta = initSize;
		}
		gameObject.GetComponent<Button> ().interactable=true;

	}
}
