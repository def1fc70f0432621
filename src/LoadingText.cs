using UnityEngine;  //Rect, GUIStyle

// This class manages the display of the Loading text label.
public class LoadingText
{
	// Message displayed during loading.
	protected const string DisplayText = "Loading data, please wait...";

    protected static bool lastHideAds = false;
    protected static bool isPositionSet = false;
    protected static Rect LoadingTextPos;
    protected static GUIStyle LoadingTextStyle;

	/// <summary>
	/// Must be called from OnGUI, since it draws with GUI.Label.
	/// </summary>
	public static void Show(bool CheckAdPosition)
	{
		if (!isPositionSet)
		{
			_SetStyle();
		}
		// Recomputes the rectangle on first use, or when the banner visibility changed and the
		// caller asked for the ad check.
		if (!isPositionSet || ( lastHideAds != BannerAds.IsHidden && CheckAdPosition != false ) )
		{
			_SetPosition();
		}
		GUI.Label(LoadingTextPos, DisplayText, LoadingTextStyle);
	}

	private static void _SetStyle()
	{
        LoadingTextStyle = new GUIStyle();
        LoadingTextStyle.font = MenuScreens.GetGUILoadingFont();
		LoadingTextStyle.alignment = TextAnchor.MiddleCenter;
		LoadingTextStyle.normal.textColor = Color.green;
	}
	
	private static void _SetPosition()
	{
		// The rectangle is given in the 480x320 layout space and scaled to the display.
		LoadingTextPos = DisplayManager.GetDisplayRect(new Rect(0f, 270f, 480f, 50f));
		
		isPositionSet = true;
		lastHideAds = BannerAds.IsHidden;
	}
	
	//Called on level load/unload to reset for new resolution.
	public static void ClearPosition()
	{
		// Forces both the style and the position to be rebuilt on the next Show.
		isPositionSet = false;
	}
}
