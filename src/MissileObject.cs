using UnityEngine;
using ValleRa.Math;
using ValleRa.Physics;

/// <summary>
/// One missile in flight: its flight model, who fired it at whom, and its Unity transform.
/// </summary>
public class MissileObject : MonoBehaviour
{
	public MissileFlightModel flightModel;
	public MissileData missileData;
	public bool playerMissile;
	public AircraftObject targetAircraft;
	public Transform myTransform;

	private AudioSource missileSound;
	private GameObject[] effects;

	/// <summary>
	/// Launches the missile from a station of the shooter (angles in degrees, as the data gives
	/// them) at the target, with the launch code that decides a sure hit or miss. Its fire, smoke
	/// and trail fly with it.
	/// </summary>
	public void Launch(MissileData pData, AircraftObject pShooter, Vector3D pStation, Angles3D pStationAngles,
		MissileState.LaunchEnum pLaunchCode, AircraftObject pTarget, FlightSounds pSounds, FlightEffects pEffects)
	{
		missileData = pData;
		playerMissile = pShooter.IsPlayerObject();
		targetAircraft = pTarget;
		myTransform = transform;

		flightModel = new MissileFlightModel(pData);
		flightModel.AttachTo(pShooter.GetFrame(), pStation, true, pStationAngles * Misc.deg2rad);
		flightModel.LateUpdate();
		flightModel.Luanch(pLaunchCode);
		if(pTarget != null)
			flightModel.SetTarget(pTarget.GetFrame(), pTarget.aircraftState);

		missileSound = pSounds.InstantiateNewMissileSrc();
		if(missileSound != null)
		{
			missileSound.volume = GameOptions.SoundVolume;
			missileSound.Play();
		}
		effects = new GameObject[] { pEffects.prefabMissileFire, pEffects.prefabMissileSmoke, pEffects.prefabMissileTrail };
		for(int i = 0; i < effects.Length; i++)
			effects[i] = GameObjects.CreateGameObject(effects[i], myTransform.position, myTransform.rotation);
		UpdateTransform();
	}

	public Vector3D GetPosition()
	{
		return flightModel.GetFrame().position;
	}

	public RigidBody GetFrame()
	{
		return flightModel.GetFrame();
	}

	public void UpdateTransform()
	{
		myTransform.position = Coordinates.ValleRaEngine.toUnity(GetPosition());
		myTransform.rotation = Coordinates.ValleRaEngine.toUnity(GetFrame().GetOrientation());
		foreach(GameObject effect in effects)
		{
			if(effect != null)
			{
				effect.transform.position = myTransform.position;
				effect.transform.rotation = myTransform.rotation;
			}
		}
	}

	void OnDestroy()
	{
		foreach(GameObject effect in effects)
			Object.Destroy(effect);
		if(missileSound != null)
			Object.Destroy(missileSound.gameObject);
	}
}
