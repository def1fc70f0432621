/*
 * Draws a small circular radar with radar-warning (RWR) readouts, showing other aircraft and
 * missiles around the player, plus a jamming-driven RWR sound. FixedUpdate advances the panel's
 * fly-on/off animation and the sweep angle. LateUpdate rebuilds three lists of blip offsets from
 * the panel centre: other aircraft, the player's missiles and enemy missiles. It also finds the
 * strongest radar or missile threat and passes it to the cockpit sound. OnGUI reads those lists to
 * draw the frame, background, optional ECM label, rotating sweep arm and blips, so LateUpdate must
 * run before OnGUI in each frame.
 */
using UnityEngine;
using System.Collections.Generic;
using ValleRa;
using ValleRa.Math;
using ValleRa.Physics;

public class GameHUD_Radar
{
	private MenuButton radarDisplay;

	private Texture2D texRadarSweep;
	private Texture2D texRadarBlip;
	private Texture2D texRadarMissileBlip;
	private double sweepAngle;
	/// <summary>
	/// Sweep speed in degrees per second, since sweepAngle is passed straight to RotateAroundPivot;
	/// 180 gives one full turn every two seconds.
	/// </summary>
	private double sweepRate = 180;

	/// <summary>
	/// One rect shared by every blip: its size is fixed in the constructor and _SetBlipRect
	/// overwrites x and y before each draw.
	/// </summary>
	private Rect rectBlip;
	/// <summary>
	/// Screen-space centre of the panel, recomputed each OnGUI; blip offsets are added to it.
	/// </summary>
	Vector2 pivot = new Vector2();

	private Color playerMissileColor = new Color(1, 1, 0, 0.8f);
	private Color enemyMissileColor = new Color(1, 0, 0, 0.8f);

	private FlightEngine flightEngine;

	private Rect ecmTextPos;
	private Vector2 ecmPosOffset;
	private List<Vector2> blipListAircraft;
	private List<Vector2> blipListMissileEnemy;
	private List<Vector2> blipListMissilePlayer;
	/// <summary>
	/// Radar radius in pixels: unit direction vectors from _GetBlipPos are multiplied by this.
	/// </summary>
	private float distScale;
	private bool ecmDisplay;

	public GameHUD_Radar()
	{
		flightEngine = GameEngine.Flight;

		float radarSize = 96;
		float radarX = 475;
		float radarY = 5;

		radarDisplay = new MenuButton(null, null, radarSize, radarSize, TextAnchor.UpperRight, new Spring2D.Point2(radarX, radarY));

		texRadarSweep = flightEngine.HUD_RadarSweepTex;
		texRadarBlip = flightEngine.HUD_RadarBlipTex;
		texRadarMissileBlip = flightEngine.HUD_RadarMissileBlipTex;

		// Height also uses the X conversion, so blips stay square on non-uniform displays.
		float blipSize = DisplayManager.GetPositionX(8.96f);
		rectBlip = new Rect(0, 0, blipSize, blipSize);

		// Calculate distance scaling from aircraft to radar
		distScale = 1f;
		float radarScreenX = DisplayManager.GetPositionX(radarSize);
		float radarScreenY = DisplayManager.GetPositionY(radarSize);

		// Take the smallest dimension to preserve relative distance in large-format HUDs
		if(radarScreenX < radarScreenY)
			distScale = 0.5f * radarScreenX;
		else
			distScale = 0.5f * radarScreenY;

		// The ECM label is 0.53 of the panel width and 14 units high.
		float textWidth = 0.53f * radarSize;
		ecmTextPos = DisplayManager.GetDisplayRect(new Rect(0, 0, textWidth, 14.0f));
		// Centres the label horizontally ((96 - 50.88) / 2 = 22.56 units in) and places it 72% of
		// the way down the panel.
		ecmPosOffset = new Vector2(DisplayManager.GetPositionX(0.5f * (radarSize - textWidth)), DisplayManager.GetPositionY(radarSize * 0.72f));
	}

	public void FlyOffScreen()
	{
		if(radarDisplay != null)
			radarDisplay.FlyOffScreen();
	}

	public void FlyOnScreen()
	{
		if(radarDisplay != null)
			radarDisplay.FlyOnScreen();
	}

	public void FixedUpdate()
	{
		if(radarDisplay != null)
			radarDisplay.Update();

		if(!GameEngine.Paused) {
			sweepAngle += (sweepRate * Time.deltaTime);
			sweepAngle = Angle.CheckDeg(sweepAngle);
		}
	}

	public void LateUpdate()
	{
		// Lists are created on first use and cleared every frame, so they only ever hold this
		// frame's blips.
		if(blipListAircraft == null)
			blipListAircraft = new List<Vector2>();
		if(blipListMissileEnemy == null)
			blipListMissileEnemy = new List<Vector2>();
		if(blipListMissilePlayer == null)
			blipListMissilePlayer = new List<Vector2>();
		blipListAircraft.Clear();
		blipListMissileEnemy.Clear();
		blipListMissilePlayer.Clear();

		// Reset each frame; it turns on only when a non-heat-seeking enemy missile targets the
		// player and the player has ECM.
		ecmDisplay = false;

		// Without a player aircraft the lists stay empty and the RWR sound is left as it was.
		if(flightEngine.playerAircraft != null) {
			bool jammed = false;
			float jammingDistanceFactor = 0.0f;

			// Add aircraft blips
			foreach(AircraftObject ObjectInArray in flightEngine.AircraftList) {
				if(ObjectInArray == flightEngine.playerAircraft)
					continue;

				if(!ObjectInArray.IsKilled())
					blipListAircraft.Add(_GetBlipPos(ObjectInArray.GetFrame()));

				// Check if we are being jammed
				if(flightEngine.playerAircraftData.HasRWR
				&& !GameEngine.Paused) {
					AircraftData ObjectData = ObjectInArray.aircraftData;

					// Skip aircraft without radar
					if(!ObjectData.HasRadar)
						continue;

					MissionObject missionObject = ObjectInArray.GetMissionObject();

					// An aircraft beyond its own radar range adds no threat.
					if(missionObject.CurrentState.DistToPlayer
					>= ObjectData.RadarRange)
						continue;

					// The threat line must be within 30 degrees of the front of their tail
					if(-missionObject.CurrentState.CosRearAspectToPlayer
					<= 0.866025)
						continue;

					// If the distance is a factor in the threat, add the factor
					float newJammingDistanceFactor
						= 0.25f + 0.75f * (float)
							(1.0 - missionObject.CurrentState.DistToPlayer
							/ ObjectData.RadarRange);
					// Keeps the strongest radar threat: at half radar range the factor is 0.25 +
					// 0.75 * 0.5 = 0.625, and it nears 1.0 as the distance goes to zero.
					if(newJammingDistanceFactor > jammingDistanceFactor) {
						jammingDistanceFactor = newJammingDistanceFactor;
					}
				}
			}

			foreach(MissileObject ObjectToCheck in flightEngine.MissileList) {
				if(!ObjectToCheck.playerMissile) {
					// Enemy missiles appear only when the player has RWR.
					if(flightEngine.playerAircraftData.HasRWR) {
						blipListMissileEnemy.Add(_GetBlipPos(ObjectToCheck.GetPosition()));

						// A missile aimed at the player overrides any aircraft-based factor with
						// full strength and marks the player as jammed.
						if(ObjectToCheck.targetAircraft == flightEngine.playerAircraft) {
							jammed = true;
							jammingDistanceFactor = 1.0f;

							// Only display ECM jamming when a missile threatens us
							if(flightEngine.playerAircraftData.HasECM
							&& !MissileTargeting.IsHeatSeeker(ObjectToCheck.missileData)) {
								ecmDisplay = true;
							}
						}
					}
				} else {
					// The player's own missiles are always listed, with or without RWR.
					blipListMissilePlayer.Add(_GetBlipPos(ObjectToCheck.GetPosition()));
				}
			}

			// Animate RWR audio with jamming
			if(flightEngine.playerAircraftData.HasRWR
			&& flightEngine.cockpitSounds != null) {
				if(!GameEngine.Paused) {
					flightEngine.cockpitSounds.SetRWRSound(
						jammingDistanceFactor, jammed);
				} else {
					// While paused, the RWR sound is driven to zero strength rather than left at
					// its last value.
					flightEngine.cockpitSounds.SetRWRSound(0f, false);
				}
			}
		}
	}

	public void OnGUI()
	{
		if(radarDisplay != null
		&& flightEngine.playerAircraft != null) {
			// Draw the frame
			GameHUD.HUDStyle.imagePosition = ImagePosition.ImageOnly;
			// HUDStyle is shared with other HUD parts, so its imagePosition is set before each
			// use; the ECM block below sets it back to ImageOnly.
			radarDisplay.DrawButton(GameHUD.HUDStyle, false, false);

			// Get our display rectangle for calculations
			Rect rect = radarDisplay.GetDisplayRect();

			// Recomputed from the live rect, so the sweep and blips follow the panel while it
			// flies on or off screen.
			pivot = new Vector2(rect.x + rect.width * 0.5f, rect.y + rect.height * 0.5f);

			// Draw background inside frame
			GUI.color = Color.white;
			GUI.DrawTexture(rect, flightEngine.HUD_RadarTex, ScaleMode.ScaleToFit);

			// Draw ECM text
			if(flightEngine.playerAircraftData.HasECM) {
				GameHUD.HUDStyle.imagePosition = ImagePosition.TextOnly;
				ecmTextPos.x = rect.x + ecmPosOffset.x;
				ecmTextPos.y = rect.y + ecmPosOffset.y;
				GameHUD.HUDStyle.alignment = TextAnchor.MiddleCenter;

				// A translucent grey strip behind the ECM text.
				GUI.color = new Color(0.3f, 0.3f, 0.3f, 0.6f);
				GUI.DrawTexture(ecmTextPos, flightEngine.HUD_WhiteTexture);

				Color tempColor = GameHUD.hudColor;
				// The label is dimmed to 0.25 alpha while ECM is inactive and raised to 0.8 while
				// it is active.
				if(!ecmDisplay) {
					tempColor.a = 0.25f;
					GUI.color = tempColor;
					GUI.Label(ecmTextPos, "ECM:OFF", GameHUD.HUDStyle);
				} else {
					tempColor.a = 0.8f;
					GUI.color = tempColor;
					GUI.Label(ecmTextPos, "ECM:ON", GameHUD.HUDStyle);
				}

				GameHUD.HUDStyle.imagePosition = ImagePosition.ImageOnly;
			}

			// Resets the tint so the sweep and aircraft blips are not coloured by the ECM label.
			GUI.color = Color.white;

			// Draw sweep arm
			if(texRadarSweep != null) {
				// GUI.matrix is saved and restored so the rotation applies only to the sweep
				// texture.
				Matrix4x4 initial = GUI.matrix;
				GUIUtility.RotateAroundPivot((float) sweepAngle, pivot);
				GUI.DrawTexture(rect, texRadarSweep, ScaleMode.ScaleToFit);
				GUI.matrix = initial;
			}

			// Draw blips
			foreach(Vector2 blipPos in blipListAircraft) {
				_SetBlipRect(blipPos);
				GUI.DrawTexture(rectBlip, texRadarBlip, ScaleMode.ScaleToFit);
			}

			// Player missiles are drawn yellow and enemy missiles red; both use the missile blip
			// texture.
			GUI.color = playerMissileColor;
			foreach(Vector2 blipPos in blipListMissilePlayer) {
				_SetBlipRect(blipPos);
				GUI.DrawTexture(rectBlip, texRadarMissileBlip, ScaleMode.ScaleToFit);
			}

			if(flightEngine.playerAircraftData.HasRWR) {
				GUI.color = enemyMissileColor;
				foreach(Vector2 blipPos in blipListMissileEnemy) {
					_SetBlipRect(blipPos);
					GUI.DrawTexture(rectBlip, texRadarMissileBlip, ScaleMode.ScaleToFit);
				}
			}
		}
	}

	private Vector2 _GetBlipPos(RigidBody TargetFrame)
	{
		return _GetBlipPos(TargetFrame.position);
	}

	/// <summary>
	/// Converts a world position to the top-left offset of a blip rect, measured from the radar
	/// centre. It maps the player-relative distance piecewise, rotates by the player's heading,
	/// normalises to a direction and scales by the pixel radius.
	/// </summary>
	private Vector2 _GetBlipPos(Vector3D TargetPosition)
	{
		RigidBody frame = flightEngine.playerAircraft.GetFrame();
		Angles3D angles = frame.GetAngles();

		// Calculate aircraft offset from player
		Vector2D playerRelPos = new Vector2D(TargetPosition - frame.position);
		
		// Calculate distance scale factor ranging from 0 to 1
		double playerRelPosMag = playerRelPos.GetMagnitude();
		float distScale = 1f;
		double nearDist = 2000;
		double medDist = 10000;
		double farDist = 25000;
		// Piecewise map: 0–2000 maps to 0–0.33, 2000–10000 to 0.33–0.66 and 10000–25000 to
		// 0.66–0.99; beyond 25000 the value stays 1. For example, 6000 gives 0.33 + 0.33 * 0.5 =
		// 0.495.
		if(playerRelPosMag < nearDist)
			distScale = 0.33f * (float) (playerRelPosMag / nearDist);
		else if(playerRelPosMag < medDist)
			distScale = 0.33f + 0.33f * (float) ((playerRelPosMag - nearDist) / (medDist - nearDist));
		else if(playerRelPosMag < farDist)
			distScale = 0.66f + 0.33f * (float) ((playerRelPosMag - medDist) / (farDist - medDist));

		// Adjust offset so that 0,1 is due East in radar space
		playerRelPos.RotateHeading(-angles.yaw);
		
		// Convert to unit vector
		playerRelPos.Normalize();
		
		// Adjust by distance scale factor
		if(distScale > 0.92f)
			distScale = 0.92f;

		// After the 0.92 clamp keeps distant contacts inside the rim, the fraction becomes pixels;
		// with a 90 px radius, 0.495 gives about 44.6 px.
		distScale *= this.distScale;

		// Create new blip
		Vector2 newBlip = new Vector2();
		// Subtracting half the blip size centres the blip on the point; y is negated because GUI y
		// grows downward.
		newBlip.x = distScale * (float) playerRelPos.x - 0.5f * rectBlip.width;
		newBlip.y = -(distScale * (float) playerRelPos.y) - 0.5f * rectBlip.height;

		return newBlip;
	}

	private void _SetBlipRect(Vector2 BlipPos)
	{
		// Turns a stored offset into an absolute rect using the pivot from the current OnGUI.
		rectBlip.x = pivot.x + BlipPos.x;
		rectBlip.y = pivot.y + BlipPos.y;
	}
}
