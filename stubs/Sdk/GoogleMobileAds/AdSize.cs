// Stand-in for the Google Mobile Ads Unity plugin (GoogleMobileAds.Api): AdSize.
namespace GoogleMobileAds.Api
{
	/// <summary>
	/// Size of a banner. Only the smart banner is used by the game.
	/// </summary>
	public class AdSize
	{
		private bool mIsSmartBanner;

		/// <summary>
		/// A banner as wide as the screen, its height chosen by the device.
		/// </summary>
		public static readonly AdSize SmartBanner = new AdSize(true);

		private AdSize(bool pIsSmartBanner)
		{
			mIsSmartBanner = pIsSmartBanner;
		}

		public bool IsSmartBanner
		{
			get { return mIsSmartBanner; }
		}
	}
}
