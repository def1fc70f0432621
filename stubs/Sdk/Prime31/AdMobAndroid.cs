// Stand-in for the Prime31 AdMob Android plugin (global class AdMobAndroid).

/// <summary>
/// The Prime31 AdMob banner. Nothing is drawn; hiding and destroying only keep state.
/// </summary>
public static class AdMobAndroid
{
	private static bool sHidden;
	private static bool sDestroyed;

	public static void hideBanner(bool pHide)
	{
		sHidden = pHide;
	}

	public static void destroyBanner()
	{
		sDestroyed = true;
	}
}
