/*
 * Loads a full-screen ad when the scene starts and shows it as soon as it is ready.
 */
using UnityEngine;
using System.Collections;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class TamEkranReklam : MonoBehaviour {

	private InterstitialAd reklamObjesi;

	void Start () {

		reklamObjesi = new InterstitialAd ("YOUR_INTERSTITIAL_AD_UNIT_ID");
		AdRequest istek = new AdRequest.Builder().Build();
		reklamObjesi.LoadAd(istek);
		StartCoroutine (ReklamiGoster ());
	}

	void Update () {
	}

	IEnumerator ReklamiGoster() {
		// Polls once per frame until the ad has loaded.
		while (!reklamObjesi.IsLoaded()) {
			yield return null;
		}
		reklamObjesi.Show();
	}

	/// <summary>
	/// Releases the ad when this object is destroyed.
	/// </summary>
	void OnDestroy () {
		reklamObjesi.Destroy();
	}
}
