/*
 * Flies whole missions through the screens and the engine host. TakeOff starts a new install,
 * dismisses the first message, grants and selects an aircraft, then presses Fly. Ahead places the
 * first enemy relative to the player. Tests then step frames, tap the screen or hold HUD buttons,
 * and read HUD text, drawn textures and mission counters. Some tests fly again until the random
 * enemy has the needed equipment. One test swaps the shared random generator and restores it in a
 * finally block.
 */
using System.Linq;
using System.Reflection;
using Host;
using UnityEngine;
using ValleRa.Game;
using ValleRa.Math;
using ValleRa.Physics;
using Xunit;

public class MissionFlightTests
{
	/// <summary>
	/// From a new install's main screen, flies the given owned aircraft until its mission starts.
	/// </summary>
	static FlightEngine TakeOff(string pAircraft)
	{
		// A tap at the centre dismisses the campaign's first message, and 40 frames let the main
		// screen come up.
		Screens.Start(Fresh.Prefs());
		Engine.Tap(480, 320);
		Engine.Frames(40);
		UserAccount.AddAircraftOwned(pAircraft);
		GameOptions.SelectedAircraftIndex = AircraftDataManager.GetAircraftIndex(pAircraft);
		// The device is held level at takeoff. The tilt test shows that a flight's roll control is
		// calibrated to this attitude.
		Input.acceleration = new Vector3(0, 0, -1);
		Screens.Press("ButtonFly");
		return GameEngine.Flight;
	}

	/// <summary>
	/// The first enemy, put Range metres ahead of the player on the same course, tail on.
	/// </summary>
	static AircraftObject Ahead(FlightEngine pFlight, double pRange)
	{
		// Enemies appear some frames into the mission. Index 0 is the player, so the list needs at
		// least two entries.
		while(pFlight.AircraftList.Count < 2)
			Engine.Frame();
		AircraftObject enemy = pFlight.AircraftList.First(a => !a.IsPlayerObject());
		RigidBody player = pFlight.playerFrame, frame = enemy.GetFrame();
		// A negative range puts the enemy behind the player. Copying orientation and velocity
		// keeps it on the same course at the same speed.
		frame.position = player.position + pRange * player.GetOrientationVectorJ();
		frame.SetOrientation(player.GetOrientation());
		frame.SetVelocity(player.velocity);
		return enemy;
	}

	[Fact]
	public void AMissionStartsWithTheChosenAircraftAndTheHudShowsIt()
	{
		FlightEngine flight = TakeOff("P-51D_IL");
		// Mission04 is the level this campaign start loads.
		Assert.Equal("Mission04", Application.loadedLevelName);
		Assert.Equal("P-51D_IL", flight.playerAircraftData.TypeName);
		Assert.Same(flight.playerAircraft, flight.AircraftList[0]);
		Ahead(flight, 800);
		Engine.Frames(2);
		string text = Screens.Text();
		Assert.Contains(GameEngine.Mission.GetTimeString(), text);
		// No ":60" may appear, so the seconds in the time string must roll over at 60.
		Assert.DoesNotContain(":60", text);
		// Metres become feet: 3000 m gives 9842, so "98" is looked for. Only the first two digits
		// are compared, so small changes in height between frames do not fail the test.
		Assert.Contains(((int)(flight.playerAircraft.aircraftState.altitude * 3.2808)).ToString().Substring(0, 2), text);
		Assert.Contains(flight.playerAircraftData.TotalAmmoCount.ToString(), text);
		Assert.Contains(GUI.drawn, r => r.texture == "HUD_WeaponGunTex");
		Assert.Contains(GUI.drawn, r => r.texture == "HUD_TargetRadarTex");
	}

	[Fact]
	public void AnEnemyRadarOnThePlayersTailWithNoMissileAtItLeavesTheEcmOff()
	{
		// Flown again until the first enemy is one that carries a radar.
		FlightEngine flight;
		AircraftObject enemy;
		do
		{
			flight = TakeOff("F-15A_Baz");
			// At -2000 the enemy flies 2000 m behind the player, with its radar pointing at the
			// player's tail.
			enemy = Ahead(flight, -2000);
		}
		while(!enemy.aircraftData.HasRadar);
		// A null loadout counts as empty. UpdateMissileState then takes in the zero counts, so the
		// enemy has no missile to fire and the ECM must stay off.
		foreach(AircraftWeapon missiles in enemy.LoadedMissiles ?? new AircraftWeapon[0])
			missiles.count = 0;
		enemy.UpdateMissileState();
		Engine.Frame();
		Assert.Contains("ECM:OFF", Screens.Text());
	}

	[Fact]
	public void TiltingTheDeviceRollsThePlayersAircraft()
	{
		FlightEngine flight = TakeOff("Spitfire9e_IL");
		// A 0.3 sideways tilt must give a positive roll target, and more than 0.1 rad of roll
		// after 30 frames.
		Input.acceleration = new Vector3(0.3f, 0, -0.95f);
		Engine.Frames(30);
		Assert.True(flight.playerAircraft.aircraftControl.roll.targetSetting > 0);
		Assert.True(flight.playerFrame.GetAngles().roll > 0.1);

		// The next flight, with the device held level, is calibrated to it.
		flight = TakeOff("Spitfire9e_IL");
		Engine.Frames(30);
		// TakeOff put the acceleration back to level, so the new flight's roll target must be
		// exactly 0.
		Assert.Equal(0, flight.playerAircraft.aircraftControl.roll.targetSetting);
	}

	[Fact]
	public void EnemiesComeInWavesAndACrashScoresNothing()
	{
		FlightEngine flight = TakeOff("Spitfire9e_IL");
		AircraftObject first = Ahead(flight, 1000);
		// After 40 frames there are three aircraft: the player and two enemies, none of them
		// Israeli.
		Engine.Frames(40);
		Assert.Equal(3, flight.AircraftList.Count);
		Assert.All(flight.AircraftList.Skip(1), a => Assert.NotEqual(Nations.NationEnum.ISRAEL, a.aircraftData.Nation));

		// The enemy is dropped to 5 m while descending at an extra 100 m/s, so it crashes within
		// 30 frames. It leaves the list without counting as a kill, and 330 frames later a new
		// enemy brings the count back to 3.
		first.GetFrame().position.z = 5;
		first.GetFrame().SetVelocity(first.GetFrame().velocity + new Vector3D(0, 0, -100));
		Engine.Frames(30);
		Assert.True(first.GetMissionObject().CurrentState.crashed);
		Assert.Equal(2, flight.AircraftList.Count);
		Assert.Equal(0, GameEngine.Mission.Kills);
		Engine.Frames(330);
		Assert.Equal(3, flight.AircraftList.Count);
	}

	[Fact]
	public void AGunBurstAtAnEnemyInRangeKillsIt()
	{
		FlightEngine flight = TakeOff("Spitfire9e_IL");
		AircraftObject enemy = Ahead(flight, 250);
		// 30 frames of gunfire at 250 m. A kill must score 100 points and record a gun as the
		// weapon.
		Screens.Hold("HUD_WeaponGunTex", 30);
		Assert.True(enemy.IsKilled());
		Assert.DoesNotContain(enemy, flight.AircraftList);
		Assert.Equal(1, GameEngine.Mission.Kills);
		Assert.Equal(100, GameEngine.Mission.Score);
		Assert.True(GameEngine.Mission.eventList[0].WeaponUsed is GunData);
	}

	[Fact]
	public void APropAircraftFliesFasterWithTheThrottleAtFast()
	{
		FlightEngine flight = TakeOff("Spitfire9e_IL");
		// The baseline speed comes from a separate flight of about the same length, because
		// holding Fast on the same flight would change it.
		Engine.Frames(152);
		double normal = flight.playerAircraft.aircraftState.speedIAS;
		flight = TakeOff("Spitfire9e_IL");
		Screens.Hold("HUD_FastTex", 150);
		Assert.True(flight.playerAircraft.aircraftState.speedIAS > normal);
	}

	[Fact]
	public void AMissileFiredAtALockedEnemyFliesToItAndHits()
	{
		FlightEngine flight = TakeOff("F-15A_Baz");
		AircraftObject enemy = null;
		// The enemy is put back 1500 m ahead on every frame for 120 frames so the lock can build
		// up until the HUD shows 99%.
		for(int i = 0; i < 120; i++)
		{
			enemy = Ahead(flight, 1500);
			Engine.Frame();
		}
		Assert.Contains("99%", Screens.Text());
		// One frame on the missile button launches exactly one AutoHit missile at the locked enemy
		// and takes one from the first missile slot.
		Screens.Hold("HUD_WeaponSRMTex", 1);
		MissileObject missile = flight.MissileList.Single();
		Assert.Same(enemy, missile.targetAircraft);
		Assert.Equal(MissileState.LaunchEnum.AutoHit, missile.flightModel.State.launchCode);
		Assert.Equal(flight.playerAircraftData.MissileCounts[0] - 1, flight.playerAircraft.LoadedMissiles[0].count);
		// The range must shrink within 10 frames. By 200 frames the missile must be gone, the
		// enemy killed, and this missile's data recorded in the last event.
		double range = (enemy.GetFrame() - missile.GetFrame()).GetMagnitude();
		Engine.Frames(10);
		Assert.True((enemy.GetFrame() - missile.GetFrame()).GetMagnitude() < range);
		Engine.Frames(200);
		Assert.Empty(flight.MissileList);
		Assert.True(enemy.IsKilled());
		Assert.Same(missile.missileData, GameEngine.Mission.eventList.Last().WeaponUsed);
	}

	/// <summary>
	/// Draws that make every chance fail.
	/// </summary>
	class NoChance : System.Random
	{
		/// <summary>
		/// Random.NextDouble and the ranged Next overloads draw on Sample, so they return values at
		/// the top of their ranges. 0.9999 stays below 1.
		/// </summary>
		protected override double Sample()
		{
			return 0.9999;
		}
	}

	[Fact]
	public void AnAfterburnerAtFullThrottleLetsAHeatSeekerFiredAtItHitForSure()
	{
		// Flown again until the first enemy carries a heat seeker; it waits well ahead meanwhile.
		FlightEngine flight;
		do
			flight = TakeOff("F-15A_Baz");
		while(Ahead(flight, 5000).aircraftState.missileDataIRM == null);
		// Holding Fast for 60 frames must put the player on afterburner.
		Screens.Hold("HUD_FastTex", 60);
		Assert.True(flight.playerAircraft.aircraftState.isOnAfterburner);

		// With every chance failing, only the auto-hit rule can hit.
		FieldInfo generator = typeof(ValleRa.Math.Random).GetField("generator", BindingFlags.NonPublic | BindingFlags.Static);
		object random = generator.GetValue(null);
		generator.SetValue(null, new NoChance());
		try
		{
			// The enemy is moved 1000 m behind the player and made to fire its heat seeker with a
			// Success code. The player must be the missile's target.
			AircraftObject enemy = Ahead(flight, -1000);
			enemy.aircraftControl.selectedWeapon = enemy.aircraftState.missileTypeIRM;
			enemy.aircraftControl.lauchCode = MissileState.LaunchEnum.Success;
			enemy.aircraftControl.fireWeapon = true;
			Screens.Hold("HUD_FastTex", 1);
			MissileObject missile = flight.MissileList.Single();
			Assert.Same(flight.playerAircraft, missile.targetAircraft);
			// Fast stays held while the missile flies, so the afterburner is on until the missile
			// is gone.
			while(flight.MissileList.Contains(missile))
				Screens.Hold("HUD_FastTex", 10);
			Assert.Equal(MissileState.StatusEnum.TargetHit, missile.flightModel.State.seekerStatus);
			Assert.True(flight.playerAircraft.IsKilled());
		}
		finally
		{
			generator.SetValue(null, random);
		}
	}

	[Fact]
	public void AMissileFiredWithoutALockFails()
	{
		FlightEngine flight = TakeOff("MiG-21F_SY");
		for(int i = 0; i < 90; i++)
		{
			foreach(AircraftObject enemy in flight.AircraftList.Skip(1))
				enemy.GetFrame().position = flight.playerFrame.position - 3000 * flight.playerFrame.GetOrientationVectorJ();
			Engine.Frame();
		}
		Screens.Hold("HUD_WeaponSRMTex", 1);
		MissileObject missile = flight.MissileList.Single();
		Assert.Equal(MissileState.LaunchEnum.Fail, missile.flightModel.State.launchCode);
		Assert.Null(missile.targetAircraft);
		Engine.Frames(600);
		Assert.Empty(flight.MissileList);
		Assert.Equal(MissileState.StatusEnum.FailedToHit, missile.flightModel.State.seekerStatus);
		Assert.Equal(0, GameEngine.Mission.Kills);
	}

	[Fact]
	public void ADecoyIsReleased()
	{
		FlightEngine flight = TakeOff("F-15A_Baz");
		int decoys = flight.playerAircraft.LoadedDecoys.count;
		Screens.Hold("HUD_WeaponDecoyTex", 1);
		// The HUD must show the new decoy count after "x".
		Assert.Equal(decoys - 1, flight.playerAircraft.LoadedDecoys.count);
		Assert.Contains("x" + (decoys - 1), Screens.Text());
	}

	[Fact]
	public void PauseStopsTheFlightAndTheViewerShowsAnotherAircraft()
	{
		FlightEngine flight = TakeOff("Spitfire9e_IL");
		Ahead(flight, 1000);
		// While paused, the player's y position and the mission time must stay fixed. The right
		// icon moves the camera to another aircraft, and Play resumes the flight and brings the
		// camera back.
		Screens.Hold("HUD_PauseTex", 1);
		Engine.Frames(20);
		Assert.True(GameEngine.Paused);
		Vector3D where = flight.playerFrame.position;
		double time = GameEngine.Mission.GetTime();
		Screens.Hold("HUD_rightIcon", 1);
		Engine.Frames(20);
		Assert.NotSame(flight.playerAircraft, flight.cameraScript.targetAircraft);
		Assert.Equal(where.y, flight.playerFrame.position.y);
		Assert.Equal(time, GameEngine.Mission.GetTime());
		Screens.Hold("HUD_PlayTex", 1);
		Engine.Frames(20);
		Assert.False(GameEngine.Paused);
		Assert.Same(flight.playerAircraft, flight.cameraScript.targetAircraft);
		Assert.NotEqual(where.y, flight.playerFrame.position.y);
	}

	[Fact]
	public void TheMissionEndsAtItsTimeInTheDebrief()
	{
		FlightEngine flight = TakeOff("Spitfire9e_IL");
		// The enemies are kept out of gun range, so the player flies to the end of its time.
		for(int i = 0; i < (int)(30 * flight.playerAircraftData.MissionTime) + 150; i++)
		{
			// The loop runs 30 frames for each unit of MissionTime plus 150 more. The flight must
			// then end with no kill in the debrief, showing "Mission failed", a flight time of
			// 1:30 and one mission flown.
			foreach(AircraftObject enemy in flight.AircraftList.Skip(1))
				enemy.GetFrame().position = flight.playerFrame.position - 3000 * flight.playerFrame.GetOrientationVectorJ();
			Engine.Frame();
		}
		Assert.Equal(MenuScreens.DebriefScreenLevel, Application.loadedLevelName);
		Engine.Frames(40);
		Assert.Contains("Mission failed", Screens.Text());
		Assert.Contains("Flight time: 1:30", Screens.Text());
		Assert.Equal(1, PlayerData.MissionsFlown);
	}

	[Fact]
	public void AKilledPlayerEndsTheMissionInTheDebrief()
	{
		FlightEngine flight = TakeOff("Spitfire9e_IL");
		// Put at 30 m while descending an extra 60 m/s, the player crashes within 100 frames. The
		// debrief must show Killed, and PlayerData.Killed must be 1.
		flight.playerFrame.position.z = 30;
		flight.playerFrame.SetVelocity(flight.playerFrame.velocity + new Vector3D(0, 0, -60));
		Engine.Frames(100);
		Assert.Equal(MenuScreens.DebriefScreenLevel, Application.loadedLevelName);
		Engine.Frames(40);
		Assert.Contains("Killed", Screens.Text());
		Assert.Equal(1, PlayerData.Killed);
	}
}
