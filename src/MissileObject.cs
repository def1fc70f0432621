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

	/// <summary>
	/// Launches the missile from a station of the shooter (angles in degrees, as the data gives
	/// them) at the target, with the launch code that decides a sure hit or miss.
	/// </summary>
	public void Launch(MissileData pData, AircraftObject pShooter, Vector3D pStation, Angles3D pStationAngles,
		MissileState.LaunchEnum pLaunchCode, AircraftObject pTarget, FlightSounds pSounds)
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
	}

	void OnDestroy()
	{
		if(missileSound != null)
			Object.Destroy(missileSound.gameObject);
	}
}
