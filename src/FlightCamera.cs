using UnityEngine;
using ValleRa.Math;
using ValleRa.Physics;

/// <summary>
/// The flight camera: it follows the player's aircraft from behind and above, or, while the game
/// is paused, any aircraft the viewer picks. Camera.mainCamera projects from its pose.
/// </summary>
public class FlightCamera : MonoBehaviour
{
	private AircraftObject playerAircraft;

	public AircraftObject targetAircraft
	{
		get; private set;
	}

	void Awake()
	{
		Camera.mainCamera = (Camera)gameObject.GetComponent("Camera");
	}

	public void SetPlayerAircraft(AircraftObject PlayerAircraft)
	{
		playerAircraft = PlayerAircraft;
		targetAircraft = PlayerAircraft;
	}

	public void GotoViewerCam()
	{
		targetAircraft = playerAircraft;
	}

	public void ExitViewerCam()
	{
		targetAircraft = playerAircraft;
	}

	public void SetViewAircraft(AircraftObject Aircraft)
	{
		targetAircraft = Aircraft;
	}

	/// <summary>
	/// Sits CamDistance behind and CamHeight above the viewed aircraft, looking along its nose.
	/// </summary>
	void LateUpdate()
	{
		RigidBody frame = targetAircraft.GetFrame();
		Vector3D nose = frame.GetOrientationVectorJ();
		Vector3D up = frame.GetOrientationVectorK();
		Vector3D eye = frame.position - targetAircraft.aircraftData.CamDistance * nose + targetAircraft.aircraftData.CamHeight * up;
		transform.position = Coordinates.ValleRaEngine.toUnity(eye);
		transform.rotation = UnityEngine.Quaternion.LookRotation(Coordinates.ValleRaEngine.toUnity(nose), Coordinates.ValleRaEngine.toUnity(up));
	}
}
