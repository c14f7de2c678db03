/*
 * Forwards the ad-loaded callback to subscribers of the AdLoaded event.
 */
using System;
using Android.Gms.Ads;

namespace alash.AdMob
{
	public class adlistener : AdListener
	{
		public event Action AdLoaded;

		public override void OnAdLoaded ()
		{
			AdLoaded?.Invoke ();
		}
	}
}
