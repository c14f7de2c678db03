/*
 * Builds a full-page ad for a unit id; CustomBuild later loads it with a default request.
 */
using Android.Content;
using Android.Gms.Ads;

namespace alash.AdMob
{
	public static class AdWrapper
	{
		public static InterstitialAd ConstructFullPageAd (Context context, string unitId)
		{
			return new InterstitialAd (context) { AdUnitId = unitId };
		}

		public static void CustomBuild (InterstitialAd ad)
		{
			ad.LoadAd (new AdRequest.Builder ().Build ());
		}
	}
}
