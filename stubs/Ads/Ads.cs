// Stand-in for Google Mobile Ads: no ad service is reached; ads only write what they would show.
using System;
using Android.Content;
using Android.Views;

namespace Android.Gms.Ads
{
	public static class MobileAds
	{
		public static void Initialize (Context context, string appId)
		{
		}
	}

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build () => new AdRequest ();
		}
	}

	public class AdView : View
	{
		public void LoadAd (AdRequest request) => Console.WriteLine ("banner ad");
	}

	public class AdListener
	{
		public virtual void OnAdLoaded ()
		{
		}
	}

	public class InterstitialAd
	{
		public InterstitialAd (Context context)
		{
		}

		public string AdUnitId { get; set; }
		public AdListener AdListener { get; set; }
		public bool IsLoaded { get; private set; }

		public void LoadAd (AdRequest request)
		{
			// Succeeds at once and calls the listener synchronously here, unlike Google Mobile
			// Ads, which loads asynchronously.
			IsLoaded = true;
			AdListener?.OnAdLoaded ();
		}

		public void Show () => Console.WriteLine ("interstitial ad " + AdUnitId);
	}
}
