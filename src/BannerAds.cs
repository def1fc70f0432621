using ValleRa.Game;

#if UNITY_ANDROID
using UnityEngine;
#endif

public class BannerAds {

#if UNITY_ANDROID
    static bool bannerAdsCreated = false;
    static GameObject bannerAdsObject = null;
#endif

	public static bool IsHidden{ get; private set;}

	public static void SetHidden()
    {
		IsHidden = true;
    }

	public static void Init()
	{
		if(!PlayerData.HideAds)
		{
#if UNITY_ANDROID
			if(!bannerAdsCreated)
			{
				_CreateBannerAds();
				bannerAdsCreated = true;
			}
			else
			{
				_ShowAds();
			}
#endif
		}
		IsHidden = PlayerData.HideAds;
	}

	public static void Exit()
	{
#if UNITY_ANDROID
		if(bannerAdsCreated)
		{
			_DestroyBannerAds();
			bannerAdsCreated = false;
			IsHidden = true;
		}
#endif
    }

    public static void Hide()
    {
        _HideAds();
    }

    public static void Show()
    {
        _ShowAds();
    }

    public static void CheckBannerAds()
    {
		//Hide if HideAds
		if(PlayerData.HideAds)
		{
#if UNITY_ANDROID
			if(bannerAdsCreated)
			{
				_DestroyBannerAds();
				bannerAdsCreated = false;
				IsHidden = true;
				DisplayManager.SetScreenSize(true);
			}
#endif
		}
		else
		{
			if(IsHidden)
			{
				_HideAds();
			}
			else
			{
				_ShowAds();
			}
		}
	}

	private static void _ShowAds()
	{
		//Show if Not HideAds
		if(!PlayerData.HideAds)
		{
			bool oldHide = IsHidden;
			IsHidden = false;
#if UNITY_ANDROID
			_ShowBannerAds();
#endif
			if(oldHide)
				DisplayManager.SetScreenSize(IsHidden);
		}
	}

	private static void _HideAds()
	{
		if(!PlayerData.HideAds)
		{
			bool oldHide = !IsHidden;
			IsHidden = true;
#if UNITY_ANDROID
			_HideBannerAds();
#endif
			if(oldHide)
				DisplayManager.SetScreenSize(IsHidden);
		}
	}


	//Banner Ads Android only
#if UNITY_ANDROID
	private static void _HideBannerAds()
	{
		if(bannerAdsObject != null)
		{
			AdMobAndroid.hideBanner(true);
        }
	}

	private static void _ShowBannerAds()
	{
		if(bannerAdsObject != null)
		{
			AdMobAndroid.hideBanner(false);
        }
	}
	
	private static void _CreateBannerAds()
	{
		if(bannerAdsObject == null)
		{
			GameObject bannerPrefab = Resources.Load("AdMobAndroidBanner") as GameObject;
			if(bannerPrefab != null)
			{
				bannerAdsObject = GameObject.Instantiate(bannerPrefab) as GameObject;
				AdMobAndroid.hideBanner(true);
			}
		}
	}
	
	private static void _DestroyBannerAds()
	{
		if(bannerAdsObject != null)
		{
			AdMobAndroid.destroyBanner();
			GameObject.Destroy(bannerAdsObject);
			bannerAdsObject = null;
		}
	}
#endif
}
