using System.Collections.Generic;
using UnityEngine;
using ValleRa.Math;
using ValleRa.Physics;

/// <summary>
/// One aircraft in flight: its mission record, the flight model that flies it, its loadout, and
/// the transform that places it in the Unity world.
/// </summary>
public class AircraftObject : MonoBehaviour
{
	public AircraftFlightModel flightModel;
	public AircraftState aircraftState;
	public AircraftControl aircraftControl;
	public AircraftData aircraftData;
	public Transform myTransform;

	public AircraftWeapon[] LoadedGuns;
	public AircraftWeapon[] LoadedMissiles;
	public AircraftWeapon LoadedDecoys;

	public bool Started;
	public AircraftObject CurrentTarget;
	/// <summary>
	/// Hit points lost; at aircraftData.HitPoints the aircraft is killed.
	/// </summary>
	public int damage;
	public AudioSource cannonSound;

	private MissionObject missionObject;
	private AudioSource engineSound;
	private AudioClip engineClip, afterburnerClip;
	private List<GameObject> effects = new List<GameObject>();
	private List<Vector3D> effectPositions = new List<Vector3D>();
	private List<GameObject> afterburnerEffects = new List<GameObject>();
	private List<GameObject> gunEffects = new List<GameObject>();

	/// <summary>
	/// Puts the mission's aircraft in the air with its guns, missiles and decoys loaded, its
	/// effects at their body positions and its sounds.
	/// </summary>
	public void Init(MissionObject pMissionObject, FlightSounds pSounds, FlightEffects pEffects)
	{
		missionObject = pMissionObject;
		flightModel = new AircraftFlightModel(pMissionObject);
		aircraftState = flightModel.State;
		aircraftControl = flightModel.Control;
		aircraftData = flightModel.GetData();
		myTransform = transform;

		if(aircraftData.NumGunTypes > 0)
		{
			LoadedGuns = new AircraftWeapon[aircraftData.NumGunTypes];
			for(int i = 0; i < LoadedGuns.Length; i++)
				LoadedGuns[i] = new AircraftWeapon(aircraftData.GunCounts[i], aircraftData.GunTypeNames[i], i);
			aircraftState.hasGun = true;
		}
		if(aircraftData.NumMissileTypes > 0)
		{
			LoadedMissiles = new AircraftWeapon[aircraftData.NumMissileTypes];
			for(int i = 0; i < LoadedMissiles.Length; i++)
				LoadedMissiles[i] = new AircraftWeapon(aircraftData.MissileCounts[i], aircraftData.MissileTypeNames[i], i);
		}
		LoadedDecoys = new AircraftWeapon(aircraftData.ChaffCount + aircraftData.FlareCount, AircraftWeapon.DecoyTypeName, 0);
		UpdateMissileState();

		engineSound = pSounds.InstantiateNewEngineSrc();
		cannonSound = pSounds.InstantiateNewCannonSrc();
		if(engineSound != null)
		{
			engineSound.clip = engineClip = aircraftData.pPropEngine != null ? pSounds.clipPropEngine : pSounds.clipEngine;
			engineSound.loop = true;
			engineSound.volume = 0.5f * GameOptions.SoundVolume;
			engineSound.Play();
		}
		if(cannonSound != null)
			cannonSound.clip = LoadedGuns != null && ((GunData)LoadedGuns[0].weaponData).GunFireSound == "Vulcan" ? pSounds.clipVulcan : pSounds.clipCannon;
		afterburnerClip = pSounds.clipAfterburner;
		_AddEffects(pEffects.prefabWingtipVortex, aircraftData.WingtipPositions, null);
		_AddEffects(pEffects.prefabAircraftExhaustTrail, aircraftData.ExhaustPositions, null);
		_AddEffects(aircraftData.UseSmallAfterburnerEffect ? pEffects.prefabAfterburnerSmall : pEffects.prefabAfterburner, aircraftData.ExhaustPositions, afterburnerEffects);
		_AddEffects(pEffects.prefabGunFire, aircraftData.GunPositions, gunEffects);
		_AddEffects(pEffects.prefabGunSmoke, aircraftData.GunPositions, gunEffects);
		UpdateTransform();
	}

	void Start()
	{
		Started = true;
	}

	public RigidBody GetFrame()
	{
		return flightModel.GetFrame();
	}

	public MissionObject GetMissionObject()
	{
		return missionObject;
	}

	public bool IsPlayerObject()
	{
		return missionObject.IsPlayerObject;
	}

	public bool IsKilled()
	{
		return missionObject.IsKilled();
	}

	/// <summary>
	/// Tells the AI which missiles are left: the first heat seeker of each kind and the first
	/// radar missile that still has rounds.
	/// </summary>
	public void UpdateMissileState()
	{
		aircraftState.hasRQ_IRM = aircraftState.hasAS_IRM = aircraftState.hasRHM = false;
		aircraftState.missileDataIRM = aircraftState.missileDataRHM = null;
		if(LoadedMissiles == null)
			return;
		foreach(AircraftWeapon w in LoadedMissiles)
		{
			MissileData md = (MissileData)w.weaponData;
			if(w.count <= 0 || md == null)
				continue;
			if(!MissileTargeting.IsHeatSeeker(md))
			{
				if(!aircraftState.hasRHM)
				{
					aircraftState.hasRHM = true;
					aircraftState.missileDataRHM = md;
					aircraftState.missileTypeRHM = w.positionIndex;
				}
			}
			else if(aircraftState.missileDataIRM == null)
			{
				aircraftState.missileDataIRM = md;
				aircraftState.missileTypeIRM = w.positionIndex;
				if(md.GuidanceType == MissileData.GuidanceTypeEnum.HeatSeeking_Rear60 || md.GuidanceType == MissileData.GuidanceTypeEnum.HeatSeeking_Rear180)
					aircraftState.hasRQ_IRM = true;
				else
					aircraftState.hasAS_IRM = true;
			}
		}
	}

	/// <summary>
	/// The Unity pose and the effects follow the simulation; the afterburner and the guns show
	/// while they burn and fire, and the engine sounds the afterburner while it burns.
	/// </summary>
	public void UpdateTransform()
	{
		myTransform.position = Coordinates.ValleRaEngine.toUnity(GetFrame().position);
		myTransform.rotation = Coordinates.ValleRaEngine.toUnity(GetFrame().GetOrientation());
		for(int i = 0; i < effects.Count; i++)
		{
			effects[i].transform.position = Coordinates.ValleRaEngine.toUnity(GetFrame().GetWorldPosition(effectPositions[i]));
			effects[i].transform.rotation = myTransform.rotation;
		}
		foreach(GameObject effect in afterburnerEffects)
			effect.active = aircraftState.isOnAfterburner;
		foreach(GameObject effect in gunEffects)
			effect.active = aircraftControl.fireGun;
		AudioClip clip = aircraftState.isOnAfterburner ? afterburnerClip : engineClip;
		if(engineSound != null && engineSound.clip != clip)
		{
			engineSound.clip = clip;
			engineSound.Play();
		}
	}

	/// <summary>
	/// One effect at each body position; one that is switched starts off.
	/// </summary>
	private void _AddEffects(GameObject pPrefab, Vector3D[] pPositions, List<GameObject> pSwitched)
	{
		if(pPositions == null)
			return;
		foreach(Vector3D position in pPositions)
		{
			GameObject effect = GameObjects.CreateGameObject(pPrefab, myTransform.position, myTransform.rotation);
			if(effect == null)
				continue;
			effects.Add(effect);
			effectPositions.Add(position);
			if(pSwitched != null)
			{
				effect.active = false;
				pSwitched.Add(effect);
			}
		}
	}

	void OnDestroy()
	{
		foreach(GameObject effect in effects)
			Object.Destroy(effect);
		if(engineSound != null)
			Object.Destroy(engineSound.gameObject);
		if(cannonSound != null)
			Object.Destroy(cannonSound.gameObject);
	}
}
