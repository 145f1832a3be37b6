using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class GameDaemon : MonoBehaviour {

	/// <summary>
	/// Static counter raised by found items; reset per scene in Awake.
	/// </summary>
	public static int foundCount;

	public int successCount;

	public ScoreObject score;

	public Text_Timer clock;

	void Awake () {

		foundCount = 0;

		Storage.currentLevel = Application.loadedLevel;

		clock = FindObjectOfType<Text_Timer> ();

	}

	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		
		// Once all are found, the score is saved once and the behaviour switches itself off.
		if (foundCount == successCount) {

			// Saved under the level number as key, as Canvas_leaderboard and fb read it.
			PlayerPrefs.SetInt (Application.loadedLevel.ToString (), ScoreWithBonus ());

			Debug.Log ("GD : " + Application.loadedLevelName + score.getScore ());

			StartCoroutine (routineLoadNext ());

			enabled = false;
		}
		
	}

	IEnumerator routineLoadNext () {

		yield return new WaitForSeconds (0.5f);


		FindObjectOfType<Canvas> ().enabled = false;

		yield return new WaitForSeconds (0.5f);

		Application.LoadLevel ("Level_Select");

	}

	int ScoreWithBonus () {

		int bonus = 0;

		int time = clock.getTime ();

		// Bonus tiers are by seconds: for example 20 s gives 700 and 90 s gives 100; 0 or over 120
		// s gives none.
		if (time > 0 && time <= 15) {

			bonus += 1000;

		} else if (time > 15 && time <= 30) {

			bonus += 700;

		} else if (time > 30 && time <= 45) {

			bonus += 500;

		} else if (time > 45 && time <= 60) {

			bonus += 250;

		} else if (time > 60 && time <= 120) {

			bonus += 100;

		} 

		PlayerPrefs.SetInt ("B", bonus);

		PlayerPrefs.SetInt ("T", time);

		return score.getScore () + bonus;

	}
}
