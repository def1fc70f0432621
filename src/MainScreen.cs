/*
 * The first menu level: the first time it starts in a process, it loads the saved options,
 * account, player data and campaign and sets up shared art, music, billing and ads. Every visit
 * then rebuilds the active aircraft list, adds four buttons and shows the campaign text when the
 * year has changed. DrawScreen turns a button press into Leave with a level name, and the Fly
 * button also starts a loading slide. Update and OnGUI drive that slide and draw it over the menu
 * until the next level loads.
 */
using UnityEngine;
using ValleRa;
using ValleRa.Game;
using ValleRa.InAppBilling;
using ValleRa.Online;

/// <summary>
/// The first level: starts the game once per process, then shows the player's panel and campaign,
/// and leads to the aircraft, the options, a flight or quitting.
/// </summary>
public class MainScreen : MenuScreen
{
	/// <summary>
	/// Static, so it keeps its value across level loads and _StartGame runs only on the first
	/// visit.
	/// </summary>
	private static bool gameStarted;

	private MenuButton flyButton;
	private MenuButton aircraftButton;
	private MenuButton optionsButton;
	private MenuButton quitButton;
	private MenuScreenCloseSlide loadingSlide;

	protected override void Start()
	{
		if(!gameStarted)
		{
			// Runs before base.Start, because MenuScreen.Start builds the player panel from the
			// textures _StartGame loads into MenuScreens.
			_StartGame();
			gameStarted = true;
		}
		// A year of -1 is passed when the year limit is switched off; otherwise the list is
		// limited to the player's current campaign year.
		AircraftDataManager.CreateActiveList(GameOptions.GetBool(GameOptions.DisableYearLimitKey) ? -1 : PlayerData.CurrentYear,
			GameOptions.GetBool(GameOptions.DisplayFullListKey), 0);
		base.Start();

		flyButton = AddButton("ButtonFly", TextAnchor.LowerRight, MenuScreens.ButtonAlignRightX, MenuScreens.ButtonAlignBottomY);
		aircraftButton = AddButton("ButtonAircraft", TextAnchor.LowerLeft, MenuScreens.ButtonAlignLeftX, MenuScreens.ButtonAlignBottomY);
		optionsButton = AddButton("ButtonOptions", TextAnchor.LowerLeft, MenuScreens.ButtonAlignLeftX + Size + Border, MenuScreens.ButtonAlignBottomY);
		quitButton = AddButton("ButtonQuit", TextAnchor.UpperRight, MenuScreens.ButtonAlignRightX, MenuScreens.ButtonAlignTopY);

		// The campaign text is shown once for each new campaign year.
		if(GameOptions.LastCampaignMessageYear != PlayerData.CurrentYear)
		{
			messageBox = new MessageBox(CampaignManager.GetCampaignText(PlayerData.CurrentYear), 400, 200, 6, Color.white, true);
			GameOptions.LastCampaignMessageYear = PlayerData.CurrentYear;
			// The year is set on the in-memory option and also stored under its key, so the text
			// is not shown again after a restart.
			GameOptions.SetInt(GameOptions.LastCampaignMessageKey, PlayerData.CurrentYear);
		}
	}

	/// <summary>
	/// Options, saved progress, the chosen aircraft, campaign, screen layout, springs, shared art,
	/// music, the store and the ads, in the order the menu classes need them.
	/// </summary>
	private static void _StartGame()
	{
		GameOptions.SetDefaultOptions();
		UserAccount.SetAccountInfoString(GameOptions.GetAccountInfoString());
		UserAccount.SetOwnedAircraftListString(GameOptions.GetAircraftListString());
		PlayerData.SetPlayerDataString(GameOptions.GetPlayerDataString());
		int chosen = AircraftDataManager.GetAircraftIndex(GameOptions.GetString(GameOptions.PlayerAircraftKey));
		// The saved aircraft is kept only if its name resolves to an index and the player owns it;
		// otherwise SelectedAircraftIndex keeps its earlier value.
		if(chosen >= 0 && UserAccount.IsAircraftOwned(chosen))
			GameOptions.SelectedAircraftIndex = chosen;

		CampaignManager.SetCurrentCampaign(PlayerData.CurrentCampaignName);
		// New player data starts a new campaign; loaded data only has its progress checked.
		if(PlayerData.NewPlayerData)
			CampaignManager.StartNewCampaign();
		else
			CampaignManager.CurrentCampaign.CheckCampaignProgress();
		GameCenter.Init();

		BannerAds.Init();
		// Comes after BannerAds.Init because the screen size depends on whether the banner is
		// hidden.
		DisplayManager.SetScreenSize(BannerAds.IsHidden);
		MenuScreens.SetSpringConstants(MenuScreens.DefaultButtonSpringK, MenuScreens.DefaultButtonSpringD, MenuScreens.DefaultButtonSpringMaxV, 0.5f, 5.0f);

		MenuScreens.WhiteTexture = Load("White");
		MenuScreens.PlayerKeyIcon = Load("IconKey");
		MenuScreens.PlayerKeyIconHi = Load("IconKeyHi");
		MenuScreens.PlayerLevelIcon = Load("IconLevel");
		MenuScreens.PlayerLevelIconHi = Load("IconLevelHi");

		MenuMusic.InitMusicObject();

		new GameObject("IABAndroidEventListener", typeof(GoogleIABManager), typeof(InAppBillingDriver));
		InAppBilling.ConnectToOnlineStore();

		new GameObject("AmazonAdsRefreshTimer", typeof(AmazonAdsRefreshTimer));
		new GameObject(AppLovinManager.EventManagerObjectName, typeof(EventCallback_AppLovin));
		// Players with ads hidden never start the mediator or the ad manager.
		if(!PlayerData.HideAds)
		{
			AdMediator.Start();
			AdManager.Initialize();
		}
	}

	protected override void Update()
	{
		base.Update();
		// Stays null until Fly is pressed.
		if(loadingSlide != null)
			loadingSlide.Update(Time.deltaTime);
	}

	protected override void DrawScreen()
	{
		AircraftData aircraft = ShownAircraft;
		Label(5, 80, 470, 20, "Aircraft: " + AircraftStatsBasic.GetAircraftFullTitle(aircraft));
		Label(5, 100, 470, 40, AircraftStatsBasic.GetQuickStatText(aircraft));

		if(flyButton.DrawButton(true, false))
		{
			// The texture goes into GameEngine so the flight level can show the same loading
			// image.
			GameEngine.LoadingScreenTex = LoadingScreen.GetLoadingScreenTexture(aircraft);
			loadingSlide = new MenuScreenCloseSlide(GameEngine.LoadingScreenTex, false);
			Leave(MissionControl.GetMissionName());
		}
		if(aircraftButton.DrawButton(true, false))
			Leave(MenuScreens.DetailScreenLevel);
		if(optionsButton.DrawButton(true, false))
			Leave(MenuScreens.OptionsScreenLevel);
		if(quitButton.DrawButton(true, false))
		{
			// Ads are stopped before the application quits.
			AdMediator.Stop();
			AdManager.Shutdown();
			MenuScreens.QuitApplication();
		}
	}

	protected override void OnGUI()
	{
		base.OnGUI();
		// Drawn after base.OnGUI so the slide and loading text cover the menu.
		if(loadingSlide != null)
		{
			loadingSlide.OnGUI();
			LoadingText.Show(true);
		}
	}
}
