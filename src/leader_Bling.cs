/*
 * One click handler whose action depends on the GameObject's name. Button_Leader shows the Play
 * Games leaderboard when signed in, and Button_Quit quits. Any other name deletes all PlayerPrefs
 * and reloads MENU.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using GooglePlayGames;

public class leader_Bling : MonoBehaviour {


	public void onClick () {

		if (this.name == "Button_Leader") {

			if (Social.localUser.authenticated) {

				showLeader ();

			} else {

				StartCoroutine (leaderRout ());
			}

		} else if(this.name == "Button_Quit" ) {

			Application.Quit ();

		}else {

			PlayerPrefs.DeleteAll ();

			Application.LoadLevel ("MENU");
		}

	}

	/// <summary>
	/// Each message shows for only 0.1 seconds before the label returns to Leaderboard.
	/// </summary>
	IEnumerator leaderRout () {

		GetComponent<Text> ().text = "Check Connectivity";

		yield return new WaitForSeconds (0.1f);

		GetComponent<Text> ().text = "Try Again!!";

		yield return new WaitForSeconds (0.1f);

		GetComponent<Text> ().text = "Leaderboard";

	}

	void showLeader () {

		((PlayGamesPlatform)Social.Active).ShowLeaderboardUI ("YOUR_LEADERBOARD_ID");

	}
}
