/*
 * Maps layout coordinates drawn against a 480×320 reference screen onto the real screen and back.
 * SetScreenSize must run first to set the per-axis scales, which stay at 1 until then. The usable
 * height comes from GameDevice and leaves out the banner ad strip unless ads are hidden or the
 * device is a Kindle Fire.
 */
using UnityEngine;
using System;

public class DisplayManager
{
	public const float referenceWidth = 480f;
	public const float referenceHeight = 320f;	
	public const float bannerAdsHeight = 0.1f;	//% of the screen height for the banner ads

	protected static float xScale = 1f;
	protected static float yScale = 1f;
	
	public static void SetScreenSize(bool HideBannerAds)
	{		
		xScale = Screen.width / referenceWidth;
		yScale = GameDevice.GetScreenHeight(HideBannerAds) / referenceHeight;
	}
	
	public static float GetPositionX(float X)
	{
		// Rounds to a whole pixel; Convert.ToInt32 rounds halves to even, so 2.5 becomes 2.
		return Convert.ToInt32(X * xScale);
	}
	
	public static float GetPositionY(float Y)
	{
		return Convert.ToInt32(Y * yScale);
	}
	
	public static Rect GetDisplayRect(Rect Pos)
	{
		return GetDisplayRect(Pos, false);
	}
	
	public static Rect GetDisplayRect(Rect Pos, bool KeepAspectRatio)
	{
		// Keeping the aspect scales the height by xScale too, so with xScale 2 a 20×20 reference
		// box becomes 40×40 whatever yScale is.
		if(KeepAspectRatio)
			return new Rect(Pos.x * xScale, Pos.y * yScale, Pos.width * xScale, Pos.height * xScale);
		else
			return new Rect(Pos.x * xScale, Pos.y * yScale, Pos.width * xScale, Pos.height * yScale);
	}
	
	public static Rect GetReferenceRect(Rect Pos)
	{
		float invXScale = 1f / xScale;
		float invYScale = 1f / yScale;
		
		return new Rect(Pos.x * invXScale, Pos.y * invYScale, Pos.width * invXScale, Pos.height * invYScale);
	}
	
	public static float GetReferencePosX(float X)
	{
		return X / xScale;
	}
	
	public static float GetReferencePosY(float Y)
	{
		return Y / yScale;
	}
	
	public static Rect GetBannerAdsRect()
	{
		return GameDevice.GetBannerAdsRect();
	}
	
	public static float GetReferenceWidthSoftKey()
	{
		return referenceWidth - GameDevice.GetSoftKeyWidth() / xScale;
	}
}
