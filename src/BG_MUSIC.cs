using UnityEngine;

public class BG_MUSIC : MonoBehaviour {
	private static BG_MUSIC instance = null;
	// Use this for initialization
	void Awake () {
		// if the object is not destroyed, it is reused
		if (instance != null) {
			// A copy arriving with a reloaded scene is destroyed, so only one track plays.
			DestroyObject (gameObject);
		} else {
			instance = this;
			DontDestroyOnLoad (gameObject);
		}
	}
}
