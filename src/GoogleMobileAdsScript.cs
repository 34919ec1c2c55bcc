using UnityEngine;
using GoogleMobileAds.Api;
using System;
using UnityEngine.Advertisements;


public class GoogleMobileAdsScript : MonoBehaviour
{


	private static BannerView bannerView;
	public static InterstitialAd interstitial;
	public static RewardBasedVideoAd rewardBasedVideo;

	static Action<bool> showCallback;

	//tạo banner 1 lần, bannner sẽ dc tạo theo chế độ loadads on screen ngay hiện tại
	public static void CreateBanner()
	{

		// Only the first call builds and loads the banner; later calls do nothing while one
		// exists.
		if (bannerView == null)
		{
			RequestBanner();
		}
	}
	//hiện banner 
	public static void ShowBanner()
	{
		if (bannerView != null)
		{
			bannerView.Show();
		}
	}
	//ẩn banner
	public static void	HideBanner()
	{
		if (bannerView != null)
		{
			bannerView.Hide();
		}
	}

	public static bool ShowInterstitial(Action<bool> callback)
	{
		// The callback is kept in one static field, so a second call before an ad closes replaces
		// the first caller's callback.
		showCallback = callback;
		// RequestInterstitial must run first, or interstitial is still null here.
		if (interstitial.IsLoaded())
		{
			interstitial.Show ();
			return true;
		}
		else if (Advertisement.IsReady("video"))
		{
			var options = new ShowOptions();
			options.resultCallback = AdCallbackHandler;
			Advertisement.Show ("video", options);
			return true;
		}
		// Neither network had an ad ready, so the callback runs at once with true and the game
		// continues without waiting for an ad.
		showCallback.Invoke(true);
		return false;
	}

	static void AdCallbackHandler(ShowResult result)
	{
		// Finished, Skipped and Failed all pass true, so the game continues whatever happened to
		// the video.
		switch (result)
		{
		case ShowResult.Finished:
			Debug.Log ("Ad Finished. Rewarding player...");
			showCallback.Invoke (true);
			break;
		case ShowResult.Skipped:
			Debug.Log ("Ad skipped. Son, I am dissapointed in you");
			showCallback.Invoke (true);
			break;
		case ShowResult.Failed:
			Debug.Log ("I swear this has never happened to me before");
			showCallback.Invoke (true);
			break;
		}
	}

	//load xem video tích hợp phần thưởng
	public static void RequestRewardBasedVideo()
	{
		string adUnitId = "YOUR_REWARDED_VIDEO_AD_UNIT_ID";

		if (rewardBasedVideo == null || !rewardBasedVideo.IsLoaded ()) {
			rewardBasedVideo = RewardBasedVideoAd.Instance;
			AdRequest request = new AdRequest.Builder().Build();
			rewardBasedVideo.LoadAd(request,adUnitId);
		}
	}

	public static bool ShowVideo ()
	{
		if (rewardBasedVideo.IsLoaded () ) 
		{
			rewardBasedVideo.Show ();
			return true;
		} 
		else 
		{
			return false;
		}
	}

	//request banner
	private static void RequestBanner()
	{
		string adUnitId = "YOUR_BANNER_AD_UNIT_ID";

		bannerView = new	BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
		bannerView.LoadAd(CreateAdRequest());
	}
	//request intersittal
	public static void RequestInterstitial()
	{	
		string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";

		// A loaded interstitial is kept; any other state gets a new ad with fresh handlers, so
		// handlers are never added twice to one instance. The old ad is destroyed first.
		if (interstitial == null || !interstitial.IsLoaded ()) 
		{
			if (interstitial != null)
			{
				interstitial.Destroy();
			}
			interstitial = new InterstitialAd (adUnitId);
			interstitial.OnAdLoaded += HandleInterstitialLoaded;
			interstitial.OnAdFailedToLoad += HandleInterstitialFailedToLoad;
			interstitial.OnAdOpening += HandleInterstitialOpened;
			interstitial.OnAdClosed += HandleInterstitialClosed;
			interstitial.OnAdLeavingApplication += HandleInterstitialLeftApplication;
			interstitial.LoadAd(CreateAdRequest());
		}
	}
	public static void HandleInterstitialLoaded(object sender, EventArgs args)
	{
		print("Interstitial: Đã load xong");  
	}
	//cb khi load lỗi
	public static void HandleInterstitialFailedToLoad(object sender, AdFailedToLoadEventArgs args)
	{
		print("Interstitial: Load lỗi"); 
	}

	//cb mỗi lần show popup
	public static void HandleInterstitialOpened(object sender, EventArgs args)
	{
		print("Interstitial: Đã show");   
	}
	//cb khi popup dc đóng lại
	public static void HandleInterstitialClosed(object sender, EventArgs args)
	{		
		print("Interstitial: Đã đóng");      
		showCallback.Invoke(true);
	}
	//callback khi có action vào ứng dụng
	public static void HandleInterstitialLeftApplication(object sender, EventArgs args)
	{
		print("Interstitial: Rời khỏi ứng dụng");      
	}
	private static AdRequest CreateAdRequest()
	{
		return new AdRequest.Builder()

			.AddTestDevice("SIMULATOR")
			.Build();
	}
}
