/*
 * Plays one bundled video, chosen by the "url" extra on the launching intent, with a
 * MediaController, a play/pause toggle, an exit button, a store-link button and a banner ad.
 * OnCreate turns the extra into an android.resource URI for that video and requests a full-screen
 * ad for some keys. It then starts playback. A missing or unmatched extra leaves the default k2
 * resource in place, because GetStringExtra returns null and every comparison fails.
 */
using System;

using alash.AdMob;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Android.Gms.Ads;
using Android.Media;

namespace alash
{
	[Activity (Label = "@string/app_name", Theme="@style/AppTheme", ScreenOrientation = ScreenOrientation.Landscape)]
	public class MainActivity : Activity
	{
		protected AdView advv;
		Button btnplay,btnhome,btnadss;
		MediaController control ;
		protected override void OnCreate (Bundle savedInstanceState)
		{

			base.OnCreate (savedInstanceState);

			SetContentView (Resource.Layout.videovieww);
			// The btnplay handler captures i as its toggle state, where 0 means playing because
			// playback starts at the end of OnCreate. The first click pauses and sets 1. The next
			// click resumes playback, resets i to 0 and clears the view's background.
			int i = 0;
			btnplay = FindViewById<Button> (Resource.Id.btntogl);
			btnhome = FindViewById<Button> (Resource.Id.btnExit);
			btnadss = FindViewById<Button> (Resource.Id.btnads);
			VideoView video = FindViewById<VideoView> (Resource.Id.vide);
			control = new MediaController (this);
			video.SetMediaController (control);
			advv = FindViewById<AdView> (Resource.Id.adddd);

			var addres=Intent.GetStringExtra("url");
			// The SDK is initialized before LoadAd, and homeActivity makes the same call.
			MobileAds.Initialize (ApplicationContext, "YOUR_ADMOB_APP_ID");
			AdRequest adrr = new AdRequest.Builder ().Build ();
			advv.LoadAd (adrr);
			// This is the default URI, kept when no key below matches. The numeric resource id
			// goes after the package name to form the android.resource path.
			Android.Net.Uri uri = Android.Net.Uri.Parse ("android.resource://" + Application.PackageName + "/" + Resource.Drawable.k2);

			btnplay.Click += delegate {

				if (i == 0) {
					video.Pause ();
					i = 1;
				} else {
					video.Start ();
					i = 0;
					video.SetBackgroundResource (0);
				}
			};
			btnhome.Click += delegate {
				Finish ();

			};
			btnadss.Click += delegate {

				Android.Net.Uri uri2 = Android.Net.Uri.Parse ("https://play.google.com/store/apps/details?id=ainmin.ainmin");
				Intent i2 = new Intent(Intent.ActionView,uri2);
				StartActivity(i2);
			};
			// The keys map to resources as k1→k1, k3→k2, k4→k3, k5→k4 and k6→k5. Only k1, k3 and
			// k6 also request an interstitial.
			if (addres == "k1") {
				uri = Android.Net.Uri.Parse ("android.resource://" + Application.PackageName + "/" + Resource.Drawable.k1);
				ShowInterstitial ();
			}
			if (addres == "k3") {
				uri = Android.Net.Uri.Parse ("android.resource://" + Application.PackageName + "/" + Resource.Drawable.k2);
				ShowInterstitial ();
			}
			if (addres == "k4") {
				uri = Android.Net.Uri.Parse ("android.resource://" + Application.PackageName + "/" + Resource.Drawable.k3);

			} if (addres == "k5") {
				uri = Android.Net.Uri.Parse ("android.resource://" + Application.PackageName + "/" + Resource.Drawable.k4);

			}
			if (addres == "k6") {
				uri = Android.Net.Uri.Parse ("android.resource://" + Application.PackageName + "/" + Resource.Drawable.k5);
				ShowInterstitial ();
			}

			// The URI is applied only after all checks. The keys are distinct, so at most one
			// branch changes it.
			video.SetVideoURI (uri);
			video.Start ();
		}
		/// <summary>
		/// A new full-page ad is built on every call. It is shown from the AdLoaded handler only if
		/// IsLoaded is true, and the listener is attached before CustomBuild is called.
		/// </summary>
		void ShowInterstitial ()
		{
			string adUnitUd = GetString (Resource.String.ad_unit_id);
			var Ad = AdWrapper.ConstructFullPageAd (this, adUnitUd);
			adlistener adListner = new adlistener ();
			adListner.AdLoaded += () => {
				if (Ad.IsLoaded) {
					Ad.Show ();
				}
			};
			Ad.AdListener = adListner;
			AdWrapper.CustomBuild (Ad);

		}
		public	override void OnBackPressed ()
		{
			Finish ();

		}

	}
}
