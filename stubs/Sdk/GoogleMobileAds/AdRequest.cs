// Stand-in for the Google Mobile Ads Unity plugin (GoogleMobileAds.Api): AdRequest and its Builder.
namespace GoogleMobileAds.Api
{
	/// <summary>
	/// One ad request. The game adds no targeting, so it carries nothing.
	/// </summary>
	public class AdRequest
	{
		private AdRequest()
		{
		}

		/// <summary>
		/// Builds an AdRequest: <c>new AdRequest.Builder().Build()</c>.
		/// </summary>
		public class Builder
		{
			public AdRequest Build()
			{
				return new AdRequest();
			}
		}
	}
}
