/*
 * Records a finished mission and reports it. Start reads GameEngine.Mission, picks the result line
 * and music from playerKilled and Kills, adds the flight to the player's progress at most once,
 * builds the report, then exits the mission and requests an interstitial. The continue button in
 * DrawScreen shows the interstitial when it is ready and sets continuing, which Update polls
 * before leaving for the main screen.
 */
using UnityEngine;
using ValleRa;
using ValleRa.Game;

/// <summary>
/// After a flight: records the mission once in the player's progress, shows the result, and
/// returns to the main screen, with an interstitial between missions.
/// </summary>
public class DebriefScreen : MenuScreen
{
	private string result;
	private string music;
	private string report;
	private AircraftData flown;
	private MenuButton continueButton;
	private bool continuing;

	protected override AircraftData ShownAircraft
	{
		get { return flown; }
	}

	protected override string MusicName
	{
		get { return music; }
	}

	protected override void Start()
	{
		MissionControl mission = GameEngine.Mission;
		flown = mission.lastPlayerAircraftData;
		// A killed player outranks kills: killed with 2 kills still reads Killed, and alive with 0
		// kills reads Mission failed.
		result = mission.playerKilled ? "Killed" : (mission.Kills > 0 ? "Mission accomplished" : "Mission failed");
		music = mission.playerKilled ? MenuMusic.DebriefKilledName : (mission.Kills > 0 ? MenuMusic.DebriefSuccessName : MenuMusic.DebriefFailName);
		// Level and key count are taken before recording, so the report names only what went up:
		// level 3 before and 4 after adds ", level 4".
		int level = PlayerData.Level;
		int keys = PlayerData.NumKeys;
		// mission.recorded keeps a second Start for the same mission from counting it again.
		if(!mission.recorded)
		{
			PlayerData.AddMissionFlown(mission.playerKilled, mission.Kills, mission.flightTime);
			PlayerData.AddExperiencePoints(mission.Score);
			if(CampaignManager.IsCampaignProgressAllowed() && flown.Year <= PlayerData.CurrentYear)
				PlayerData.AddYearProgress(mission.Kills);
			Achievements.CheckMissionAchievements();
			mission.recorded = true;
			MenuScreens.CheckSavePlayerData();
			GameOptions.SaveOptions();
		}

		report = "Score: " + mission.Score + "    Kills: " + mission.Kills + "    Flight time: " + MissionTimer.GetString(mission.flightTime);
		foreach(MissionEvent e in mission.eventList)
		{
			report += "\n" + MissionTimer.GetString(e.eventTime) + "  " + (e.player ? "Hit" : e.AircraftKilled.DisplayName + " destroyed") +
				(e.WeaponUsed != null ? " by " + e.WeaponUsed.DisplayTextName : "");
		}
		report += "\n\nExperience +" + mission.Score + (PlayerData.Level > level ? ", level " + PlayerData.Level : "") +
			(PlayerData.NumKeys > keys ? ", keys " + PlayerData.NumKeys : "") +
			"\nCampaign year " + PlayerData.CurrentYear + ", progress " + PlayerData.YearProgress + "/" + PlayerData.ProgressToAdvance;

		// Every read of the mission comes before this call.
		GameEngine.ExitMission();
		AdManager.RequestInterstitial();
		base.Start();
		continueButton = AddButton("ButtonContinue", TextAnchor.LowerRight, MenuScreens.ButtonAlignRightX, MenuScreens.ButtonAlignBottomY);
	}

	/// <summary>
	/// Leaves for the main screen once the interstitial shown on continue has closed.
	/// </summary>
	protected override void Update()
	{
		base.Update();
		if(continuing && AdManager.IsInterstitialFinished())
		{
			continuing = false;
			Leave(MenuScreens.MainScreenLevel);
		}
	}

	protected override void DrawScreen()
	{
		Label(5, 80, 470, 20, result);
		Label(5, 100, 470, 150, report);
		if(continueButton.DrawButton(true, false))
		{
			if(AdManager.IsInterstitialReady())
				AdManager.ShowInterstitial();
			// Set whether or not an ad was shown; Update leaves once AdManager reports the
			// interstitial finished.
			continuing = true;
		}
	}
}
