// Stand-in for the Amazon Mobile Ads Unity plugin (com.amazon.mas.cpt.ads): IAmazonMobileAds and the listener delegates.
namespace com.amazon.mas.cpt.ads
{
	public delegate void AdLoadedDelegate(Ad pAd);
	public delegate void AdFailedToLoadDelegate(Ad pAd);
	public delegate void AdDismissedDelegate(Ad pAd);
	public delegate void AdCollapsedDelegate(Ad pAd);

	/// <summary>
	/// The Amazon ads service. Listeners receive the events of every ad, banners and
	/// interstitials alike.
	/// </summary>
	public interface IAmazonMobileAds
	{
		void SetApplicationKey(ApplicationKey pApplicationKey);
		void EnableGeoLocation(ShouldEnable pShouldEnable);
		void EnableLogging(ShouldEnable pShouldEnable);
		void EnableTesting(ShouldEnable pShouldEnable);

		void AddAdLoadedListener(AdLoadedDelegate pListener);
		void AddAdFailedToLoadListener(AdFailedToLoadDelegate pListener);
		void AddAdDismissedListener(AdDismissedDelegate pListener);
		void AddAdCollapsedListener(AdCollapsedDelegate pListener);

		Ad CreateFloatingBannerAd(Placement pPlacement);
		LoadingStarted LoadAndShowFloatingBannerAd(Ad pAd);
		void CloseFloatingBannerAd(Ad pAd);

		IsEqual AreAdsEqual(AdPair pAdPair);

		Ad CreateInterstitialAd();
		LoadingStarted LoadInterstitialAd();
		IsReady IsInterstitialAdReady();
		AdShown ShowInterstitialAd();
	}
}
