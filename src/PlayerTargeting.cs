/*
 * Tracks what the player can see of other aircraft and incoming threats, and scores possible
 * missile targets. UpdateTargetingState writes each AI aircraft's distance, on-screen and
 * aim-circle flags, aspect cosines, firing state and closest flag into its mission object's
 * CurrentState, and sets the two incoming-missile flags. GetMissileChance and GetBestMissileTarget
 * score targets from those cached values, so they reflect the most recent UpdateTargetingState
 * call.
 */
using UnityEngine;
using System;
using ValleRa;
using ValleRa.Math;
using ValleRa.Physics;

public class PlayerTargeting {
    FlightEngine            flightEngine;
	AircraftObject			playerAircraft;
	RigidBody				playerFrame;
	public bool				HasIncomingRadarMissile { get; private set; }	// True if a radar missile is targeting the player
	public bool				HasIncomingHeatMissile { get; private set; }		// True if a heat seeker is targeting the player
    public float            maxDisplayDist2 { get; private set; }

    public PlayerTargeting(AircraftObject pPlayerAircraft) {
        flightEngine = GameEngine.Flight;
        playerAircraft = pPlayerAircraft;
        playerFrame = playerAircraft.GetFrame();
        float	radius = 0.5f * Screen.height;
        // The aim circle is centred on the screen with a radius of half the screen height; a
        // 1080-pixel screen gives a radius of 540, stored squared as 291600 so the test needs no
        // square root.
        maxDisplayDist2 = radius * radius;
    }

	public bool IsOnScreen(Vector3 ScreenPos) {
		// A positive z means the point is in front of the camera, and points behind it are never
		// on screen.
		if (ScreenPos.z > 0) {
			return (ScreenPos.x >= 0 && ScreenPos.x < Screen.width && ScreenPos.y >= 0 && ScreenPos.y < Screen.height);
		}
		return false;
    }

    public bool IsInPlayerAimCircle(Vector3 ScreenPos) {
        if (ScreenPos.z > 0) {
            // Moves the origin to the screen centre before the squared-distance test.
            ScreenPos.x = ScreenPos.x - 0.5f * Screen.width;
            ScreenPos.y = ScreenPos.y - 0.5f * Screen.height;
            float	dist2 = ScreenPos.x * ScreenPos.x + ScreenPos.y * ScreenPos.y;
            return (dist2 < maxDisplayDist2);
        } else {
            return false;
        }
    }

	// Updates missile tracking, threat status, and which aircraft the player is aiming near
	public void UpdateTargetingState() {
		// Clear our variables, since we will update them before end of function
        HasIncomingRadarMissile = false;
        HasIncomingHeatMissile = false;

		MissionObject				closestToPlayer = null;

		if (GameEngine.InFlight && (playerAircraft != null) && (flightEngine.AircraftList != null)) {

            Vector3D    playerDirection = playerFrame.GetOrientationVectorJ();
            Camera      camera = Camera.mainCamera;

			// Go through all AI aircraft
            foreach (AircraftObject aircraftObject in flightEngine.AircraftList) {
				if (!aircraftObject.IsPlayerObject()) {
                    MissionObject   missionObject = aircraftObject.GetMissionObject();
                    RigidBody       aircraftFrame = aircraftObject.GetFrame();
                    Vector3D        vectorToAircraft = aircraftFrame - playerFrame;
                    missionObject.CurrentState.DistToPlayer = vectorToAircraft.GetMagnitude();

                    // Per-frame flags are reset before being recomputed, while Detected is only
                    // ever set here and never cleared.
                    missionObject.CurrentState.isOnScreen = false;
                    missionObject.CurrentState.isInPlayerAimCircle = false;
                    missionObject.CurrentState.ClosestToPlayer = false;
                    Vector3 screenPos = camera.WorldToScreenPoint(aircraftObject.myTransform.position);
                    missionObject.CurrentState.isOnScreen = IsOnScreen(screenPos);
                    if (missionObject.CurrentState.isOnScreen) {
                        missionObject.CurrentState.isInPlayerAimCircle = IsInPlayerAimCircle(screenPos);
                        // Detection requires the aircraft to be inside the aim circle and closer
                        // than 4000.
                        if (missionObject.CurrentState.isInPlayerAimCircle && (missionObject.CurrentState.DistToPlayer < 4000.0)) {
                            missionObject.CurrentState.Detected = true;
                        }
                    }
                    // The line of sight is normalized, so the two dot products below are cosines:
                    // one against the player's J axis and one against the target's own J axis.
                    vectorToAircraft.Normalize();
                    missionObject.CurrentState.CosAspectFromPlayer = playerDirection * vectorToAircraft;
                    missionObject.CurrentState.CosRearAspectToPlayer = aircraftFrame.GetOrientationVectorJ() * vectorToAircraft;
                    missionObject.CurrentState.isFiringWeapon = aircraftObject.aircraftControl.fireGun;

                    // The strict comparison keeps the first aircraft when distances are equal.
                    if ((closestToPlayer == null) || (missionObject.CurrentState.DistToPlayer < closestToPlayer.CurrentState.DistToPlayer)) {
                        closestToPlayer = missionObject;
                    }
                }
            }

            // Mark the Closest Aircraft to the Player
            if (closestToPlayer != null) {
                closestToPlayer.CurrentState.ClosestToPlayer = true;
                closestToPlayer.CurrentState.Detected = true;
            }

			// Go through all Missiles
            foreach (MissileObject missile in flightEngine.MissileList) {
				// Only enemy missiles aimed at this player raise the warnings, with heat seekers
				// and all other missiles flagged separately.
				if (!missile.playerMissile && (missile.targetAircraft == playerAircraft)) {
					if (MissileTargeting.IsHeatSeeker(missile.missileData)) {
                            HasIncomingHeatMissile = true;
                        } else {
                            HasIncomingRadarMissile = true;
                        }
				}
			}
		}
	}

    public AircraftObject GetBestMissileTarget(out double BestChance, MissileData pMissile, AircraftObject pCurrentTarget) {
        AircraftObject      bestTarget = null;
        double              bestChance = 0.0;
        if (GameEngine.InFlight && (playerAircraft != null) && (flightEngine.AircraftList != null)) {

            // Check current target
            if (pCurrentTarget != null) {
                // The current target seeds the best score, so it is returned even at zero chance
                // unless another aircraft scores strictly higher.
                bestChance = GetMissileChance(pMissile, pCurrentTarget);
                bestTarget = pCurrentTarget;
            }

            // Go through all AI aircraft
            foreach (AircraftObject aircraftObject in flightEngine.AircraftList) {
                if (!aircraftObject.IsPlayerObject() && (aircraftObject != pCurrentTarget)) {
                    double  hitChance = GetMissileChance(pMissile, aircraftObject);
                    if (hitChance > bestChance) {
                        bestChance = hitChance;
                        bestTarget = aircraftObject;
                    }
                }
            }
        }
        // With no current target and no aircraft scoring above zero, the result is null with a
        // chance of 0.
        BestChance = bestChance;
        return bestTarget;
    }

    public double GetMissileChance(MissileData pMissile, AircraftObject pTarget) {
        double  hitChance = 0.0;
        MissionObject   missionObj = pTarget.GetMissionObject();
        // Aircraft outside the aim circle score 0. Otherwise the range, aspect, seeker and
        // g-loading factors are multiplied in turn, stopping as soon as the product is no longer
        // above zero.
        if (missionObj.CurrentState.isInPlayerAimCircle) {
            // Get Range Factor
            hitChance = MissileTargeting.GetRangeFactor(pMissile, missionObj.CurrentState.DistToPlayer);
            if (hitChance > 0) {
                // Get Aspect Factor
                hitChance *= MissileTargeting.GetAspectFactor(pMissile, missionObj.CurrentState.CosRearAspectToPlayer);
                if (hitChance > 0) {
                    // Get the seeker factor
                    hitChance *= MissileTargeting.GetSeekerFactor(pMissile, missionObj.CurrentState.CosAspectFromPlayer);
                    if (hitChance > 0) {
                        // Get the player's g-loading factor
                        hitChance *= MissileTargeting.GetGLoadingFactor(pMissile, playerAircraft.aircraftState.gLoading);
                        // The final scaling multiplies by reliability times accuracy times 0.0001;
                        // for example, 90 and 80 give 0.72.
                        if (hitChance > 0) {
                            // Apply the missile's reliability and accuracy
                            hitChance *= pMissile.LaunchReliability * pMissile.Accuracy * 0.0001;
                        }
                    }
                }
            }
        }
        return hitChance;
    }
}
