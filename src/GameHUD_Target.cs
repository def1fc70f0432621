/*
 * Marks targets over the 3D view: red boxes on detected enemy aircraft, lead-computing (LCOS) gun
 * dots, and boxes on enemy missiles homing on the player. LateUpdate projects world positions to
 * GUI coordinates and stores them with their alpha. OnGUI only draws the stored entries, so it
 * must follow LateUpdate in a frame. Both methods return early when there is no playerDetect.
 */
using UnityEngine;
using System.Collections.Generic;
using ValleRa.Physics;

public class GameHUD_Target
{
	FlightEngine flightEngine;

	Texture2D texTargetBox;
	Texture2D texTargetDot;
	Texture2D texMissileBox;

	Color targetColor;

	Rect boxRect = new Rect();
	Rect dotRect = new Rect();
	/// <summary>
	/// Box size; the constructor then quarters it to 8 for the dot, so the field holds 8 after
	/// construction.
	/// </summary>
	float icon_size = 32;

	/// <summary>
	/// Each entry packs the rect's top-left x and y with the draw alpha in z.
	/// </summary>
	private List<Vector3> targetListAircraft;
	private List<Vector3> targetListDot;
	private List<Vector2> targetListMissile;

	public GameHUD_Target()
	{
		flightEngine = GameEngine.Flight;

		texTargetBox = flightEngine.HUD_TargetRadarTex;
		texTargetDot = flightEngine.HUD_TargetLCOSTex;
		texMissileBox = flightEngine.HUD_MissileTex;

		boxRect.width  = DisplayManager.GetPositionX(icon_size);
		boxRect.height = DisplayManager.GetPositionY(icon_size);
		icon_size *= 0.25f;
		dotRect.width  = DisplayManager.GetPositionX(icon_size);
		dotRect.height = DisplayManager.GetPositionY(icon_size);

		targetColor = Color.red;
	}

	public void LateUpdate()
	{
		// Lists are created lazily and cleared every call, so nothing from earlier frames is
		// drawn.
		if(targetListAircraft == null)
			targetListAircraft = new List<Vector3>();
		if(targetListDot == null)
			targetListDot = new List<Vector3>();
		if(targetListMissile == null)
			targetListMissile = new List<Vector2>();

		targetListAircraft.Clear();
		targetListDot.Clear();
		targetListMissile.Clear();

		if(flightEngine.playerDetect == null)
			return;

		Camera mainCam = Camera.mainCamera;

		foreach(AircraftObject ObjectInArray in flightEngine.AircraftList) {
			if(ObjectInArray.IsPlayerObject())
				continue;

			MissionObject targetMission
				= ObjectInArray.GetMissionObject();
			// Aircraft flagged as off screen get neither a box nor a dot.
			if(!targetMission.CurrentState.isOnScreen)
				continue;

			// targetColor serves as scratch storage; a detection alpha of zero or less means the
			// aircraft is not drawn.
			targetColor.a = flightEngine.playerDetect.GetTargetAlpha(targetMission);

			if(targetColor.a > 0) {
				Vector3 targetPos = mainCam.WorldToScreenPoint(ObjectInArray.myTransform.position);

				boxRect.x = targetPos.x - 0.5f * boxRect.width;
				// WorldToScreenPoint counts y from the bottom and GUI from the top, hence the
				// flip; the half sizes centre the box.
				boxRect.y = Screen.height - targetPos.y - 0.5f * boxRect.height;

				targetListAircraft.Add(new Vector3(boxRect.x, boxRect.y, targetColor.a));

				// LCOS
				if(flightEngine.playerAircraft.aircraftState.hasGun
				&& targetMission.CurrentState.DistToPlayer < 2000) {
					// Fade in out based on distance
					targetColor.a = 0.8f * (1f - (float)
						(targetMission.CurrentState.DistToPlayer / 2000));

					// The dot fades from 0.8 alpha at zero range to 0 at 2000 (500 gives 0.6) and
					// sits at the projected lead point from ComputeLeadPosition.
					Vector3 leadPos =
						flightEngine.ComputeLeadPosition(ObjectInArray);
					targetPos = mainCam.WorldToScreenPoint(leadPos);

					dotRect.x = targetPos.x - 0.5f * dotRect.width;
					dotRect.y = Screen.height - targetPos.y - 0.5f * dotRect.height;
				
					targetListDot.Add(new Vector3(dotRect.x, dotRect.y, targetColor.a));
				}
			}
		}

		// Add incoming missiles
		if(flightEngine.playerTargeting.HasIncomingHeatMissile
		|| flightEngine.playerTargeting.HasIncomingRadarMissile) {
			// Missiles are scanned only when targeting reports an incoming heat or radar missile.
			foreach(MissileObject ObjectInArray in flightEngine.MissileList) {
				// Check for non-player missile with player target
				if(ObjectInArray.playerMissile)
					continue;
				if(ObjectInArray.targetAircraft != flightEngine.playerAircraft)
					continue;

				Vector3 targetPos = mainCam.WorldToScreenPoint(ObjectInArray.myTransform.position);
				// Missiles behind the camera (z ≤ 0) or outside the screen bounds get no box.
				if(targetPos.z <= 0
				|| targetPos.x < 0 || targetPos.x >= Screen.width
				|| targetPos.y < 0 || targetPos.y >= Screen.height)
					continue;

				boxRect.x = targetPos.x - 0.5f * boxRect.width;
				boxRect.y = Screen.height - targetPos.y - 0.5f * boxRect.height;

				targetListMissile.Add(new Vector2(boxRect.x, boxRect.y));
			}
		}
	}

	public void OnGUI()
	{
		if(flightEngine.playerDetect == null)
			return;

		foreach(Vector3 targetPos in targetListAircraft) {
			// Restores each entry's alpha from the packed z component.
			targetColor.a = targetPos.z;
			GUI.color = targetColor;
			boxRect.x = targetPos.x;
			boxRect.y = targetPos.y;
			GUI.DrawTexture(boxRect, texTargetBox, ScaleMode.ScaleToFit);
		}

		foreach(Vector3 targetPos in targetListDot) {
			targetColor.a = targetPos.z;
			GUI.color = targetColor;
			dotRect.x = targetPos.x;
			dotRect.y = targetPos.y;
			GUI.DrawTexture(dotRect, texTargetDot, ScaleMode.ScaleToFit);
		}

		// Missile boxes use a fixed 0.6 alpha.
		targetColor.a = 0.6f;
		GUI.color = targetColor;
		foreach(Vector2 targetPos in targetListMissile) {
			boxRect.x = targetPos.x;
			boxRect.y = targetPos.y;
			GUI.DrawTexture(boxRect, texMissileBox, ScaleMode.ScaleToFit);
		}
	}
}
