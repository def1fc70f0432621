/*
 * Drives the menus through the engine host, from a start on new prefs through the aircraft roster,
 * unlocking, buying, options, flying, the debrief and quitting. It reads the drawn text and the
 * saved state. NewInstall makes a new prefs file, starts on it and dismisses the first message.
 * Restarts on the same prefs file show what was saved.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Host;
using UnityEngine;
using ValleRa.Game;
using Xunit;

public class ScreenTests
{
	/// <summary>
	/// A new start on a fresh install, with the campaign's first message dismissed.
	/// </summary>
	static string NewInstall()
	{
		string prefs = Fresh.Prefs();
		Screens.Start(prefs);
		Engine.Tap(480, 320);
		Engine.Frames(40);
		return prefs;
	}

	[Fact]
	public void TheStartLoadsOptionsAndProgressAndShowsThem()
	{
		string prefs = Fresh.Prefs();
		Screens.Start(prefs);
		string text = Screens.Text();
		// A new start shows 1948, 0 of 1000 experience, one key and full music volume. After 1500
		// points and the year 1956 are saved, a restart shows 1500/2250.
		Assert.Contains("Aircraft available in 1948:", text);
		Assert.Contains("Current Year: 1948", text);
		Assert.Contains("0/1000", text);
		Assert.Contains("Spitfire Mk.IXe 1948", text);
		Assert.Equal(1, PlayerData.NumKeys);
		Assert.Equal(1f, GameOptions.MusicVolume);

		PlayerData.AddExperiencePoints(1500);
		PlayerData.CurrentYear = 1956;
		MenuScreens.CheckSavePlayerData();
		GameOptions.SaveOptions();
		Screens.Start(prefs);
		text = Screens.Text();
		Assert.Contains("Current Year: 1956", text);
		Assert.Contains("1500/2250", text);
		Assert.Contains("New aircraft available in 1956:", text);
	}

	[Fact]
	public void AnAircraftIsChosenFromTheRosterTheYearAllows()
	{
		NewInstall();
		Screens.Press("ButtonAircraft");
		string text = Screens.Text();
		Assert.Contains("Spitfire Mk.IXe 1948", text);
		Assert.Contains("Selected", text);
		Assert.Contains("Thrust/weight: ", text);
		Assert.Contains("Mach 0.65, 4 guns, no missile", text);
		Screens.Press("ButtonNext");
		Assert.Contains("P-51D Mustang 1948", Screens.Text());
		Assert.Contains("Locked", Screens.Text());
		Screens.Press("ButtonPrev");
		Assert.Contains("Spitfire Mk.IXe 1948", Screens.Text());
		// Each of the four Next presses must show an aircraft dated 1945 to 1948, read from the "
		// yyyy - " pattern. Browsing must not change the selection.
		for(int i = 0; i < 4; i++)
		{
			Screens.Press("ButtonNext");
			Assert.InRange(int.Parse(Regex.Match(Screens.Text(), @" (\d{4}) - ").Groups[1].Value), 1945, 1948);
		}
		Assert.Equal(AircraftDataManager.GetAircraftIndex("Spitfire9e_IL"), GameOptions.SelectedAircraftIndex);
	}

	[Fact]
	public void AKeyUnlocksTheShownAircraftAndItStaysUnlockedAndChosen()
	{
		string prefs = NewInstall();
		Screens.Press("ButtonAircraft");
		Screens.Press("ButtonNext");
		// Unlocking the P-51D spends the only key and selects it. The next aircraft then asks for
		// a key, and after a restart the P-51D is still owned and selected.
		Screens.Press("ButtonUnlock");
		string text = Screens.Text();
		Assert.Contains("P-51D Mustang unlocked.", text);
		Assert.Contains("Selected", text);
		Assert.Equal(0, PlayerData.NumKeys);
		Assert.Equal(AircraftDataManager.GetAircraftIndex("P-51D_IL"), GameOptions.SelectedAircraftIndex);

		Engine.Frames(120);
		Screens.Press("ButtonNext");
		Screens.Press("ButtonUnlock");
		Assert.Contains("You need a key to unlock this aircraft.", Screens.Text());
		Engine.Frames(120);
		Screens.Press("ButtonBack");

		Screens.Start(prefs);
		Assert.True(UserAccount.IsAircraftOwned("P-51D_IL"));
		Assert.Equal(0, PlayerData.NumKeys);
		Assert.Equal(AircraftDataManager.GetAircraftIndex("P-51D_IL"), GameOptions.SelectedAircraftIndex);
		Assert.Contains("Aircraft: P-51D Mustang", Screens.Text());
	}

	[Fact]
	public void ABuyTheStoreDoesNotPayForSaysSoAndGrantsNothing()
	{
		NewInstall();
		Screens.Press("ButtonAircraft");
		Screens.Press("ButtonNext");
		// The store cancels, so the aircraft stays Locked and nothing is bought.
		Screens.Press("ButtonBuy");
		string text = Screens.Text();
		Assert.Contains("Transaction Cancelled.", text);
		Assert.Contains("Locked", text);
		Assert.False(UserAccount.IsAircraftOwned("P-51D_IL"));
		Assert.False(PlayerData.HideAds);
		Assert.Equal(0, PlayerData.NumAircraftBought);
	}

	[Fact]
	public void ChangedOptionsAreSavedAndInForceAfterARestart()
	{
		string prefs = NewInstall();
		Screens.Press("ButtonOptions");
		Rect music = GUI.drawn.Find(r => r.text != null && r.text.StartsWith("Music volume")).rect;
		Rect yearLimit = GUI.drawn.Find(r => r.text != null && r.text.StartsWith("No year limit")).rect;
		// 242 + 0.25 × 176 = 286 layout units, a quarter of the way along a slider 176 wide, so
		// the volume is 0.25. The year toggle is held at x 298, and each control is held 3 frames
		// at the middle of its row.
		Engine.Hold(DisplayManager.GetPositionX(242 + 0.25f * 176), music.y + 0.5f * music.height, 3);
		Engine.Hold(DisplayManager.GetPositionX(298), yearLimit.y + 0.5f * yearLimit.height, 3);
		Engine.Frames(5);
		Assert.Contains("Music volume 0.25", Screens.Text());
		Assert.Contains("No year limit: on", Screens.Text());
		Screens.Press("ButtonBack");

		Screens.Start(prefs);
		// After the restart, the volume must reach the background music. No year limit must make
		// F-15A_Baz one of the active aircraft.
		Assert.Equal(0.25f, GameOptions.MusicVolume, 2);
		Assert.Equal(0.25f, GameObject.Find(MenuMusic.BackgroundMusicObject).audio.volume, 2);
		Assert.Contains(AircraftDataManager.GetAircraftIndex("F-15A_Baz"), Enumerable.Range(0, AircraftDataManager.GetNumActiveAircraft()).Select(AircraftDataManager.GetActiveTypeIndex));
	}

	[Fact]
	public void FlyShowsTheLoadingScreenAndLoadsTheCampaignsMission()
	{
		NewInstall();
		// One frame on Fly must show the loading text and the loading50 texture. Mission04 must be
		// loaded 60 frames later.
		Screens.Hold("ButtonFly", 1);
		Assert.Contains("Loading data, please wait...", Screens.Text());
		Assert.Equal("loading50", GameEngine.LoadingScreenTex.name);
		Engine.Frames(60);
		Assert.Equal("Mission04", Application.loadedLevelName);
	}

	[Fact]
	public void TheDebriefRecordsTheMissionOnceAndReturnsToTheMainScreen()
	{
		string prefs = NewInstall();
		// The mission is run without a flight: one enemy is killed by gun, Update(40) moves time
		// on, and EndMission closes it. The debrief must then record it once.
		MissionControl mission = GameEngine.InitMission();
		mission.StartMission();
		MissionObject enemy = MissionTests.Fly(mission, 3)[0];
		mission.EnemyKilled(enemy.AircraftData, WeaponData.GetWeaponData("20MM_HISPANO2"));
		mission.Update(40);
		GameEngine.EndMission();

		Engine.LoadLevel(MenuScreens.DebriefScreenLevel);
		Engine.Frames(40);
		string text = Screens.Text();
		Assert.Contains("Mission accomplished", text);
		Assert.Contains("Score: 100    Kills: 1", text);
		Assert.Contains(enemy.AircraftData.DisplayName + " destroyed by ", text);
		Assert.Contains("Experience +100", text);
		Assert.Contains("progress 1/5", text);
		Assert.Null(GameEngine.Mission);
		Assert.Equal(1, PlayerData.MissionsFlown);
		Assert.Equal(1, PlayerData.MissionSuccess);

		// An interstitial is ready in the debrief. Continue shows it and returns to the main
		// screen, and the restart shows 100/1000 experience and year progress 1.
		Assert.True(ValleRa.AdManager.IsInterstitialReady());
		Screens.Press("ButtonContinue");
		Assert.False(ValleRa.AdManager.IsInterstitialReady());
		Assert.True(ValleRa.AdManager.IsInterstitialFinished());
		Assert.Equal(MenuScreens.MainScreenLevel, Application.loadedLevelName);
		Screens.Start(prefs);
		Assert.Contains("100/1000", Screens.Text());
		Assert.Equal(1, PlayerData.YearProgress);
	}

	[Fact]
	public void QuitFadesOutSavesAndEndsTheProgram()
	{
		string prefs = NewInstall();
		PlayerData.AddExperiencePoints(10);
		// Quit must stop the engine and request an exit, and the 10 points added just before must
		// be saved.
		Screens.Press("ButtonQuit");
		Assert.True(MenuScreens.IsQuitting);
		Assert.False(Engine.Running);
		Assert.True(Application.quitRequested);
		Screens.Start(prefs);
		Assert.Equal(10, PlayerData.Experience);
	}
}
