// Stand-in for the Google Mobile Ads Unity plugin (GoogleMobileAds.Api): InterstitialAd.
using System;

namespace GoogleMobileAds.Api
{
	/// <summary>
	/// A full-screen ad. LoadAd answers at once with OnAdLoaded; Show opens and closes the ad at
	/// once.
	/// </summary>
	public class InterstitialAd
	{
		private bool mLoaded;
		private bool mDestroyed;

		public event EventHandler<EventArgs> OnAdLoaded;
		public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		public event EventHandler<EventArgs> OnAdOpening;
		public event EventHandler<EventArgs> OnAdClosed;
		public event EventHandler<EventArgs> OnAdLeavingApplication;

		public InterstitialAd(string pAdUnitId)
		{
			mLoaded = false;
			mDestroyed = false;
		}

		/// <summary>
		/// Loaded is set first, so IsLoaded is already true inside OnAdLoaded.
		/// </summary>
		public void LoadAd(AdRequest pRequest)
		{
			mLoaded = true;
			if (OnAdLoaded != null)
			{
				OnAdLoaded(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// True from a load until the ad is shown.
		/// </summary>
		public bool IsLoaded()
		{
			return mLoaded;
		}

		/// <summary>
		/// Fires OnAdOpening then OnAdClosed before returning; the loaded ad is used up.
		/// </summary>
		public void Show()
		{
			mLoaded = false;
			if (OnAdOpening != null)
			{
				OnAdOpening(this, EventArgs.Empty);
			}
			if (OnAdClosed != null)
			{
				OnAdClosed(this, EventArgs.Empty);
			}
		}

		public void Destroy()
		{
			mLoaded = false;
			mDestroyed = true;
		}
	}
}
