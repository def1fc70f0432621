/*
 * Fills the banner-ad rectangle with black on each GUI pass, unless ads are hidden or the menu is
 * quitting.
 */
using UnityEngine;

public class BannerAds_Blank
{
    private Rect bannerAdsRect;
	public BannerAds_Blank()
	{
        bannerAdsRect = DisplayManager.GetBannerAdsRect();
	}
	
	public void OnGUI () {
		if (!ValleRa.Game.PlayerData.HideAds && !MenuScreens.IsQuitting)
		{
			// GUI.color tints all later GUI drawing, so it is saved here and restored after the
			// fill.
			Color colorOld = GUI.color;
	        GUI.color = Color.black;
	        GUI.DrawTexture(bannerAdsRect, MenuScreens.WhiteTexture, ScaleMode.StretchToFill, false);
			GUI.color = colorOld;
		}
	}
}
