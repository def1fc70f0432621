// Stand-in for the Amazon Mobile Ads Unity plugin (com.amazon.mas.cpt.ads): AmazonMobileAdsImpl.
namespace com.amazon.mas.cpt.ads
{
	/// <summary>
	/// The one Amazon ads service. Every ad loads at once and the listeners are called before
	/// the call returns.
	/// </summary>
	public class AmazonMobileAdsImpl : IAmazonMobileAds
	{
		private static readonly AmazonMobileAdsImpl sInstance = new AmazonMobileAdsImpl();

		private AdLoadedDelegate mAdLoaded;
		private AdFailedToLoadDelegate mAdFailedToLoad;
		private AdDismissedDelegate mAdDismissed;
		private AdCollapsedDelegate mAdCollapsed;

		// Only one interstitial exists at a time: the last one created.
		private Ad mInterstitialAd;
		private bool mInterstitialReady;

		private AmazonMobileAdsImpl()
		{
		}

		public static IAmazonMobileAds Instance
		{
			get { return sInstance; }
		}

		/// <summary>
		/// Nothing is sent anywhere, so the key and the three switches below are not kept.
		/// </summary>
		public void SetApplicationKey(ApplicationKey pApplicationKey)
		{
		}

		public void EnableGeoLocation(ShouldEnable pShouldEnable)
		{
		}

		public void EnableLogging(ShouldEnable pShouldEnable)
		{
		}

		public void EnableTesting(ShouldEnable pShouldEnable)
		{
		}

		public void AddAdLoadedListener(AdLoadedDelegate pListener)
		{
			mAdLoaded += pListener;
		}

		public void AddAdFailedToLoadListener(AdFailedToLoadDelegate pListener)
		{
			mAdFailedToLoad += pListener;
		}

		public void AddAdDismissedListener(AdDismissedDelegate pListener)
		{
			mAdDismissed += pListener;
		}

		public void AddAdCollapsedListener(AdCollapsedDelegate pListener)
		{
			mAdCollapsed += pListener;
		}

		public Ad CreateFloatingBannerAd(Placement pPlacement)
		{
			return new Ad();
		}

		/// <summary>
		/// The banner loads at once: the loaded listeners get this ad before the call returns.
		/// </summary>
		public LoadingStarted LoadAndShowFloatingBannerAd(Ad pAd)
		{
			LoadingStarted started = new LoadingStarted();
			started.BooleanValue = true;
			if (mAdLoaded != null)
			{
				mAdLoaded(pAd);
			}
			return started;
		}

		/// <summary>
		/// The dismissed listeners get this ad before the call returns.
		/// </summary>
		public void CloseFloatingBannerAd(Ad pAd)
		{
			if (mAdDismissed != null)
			{
				mAdDismissed(pAd);
			}
		}

		/// <summary>
		/// Ads are the same handle, as the SDK hands the listeners the object it created.
		/// </summary>
		public IsEqual AreAdsEqual(AdPair pAdPair)
		{
			IsEqual result = new IsEqual();
			result.BooleanValue = object.ReferenceEquals(pAdPair.AdOne, pAdPair.AdTwo);
			return result;
		}

		public Ad CreateInterstitialAd()
		{
			mInterstitialAd = new Ad();
			mInterstitialReady = false;
			return mInterstitialAd;
		}

		/// <summary>
		/// The interstitial loads at once: it is ready, and the loaded listeners get it, before the
		/// call returns.
		/// </summary>
		public LoadingStarted LoadInterstitialAd()
		{
			LoadingStarted started = new LoadingStarted();
			started.BooleanValue = true;
			mInterstitialReady = true;
			if (mAdLoaded != null)
			{
				mAdLoaded(mInterstitialAd);
			}
			return started;
		}

		/// <summary>
		/// True from a load until the interstitial is shown.
		/// </summary>
		public IsReady IsInterstitialAdReady()
		{
			IsReady ready = new IsReady();
			ready.BooleanValue = mInterstitialReady;
			return ready;
		}

		/// <summary>
		/// The interstitial is shown and closed at once: the dismissed listeners get it before the
		/// call returns, and it is no longer ready.
		/// </summary>
		public AdShown ShowInterstitialAd()
		{
			AdShown shown = new AdShown();
			shown.BooleanValue = true;
			mInterstitialReady = false;
			if (mAdDismissed != null)
			{
				mAdDismissed(mInterstitialAd);
			}
			return shown;
		}
	}
}
