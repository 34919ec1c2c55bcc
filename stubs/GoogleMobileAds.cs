// Stand-in for Google Mobile Ads, with only what the script calls: no network and no player, so a load fills with a
// test ad and a shown ad is closed at once.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		// Set only by a test: every load answers no fill.
		public static bool NoFill;

		public class Builder
		{
			public Builder AddTestDevice(string deviceId)
			{
				return this;
			}

			public AdRequest Build()
			{
				return new AdRequest();
			}
		}

		// Logs the load of an ad unit and tells whether it was filled.
		internal static bool Fill(string format, string adUnitId)
		{
			Debug.Log(format + " " + adUnitId + (NoFill ? ": no fill" : ": test ad loaded"));
			return !NoFill;
		}
	}

	public enum AdSize
	{
		Banner
	}

	public enum AdPosition
	{
		Bottom
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
	}

	public class BannerView
	{
		string adUnitId;
		bool loaded;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request)
		{
			loaded = AdRequest.Fill("Banner", adUnitId);
			Show();
		}

		public void Show()
		{
			if (loaded)
			{
				Debug.Log("Banner " + adUnitId + ": shown");
			}
		}

		public void Hide()
		{
			Debug.Log("Banner " + adUnitId + ": hidden");
		}
	}

	public class InterstitialAd
	{
		public event EventHandler OnAdLoaded, OnAdOpening, OnAdClosed, OnAdLeavingApplication;
		public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		string adUnitId;
		bool loaded;

		public InterstitialAd(string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request)
		{
			loaded = AdRequest.Fill("Interstitial", adUnitId);
			if (loaded)
			{
				OnAdLoaded?.Invoke(this, EventArgs.Empty);
			}
			else
			{
				OnAdFailedToLoad?.Invoke(this, new AdFailedToLoadEventArgs());
			}
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		public void Show()
		{
			if (loaded)
			{
				loaded = false;
				Debug.Log("Interstitial " + adUnitId + ": shown");
				OnAdOpening?.Invoke(this, EventArgs.Empty);
				Debug.Log("Interstitial " + adUnitId + ": closed");
				OnAdClosed?.Invoke(this, EventArgs.Empty);
			}
		}

		public void Destroy()
		{
			loaded = false;
			Debug.Log("Interstitial " + adUnitId + ": destroyed");
		}
	}

	public class RewardBasedVideoAd
	{
		public static readonly RewardBasedVideoAd Instance = new RewardBasedVideoAd();
		string adUnitId;
		bool loaded;

		public void LoadAd(AdRequest request, string adUnitId)
		{
			this.adUnitId = adUnitId;
			loaded = AdRequest.Fill("Rewarded video", adUnitId);
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		public void Show()
		{
			if (loaded)
			{
				loaded = false;
				Debug.Log("Rewarded video " + adUnitId + ": shown");
			}
		}
	}
}
