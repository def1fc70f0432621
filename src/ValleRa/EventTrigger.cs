namespace ValleRa
{
	/// <summary>
	/// Reports the result of a banner request to AdMediator, as AdMobBanner does for its own.
	/// </summary>
	public static class EventTrigger
	{
		public static void BannerServedSuccessful(string providerName)
		{
			AdMediator.OnAdShown(providerName);
		}
		
		public static void BannerServeError(string providerName)
		{
			AdMediator.OnAdFailed(providerName);
		}
	}
}
