/*
 * Keeps one persistent instance across scenes that signs in to Play Games, and a second copy
 * destroys itself in Awake. Each frame it calls auth while the user is not authenticated. Once the
 * user is signed in on the standby scene, it loads MENU.
 */
using UnityEngine;
using GooglePlayGames;

public class Sign_In_Standby : MonoBehaviour {


	static Sign_In_Standby instance = null;

	void Awake () {

		if (instance != null) {

			Destroy (gameObject);

		} else {

			instance = this;

			DontDestroyOnLoad (gameObject);

		}

	}

	void Update () {

		if (Social.localUser.authenticated && Application.loadedLevelName == "standby") {

			Application.LoadLevel ("MENU");

		} else if (!Social.localUser.authenticated) {

			auth ();
		}

	}

	void auth () {

		PlayGamesPlatform.DebugLogEnabled = true;

		PlayGamesPlatform.Activate ();

		Social.localUser.Authenticate ((bool success) => { 

			if (success) {

				Debug.Log ("auth success");

			} else {

				Debug.Log ("auth wasn't a success");

			}

		});
	}
}
