// Plays the game's part, as a Unity game would: the static calls it makes to show its ads.
using System;

GoogleMobileAdsScript.CreateBanner();
GoogleMobileAdsScript.HideBanner();
GoogleMobileAdsScript.ShowBanner();
GoogleMobileAdsScript.RequestInterstitial();
// The second finds the interstitial used up and falls back to Unity Ads.
for (int i = 0; i < 2; i++)
{
	bool shown = GoogleMobileAdsScript.ShowInterstitial(go => Console.WriteLine("Callback given " + go));
	Console.WriteLine("ShowInterstitial returned " + shown);
}
GoogleMobileAdsScript.RequestRewardBasedVideo();
Console.WriteLine("ShowVideo returned " + GoogleMobileAdsScript.ShowVideo());
Console.WriteLine("ShowVideo returned " + GoogleMobileAdsScript.ShowVideo());
