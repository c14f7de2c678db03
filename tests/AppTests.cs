/*
 * Runs the console launcher on scripted taps and checks its printed output. Show swaps Console
 * input and output for string buffers, so each line taps the view so named or goes back, and the
 * expected text need only appear somewhere.
 */
using System;
using System.IO;
using Android.App;
using Android.Content;
using Xunit;

namespace alash.Tests
{
	public class AppTests
	{
		/// <summary>
		/// Appending a digit 4 to 8 to Video gives URIs ending in 2130837504 to 2130837508, the
		/// values of Drawable k1 to k5.
		/// </summary>
		const string Ad = "interstitial ad YOUR_AD_UNIT_ID\n", Video = "android.resource://alash.alash/213083750", Play = "play " + Video;

		static string Show (string taps, Action start)
		{
			// The back stack is static, so activities left open by one test would otherwise carry
			// into the next.
			Activity.BackStack.Clear ();
			var screen = new StringWriter ();
			Console.SetIn (new StringReader (taps));
			Console.SetOut (screen);
			start ();
			return screen.ToString ();
		}

		[Theory]
		[InlineData ("Kariokyy", Ad + Play + "4")]
		[InlineData ("Alash", Ad + Play + "5")]
		[InlineData ("mahebou", "banner ad\n" + Play + "6")]
		[InlineData ("rayah", "banner ad\n" + Play + "7")]
		[InlineData ("temoo", Ad + Play + "8")]
		[InlineData ("Kariokyy\nbtntogl\nbtntogl", "pause " + Video + "4\n" + Play + "4\nbackground 0")]
		[InlineData ("Kariokyy\nbtnads", "VIEW https://play.google.com/store/apps/details?id=ainmin.ainmin")]
		[InlineData ("Kariokyy\nbtnExit\nback", "finish MainActivity\nfinish homeActivity")]
		[InlineData ("app", "VIEW https://play.google.com/store/apps/developer?id=Example-Developer")]
		[InlineData ("share", "CHOOSER android.intent.extra.TITLE=Shearing Option android.intent.extra.INTENT=android.intent.action.SEND text/plain android.intent.extra.SUBJECT=كاريوكي جزائري - علاش نلوم")]
		public void TapsShow (string taps, string shown)
		{
			Assert.Contains (shown, Show (taps, Activity.Main));
		}

		[Fact]
		public void PlayerWithoutUrlPlaysK2 ()
		{
			var app = new Application ();
			Assert.Contains (Play + "5", Show ("", () => app.StartActivity (new Intent (app, typeof (MainActivity)))));
		}
	}
}
