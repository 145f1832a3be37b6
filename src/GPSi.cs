/*
 * Activates the Play Games platform only while PlayerPrefs lacks calledGPS, then stores that key
 * so later scenes skip activation.
 */
using UnityEngine;
using GooglePlayGames;

public class GPSi : MonoBehaviour {

	void Awake () {

		if (!PlayerPrefs.HasKey ("calledGPS") && PlayerPrefs.GetString ("calledGPS") != "true") {

			Debug.Log ("init called GPS!!");

			init ();

		}

	}

	void init () {

		PlayGamesPlatform.DebugLogEnabled = true;

		PlayGamesPlatform.Activate ();

		PlayerPrefs.SetString ("calledGPS", "true");

	}
}
