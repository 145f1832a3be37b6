/*
 * Keeps a single persistent object that manages a banner and an interstitial ad across scenes.
 * Update compares the scene name each frame. Entering any scene other than Level_Select destroys
 * both ads, requests new ones and hides the banner. Staying on Level_Select calls Display once per
 * visit.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Canvas_Advert : MonoBehaviour {
	/// <summary>
	/// Static, so the ads are shared beyond this object's own life.
	/// </summary>
	private static BannerView bannerView;
	private static InterstitialAd interstitial = null;
	private bool oneShot;
	/// <summary>
	/// Never reset after being set, so the interstitial is shown at most once per object.
	/// </summary>
	private bool hasBeenShown;
	private string currentLevel;
	private static Canvas_Advert instance;
	// Use this for initialization
	void Awake () {
		hasBeenShown = false;
		oneShot = false;
		if (instance != null) {
			DestroyObject (gameObject);
		} else {
			instance = this;
			// Recording the starting scene keeps the first Update from counting it as a change.
			currentLevel = Application.loadedLevelName;
			DontDestroyOnLoad (gameObject);
		}
	}
	void Update(){
		if (Application.loadedLevelName != currentLevel) {
			currentLevel = Application.loadedLevelName;
			// Going to Level_Select keeps the ads loaded hidden during the last level.
			if (Application.loadedLevelName != "Level_Select") {
				DestroyAd ();
				getNewAd ();
				// Hidden right after the request, so the banner stays off during levels until
				// Display shows it.
				bannerView.Hide ();
				oneShot = false;
			}
		} else if(Application.loadedLevelName == "Level_Select"){
			if (oneShot == false) {
				Debug.Log ("inside update branch 2!!!");
				oneShot = true;
				Display ();
			}
		}
	}

	void RequestBanner(){
		string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/BANNER_AD_UNIT_ID";
		bannerView = new BannerView (adUnitId, AdSize.Banner, AdPosition.Top);
		AdRequest request = new AdRequest.Builder ().Build ();
		bannerView.LoadAd(request);
		Debug.Log ("Inside Request Banner");
	}
	void RequestInterstitial(){
		Debug.Log ("Inside RI!!!");
		string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/INTERSTITIAL_AD_UNIT_ID";
		interstitial = new InterstitialAd (adUnitId);
		AdRequest request = new AdRequest.Builder ().Build ();
		interstitial.LoadAd (request);
	}
	public void getNewAd(){
		Debug.Log("Inside get new ad!!!");
		RequestInterstitial ();
		RequestBanner ();
	}
	public void DestroyAd(){
		// Both must exist; on the first scene change neither has been created yet.
		if (interstitial != null && bannerView != null) {
			interstitial.Destroy ();
			bannerView.Destroy ();
		}
	}
	public void Display(){
		Debug.Log ("Inside Display!!!");
		// Creates the ads on demand when Display runs before any scene change has requested them.
		if (bannerView == null)
			getNewAd ();
		bannerView.Show ();
		if(!hasBeenShown){
			if (interstitial.IsLoaded ()) {
				hasBeenShown = true;
				interstitial.Show ();
			}
		}
	}
}
