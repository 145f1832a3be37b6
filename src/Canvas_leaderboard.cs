/*
 * Reads stored scores for levels 1 to 10 from PlayerPrefs keys "1" to "10" into the child labels
 * and sums them. It reports the total to the leaderboard and enables Button_Leader only if the
 * report succeeds.
 */
using UnityEngine;
using UnityEngine.UI;

public class Canvas_leaderboard : MonoBehaviour {
	private Text[] levels;
	// Use this for initialization
	void Awake () {
		long total = 0;
		levels = gameObject.GetComponentsInChildren<Text> ();
		// Index 0 is skipped, so label i shows level i, which needs at least 11 Text children in
		// order.
		for (int i = 0; i <= 10; i++) {
			if (i == 0)
				continue;
			levels[i].text = "Level " + i + ": " + PlayerPrefs.GetInt(i.ToString ()).ToString();
		}
		for (int i = 0; i <= 10; i++) {
			if (i == 0)
				continue;
			// A key that has no stored value reads as 0, so scores 3, 5 and eight blanks give a
			// total of 8.
			total += PlayerPrefs.GetInt (i.ToString ());
		}
		Debug.Log ("Total Score is :" + total);
		Social.ReportScore (total, "YOUR_LEADERBOARD_ID", (bool success) => {
			if(success){
				Debug.Log ("Reporting score was a success");
				GameObject.Find("Button_Leader").GetComponent<Button>().enabled = true;
			}else{
				Debug.Log ("Reporting score was a failure");
				GameObject.Find("Button_Leader").GetComponent<Button>().enabled = false;
			}
			});
	}
}
