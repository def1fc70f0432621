using com.amazon.mas.cpt.ads;
using UnityEngine;
using ValleRa;
using ValleRa.Game;
using Xunit;

public class AdTests
{
	[Fact]
	public void InterstitialsAreLoadedShownAndClosedInTurnUntilTheCapOrAPurchase()
	{
		Fresh.Prefs();
		PlayerData.ClearPlayerData();
		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		new GameObject(AppLovinManager.EventManagerObjectName, typeof(EventCallback_AppLovin));
		AdManager.SetMaxInterstitialsPerSession(2);
		AdManager.Initialize();
		Assert.False(AdManager.IsInterstitialReady());

		// The stand-in SDKs load, show and close at once, so each close must reach AdManager
		// before the next request is accepted. The starting network is random.
		for (int i = 0; i < 2; i++)
		{
			AdManager.RequestInterstitial();
			// The first ad of a session skips the cooldown; the second waits for it.
			Assert.Equal(i == 0, AdManager.IsInterstitialReady());
			AdManager.ShowInterstitial();
			Assert.True(AdManager.IsInterstitialFinished());
		}
		// Two ads were shown: the next request hits the cap and releases every network,
		// AppLovin's listener object with it.
		AdManager.RequestInterstitial();
		Assert.Null(GameObject.Find(AppLovinManager.EventManagerObjectName));

		// A purchase removes ads: no further request loads one.
		AdManager.Initialize();
		PlayerData.BuyAircraft();
		AdManager.RequestInterstitial();
		Assert.False(AdManager.IsInterstitialReady());
		AdManager.Shutdown();
		AdManager.SetMaxInterstitialsPerSession(10);
	}

	[Fact]
	public void ABannerIsShownAndAFailedNetworkFallsBackToTheOther()
	{
		Fresh.Prefs();
		PlayerData.ClearPlayerData();
		GameOptions.FirstTime = false;
		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		new GameObject("AmazonAdsRefreshTimer", typeof(AmazonAdsRefreshTimer));
		int amazonLoads = 0;
		AmazonMobileAdsImpl.Instance.AddAdLoadedListener(delegate(Ad pAd) { amazonLoads++; });

		AdMediator.Start();
		AdMediator.RefreshAds();
		Assert.False(AdMediator.IsPaused);
		Assert.True(AdMediator.CanLoad());
		// The starting network is random: Amazon if it loaded a banner, else AdMob.
		bool amazonFirst = amazonLoads == 1;
		// The stand-ins never fail, so the shown network's failure is reported as its handler would.
		AdMediator.OnAdFailed(amazonFirst ? "amzb" : "admb");
		Assert.Equal(1, amazonLoads);
		Assert.False(AdMediator.IsLoading(amazonFirst ? "admb" : "amzb"));
		Assert.False(AdMediator.IsPaused);
		AdMediator.Stop();

		BannerAds.Init();
		Assert.False(BannerAds.IsHidden);
		PlayerData.BuyAircraft();
		BannerAds.Init();
		Assert.True(BannerAds.IsHidden);
		BannerAds.Exit();
	}

	[Fact]
	public void AnAmazonBannerShownAgainSoonAfterHidingRefreshesOnceEvery30Seconds()
	{
		Fresh.Prefs();
		new GameObject("AmazonAdsRefreshTimer", typeof(AmazonAdsRefreshTimer));
		AmazonBannerState banner = new AmazonBannerState();
		int loads = 0;
		AmazonMobileAdsImpl.Instance.AddAdLoadedListener(delegate(Ad pAd) { loads++; });
		banner.ShowAd();
		banner.HideAd();
		banner.ShowAd();
		Assert.Equal(2, loads);
		// A minute of one-second frames, as the engine steps coroutines.
		Time.deltaTime = 1f;
		for(int i = 0; i < 60; i++)
		{
			Time.frameCount++;
			MonoBehaviour.StepCoroutines();
		}
		Assert.Equal(4, loads);
		banner.CleanUp();
	}
}
