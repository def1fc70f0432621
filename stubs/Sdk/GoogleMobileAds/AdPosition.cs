// Stand-in for the Google Mobile Ads Unity plugin (GoogleMobileAds.Api): AdPosition.
namespace GoogleMobileAds.Api
{
	/// <summary>
	/// Where a banner is placed on the screen.
	/// </summary>
	public enum AdPosition
	{
		Bottom
	}
}
