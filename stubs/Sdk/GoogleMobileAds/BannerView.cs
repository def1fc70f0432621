// Stand-in for the Google Mobile Ads Unity plugin (GoogleMobileAds.Api): BannerView.
using System;

namespace GoogleMobileAds.Api
{
	/// <summary>
	/// A banner ad. LoadAd answers at once with OnAdLoaded; Show, Hide and Destroy only keep
	/// state, as nothing is drawn.
	/// </summary>
	public class BannerView
	{
		private bool mVisible;
		private bool mDestroyed;

		public event EventHandler<EventArgs> OnAdLoaded;
		public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		public event EventHandler<EventArgs> OnAdOpening;
		public event EventHandler<EventArgs> OnAdClosed;
		public event EventHandler<EventArgs> OnAdLeavingApplication;

		public BannerView(string pAdUnitId, AdSize pAdSize, AdPosition pPosition)
		{
			mVisible = false;
			mDestroyed = false;
		}

		/// <summary>
		/// The ad loads at once: OnAdLoaded fires before LoadAd returns.
		/// </summary>
		public void LoadAd(AdRequest pRequest)
		{
			if (OnAdLoaded != null)
			{
				OnAdLoaded(this, EventArgs.Empty);
			}
		}

		public void Show()
		{
			mVisible = true;
		}

		public void Hide()
		{
			mVisible = false;
		}

		public void Destroy()
		{
			mVisible = false;
			mDestroyed = true;
		}
	}
}
