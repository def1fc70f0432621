// Stand-in for the Amazon Mobile Ads Unity plugin (com.amazon.mas.cpt.ads): the argument and result wrappers.
namespace com.amazon.mas.cpt.ads
{
	/// <summary>
	/// The application key given to SetApplicationKey.
	/// </summary>
	public class ApplicationKey
	{
		public string StringValue { get; set; }
	}

	/// <summary>
	/// On/off argument of EnableGeoLocation, EnableLogging and EnableTesting.
	/// </summary>
	public class ShouldEnable
	{
		public bool BooleanValue { get; set; }
	}

	/// <summary>
	/// The two ads compared by AreAdsEqual.
	/// </summary>
	public class AdPair
	{
		public Ad AdOne { get; set; }
		public Ad AdTwo { get; set; }
	}

	/// <summary>
	/// Result of AreAdsEqual.
	/// </summary>
	public class IsEqual
	{
		public bool BooleanValue { get; set; }
	}

	/// <summary>
	/// Result of LoadInterstitialAd and LoadAndShowFloatingBannerAd: whether loading started.
	/// </summary>
	public class LoadingStarted
	{
		public bool BooleanValue { get; set; }
	}

	/// <summary>
	/// Result of IsInterstitialAdReady.
	/// </summary>
	public class IsReady
	{
		public bool BooleanValue { get; set; }
	}

	/// <summary>
	/// Result of ShowInterstitialAd: whether the ad was shown.
	/// </summary>
	public class AdShown
	{
		public bool BooleanValue { get; set; }
	}
}
