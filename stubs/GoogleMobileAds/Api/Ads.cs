// Stand-in for the Google Mobile Ads plug-in's banner and interstitial: LoadAd loads a blank ad at
// once, and Show, Hide and Destroy keep its state and print it.
using UnityEngine;

namespace GoogleMobileAds.Api {

	public class AdRequest {
		public class Builder {
			public AdRequest Build () { return new AdRequest (); }
		}
	}

	public class AdSize {
		public static readonly AdSize Banner = new AdSize ();
	}

	public enum AdPosition { Top }

	public class CustomNativeTemplateAd { }

	public class BannerView {
		string state = "new";

		public BannerView (string adUnitId, AdSize size, AdPosition position) { }

		public void LoadAd (AdRequest request) { state = "loaded"; }
		public void Show () { Tell ("shown"); }
		public void Hide () { Tell ("hidden"); }
		public void Destroy () { Tell ("destroyed"); }

		void Tell (string now) { Debug.Log ("Banner " + (state = now)); }
	}

	public class InterstitialAd {
		string state = "new";

		public InterstitialAd (string adUnitId) { }

		public void LoadAd (AdRequest request) { state = "loaded"; }
		public bool IsLoaded () { return state == "loaded"; }
		public void Show () { Debug.Log ("Interstitial " + (state = "shown")); }
		public void Destroy () { Debug.Log ("Interstitial " + (state = "destroyed")); }
	}
}
