using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using ValleRa.Math;
using ValleRa.Physics;

/// <summary>
/// Root of the flight levels: starts the mission, flies the player and the enemies it sends, fires
/// their guns, missiles and decoys, scores the hits and kills, runs the HUD, sounds and speech, and
/// ends in the debrief.
/// </summary>
public class FlightEngine : MonoBehaviour
{
	// HUD art, loaded from Resources by field name.
	public Texture2D HUD_SightTex, HUD_BoxTex, HUD_WhiteTexture;
	public Texture2D HUD_FastTex, HUD_FastTexHi, HUD_SlowTex, HUD_SlowTexHi;
	public Texture2D HUD_CenterTex, HUD_CenterTexHi, HUD_PauseTex, HUD_PauseTexHi, HUD_PlayTex, HUD_PlayTexHi;
	public Texture2D HUD_leftIcon, HUD_leftIconHi, HUD_rightIcon, HUD_rightIconHi;
	public Texture2D HUD_WeaponGunTex, HUD_WeaponGunTexHi, HUD_WeaponSRMTex, HUD_WeaponSRMTexHi;
	public Texture2D HUD_WeaponMRMTex, HUD_WeaponMRMTexHi, HUD_WeaponDecoyTex, HUD_WeaponDecoyTexHi;
	public Texture2D HUD_RadarTex, HUD_RadarSweepTex, HUD_RadarBlipTex, HUD_RadarMissileBlipTex;
	public Texture2D HUD_TargetRadarTex, HUD_TargetLCOSTex, HUD_MissileTex;
	public Texture2D HUD_DirectorTex, HUD_DirectorMissileTex, HUD_DirectorGroundTex;
	public Texture2D HUD_TimerIcon, HUD_TargetSRMSeekerTex, HUD_TargetMRMSeekerTex;

	public List<AircraftObject> AircraftList = new List<AircraftObject>();
	public List<MissileObject> MissileList = new List<MissileObject>();
	public AircraftObject playerAircraft;
	public AircraftData playerAircraftData;
	public RigidBody playerFrame;
	public CockpitSounds cockpitSounds;
	public PlayerDetect playerDetect;
	public PlayerTargeting playerTargeting;
	public FlightCamera cameraScript;

	/// <summary>
	/// A burst of tracer in flight, who fired it, and the tracer that shows it.
	/// </summary>
	private class Bullet
	{
		public BulletFlightModel model;
		public GameObject tracer;
		public AircraftObject shooter;
		public GunData gun;
	}

	private List<Bullet> bullets = new List<Bullet>();
	private List<DecoyFlightModel> decoys = new List<DecoyFlightModel>();

	private MissionControl mission;
	private GameHUD hud;
	private GameInput input;
	private FlightSounds flightSounds;
	private FlightEffects flightEffects;
	private FlightSpeech speech;
	private MissionStartFader startFader;
	private MissionEndFlyby endFlyby;
	private MissionEndFader endFader;

	/// <summary>
	/// The mission, the player's aircraft and camera, then the parts that copy GameEngine.Flight
	/// or read the player in their constructors, in the order they need each other.
	/// </summary>
	void Start()
	{
		foreach(FieldInfo field in GetType().GetFields())
		{
			if(field.FieldType == typeof(Texture2D))
				field.SetValue(this, Resources.Load(field.Name));
		}

		mission = GameEngine.InitMission();
		mission.StartMission();
		GameEngine.Flight = this;
		GameEngine.InFlight = true;
		GameEngine.Paused = false;
		MenuScreens.EnableAllButtons();
		GameEngine.InitEmptyObj();

		flightSounds = new FlightSounds();
		flightEffects = new FlightEffects();
		playerAircraft = _AddAircraft(mission.playerObject);
		playerAircraftData = playerAircraft.aircraftData;
		playerFrame = playerAircraft.GetFrame();
		cameraScript = (FlightCamera)new GameObject("Main Camera", typeof(Camera), typeof(FlightCamera)).GetComponent("FlightCamera");
		cameraScript.SetPlayerAircraft(playerAircraft);

		cockpitSounds = new CockpitSounds();
		cockpitSounds.SetPlayerAircraft(playerAircraft);
		speech = new FlightSpeech(mission.speechQueue);
		playerDetect = new PlayerDetect(playerAircraftData);
		playerTargeting = new PlayerTargeting(playerAircraft);
		hud = new GameHUD();
		hud.SetPlayerObject(playerAircraft.gameObject);
		cockpitSounds.SetSeekerWeaponControl(hud.GetSeekerWeaponControl());

#if UNITY_ANDROID
		input = new GameInput_Android();
#else
		input = new GameInput_PC();
#endif
		input.Start();
		input.SetScale(GameOptions.RollScale, GameOptions.PitchScale);

		startFader = new MissionStartFader();
		MenuMusic.Play(MenuMusic.InFlightName);
	}

	void FixedUpdate()
	{
		double deltaT = Time.deltaTime;
		if(!GameEngine.Paused && endFlyby == null)
		{
			input.Update();
			playerAircraft.aircraftControl.pitch.targetSetting = input.yAxis;
			playerAircraft.aircraftControl.roll.targetSetting = input.xAxis;
		}

		// Once the mission has ended no more enemies are sent.
		if(!mission.endMission && !mission.playerKilled)
		{
			GameEngine.FixedUpdate(deltaT);
			if(mission.createEnemy != null && !mission.enemyCreated)
			{
				_AddAircraft(mission.createEnemy).flightModel.AI.SetTarget(playerAircraft.flightModel);
				mission.createEnemy.SetCreated();
				mission.enemyCreated = true;
				mission.speechQueue.CheckChatterSpeech(MissionSpeech.ChatterEnum.Bandit);
			}
		}

		if(!GameEngine.Paused)
		{
			foreach(AircraftObject aircraft in AircraftList.ToArray())
				_Fly(aircraft, deltaT);
			_MoveBullets(deltaT);
			_MoveMissiles(deltaT);
			foreach(DecoyFlightModel decoy in decoys)
				decoy.FixedUpdate(deltaT);
			decoys.RemoveAll(d => d.removeNext);
			mission.speechQueue.Update(deltaT);
		}

		playerTargeting.UpdateTargetingState();
		hud.FixedUpdate();

		if(endFlyby == null && (mission.endMission || mission.playerKilled))
		{
			hud.EndMission();
			endFlyby = new MissionEndFlyby();
		}
	}

	void Update()
	{
		cockpitSounds.Update();
		speech.Update();
		if(startFader != null && startFader.Update(Time.deltaTime))
			startFader = null;
	}

	/// <summary>
	/// The HUD projects from the camera; after the end flyby the screen fades and the debrief loads.
	/// </summary>
	void LateUpdate()
	{
		hud.LateUpdate();
		if(endFader == null && endFlyby != null && endFlyby.LateUpdate(Time.deltaTime))
		{
			endFader = new MissionEndFader(HUD_WhiteTexture);
			if(mission.playerKilled)
				endFader.SetToQuickFade();
		}
		if(endFader != null && endFader.Update(Time.deltaTime))
		{
			speech.UnloadSpeech();
			GameEngine.EndMission();
			cockpitSounds.UnloadSounds();
			flightSounds.UnloadSounds();
			GameEngine.InFlight = false;
			GameEngine.Paused = false;
			Application.LoadLevel(MenuScreens.DebriefScreenLevel);
		}
	}

	void OnGUI()
	{
		hud.OnGUI();
		if(startFader != null)
			startFader.OnGUI();
		if(endFader != null)
			endFader.OnGUI();
	}

	/// <summary>
	/// The HUD's "center" button: the current tilt becomes level.
	/// </summary>
	public void CenterInput()
	{
		input.CenterInput();
	}

	/// <summary>
	/// Where the player's gun must point to hit the target: its position after the bullets' flight
	/// time, allowing for the speeds of both.
	/// </summary>
	public Vector3 ComputeLeadPosition(AircraftObject Target)
	{
		GunData gun = (GunData)playerAircraft.LoadedGuns[0].weaponData;
		RigidBody frame = Target.GetFrame();
		double time = (frame - playerFrame).GetMagnitude() / gun.MuzzleVel;
		return Coordinates.ValleRaEngine.toUnity(frame.position + time * (frame.velocity - playerFrame.velocity));
	}

	private AircraftObject _AddAircraft(MissionObject pMissionObject)
	{
		AircraftObject aircraft = (AircraftObject)new GameObject(pMissionObject.AircraftData.TypeName, typeof(AircraftObject)).GetComponent("AircraftObject");
		aircraft.Init(pMissionObject, flightSounds, flightEffects);
		AircraftList.Add(aircraft);
		return aircraft;
	}

	/// <summary>
	/// One step of an aircraft and of the weapons its pilot fires. The ground is at sea level.
	/// </summary>
	private void _Fly(AircraftObject Aircraft, double DeltaT)
	{
		Aircraft.aircraftState.altitudeAGL = Aircraft.GetFrame().position.z;
		Aircraft.flightModel.FixedUpdate(DeltaT);
		Aircraft.UpdateTransform();
		if(Aircraft.GetFrame().position.z <= 0.0)
		{
			_Kill(Aircraft, null, true);
			return;
		}
		if(Aircraft.IsKilled())
			return;
		_FireGuns(Aircraft, DeltaT);
		_FireMissile(Aircraft);
		_ReleaseDecoys(Aircraft);
	}

	/// <summary>
	/// Each gun type fires a burst of tracer every TracerTime while the trigger is held.
	/// </summary>
	private void _FireGuns(AircraftObject Aircraft, double DeltaT)
	{
		if(Aircraft.LoadedGuns == null)
			return;
		bool firing = Aircraft.aircraftControl.fireGun;
		AircraftData data = Aircraft.aircraftData;
		int position = 0;
		foreach(AircraftWeapon gun in Aircraft.LoadedGuns)
		{
			if(gun.Timer > 0.0)
				gun.Timer -= DeltaT;
			while(firing && gun.Timer <= 0.0)
			{
				gun.FireGun();
				Vector3D muzzle = data.GunPositions != null ? Aircraft.GetFrame().GetWorldPosition(data.GunPositions[position]) : Aircraft.GetFrame().position;
				Bullet bullet = new Bullet();
				bullet.gun = (GunData)gun.weaponData;
				bullet.model = new BulletFlightModel(bullet.gun, Aircraft.GetFrame(), muzzle);
				bullet.shooter = Aircraft;
				bullet.tracer = GameObjects.CreateGameObject(flightEffects.prefabBullet, Coordinates.ValleRaEngine.toUnity(muzzle), Aircraft.myTransform.rotation);
				bullets.Add(bullet);
			}
			position += gun.count;
		}
		if(firing && Aircraft.cannonSound != null && !Aircraft.cannonSound.isPlaying)
		{
			Aircraft.cannonSound.volume = GameOptions.SoundVolume;
			Aircraft.cannonSound.Play();
		}
		if(firing && !Aircraft.IsPlayerObject())
			mission.speechQueue.CheckChatterSpeech(MissionSpeech.ChatterEnum.GunAttack);
	}

	/// <summary>
	/// A launch the pilot asked for: the next station of the chosen missile type fires at the
	/// player's chosen target, or, for the AI, at the player.
	/// </summary>
	private void _FireMissile(AircraftObject Aircraft)
	{
		AircraftControl control = Aircraft.aircraftControl;
		if(!control.fireWeapon)
			return;
		control.fireWeapon = false;
		if(Aircraft.LoadedMissiles == null)
			return;
		AircraftData data = Aircraft.aircraftData;
		int station = 0;
		foreach(AircraftWeapon missile in Aircraft.LoadedMissiles)
		{
			if(missile.positionIndex == control.selectedWeapon && missile.count > 0)
			{
				station += data.MissileCounts[missile.positionIndex] - missile.count;
				missile.FireMissile();
				MissileObject launched = (MissileObject)new GameObject(missile.weaponData.TypeName, typeof(MissileObject)).GetComponent("MissileObject");
				Angles3D angles = data.MissileAngles != null ? data.MissileAngles[station] : new Angles3D();
				launched.Launch((MissileData)missile.weaponData, Aircraft, data.MissilePositions[station], angles, control.lauchCode,
					Aircraft.IsPlayerObject() ? Aircraft.CurrentTarget : playerAircraft, flightSounds, flightEffects);
				MissileList.Add(launched);
				Aircraft.UpdateMissileState();
				if(!Aircraft.IsPlayerObject())
					mission.speechQueue.CheckChatterSpeech(MissionSpeech.ChatterEnum.MissileLaunch);
				return;
			}
			station += data.MissileCounts[missile.positionIndex];
		}
	}

	private void _ReleaseDecoys(AircraftObject Aircraft)
	{
		if(!Aircraft.aircraftControl.releaseDecoy)
			return;
		Aircraft.aircraftControl.releaseDecoy = false;
		if(Aircraft.LoadedDecoys.count > 0)
		{
			Aircraft.LoadedDecoys.ReleaseDecoys();
			decoys.Add(new DecoyFlightModel(Aircraft.GetFrame()));
			if(Aircraft.IsPlayerObject())
				cockpitSounds.PlayDecoyReleaseSound();
		}
	}

	/// <summary>
	/// A burst hits the first aircraft of the other side whose collision sphere its path of this
	/// step passes through. The player's sphere is smaller by the mission's bonus.
	/// </summary>
	private void _MoveBullets(double DeltaT)
	{
		foreach(Bullet bullet in bullets)
		{
			Vector3D from = bullet.model.GetPosition();
			bullet.model.FixedUpdate(DeltaT);
			if(bullet.model.removeNext)
				continue;
			bullet.tracer.transform.position = Coordinates.ValleRaEngine.toUnity(bullet.model.GetPosition());
			Vector3D path = bullet.model.GetPosition() - from;
			foreach(AircraftObject aircraft in AircraftList.ToArray())
			{
				if(aircraft.IsPlayerObject() == bullet.shooter.IsPlayerObject() || aircraft.IsKilled())
					continue;
				double radius = aircraft.aircraftData.CollisionRadius - (aircraft.IsPlayerObject() ? mission.PlayerCollisionRadiusBonus : 0.0);
				Vector3D offset = aircraft.GetFrame().position - from;
				double along = Misc.Clamp(0.0, 1.0, (offset * path) / path.GetSquare());
				if((offset - along * path).GetSquare() < radius * radius)
				{
					_Hit(aircraft, bullet.gun, 1);
					bullet.model = null;
					break;
				}
			}
		}
		System.Predicate<Bullet> spent = b => b.model == null || b.model.removeNext;
		foreach(Bullet bullet in bullets.FindAll(spent))
			Object.Destroy(bullet.tracer);
		bullets.RemoveAll(spent);
	}

	private void _MoveMissiles(double DeltaT)
	{
		foreach(MissileObject missile in MissileList.ToArray())
		{
			missile.flightModel.FixedUpdate(DeltaT);
			missile.UpdateTransform();
			if(!missile.flightModel.State.explode)
				continue;
			if(missile.flightModel.State.seekerStatus == MissileState.StatusEnum.TargetHit && missile.targetAircraft != null)
				_Hit(missile.targetAircraft, missile.missileData, missile.targetAircraft.aircraftData.HitPoints);
			_Explode(flightEffects.prefabExplosionMissile, flightSounds.clipSmallExplosion, missile.myTransform);
			MissileList.Remove(missile);
			Object.Destroy(missile.gameObject);
		}
	}

	/// <summary>
	/// A hit costs hit points; the player's health bar shows what is left.
	/// </summary>
	private void _Hit(AircraftObject Aircraft, WeaponData Weapon, int Damage)
	{
		Aircraft.damage += Damage;
		if(Aircraft.IsPlayerObject())
		{
			mission.PlayerHit(Weapon);
			hud.PlayerHit(1.0f - (float)Aircraft.damage / Aircraft.aircraftData.HitPoints);
			cockpitSounds.PlayObjectHitSound();
		}
		else
			Aircraft.GetMissionObject().CurrentState.hitByPlayer = true;
		if(Aircraft.damage >= Aircraft.aircraftData.HitPoints)
			_Kill(Aircraft, Weapon, false);
	}

	/// <summary>
	/// A killed enemy scores for the player, unless it crashed on its own, and leaves the flight; a
	/// killed player ends the mission.
	/// </summary>
	private void _Kill(AircraftObject Aircraft, WeaponData Weapon, bool Crashed)
	{
		MissionObjectState state = Aircraft.GetMissionObject().CurrentState;
		if(state.isKilled)
			return;
		state.isKilled = true;
		state.crashed = Crashed;
		Aircraft.aircraftState.isOnFire = true;
		_Explode(flightEffects.prefabExplosionAircraft, flightSounds.clipBigExplosion, Aircraft.myTransform);
		foreach(MissileObject missile in MissileList)
		{
			if(missile.targetAircraft == Aircraft)
			{
				missile.targetAircraft = null;
				missile.flightModel.SetTarget(null, null);
			}
		}
		if(Aircraft.IsPlayerObject())
		{
			Aircraft.aircraftState.isRemoved = true;
			mission.playerKilled = true;
			return;
		}
		if(!Crashed)
			mission.EnemyKilled(Aircraft.aircraftData, Weapon);
		AircraftList.Remove(Aircraft);
		hud.AircraftRemoved(Aircraft);
		if(cameraScript.targetAircraft == Aircraft)
			cameraScript.SetViewAircraft(playerAircraft);
		Object.Destroy(Aircraft.gameObject);
	}

	private static void _Explode(GameObject Effect, AudioClip Sound, Transform Where)
	{
		AudioSource.PlayClipAtPoint(Sound, Where.position, GameOptions.SoundVolume);
		GameObject effect = GameObjects.CreateGameObject(Effect, Where.position, Where.rotation);
		if(effect != null)
			effect.transform.parent = GameEngine.EmptyObj.transform;
	}
}
