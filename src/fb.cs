/*
 * Builds a score-sharing caption from the saved CurrentLevel and the score stored under that level
 * number. ShareScoreOnFB opens the Facebook feed dialog in the browser with the inspector fields.
 */
using UnityEngine;

public class fb : MonoBehaviour {

	private int level;

	private string score;

	public string AppID;
	public string Link;
	public string Picture;
	public string Name;
	public string Caption;
	public string Description;


	void Awake () {


		int lev = PlayerPrefs.GetInt ("CurrentLevel");

		string scor = PlayerPrefs.GetInt (lev.ToString()).ToString();

		Caption =  "I just scored " + scor + " in level " + lev.ToString() + " friends! Can you beat it?";
		Picture = "https://share.example/score-picture.png";
	
	}


	public void ShareScoreOnFB()
	{
		Application.OpenURL ("https://www.facebook.com/dialog/feed?app_id="+AppID+"&link="+Link+"&picture="+Picture+"&name="+Escape(Name)+"&caption="+Escape(Caption)+"&description="+Escape(Description)+"&redirect_uri=https://facebook.com/");
	}



	private string Escape(string val)
	{
		// The whole value is escaped, so characters such as & and # can't break the address.
		return System.Uri.EscapeDataString (val);
	}
}
