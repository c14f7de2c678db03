/*
 * This landscape launcher screen loads a banner ad and sends five buttons to MainActivity. Each
 * button puts a "url" key on a shared intent, and MainActivity turns that key into a video
 * resource. Two image buttons open a share chooser with a text link and a store developer page.
 */
using System;
using alash.AdMob;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Gms.Ads;

namespace alash
{
	[Activity (Label = "@string/app_name", MainLauncher = true, Theme="@style/AppTheme",ScreenOrientation = ScreenOrientation.Landscape)]
	public class homeActivity : Activity
	{

		protected AdView advv;
		ImageButton share;
		ImageButton apps;
		Button k1;
		Button k3;
		Button k4;
		Button k5;
		Button k6;
		protected override void OnCreate (Bundle savedInstanceState)
		{

			base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.home);
			advv = FindViewById<AdView> (Resource.Id.building_Ads);
			MobileAds.Initialize (ApplicationContext, "YOUR_ADMOB_APP_ID");
			AdRequest adrr = new AdRequest.Builder ().Build ();
			advv.LoadAd (adrr);
			// All five handlers reuse this one intent. Each PutExtra replaces the earlier "url"
			// value before StartActivity, so the key sent always belongs to the button just
			// clicked.
			var playerIntent = new Intent (this, typeof(MainActivity));
			// The keys sent are k1, k3, k4, k5 and k6, and no button sends k2.
			k1 = FindViewById<Button> (Resource.Id.Kariokyy);
			k3 = FindViewById<Button> (Resource.Id.Alash);
			k4 = FindViewById<Button> (Resource.Id.mahebou);
			k5 = FindViewById<Button> (Resource.Id.rayah);
			k6 = FindViewById<Button> (Resource.Id.temoo);
			share = FindViewById<ImageButton> (Resource.Id.share);
			apps = FindViewById<ImageButton> (Resource.Id.app);

			k1.Click += delegate {
				playerIntent.PutExtra ("url", "k1");
				StartActivity (playerIntent);
			};
			k3.Click += delegate {
				playerIntent.PutExtra ("url", "k3");
				StartActivity (playerIntent);
			};
			k4.Click += delegate {
				playerIntent.PutExtra ("url", "k4");
				StartActivity (playerIntent);
			};
			k5.Click += delegate {
				playerIntent.PutExtra ("url", "k5");
				StartActivity (playerIntent);
			};
			k6.Click += delegate {
				playerIntent.PutExtra ("url", "k6");
				StartActivity (playerIntent);
			};
			share.Click += delegate {
				Sharemedia ();
			};
			apps.Click += delegate  {
				// ActionView lets the system pick a browser or the store app to open the developer
				// page.
				Android.Net.Uri uri = Android.Net.Uri.Parse ("https://play.google.com/store/apps/developer?id=Example-Developer");
				Intent i = new Intent (Intent.ActionView, uri);
				StartActivity (i);

			};
		}
		/// <summary>
		/// This builds a plain-text ACTION_SEND intent, with the subject in ExtraSubject and the
		/// message in ExtraText.
		/// </summary>
		void Sharemedia ()
		{
			Intent shareIntent = new Intent (Intent.ActionSend);
			shareIntent.SetType ("text/plain");
			// The subject is repeated inside the body so
			// apps that ignore ExtraSubject still show it.
			string shareBody = " كاريوكي جزائري - علاش نلوم  حمله الان " + "https://play.google.com/store/apps/details?id=alash.alash ";
			shareIntent.PutExtra (Intent.ExtraSubject, "كاريوكي جزائري - علاش نلوم");
			shareIntent.PutExtra (Intent.ExtraText, shareBody);
			// CreateChooser shows the app picker every time instead of using a remembered default
			// target.
			StartActivity (Intent.CreateChooser (shareIntent, "Shearing Option"));
		}
		public override void OnBackPressed ()
		{
			Finish ();

		}


	}
}
