/*
 * Reports screen and device facts for layout, chiefly how much height is left once the AdMob
 * banner takes the bottom tenth of the screen.
 */
using UnityEngine;

public class GameDevice
{
	public enum DeviceTypeEnum
	{
		Android_Phone,
		Android_Tablet,
		Android_KindleFire,
	}
	
	public static DeviceTypeEnum CurrentType;
	public const float bannerHeightAdMob = 0.1f;	//% of the screen height

	public static float GetScreenWidth()
	{
		return Screen.width;
	}
	
	public static float GetScreenHeight(bool HideBannerAds)
	{
		// Kindle Fire gets the full height, as when ads are hidden; otherwise a 1000-pixel screen
		// leaves 900.
		if(CurrentType == DeviceTypeEnum.Android_KindleFire || HideBannerAds)
			return Screen.height;
		else
			return Screen.height - bannerHeightAdMob * Screen.height;
	}
	
	public static Rect GetBannerAdsRect()
	{
		float valueInPixel = bannerHeightAdMob * Screen.height;
		
		return new Rect(0f, Screen.height - valueInPixel, (float)Screen.width, valueInPixel);
	}
	
	public static bool HasLimitedMemory()
	{
		return true;
	}
	
	public static bool AdsAvailable()
	{
		return true;
	}
	
	public static float GetSoftKeyWidth()
	{
		return 0f;
	}
}
