/*
 * Draws and drives the in-flight heads-up display for the player's aircraft with Unity's
 * immediate-mode GUI. GameHUD lays out its readouts and buttons on a 480x320 reference screen,
 * mostly converted through DisplayManager. SetPlayerObject binds the aircraft and builds the
 * weapon controls. FixedUpdate, LateUpdate and OnGUI then forward to the sub-displays each frame.
 * OnGUI reads the aircraft state to draw speed, altitude, Mach and AGL, and turns button presses
 * into throttle, airbrake, weapon and decoy settings on the aircraft's control object. It also
 * toggles the global pause flag, and while paused the side buttons cycle the camera through the
 * engine's aircraft list.
 */
using UnityEngine;
using ValleRa.Math;

/// <summary>
/// The constructor reassigns the static colors and flashTimer, so building a new GameHUD resets the
/// values that every reader of those statics sees.
/// </summary>
public class GameHUD
{
	// What are the AGL warning ranges?
	public const float warnAltitudeAGL1 = 2500.0f;
	/// <summary>
	/// Values are in feet, compared against AGL converted from meters in OnGUI. Below 2500 the AGL
	/// readout appears, below 1000 it turns yellow, and below 500 it flashes red.
	/// </summary>
	public const float warnAltitudeAGL2 = 1000.0f;
	public const float warnAltitudeAGL3 = 500.0f;
	// The style for all the Heads Up Display stuff.
	public static GUIStyle HUDStyle;

	// The colors for the HUD.
	public static Color hudColor;
	public static Color hudColorYellow;
	public static Color hudColorRed;

	// Timer for flashing HUD elements.
	public static FlashTimer flashTimer;

	/// <summary>
	/// Both are created in the constructor and flown on and off with the other buttons; the radar
	/// is also hidden while paused, the timer is not.
	/// </summary>
	private GameHUD_Radar radarDisplay;
	private GameHUD_Timer timerDisplay;

	// Display positions and extents.
	Rect rectSpeed;
	Rect rectAlt;
	Rect rectMach;
	Rect rectAGL;
	Rect rectSight;

	// Textures for the screen decorations.
	Texture2D texBoxHUD;
	Texture2D texSightHUD;

	// Buttons
	MenuButton pauseButton;
	MenuButton centerButton;
	MenuButton throttleFastButton;
	MenuButton throttleSlowButton;

	// The FlightEngine
	FlightEngine flightEngine;

	// The Weapon Buttons
	GameHUD_WeaponControl[]	weaponControls;
	GameHUD_Target targetHUD;
	GameHUD_TargetDirector directorHUD;
	GameHUD_HealthBar healthBar;

	/// <summary>
	/// Filled by SetPlayerObject; OnGUI re-fetches the state and control from playerAircraft if
	/// they are still null.
	/// </summary>
	private GameObject playerObject;
	AircraftObject playerAircraft;
	AircraftData playerAircraftData;
	AircraftState playerAircraftState;
	AircraftControl playerControl;

	// Button Controls
	MenuButton leftButton;
	MenuButton rightButton;

	// Are the buttons disabled?
	bool buttonsDisabled = false;
	/// <summary>
	/// Once EndMission sets it, the numeric readouts and the health, target and director overlays
	/// stop drawing; nothing in this class clears it again.
	/// </summary>
	bool endMission = false;

	// Pause texts.
	FlashTimer	pauseTimer;
	/// <summary>
	/// A 480x20 strip near the bottom of the reference screen where the dimmed band and flashing
	/// "Paused" label are drawn.
	/// </summary>
	Rect	pausedRect;

	// A hack to prevent Pausing and Unpausing exit the mission.
	int justPausedCount;

	// Use this for initialization
	public GameHUD ()
	{
		// Middle of the 480x320 reference screen. Every Rect here is in reference units and
		// converted by DisplayManager, except rectSight, which is centred in real Screen pixels.
		const float centerX = 240.0f;
		const float centerY = 160.0f;

		// Setup the location and display info for the 480x320 reference screen.
		const float boxWidth = 128;

		flightEngine = GameEngine.Flight;

		const float altWidth = 64.0f;
		const float altHeight = 64.0f;

		float rectW = altWidth;
		// Speed box x = 240 - 128 - 64 + 5 = 53 and altitude box x = 240 + 128 - 5 = 363, both at
		// y = 160 - 32 = 128, so the two readouts flank the centre symmetrically.
		float rectX = centerX - boxWidth - rectW + 5;
		float rectY = centerY - 0.5f*altHeight;
		rectSpeed = DisplayManager.GetDisplayRect(new Rect(rectX, rectY, rectW, altHeight));

		rectX = centerX + boxWidth - 5;
		rectAlt = DisplayManager.GetDisplayRect(new Rect(rectX, rectY, rectW, altHeight));
		// Mach and AGL rows reuse the speed and altitude columns, shifted 16 reference units
		// lower.
		rectMach = DisplayManager.GetDisplayRect(new Rect(centerX - boxWidth - rectW + 5, rectY+16.0f, rectW, altHeight));
		rectAGL = DisplayManager.GetDisplayRect(new Rect(rectX, rectY+16.0f, rectW, altHeight));
		// Size comes from 16 reference units, but position from the actual screen: a 32-pixel-wide
		// sight on a 960-pixel screen gets x = 0.5*(960-32) = 464.
		rectSight = new Rect(0, 0, 0, 0);
		rectSight.width = DisplayManager.GetPositionX(16);
		rectSight.height = DisplayManager.GetPositionY(16);
		rectSight.x = 0.5f*(Screen.width - rectSight.width);
		rectSight.y = 0.5f*(Screen.height - rectSight.height);

		
		// Setup the HUD colors
		hudColor = new Color( 0.1f, 1.0f, 0.4f, 0.9f);
		hudColorYellow = new Color( 1.0f, 1.0f, 0.0f, 0.9f);
		hudColorRed = new Color( 1.0f, 0.0f, 0.0f, 0.9f);

		// Create the Radar Display.
		radarDisplay = new GameHUD_Radar ();
		
		// Create the timer display.
		timerDisplay = new GameHUD_Timer();
		
		// Create the Target Display.
		targetHUD = new GameHUD_Target ();
		
		// Create the target director.
		directorHUD = new GameHUD_TargetDirector();
		
		// Create the Health display.
		healthBar = new GameHUD_HealthBar ();
		
		// Get all the textures for displaying HUD elements.
		texSightHUD = flightEngine.HUD_SightTex;
		// Textures and buttons all come from GameEngine.Flight, so the flight engine must exist
		// before a GameHUD is built.
		texBoxHUD = flightEngine.HUD_BoxTex;

		// Init the Flash Timer.
		flashTimer = new FlashTimer (0.167f);

		// Initialize the buttons

		// Some constants.
		float buttonWidth = 64.0f;
		// leftLockedY = 157.5 and leftY = 162.5; with LowerLeft and UpperLeft anchors the fast
		// button ends just above the centre line and the slow button just below it.
		float leftX = 0.0f;
		float leftY = centerY + 2.5f;
		float leftLockedX = 0.0f;
		float leftLockedY = centerY - 2.5f;

		float centerButtonY = 0.0f;
 
		float pauseX = 0.0f;
		float pauseY = 0.0f;

	throttleFastButton = new MenuButton((Texture2D)flightEngine.HUD_FastTex, (Texture2D)flightEngine.HUD_FastTexHi, buttonWidth, buttonWidth, TextAnchor.LowerLeft, new Spring2D.Point2( leftLockedX,leftLockedY));
	throttleSlowButton = new MenuButton((Texture2D)flightEngine.HUD_SlowTex, (Texture2D)flightEngine.HUD_SlowTexHi, buttonWidth, buttonWidth, TextAnchor.UpperLeft, new Spring2D.Point2( leftX,leftY));
	// The centre button hangs from the top middle (x = 240), and the pause button sits in the
	// top-left corner.
	centerButton = new MenuButton((Texture2D)flightEngine.HUD_CenterTex, (Texture2D)flightEngine.HUD_CenterTexHi, buttonWidth, buttonWidth, TextAnchor.UpperCenter, new Spring2D.Point2( centerX,centerButtonY));
	pauseButton = new MenuButton((Texture2D)flightEngine.HUD_PauseTex, (Texture2D)flightEngine.HUD_PauseTexHi, buttonWidth, buttonWidth, TextAnchor.UpperLeft, new Spring2D.Point2( pauseX,pauseY));

	float bottomX = 0.0f;
	float bottomY = centerY;
	// With a MiddleRight anchor this x places the right arrow against the soft-key reference
	// width. Both arrows are only flown on by PauseFlyOutButtons.
	float rightButtonX = DisplayManager.GetReferenceWidthSoftKey();
	float rightButtonY = centerY;

		leftButton = new MenuButton((Texture2D)flightEngine.HUD_leftIcon, (Texture2D)flightEngine.HUD_leftIconHi, buttonWidth, buttonWidth, TextAnchor.MiddleLeft, new Spring2D.Point2( bottomX,bottomY));
		rightButton = new MenuButton((Texture2D)flightEngine.HUD_rightIcon, (Texture2D)flightEngine.HUD_rightIconHi, buttonWidth, buttonWidth, TextAnchor.MiddleRight, new Spring2D.Point2( rightButtonX,rightButtonY));


		pausedRect = DisplayManager.GetDisplayRect(new Rect(0, 300, 480, 20));
		// Flashes the "Paused" label on a slower interval than the shared flashTimer's 0.167.
		pauseTimer = new FlashTimer(0.5f);
	}

	/// <summary>
	/// Must run after construction to bind the aircraft. Weapon controls are rebuilt only when an
	/// AircraftObject component is found; otherwise weaponControls keeps whatever it held.
	/// </summary>
	public void SetPlayerObject(GameObject PlayerObject)
	{
		playerObject = PlayerObject;
		// Lets create the weapon controls that we need.
		if(playerObject != null)
		{
			// Looks the component up by its type name and casts the result.
			playerAircraft = (AircraftObject)playerObject.GetComponent("AircraftObject");
			
			if(playerAircraft != null)
			{
				// Update the local state.
				playerAircraftState = playerAircraft.aircraftState;
				playerControl = playerAircraft.aircraftControl;
				playerAircraftData = playerAircraft.aircraftData;

				// We want the weapons in one corner.
				float weaponWidth = 200;
				float weaponHeight = 64;

				// Weapon controls form a 200-wide column against the right soft-key edge, starting
				// at y = (320-64)/2 = 128.
				float weaponX = DisplayManager.GetReferenceWidthSoftKey() - weaponWidth;
				float weaponY = 0.5f*(320-weaponHeight);
				// Count how many types of weapons we have.
				int weaponCount = 0;
				// One slot covers the guns (only LoadedGuns[0] gets a control), up to two cover
				// missiles, and one covers decoys. For example, guns, three missile types and
				// flares give 1 + 2 + 1 = 4 slots.
				if(playerAircraft.LoadedGuns != null)
				{
					weaponCount ++;
				}

				if(playerAircraft.LoadedMissiles != null)
				{
					weaponCount += Mathf.Min(playerAircraft.LoadedMissiles.Length, 2);
				}

				if(playerAircraftData.ChaffCount > 0 || playerAircraftData.FlareCount > 0)
				{
					weaponCount ++;
				}
				
				// With zero slots the array is not allocated, which is why every loop over
				// weaponControls checks for null.
				if(weaponCount>0)
				{
					int controlSlot = 0;
					weaponControls = new GameHUD_WeaponControl[weaponCount];
					if(playerAircraft.LoadedGuns != null)
					{
						// Setup the gun control.
						weaponControls[controlSlot ++] = new GameHUD_WeaponControl_Gun( playerAircraft.LoadedGuns[0], 
						                                                 new Rect( weaponX, weaponY, weaponWidth, weaponHeight), 
						                                                 (Texture2D)flightEngine.HUD_WeaponGunTex, 
						                                                 (Texture2D)flightEngine.HUD_WeaponGunTexHi);
						// Each control stacks 64 below the previous one, so gun, first missile and
						// second missile land at y = 128, 192 and 256.
						weaponY += weaponHeight;
					}
					if(playerAircraft.LoadedMissiles != null)
					{
						weaponControls[controlSlot ++] = new GameHUD_WeaponControl_Missile( playerAircraft.LoadedMissiles[0], 
						                                                 new Rect( weaponX, weaponY, weaponWidth, weaponHeight), 
						                                                 (Texture2D)flightEngine.HUD_WeaponSRMTex, 
						                                                 	(Texture2D)flightEngine.HUD_WeaponSRMTexHi);
						weaponY += weaponHeight;
						// Only the first two missile entries get controls, matching the count
						// of missile slots reserved in weaponControls above.
						if(playerAircraft.LoadedMissiles.Length > 1)
						{
							weaponControls[controlSlot ++] = new GameHUD_WeaponControl_Missile( playerAircraft.LoadedMissiles[1], 
							                                                 new Rect( weaponX, weaponY, weaponWidth, weaponHeight), 
							                                                 (Texture2D)flightEngine.HUD_WeaponMRMTex, 
							                                                 (Texture2D)flightEngine.HUD_WeaponMRMTexHi);
							weaponY += weaponHeight;
						}
					}
					if(playerAircraftData.ChaffCount > 0 || playerAircraftData.FlareCount > 0)
					{
						// The decoy control leaves the right-hand column and goes to the
						// bottom-left corner at (0, 256).
						weaponX = 0;
						weaponY = 320 - weaponHeight;
						weaponControls[controlSlot ++] = new GameHUD_WeaponControl_Decoy( playerAircraft.LoadedDecoys, 
						                                                 new Rect( weaponX, weaponY, weaponWidth, weaponHeight), 
						                                                 (Texture2D)flightEngine.HUD_WeaponDecoyTex, 
						                                                 (Texture2D)flightEngine.HUD_WeaponDecoyTexHi);
					}
				}
			}
		}
		// Runs whether or not an aircraft was found. Resetting justPausedCount makes the pause
		// button usable at once.
		FlyOnAllButtons();
		justPausedCount = 0;
	}

	/// <summary>
	/// Forwards the removal to every weapon control; does nothing before the controls exist.
	/// </summary>
	public void AircraftRemoved(AircraftObject RemovedAircraft)
	{
		if(weaponControls != null)
			foreach(GameHUD_WeaponControl c in weaponControls)
		{
			// Being Removed
			c.AircraftRemoved(RemovedAircraft);
		}
	}

	/// <summary>
	/// One-way shutdown: blocks all HUD button input, hides the readouts, and flies every element
	/// off screen, including the pause and centre buttons.
	/// </summary>
	public void EndMission()
	{
		endMission = true;
		buttonsDisabled = true;
		FlyOutAllButtons();
	}

	/// <summary>
	/// The health bar clamps Percent to 0..1 and restarts its display timer.
	/// </summary>
	public void PlayerHit(float Percent)
	{
		if(healthBar != null)
			healthBar.PlayerHit(Percent);
	}

	/// <summary>
	/// Returns the first control, in slot order gun, missiles, decoy, that reports itself a seeker
	/// missile. Returns null if none does or no controls were built.
	/// </summary>
	public GameHUD_WeaponControl GetSeekerWeaponControl()
	{
		if(weaponControls != null)
			foreach(GameHUD_WeaponControl c in weaponControls)
		{
			if(c.isSeekerMissile())
			{
				return c;
			}
		}
		return null;
	}

	/// <summary>
	/// Unlike PauseFlyOutButtons, this also removes the timer, pause, centre and side buttons and
	/// disables menu buttons globally.
	/// </summary>
	private void FlyOutAllButtons()
	{
		radarDisplay.FlyOffScreen ();
		timerDisplay.FlyOffScreen ();

		throttleFastButton.FlyOffScreen();
		throttleSlowButton.FlyOffScreen();
		pauseButton.FlyOffScreen();
		centerButton.FlyOffScreen();
		if(weaponControls != null)
			foreach(GameHUD_WeaponControl c in weaponControls)
		{
			c.FlyOffScreen();
		}
		MenuScreens.DisableAllButtons();
		leftButton.FlyOffScreen();
		rightButton.FlyOffScreen();

	}

	
	/// <summary>
	/// The left and right arrows are left off screen; they only appear while paused.
	/// </summary>
	private void FlyOnAllButtons()
	{
		radarDisplay.FlyOnScreen ();
		timerDisplay.FlyOnScreen ();

		throttleFastButton.FlyOnScreen();
		throttleSlowButton.FlyOnScreen();
		pauseButton.FlyOnScreen();
		centerButton.FlyOnScreen();
		if(weaponControls != null)
			foreach(GameHUD_WeaponControl c in weaponControls)
		{
			c.FlyOnScreen();
		}
	}

	/// <summary>
	/// Keeps pause, centre and timer visible so the player can still unpause, and brings on the
	/// arrows used to cycle aircraft.
	/// </summary>
	public void PauseFlyOutButtons()
	{
		radarDisplay.FlyOffScreen ();
		throttleFastButton.FlyOffScreen();
		throttleSlowButton.FlyOffScreen();
		if(weaponControls != null)
			foreach(GameHUD_WeaponControl c in weaponControls)
		{
			c.FlyOffScreen();
		}
		leftButton.FlyOnScreen();
		rightButton.FlyOnScreen();
	}

	/// <summary>
	/// Exact mirror of PauseFlyOutButtons, so the two must stay in step when elements are added.
	/// </summary>
	public void UnpauseFlyOnButtons()
	{
		radarDisplay.FlyOnScreen ();

		throttleFastButton.FlyOnScreen();
		throttleSlowButton.FlyOnScreen();
		if(weaponControls != null)
			foreach(GameHUD_WeaponControl c in weaponControls)
		{
			c.FlyOnScreen();
		}
		leftButton.FlyOffScreen();
		rightButton.FlyOffScreen();
	}

	// Lets handle all our buttons etc.
	public void FixedUpdate ()
	{
		radarDisplay.FixedUpdate ();
		timerDisplay.FixedUpdate ();
		healthBar.FixedUpdate ();

		throttleFastButton.Update();
		throttleSlowButton.Update();
		pauseButton.Update();
		centerButton.Update();

		leftButton.Update();
		rightButton.Update();
		directorHUD.FixedUpdate();
		flashTimer.Update(Time.deltaTime);

		if(weaponControls != null)
			foreach(GameHUD_WeaponControl c in weaponControls)
		{
			c.FixedUpdate();
		}

		// pauseTimer advances only while paused, so the label's flash resumes from where it
		// stopped.
		if(GameEngine.Paused)
		{
			// Time update this if we need to.
			pauseTimer.Update(Time.deltaTime);
		}

		// Counts down once per FixedUpdate call; _HandlePauseGame sets it to 3, so the pause
		// button is drawn disabled for the next three calls (3, 2, 1) and a double tap cannot
		// toggle straight back.
		if(justPausedCount > 0)
		{
			justPausedCount --;
		}
	}

	/// <summary>
	/// Only the radar, target, director and weapon controls take a late pass; the health bar and
	/// timer are handled in FixedUpdate and OnGUI.
	/// </summary>
	public void LateUpdate()
	{
		radarDisplay.LateUpdate ();
		targetHUD.LateUpdate ();
		directorHUD.LateUpdate();

		if(weaponControls != null)
			foreach(GameHUD_WeaponControl c in weaponControls)
		{
			c.LateUpdate();
		}
	}

	public void OnGUI () {
		// The style is built on first use inside OnGUI. GameHUD_HealthBar also waits for it before
		// drawing.
		if(HUDStyle == null)
		{
			HUDStyle = new GUIStyle ();
			HUDStyle.font = GameFont.LoadResource("HUDFont");
			HUDStyle.normal.textColor = Color.white;
		}

		// Nothing at all, including the pause button, is drawn until the player aircraft exists
		// and reports Started.
		if(playerAircraft != null && playerAircraft.Started == true)
		{

			// Update the local state of the player aircraft asap!!!
			if(playerAircraftState == null)
			{
				playerAircraftState = playerAircraft.aircraftState;
			}
			
			if(playerControl == null)
			{
				playerControl = playerAircraft.aircraftControl;
			}

			// Make sure all labels use the text anchor mid as we place values as required below!
			HUDStyle.alignment = TextAnchor.MiddleCenter;
			
			// First lets save the current colors so we can change and revert!
			Color saveColor = GUI.color;

			// Draw the radar display.
			if(radarDisplay != null)
			{
				radarDisplay.OnGUI();
			}

		GUI.color = saveColor;

			// Pausing buttons.	
			if(!GameEngine.Paused)
				{
					// The button's enabled flag is false during the justPausedCount window, and a
					// press is ignored after EndMission.
					if ( pauseButton.DrawButton(HUDStyle, (justPausedCount <= 0 ) , false ) && !buttonsDisabled )
					{	
						_HandlePauseGame();
					}

				} else {
					// We are paused so show/hide the appropriate buttons
					if ( pauseButton.DrawButton(flightEngine.HUD_PlayTex, flightEngine.HUD_PlayTexHi, HUDStyle, (justPausedCount <= 0 ), false)  && !buttonsDisabled )
					{	
						_HandlePauseGame();
					}
				}

			// Re-centres the flight input and bounces the button as feedback.
			if ( centerButton.DrawButton(HUDStyle, true, false ) && !buttonsDisabled )
			{	
				flightEngine.CenterInput();
				centerButton.Bounce();
			}

			// Okay, set the text back to past the icon.
			HUDStyle.imagePosition = ImagePosition.ImageLeft;
			HUDStyle.alignment = TextAnchor.MiddleCenter;

			if(playerAircraftState != null && !endMission)
			{
				if(!GameEngine.Paused)
				{
					// Set the default Color to the HUD color.
					GUI.color = hudColor;

					GUI.DrawTexture ( rectSpeed, texBoxHUD);
					GUI.DrawTexture ( rectAlt, texBoxHUD);

					// Let's change over to display units.
					float displaySpeed = (float)(playerAircraftState.speedIAS * 1.9426801);
					// Speed is IAS scaled by the fixed factor 1.9426801, and altitude is converted
					// from meters with Meters.toFeet; both are printed as whole numbers.
					float displayAlt = (float)(playerAircraftState.altitude * ValleRa.Physics.UnitConversion.Meters.toFeet);


					// Warn when the speed gets close to the stall speed.
					if (playerAircraftState.speedIAS < playerAircraftData.CornerSpeed) {
						// Only checked below CornerSpeed. With StallSpeed 60, speeds under
						// 111.4444 turn yellow and under 85.7222 turn red, as long as they are
						// also under CornerSpeed.
						if(playerAircraftState.speedIAS < playerAircraftData.StallSpeed + 51.4444) {
							if(playerAircraftState.speedIAS < playerAircraftData.StallSpeed + 25.7222) {
								GUI.color = hudColorRed;
							} else {
								GUI.color = hudColorYellow;
							}
						}
	                }
					// GUI.Button is used only to draw the boxed value; its click result is
					// ignored. The color is reset next so the warning tint affects only the speed.
					GUI.Button ( rectSpeed, displaySpeed.ToString("0"), HUDStyle);
					GUI.color = hudColor;
					GUI.Button ( rectAlt, displayAlt.ToString("0"), HUDStyle);

					// Mach appears only above 0.8, printed with two decimals.
					if(playerAircraftState.mach > 0.8)
					{
						GUI.Label( rectMach, "M " + playerAircraftState.mach.ToString("0.00"), HUDStyle);
					}

					// Draw the AGL box only if below the warn altitude.
					float altitudeAGL = (float)(playerAircraftState.altitudeAGL * ValleRa.Physics.UnitConversion.Meters.toFeet);
					// Example: 3000 ft hides the box, 800 ft shows it steady yellow, and 400 ft
					// shows it red only while flashTimer.IsFlashing is true.
					if(altitudeAGL < GameHUD.warnAltitudeAGL1)
					{
						bool displayText = true;
						if(altitudeAGL < GameHUD.warnAltitudeAGL2)
						{	
							GUI.color = hudColorYellow;
							if(altitudeAGL < GameHUD.warnAltitudeAGL3)
							{
								// Start flashing red.
								displayText = flashTimer.IsFlashing();
								GUI.color = hudColorRed;
							}
						}
						if(displayText)
						{
							GUI.Label(rectAGL, altitudeAGL.ToString( "0") + " AGL", HUDStyle);
						}
					}

					// Just display the gun cross hair when we have a gun drawn.
					if(playerAircraft.LoadedGuns != null)
					{
						// The sight is drawn in hudColor whenever the aircraft has a gun array,
						// regardless of the AGL tint set above.
						GUI.color = hudColor;
						GUI.DrawTexture ( rectSight, texSightHUD);
					}
				}

				bool displayPlayerHUD = true;
				// While paused and viewing another aircraft, the player's health, target and
				// director overlays are hidden so they are not drawn over someone else.
				if(GameEngine.Paused && GameEngine.Flight.cameraScript.targetAircraft != playerAircraft)
				{
					displayPlayerHUD = false;
				}

				if(displayPlayerHUD)
				{
					// Draw the Health Bar
					healthBar.OnGUI();

					// Draw Current Target Visual Clue
					targetHUD.OnGUI();

					// Update the Directot HUD.
					directorHUD.OnGUI();
				}
			}
			
			// Set back to the saved color.
			GUI.color = saveColor;

			// We want to draw the player weapons in their proper state.
			_DrawThrottleButtons();
			// Throttle and weapon controls are drawn even when paused or after EndMission; each
			// method handles the disabled state itself.
			_DrawWeaponControls();

			// Update the Timer display.
			timerDisplay.Display ();

			// The button meat & potatoes: if updating then it overrides.
			GUI.color = saveColor;

			// Changed the pause code to have the normal state be play and showing pausing, with the
			// paused state being displaying play and showing paused.

			HUDStyle.alignment = TextAnchor.MiddleLeft;
			// The arrows are enabled only while paused, and the extra check keeps a press from
			// acting otherwise.
			if(leftButton.DrawButton(HUDStyle, GameEngine.Paused, false) && GameEngine.Paused)
			{
				GotoPrevAircraft();
			}
			HUDStyle.alignment = TextAnchor.MiddleRight;
			if(rightButton.DrawButton(HUDStyle, GameEngine.Paused, false) && GameEngine.Paused)
			{
				GotoNextAircraft();
			}

			if(GameEngine.Paused)
			{
				// A black band at 0.2 alpha dims the pause strip behind the flashing label.
				Color pausedColor = Color.black;
				pausedColor.a = 0.2f;
				GUI.color = pausedColor;
				GUI.DrawTexture(pausedRect, (Texture2D)flightEngine.HUD_WhiteTexture);
				
				if(pauseTimer.IsFlashing())
				{
					GUI.color = hudColor;
					HUDStyle.alignment = TextAnchor.MiddleCenter;
					GUI.Label(pausedRect, "Paused", HUDStyle);
				}
			}
		}
	}

	/// <summary>
	/// While the fast button reports true, the throttle target is 1.0 with an afterburner or 1.2
	/// without, and the airbrakes are cleared. Otherwise the throttle rests just below
	/// AfterburnerThreshhold, or at 0.9, tapered above CornerSpeed.
	/// </summary>
	private void _DrawThrottleButtons()
	{
		if(playerControl != null)
		{
			if(!GameEngine.Paused && !buttonsDisabled)
			{

				HUDStyle.alignment = TextAnchor.LowerLeft;
				if ( throttleFastButton.DrawButton(HUDStyle, true, true)  )
				{
					if(playerAircraftData.hasAfterburner)
					{	// Set the throttle to full on afterburner.
						playerControl.throttle.targetSetting = 1.0f;
					}
					else
					{
						playerControl.throttle.targetSetting = 1.2;
					}
					playerControl.airbrakes.targetSetting = 0;
				} else {
					// Set the throttle to "normal."
					if(playerAircraftData.hasAfterburner)
					{
						playerControl.throttle.targetSetting = playerAircraftData.AfterburnerThreshhold - .01;
					}
					else
					{
						playerControl.throttle.targetSetting = 0.9;
					}

					// Linear taper over the 150 above CornerSpeed. With CornerSpeed 200 and IAS
					// 275, ratio = 1 - 75/150 = 0.5, so 0.9 becomes 0.45; at 350 or more the
					// target is 0.
					if (playerAircraftState.speedIAS > playerAircraftData.CornerSpeed) {
						double maxAllowedSpeed = playerAircraftData.CornerSpeed + 150;
						if (playerAircraftState.speedIAS > maxAllowedSpeed) {
							playerControl.throttle.targetSetting = 0;
						} else {
							double ratio = 1 - (playerAircraftState.speedIAS - playerAircraftData.CornerSpeed) / 150;
							playerControl.throttle.targetSetting *= (float) ratio;
						}
					}
				}
				
				HUDStyle.alignment = TextAnchor.UpperLeft;
				// Handled after the fast button, so while it is held its throttle 0 and airbrakes
				// 1 override whatever the fast branch set this frame.
				if ( throttleSlowButton.DrawButton(HUDStyle, true, true) )
				{
					// Okay pull up the airbrakes.
					if(playerControl.airbrakes.targetSetting <= 0.0f && playerControl.airbrakes.currentSetting <= 0.0f
					   && flightEngine.cockpitSounds != null && playerAircraftData.hasAirbrakes)
					{
						flightEngine.cockpitSounds.PlayAirbrakeSound();
					}
					playerControl.airbrakes.targetSetting = 1;
					playerControl.throttle.targetSetting = 0;
				} else {
					playerControl.airbrakes.targetSetting = 0;

					if(flightEngine.cockpitSounds != null && playerAircraftData.hasAirbrakes)
					{
						flightEngine.cockpitSounds.StopAirbrakeSound();
					}
				}
			} else {
				// paused, draw buttons without function
				HUDStyle.alignment = TextAnchor.LowerLeft;
				throttleFastButton.DrawButton(HUDStyle, false, false);

				HUDStyle.alignment = TextAnchor.UpperLeft;
				throttleSlowButton.DrawButton(HUDStyle, false, false);
			}
		}				
	}

	private void _DrawWeaponControls()
	{
		if(playerControl != null && weaponControls != null)
		{
			// reset the gun impulse?
			playerControl.fireGun = false;
			if(!GameEngine.Paused && !buttonsDisabled)
			{
				// Check to see if any of the Weapons has been fired!
				foreach(GameHUD_WeaponControl c in weaponControls)
				{
					GameHUD_WeaponControl.ResultCodeEnum result = c.OnGUI();
					switch(result)
					{
					// Both hit and miss launches take the target and missile index from the
					// control that fired. MissileFailed clears the target but still sets
					// fireWeapon with the Fail launch code.
					case GameHUD_WeaponControl.ResultCodeEnum.MissileFiredHit:
						{
							// Fire a missile for the current target.
							playerControl.lauchCode = MissileState.LaunchEnum.AutoHit;
							playerAircraft.CurrentTarget = c.GetCurrentTarget();
							playerControl.selectedWeapon = c.GetMissileIndex();
							playerControl.fireWeapon = true;
							break;
						}
					case GameHUD_WeaponControl.ResultCodeEnum.MissileFiredMiss:
						{
							playerControl.lauchCode = MissileState.LaunchEnum.AutoMiss;
							playerAircraft.CurrentTarget = c.GetCurrentTarget();
							playerControl.selectedWeapon = c.GetMissileIndex();
							playerControl.fireWeapon = true;
							break;
						}
					case GameHUD_WeaponControl.ResultCodeEnum.MissileFailed:
						{
							playerControl.lauchCode = MissileState.LaunchEnum.Fail;
							playerAircraft.CurrentTarget = null;
							playerControl.selectedWeapon = c.GetMissileIndex();
							playerControl.fireWeapon = true;
							break;
						}
					case GameHUD_WeaponControl.ResultCodeEnum.GunFired:
						{
							// Tell the player to fire the gun.
							playerControl.fireGun = true;
							break;
						}
					case GameHUD_WeaponControl.ResultCodeEnum.DecoyReleased:
						{
							playerControl.releaseDecoy = true;
							break;
						}
					}
				}
			} else {
				// While paused or disabled the controls are still drawn, but any result they
				// return is discarded.
				foreach(GameHUD_WeaponControl c in weaponControls)
				{
					// Tick with no result, drawing as disabled or enabled.
					c.OnGUI();
				}
			}
		}
	}

	/// <summary>
	/// Toggles the global pause, swaps button sets, mutes or restores menu music, and switches the
	/// camera in or out of viewer mode. The countdown at the end blocks an immediate second toggle.
	/// </summary>
	private void _HandlePauseGame()
	{
		GameEngine.Paused = !GameEngine.Paused;	

		if(GameEngine.Paused)
			{
				PauseFlyOutButtons();
			// set any other Pause state
			MenuMusic.SetVolume (0.0f);
			flightEngine.cameraScript.GotoViewerCam();

			} else {
				UnpauseFlyOnButtons();
			MenuMusic.SetVolume (1.0f);
			flightEngine.cameraScript.ExitViewerCam();
			}
		justPausedCount = 3;
	}


	/// <summary>
	/// Wraps backwards: in a list of 4, index 0 goes to index 3. A current aircraft not in the list
	/// (IndexOf = -1) also goes to the last entry.
	/// </summary>
	private void GotoPrevAircraft()
	{
		int count = flightEngine.AircraftList.Count;
		AircraftObject current = flightEngine.cameraScript.targetAircraft;
		AircraftObject newAircraft = current;
		int index = flightEngine.AircraftList.IndexOf(current);
		if(index > 0)
		{
			newAircraft = flightEngine.AircraftList[index-1];
		} else {
			newAircraft = flightEngine.AircraftList[count-1];
		}

		flightEngine.cameraScript.SetViewAircraft(newAircraft);
		// The health bar belongs to the player, so it is hidden when the view moves to another
		// aircraft.
		healthBar.Hide();
	}
	/// <summary>
	/// Wraps forwards: in a list of 4, index 3 goes to 0. A current aircraft not in the list (-1)
	/// goes to index 0.
	/// </summary>
	private void GotoNextAircraft()
	{
		int count = flightEngine.AircraftList.Count;
		AircraftObject current = flightEngine.cameraScript.targetAircraft;
		AircraftObject newAircraft = current;
		int index = flightEngine.AircraftList.IndexOf(current);
		if(index < count-1)
		{
			newAircraft = flightEngine.AircraftList[index+1];
		} else {
			newAircraft = flightEngine.AircraftList[0];
		}

		flightEngine.cameraScript.SetViewAircraft(newAircraft);
		healthBar.Hide();
	}

	private void _DisplayDebug()
	{
	}
}
/// <summary>
/// Shows the player's health for ShowTime after each hit, fading out as the timer runs.
/// </summary>
public class GameHUD_HealthBar
{
	private const float ShowTime = 2.0f;

	private bool showHealth;
	private float showTimer;
	private MenuBar healthBar;

	public GameHUD_HealthBar()
	{
		FlightEngine flightEngine = GameEngine.Flight;
		Color barFore = new Color(1.0f, 0.0f, 0.0f, 1.0f);
		Color barBack = new Color(1.0f, 1.0f, 1.0f, 0.5f);
		Color outlineColor = new Color(0, 0, 0, 1);

		// The bar is 120x16, centred horizontally at x = 180 and placed at y = 320 - 5 - 16 - 5 =
		// 294, near the bottom of the reference screen.
		float barHeight = 0.5f*32;
		float barWidth = 120;
		float barX = 0.5f*(480-barWidth);
		float barY = (320-5-barHeight-5);
		Rect barRect = new Rect(barX, barY, barWidth, barHeight);

		Texture2D maskTex = flightEngine.HUD_WhiteTexture;
		// The bar's 0..1 range matches the clamp applied in PlayerHit.
		healthBar = new MenuBar(maskTex, barRect, ShowTime, 0,1,
		                        barBack, outlineColor, barFore, barFore, barRect,
		                        TextAnchor.MiddleCenter, null,
		                        barRect, false);

		showHealth = false; 
	}

	/// <summary>
	/// Each hit restarts the display window, so repeated hits keep the bar fully visible.
	/// </summary>
	public void PlayerHit(float Percent)
	{
		healthBar.SetValue(Misc.Clamp( 0.0f, 1.0f, Percent));
		showHealth = true; // show the bar!
		showTimer = 0.0f;
	}

	public void Hide()
	{
		showHealth = false;
	}

	/// <summary>
	/// Hides the bar once the accumulated time exceeds ShowTime.
	/// </summary>
	public void FixedUpdate()
	{
		if(showHealth)
		{
			showTimer += Time.deltaTime;
			if(showTimer > ShowTime)
			{
				showHealth = false;
			}
		}
	}

	/// <summary>
	/// Fade is 1 - t/ShowTime: at t = 0.5 the bar draws at 0.75, approaching 0 at 2 seconds.
	/// </summary>
	public void OnGUI()
	{
		if(GameHUD.HUDStyle != null && showHealth)
			healthBar.DrawFadeBar(1-showTimer/ShowTime);
	}
}


public class GameHUD_Messages
{
	public GameHUD_Messages()
	{
	}
}
