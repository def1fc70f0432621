/*
 * Runs MissionControl without screens. NewProfile resets the saved strings and starts the campaign
 * that player data names, and other test classes use it too. Fly steps GameEngine in 0.02 s steps
 * and answers each enemy request the way a flight would, collecting the enemies it creates.
 */
using System.Collections.Generic;
using ValleRa.Game;
using Xunit;

public class MissionTests
{
	/// <summary>
	/// A fresh profile in the campaign, as the start sets it up.
	/// </summary>
	public static void NewProfile()
	{
		Fresh.Prefs();
		// Empty strings reset the account, the owned list and the player data before the campaign
		// is set and started. The campaign tests show the result: the year 1948, one key and the
		// Spitfire owned.
		UserAccount.SetAccountInfoString("");
		UserAccount.SetOwnedAircraftListString("");
		PlayerData.SetPlayerDataString("");
		CampaignManager.SetCurrentCampaign(PlayerData.CurrentCampaignName);
		CampaignManager.StartNewCampaign();
	}

	/// <summary>
	/// Steps the mission and plays the flight's part of the spawn hand-shake; returns the enemies.
	/// </summary>
	public static List<MissionObject> Fly(MissionControl pMission, double pSeconds)
	{
		List<MissionObject> enemies = new List<MissionObject>();
		for(double t = 0; t < pSeconds; t += 0.02)
		{
			GameEngine.FixedUpdate(0.02);
			// The mission posts createEnemy and then waits. Marking it created and setting
			// enemyCreated lets it carry on, and each enemy is collected once.
			if(pMission.createEnemy != null && !pMission.enemyCreated)
			{
				pMission.createEnemy.SetCreated();
				pMission.enemyCreated = true;
				enemies.Add(pMission.createEnemy);
			}
		}
		return enemies;
	}

	[Fact]
	public void AMissionRaisesWavesCountsKillsAndEndsAtItsTime()
	{
		NewProfile();
		GameOptions.SelectedAircraftIndex = AircraftDataManager.GetAircraftIndex("Spitfire9e_IL");
		GameEngine.Mission = null;
		MissionControl mission = GameEngine.InitMission();
		mission.StartMission();

		List<MissionObject> wave = Fly(mission, 3);
		// Three seconds must bring a wave of two enemies, none of them Israeli.
		Assert.Equal(2, wave.Count);
		Assert.All(wave, e => Assert.True(e.IsActiveEnemy()));
		Assert.All(wave, e => Assert.NotEqual(Nations.NationEnum.ISRAEL, e.AircraftData.Nation));

		AircraftData player = mission.playerObject.AircraftData;
		// The enemy is flagged killed before EnemyKilled. One kill must give 100 points and one
		// event naming that aircraft.
		wave[0].CurrentState.isKilled = true;
		mission.EnemyKilled(wave[0].AircraftData, WeaponData.GetWeaponData(player.GunTypeNames[0]));
		Assert.Equal(1, mission.Kills);
		Assert.Equal(100, mission.Score);
		Assert.Single(mission.eventList);
		Assert.Same(wave[0].AircraftData, mission.eventList[0].AircraftKilled);

		// Further waves must come in the next 12 s. The mission ends only after flying its full
		// missionLength.
		Assert.NotEmpty(Fly(mission, 12));
		Assert.False(mission.endMission);
		Fly(mission, mission.missionLength);
		Assert.True(mission.endMission);
	}
}
