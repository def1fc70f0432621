/*
 * Draws direction indicators around the screen centre: a red director toward each visible enemy
 * aircraft outside the aim circle, and a missile symbol toward each incoming enemy missile. It
 * also shows a ground indicator rotated against the player's roll, which grows brighter and then
 * flashes at low altitude. LateUpdate turns screen projections into angles in degrees. OnGUI
 * rotates GUI.matrix about the screen centre and draws the same top-centre rect once per angle.
 * The local flashTimer, advanced in FixedUpdate, gates the target and missile blinking, while
 * GameHUD.flashTimer gates the ground flashing.
 */
using UnityEngine;
using System.Collections.Generic;
using ValleRa;
using ValleRa.Math;
using ValleRa.Physics;

public class GameHUD_TargetDirector
{
	FlightEngine flightEngine;

	Rect targetPosRect;
	Texture2D directorTex;
	Texture2D missileTex;
	Texture2D groundTex;

	Color targetColor;
	Color groundColor;

	private FlashTimer flashTimer;

	private List<Vector2> targetListAircraft;
	private List<float> targetListMissile;
	private float groundAngle;
	private bool flashGround;

	public GameHUD_TargetDirector()
	{
		flightEngine = GameEngine.Flight;

		// A square 15 layout units high, centred at the top of the screen; rotating it about the
		// screen centre moves it around a circle.
		float directorSize = DisplayManager.GetPositionY(15);
		float directorX = (Screen.width - directorSize) * 0.5f;
		float directorY = 0;

		directorTex = flightEngine.HUD_DirectorTex;
		missileTex = flightEngine.HUD_DirectorMissileTex;
		groundTex = flightEngine.HUD_DirectorGroundTex;

		targetPosRect = new Rect(directorX, directorY, directorSize, directorSize);

		groundColor = GameHUD.hudColor;
		targetColor = Color.red;

		flashTimer = new FlashTimer(0.167f);
	}

	public void FixedUpdate()
	{
		flashTimer.Update(Time.deltaTime);
	}

	public void LateUpdate()
	{
		if(targetListAircraft == null)
			targetListAircraft = new List<Vector2>();
		if(targetListMissile == null)
			targetListMissile = new List<float>();

		targetListAircraft.Clear();
		targetListMissile.Clear();

		if(flightEngine.playerDetect == null)
			return;

		Camera mainCam = Camera.mainCamera;

		foreach(AircraftObject Aircraft in flightEngine.AircraftList) {
			if(Aircraft.IsPlayerObject())
				continue;

			MissionObject targetMission = Aircraft.GetMissionObject();

			targetColor.a = flightEngine.playerDetect.GetTargetAlpha(targetMission);

			// Skip targets that are not visible
			if(targetColor.a <= 0)
				continue;

			// Do not show if in player aim-circle
			if(targetMission.CurrentState.isInPlayerAimCircle)
				continue;

			// Target symbol flashes while firing at target
			if(!targetMission.CurrentState.isFiringWeapon
			|| !flashTimer.IsFlashing())
				targetColor.a *= 0.6f;

			// Shifts the projection so positions are measured from the screen centre.
			Vector3 targetPosition = mainCam.WorldToScreenPoint(Aircraft.myTransform.position);
			targetPosition.x -= 0.5f * Screen.width;
			targetPosition.y -= 0.5f * Screen.height;

			double targetAngle = 0.0;
			// Atan2(x, y) measures the angle from straight up toward the right, so a target right
			// of centre gives 90°. Negating both components flips the pointer for points behind
			// the camera (z ≤ 0).
			if(targetPosition.z > 0)
				targetAngle = SafeTrig.Atan2(targetPosition.x, targetPosition.y);
			else
				targetAngle = SafeTrig.Atan2(-targetPosition.x, -targetPosition.y);

			// Packs the angle in degrees in x and the alpha in y.
			targetListAircraft.Add(new Vector2((float) (targetAngle * (180.0 / System.Math.PI)), targetColor.a));
		}

		// Add incoming missiles
		if(flashTimer.IsFlashing()) {
			if(flightEngine.playerTargeting.HasIncomingHeatMissile
			|| flightEngine.playerTargeting.HasIncomingRadarMissile) {
				RigidBody playerBody = flightEngine.playerAircraft.GetFrame();
				foreach(MissileObject missile in flightEngine.MissileList) {
					if(missile.playerMissile)
						continue;
					if(missile.targetAircraft != flightEngine.playerAircraft)
						continue;

					Vector3 targetPosition
						= mainCam.WorldToScreenPoint(missile.myTransform.position);

					// Do not show if in player aim-circle
					if(flightEngine.playerTargeting.IsInPlayerAimCircle(targetPosition))
						continue;

					// A missile is shown if the player has RWR, or if it is within 4000 of the
					// player's frame.
					bool hasMissileTone
						= (flightEngine.playerAircraftData.HasRWR
						|| (missile.GetFrame() - playerBody).GetMagnitude() < 4000);

					if(hasMissileTone == false)
						continue;

					targetPosition.x -= 0.5f * Screen.width;
					targetPosition.y -= 0.5f * Screen.height;

					double targetAngle = 0.0;
					if(targetPosition.z > 0)
						targetAngle = SafeTrig.Atan2(targetPosition.x, targetPosition.y);
					else
						targetAngle = SafeTrig.Atan2(-targetPosition.x, -targetPosition.y);

					targetListMissile.Add((float) (targetAngle * (180.0 / System.Math.PI)));
				}
			}
		}

		if(flightEngine.playerFrame != null) {
			Angles3D playerAngles = flightEngine.playerFrame.GetAngles();
			// With zero roll the angle is 180, which swings the top-anchored symbol to the bottom
			// of the screen.
			groundAngle = 180 - (float) (playerAngles.roll * (180.0 / System.Math.PI));
			groundColor.a = 0.5f;
			flashGround = false;
			float playerAltitudeFt
				= (float) (flightEngine.playerAircraft.aircraftState.altitudeAGL
				* UnitConversion.Meters.toFeet);
			// Alpha rises from 0.5 to 1 below 2500 ft (1000 ft gives 0.8), and below 500 ft the
			// symbol flashes.
			if(playerAltitudeFt < 2500) {
				groundColor.a += 0.5f * (1f - playerAltitudeFt / 2500f);
				flashGround = (playerAltitudeFt < 500);
			}
		}
	}

	public void OnGUI()
	{
		if(flightEngine.playerDetect == null)
			return;

		Matrix4x4 initialMatrix = GUI.matrix;
		Vector2 guiCenter = new Vector2(Screen.width * 0.5f, Screen.height * 0.5f);
		// While flashing, the ground symbol is skipped during the off phase of GameHUD.flashTimer.
		if(!flashGround || GameHUD.flashTimer.IsFlashing()) {
			GUI.color = groundColor;
			GUIUtility.RotateAroundPivot(groundAngle, guiCenter);
			GUI.DrawTexture(targetPosRect, groundTex, ScaleMode.ScaleToFit, true);
		}

		foreach(Vector2 targetAircraft in targetListAircraft) {
			targetColor.a = targetAircraft.y;
			GUI.color = targetColor;
			// The matrix is reset before each rotation so rotations do not accumulate across
			// symbols.
			GUI.matrix = initialMatrix;
			GUIUtility.RotateAroundPivot(targetAircraft.x, guiCenter);
			GUI.DrawTexture(targetPosRect, directorTex, ScaleMode.ScaleToFit, true);
		}

		targetColor.a = 0.6f;
		GUI.color = targetColor;
		foreach(float targetMissile in targetListMissile) {
			GUI.matrix = initialMatrix;
			GUIUtility.RotateAroundPivot(targetMissile, guiCenter);
			GUI.DrawTexture(targetPosRect, missileTex, ScaleMode.ScaleToFit, true);
		}

		GUI.matrix = initialMatrix;
	}
}
