// A plain stand-in for the Google Mobile Ads plugin (an ad service): a request loads the ad at once,
// and showing it is kept in UnityEngine.Engine.Kept for the host to print.
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build()
			{
				return new AdRequest();
			}
		}
	}

	public class InterstitialAd
	{
		private readonly string adUnitId;
		private bool loaded;

		public InterstitialAd(string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request)
		{
			loaded = request != null;
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		public void Show()
		{
			Engine.Kept.Add("ad shown: " + adUnitId);
		}

		// Releases the ad: it can no longer be shown.
		public void Destroy()
		{
			loaded = false;
		}
	}
}
