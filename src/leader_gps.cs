/*
 * Same name-based handler as leader_Bling, but it opens the leaderboard without checking sign-in
 * first.
 */
using UnityEngine;
using UnityEngine.UI;
using GooglePlayGames;

public class leader_gps : MonoBehaviour {


	public void onClick () {

		if (this.name == "Button_Leader") {

			showLeader ();

		} else if(this.name == "Button_Quit" ) {

			Application.Quit ();

		}else {

			PlayerPrefs.DeleteAll ();

			Application.LoadLevel ("MENU");
		}

	}

	void showLeader () {
		
		((PlayGamesPlatform)Social.Active).ShowLeaderboardUI ("YOUR_LEADERBOARD_ID");
		
	}
}
