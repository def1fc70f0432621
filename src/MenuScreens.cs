/*
 * Shared static state and helpers for the menu screens: screen level names, shared textures,
 * spring and layout constants, a cached title font, a global button-disable flag and the quit
 * sequence. QuitApplication shuts down ads and billing, saves changed player data, disables
 * buttons and starts a fade. Update must then be called every frame to advance the fade and call
 * Application.Quit once it ends, while OnGUI draws the fade. The aircraft helpers change the user
 * account first and only on success write the refreshed account or owned-list strings into
 * GameOptions.
 */
using UnityEngine;
using ValleRa;
using ValleRa.Game;

public class MenuScreens
{
	public const string MainScreenLevel = "MainScreen";
	public const string DetailScreenLevel = "DetailScreen";
	public const string OptionsScreenLevel = "OptionsScreen";
	public const string DebriefScreenLevel = "DebriefScreen";

	public const string LoadingSoundObject = "flyby";

	public static string ReturnScreenLevel;

	public static Texture2D WhiteTexture;

	public static Texture2D PlayerKeyIcon;
	public static Texture2D PlayerKeyIconHi;
	public static Texture2D PlayerLevelIcon;
	public static Texture2D PlayerLevelIconHi;

	public const float DefaultButtonSpringD = 7.0f;
	public const float DefaultButtonSpringK = 35.0f;
	public const float DefaultButtonSpringMaxV = 1200.0f;

	public const float DefaultScreenSpringD = 11.0f;
	public const float DefaultScreenSpringK = 60.0f;
	public const float DefaultScreenSpringMaxV = 2000.0f;

	/// <summary>
	/// Shared spring tuning; MessageBox passes this to the Spring1D it creates, so values set
	/// through SetSpringConstants apply to boxes created afterwards.
	/// </summary>
	public static Spring1D.Constants SpringData;

	public const float DefaultButtonSize = 64.0f;
	public const float DefaultButtonBorder = 5.0f;
	public const float ButtonAlignLeftX = 5.0f;
	public const float ButtonAlignRightX = 475.0f;
	public const float ButtonAlignTopY = 5.0f;
	/// <summary>
	/// Layout values are in a 480 by 320 reference space, so bottom-aligned buttons sit 5 units
	/// above the 320 edge.
	/// </summary>
	public const float ButtonAlignBottomY = 320.0f - 5.0f;

	public static Font titleFont;

	/// <summary>
	/// Only the font is assigned, not a size; the title font is loaded on first use and cached in
	/// titleFont, and a null skin does nothing.
	/// </summary>
	public static void SetGUIFontSize(GUISkin customSkin)
	{
		if(customSkin != null)
		{
			if(titleFont == null)
				titleFont = GetGUITitleFont();
			
			customSkin.font = titleFont;
		}
	}

	public static Font GetGUITitleFont()
	{
		return(GameFont.LoadResource("InfoFont"));
	}

	public static Font GetGUITextFont()
	{
		// Loads the same resource as the title font.
		return(GameFont.LoadResource("InfoFont"));
	}

	public static Font GetGUILoadingFont()
	{
		return(GameFont.LoadResource("HUDFont"));
	}

	public static void SetSpringConstants(float K, float D, float MaxV, float StopDx, float StopDv)
	{
		SpringData.k = K;
		SpringData.d = D;
		SpringData.maxV = MaxV;
		SpringData.stopDx = StopDx;
		SpringData.stopDv = StopDv;
	}

	private static GameExitFader exitFader;

	public static bool IsQuitting
	{
		get; private set;
	}

	private static bool appQuitCalled;

	public static void QuitApplication()
	{
		// IsQuitting guards re-entry, so repeated calls neither rerun shutdown nor restart the
		// fade.
		if(!IsQuitting)
		{
			BannerAds.Exit();
			ValleRa.InAppBilling.InAppBilling.Exit();
			CheckSavePlayerData();

			DisableAllButtons();

			IsQuitting = true;
			// Cleared so Update calls Application.Quit once when the new fade completes.
			appQuitCalled = false;

			exitFader = new GameExitFader(WhiteTexture);
		}
	}

	public static void Update()
	{
		// Once Application.Quit has been called, appQuitCalled stops further fader updates while
		// OnGUI keeps drawing it.
		if(IsQuitting && !appQuitCalled)
		{
			if(exitFader.Update(Time.deltaTime))
			{
				Application.Quit();
				appQuitCalled = true;
			}
		}
	}

	public static void OnGUI()
	{
		if(IsQuitting && exitFader != null)
		{
			exitFader.OnGUI();
		}
	}

	public static void UnlockAircraft(string AircraftTypeName)
	{
		// Requires at least one key; PlayerData.UnlockAircraft runs only when the account accepts
		// the aircraft as newly owned.
		if(PlayerData.NumKeys > 0)
		{
			if(_AddAircraftOwned(AircraftTypeName))
				PlayerData.UnlockAircraft();
		}
	}

	/// <summary>
	/// Returns true only when the account accepts both the bought and the owned record; if the
	/// owned step fails, PlayerData, achievements and the account string are left untouched.
	/// </summary>
	public static bool BuyAircraft(string AircraftTypeName)
	{
		if(UserAccount.AddAircraftBought(AircraftTypeName))
		{
			if(_AddAircraftOwned(AircraftTypeName))
			{
				PlayerData.BuyAircraft();
				Achievements.CheckBuyAchievements(AircraftDataManager.GetAircraftIndex(AircraftTypeName));

				GameOptions.SetAccountInfoString(UserAccount.GetAccountInfoString());

				return(true);
			}
		}

		return(false);
	}

	private static bool _AddAircraftOwned(string AircraftTypeName)
	{
		// The owned-list string is rewritten only when the account accepted the aircraft.
		if(UserAccount.AddAircraftOwned(AircraftTypeName))
		{
			GameOptions.SetAircraftListString(UserAccount.GetOwnedAircraftListString());
			return(true);
		}

		return(false);
	}

	/// <summary>
	/// Passing false lets a caller return several aircraft and then call UpdateAccountInfo once.
	/// </summary>
	public static bool ReturnAircraft(string AircraftTypeName, bool UpdateAccountInfo)
	{
		if(UserAccount.ReturnAircraftBought(AircraftTypeName))
		{
			PlayerData.ReturnAircraft();

			if(UpdateAccountInfo)
			{
				GameOptions.SetAccountInfoString(UserAccount.GetAccountInfoString());
				GameOptions.SetAircraftListString(UserAccount.GetOwnedAircraftListString());
			}

			return(true);
		}

		return(false);
	}

	public static void UpdateAccountInfo()
	{
		GameOptions.SetAccountInfoString(UserAccount.GetAccountInfoString());
		GameOptions.SetAircraftListString(UserAccount.GetOwnedAircraftListString());
	}

	public static void CheckSavePlayerData()
	{
		// Writes only when PlayerData reports a change.
		if(PlayerData.changed)
			GameOptions.SetPlayerDataString(PlayerData.GetPlayerDataString());
	}

	/// <summary>
	/// Read by MenuSlider.Draw to ignore touches; set by QuitApplication and while a MessageBox is
	/// shown.
	/// </summary>
	public static bool ButtonsDisabled;

	public static void DisableAllButtons()
	{
		ButtonsDisabled = true;
	}

	public static void EnableAllButtons()
	{
		ButtonsDisabled = false;
	}
}
