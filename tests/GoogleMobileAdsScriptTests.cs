/*
 * Drives the script's static calls against the stub ad networks and checks what they log, reading
 * the console through a capture that each test installs first. Each test asserts on counts or
 * ordered patterns of the logged messages.
 */
using System;
using System.IO;
using GoogleMobileAds.Api;
using UnityEngine.Advertisements;
using Xunit;

// The script's fields are static, so the tests stay in this one class, which xunit runs one test at a time.
public class GoogleMobileAdsScriptTests
{
	/// <summary>
	/// Xunit builds a new instance for each test, so each test starts with an empty capture;
	/// Debug.Log writes to the console, so stub logs land here.
	/// </summary>
	StringWriter console = new StringWriter();

	public GoogleMobileAdsScriptTests()
	{
		Console.SetOut(console);
	}

	int Count(string text)
	{
		// Split gives one more piece than matches, so "x shown y shown" yields three pieces and a
		// count of two.
		return console.ToString().Split(text).Length - 1;
	}

	[Fact]
	public void BannerIsBuiltOnceThenHiddenAndShown()
	{
		GoogleMobileAdsScript.ShowBanner();
		Assert.Equal("", console.ToString());
		GoogleMobileAdsScript.CreateBanner();
		GoogleMobileAdsScript.CreateBanner();
		GoogleMobileAdsScript.HideBanner();
		GoogleMobileAdsScript.ShowBanner();
		// One "test ad loaded" line means the second CreateBanner loaded nothing; "shown" comes
		// once from the load and once from ShowBanner.
		Assert.Equal(1, Count("loaded"));
		Assert.Equal(1, Count("hidden"));
		Assert.Equal(2, Count("shown"));
	}

	[Fact]
	public void InterstitialLetsTheGameGoOnWhenClosedThenFallsBackToUnityAds()
	{
		GoogleMobileAdsScript.RequestInterstitial();
		Assert.True(GoogleMobileAdsScript.ShowInterstitial(go => Console.WriteLine("callback " + go)));
		Assert.Matches("(?s)Đã show.*Đã đóng.*callback True", console.ToString());
		Assert.True(GoogleMobileAdsScript.ShowInterstitial(go => Console.WriteLine("fallback " + go)));
		Assert.Matches("(?s)Ad Finished.*fallback True", console.ToString());
	}

	[Fact]
	public void WithNoFillOnBothNetworksTheGameGoesOnAtOnce()
	{
		// These flags are static, so the finally block restores them for the other tests.
		AdRequest.NoFill = true;
		Advertisement.NoFill = true;
		try
		{
			GoogleMobileAdsScript.RequestInterstitial();
			bool? given = null;
			Assert.False(GoogleMobileAdsScript.ShowInterstitial(go => given = go));
			Assert.True(given);
			Assert.Contains("Load lỗi", console.ToString());
		}
		finally
		{
			AdRequest.NoFill = false;
			Advertisement.NoFill = false;
		}
	}

	[Fact]
	public void RewardedVideoIsLoadedOnceAndUsedUpWhenShown()
	{
		GoogleMobileAdsScript.RequestRewardBasedVideo();
		GoogleMobileAdsScript.RequestRewardBasedVideo();
		Assert.Equal(1, Count("loaded"));
		Assert.True(GoogleMobileAdsScript.ShowVideo());
		Assert.False(GoogleMobileAdsScript.ShowVideo());
	}
}
