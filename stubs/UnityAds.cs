// Stand-in for Unity Ads, with only what the script calls: no network and no player, so a ready placement plays to its end.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult
	{
		Finished,
		Skipped,
		Failed
	}

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		// Set only by a test: no placement has an ad.
		public static bool NoFill;

		public static bool IsReady(string placementId)
		{
			return !NoFill;
		}

		public static void Show(string placementId, ShowOptions options)
		{
			Debug.Log("Unity Ads " + placementId + ": played");
			options.resultCallback(ShowResult.Finished);
		}
	}
}
