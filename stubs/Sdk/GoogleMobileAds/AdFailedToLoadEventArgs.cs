// Stand-in for the Google Mobile Ads Unity plugin (GoogleMobileAds.Api): AdFailedToLoadEventArgs.
using System;

namespace GoogleMobileAds.Api
{
	/// <summary>
	/// Arguments of OnAdFailedToLoad: why the ad did not load.
	/// </summary>
	public class AdFailedToLoadEventArgs : EventArgs
	{
		public string Message { get; set; }
	}
}
