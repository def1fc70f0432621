namespace ValleRa
{
	/// <summary>
	/// The player closed an expanded Amazon banner. As with the AdMob banner's closed event, it is
	/// reported to AdMediator as shown, so the mediator re-applies its pause state.
	/// </summary>
	public static class BannerInteraction
	{
		public static void OnDismissed()
		{
			AdMediator.OnAdShown(BannerAdNetwork.NetworkId);
		}
		
		public static void OnCollapsed()
		{
			AdMediator.OnAdShown(BannerAdNetwork.NetworkId);
		}
	}
}
