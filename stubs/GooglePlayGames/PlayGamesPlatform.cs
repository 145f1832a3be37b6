// Stand-in for the Google Play Games plug-in: Activate makes it the active social platform, and the
// leaderboard "UI" prints the board with the score kept for it.
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames {

	public class PlayGamesPlatform : ISocialPlatform {
		public static bool DebugLogEnabled;
		public static readonly PlayGamesPlatform Instance = new PlayGamesPlatform ();

		public static PlayGamesPlatform Activate () {
			Social.Active = Instance;
			return Instance;
		}

		public void ShowLeaderboardUI (string board) {
			Debug.Log ("Leaderboard " + board + ": " + (Social.scores.TryGetValue (board, out long score) ? score.ToString () : "no score"));
		}
	}
}
