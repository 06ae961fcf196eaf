// Stand-in for the ad service (the Google Mobile Ads plug-in), not the service: it shows no ad and
// prints one line for each one that the game asks for.
using UnityEngine;

public class GoogleMobileAdsDemoScript : MonoBehaviour {
	public void showB () {
		Debug.Log ("Ads: the ad service would show a banner at the bottom");
	}
	public void HideBannerAds_bottom () {
		Debug.Log ("Ads: the ad service would hide the bottom banner");
	}
	public void showIV () {
		Debug.Log ("Ads: the ad service would show a video interstitial");
	}
	public void showI () {
		Debug.Log ("Ads: the ad service would show an interstitial");
	}
}
