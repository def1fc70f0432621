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

	/// <summary>
	/// Puts the mission's aircraft in the air with its guns, missiles and decoys loaded.
	/// </summary>
	public void Init(MissionObject pMissionObject, FlightSounds pSounds)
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
			engineSound.clip = aircraftData.pPropEngine != null ? pSounds.clipPropEngine : pSounds.clipEngine;
			engineSound.loop = true;
			engineSound.volume = 0.5f * GameOptions.SoundVolume;
			engineSound.Play();
		}
		if(cannonSound != null)
			cannonSound.clip = pSounds.clipCannon;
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
	/// The Unity pose follows the simulation.
	/// </summary>
	public void UpdateTransform()
	{
		myTransform.position = Coordinates.ValleRaEngine.toUnity(GetFrame().position);
		myTransform.rotation = Coordinates.ValleRaEngine.toUnity(GetFrame().GetOrientation());
	}

	void OnDestroy()
	{
		if(engineSound != null)
			Object.Destroy(engineSound.gameObject);
		if(cannonSound != null)
			Object.Destroy(cannonSound.gameObject);
	}
}
