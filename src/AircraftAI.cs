using System;



public class AircraftAI {

	// Main variables.
	public double deltaT;
	public AircraftData aircraftData;
	public ValleRa.Physics.RigidBody aircraftFrame;
	public AircraftControl aircraftControl;
	public AircraftState aircraftState;
	public AircraftAI_Data.PilotQualityLevelEnum qualityLevel;
	public AircraftAI_Data.DogfightData dogfightData;

	// Target variables.
	public AircraftData targetType;
	public ValleRa.Physics.RigidBody targetFrame;
	public AircraftState targetState;

	// Limits the actions start from, taken from AircraftAI_Data.
	public static double maxPitchForAlt = AircraftAI_Data.MaxPitchForAltitude;
	public static double maxRollForHeading = AircraftAI_Data.MaxRollForHeading;
	public static double maxPitchForDogfight = AircraftAI_Data.MaxPitchCombat;
	public static double HeadingMaxAlpha = AircraftAI_Data.AIMaxAlpha;

	// Action timer. This is reseted by each action change.
	// You can use it as any mission override state timer too.
	public double actionTimer = 0d;

	// AI action enums.
	public enum ActionEnum {
		Invalid = 0,
		// Base actions.
        LevelFlight,
		Merge,
		// Attack.
        GunAttack,
        RQ_IRM_Attack,
        AS_IRM_Attack,
        RHM_Attack,
        LeadPursuit,
		LagPursuit,
		// Defend.
		InvertRoll,
        DefensiveTurn,
		BreakTurn,
		HardTurn,
		Immelman,
		SplitS,
		Extend,
		ExtendUnload,
		ExtendClimb,
		ExtendSplitS,
        Jink,
		StallRecovery,
		// Avoid any collisions.
		AvoidGround,
		AvoidMidAir,
		// General reaction.
		MissileEvasion,
	}

	// Current AI action.
	public ActionEnum currentActionID = ActionEnum.Invalid;

	// Another major variable controling AI decision making.
	private bool isOnOffensive = false;

	// Another timer for calling various methods.
	private double updateTimer = 0d;

	// Current action need to be running.
	private AircraftAI_Action currentAction = null;

	
	public AircraftAI(

		AircraftFlightModel pAircraft,

		MissionObject pAircraftInit

		) {

		// Initial aircraft control and data.
        aircraftData = pAircraft.GetData();
        aircraftFrame = pAircraft.GetFrame();
        aircraftControl = pAircraft.Control;
        aircraftState = pAircraft.State;

		// Assign experience level and specific AI attribute data.
		if (!pAircraftInit.IsPlayerObject) {
			qualityLevel = pAircraftInit.PilotQualityLevel;
		} else {
			// Cheater!! Draws ace for player.
			qualityLevel = AircraftAI_Data.PilotQualityLevelEnum.Ace;
		}
		dogfightData = AircraftAI_Data.GetDogfightData(qualityLevel);

		// Default action.
		currentActionID = ActionEnum.Invalid;

	} // End AircraftAI()


	
	public void SetTarget(AircraftFlightModel pTarget) {
		targetType = pTarget.GetData();
		targetFrame = pTarget.GetFrame();
		targetState = pTarget.State;
	} // End SetTarget().
		


	public void FixedUpdate(double DeltaT) {

		deltaT = DeltaT;
		actionTimer += DeltaT;
		updateTimer += DeltaT;

		// General reaction.
		if (CheckAvoidGround()) {
			GotoAction(ActionEnum.AvoidGround);
		} else if (CheckStall()) {
			GotoAction(ActionEnum.StallRecovery);
		} else if(currentAction == null || updateTimer > dogfightData.ReactionTime) {
			// Actions updating.
			_UpdateCommand();
            updateTimer = 0d;
        }
       
		// Keep current action running.
		if(currentAction != null) {
			// When an action's Update returns false, the action is finished and control falls back
			// to level flight.
			if (!currentAction.Update()) {
				GotoAction(ActionEnum.LevelFlight);
			}
        }

	} // End FixedUpdate().



	private void _UpdateCommand() {
		// Without a target, or when the aircraft is player-controlled, the AI only holds level
		// flight; _SelectDogfightAction dereferences targetFrame and targetState, so it must not
		// run without a target.
		if(!aircraftControl.isPlayerControlled && targetFrame != null) {
			_SelectDogfightAction();
		} else {
			GotoAction(ActionEnum.LevelFlight);
		}
	} // End _UpdateCommand();



	public bool CheckStall() {

		// Pilot quality shifts the stall margin: with quality 0 the safe speed is stall speed
		// times 1.20, with quality 4 it is exactly stall speed, and above 4 the margin falls below
		// stall speed.
		double pQualityAdjust = 1d + (4 - (int)qualityLevel) * 0.05;
		double pSafeSpeed = aircraftData.StallSpeed * pQualityAdjust;

		return aircraftState.speedIAS < pSafeSpeed;

	} // End CheckStall().



	public bool CheckAvoidGround() {

		bool pAvoidGround = false;
		// Ground checks only run below 1666.7 AGL; above that height this method always returns
		// false.
		if(aircraftState.altitudeAGL < 1666.7f) {

			ValleRa.Math.Matrix3D pOrientation = aircraftFrame.GetOrientation();

			double pSafeClimbRate      = 6d;
			double pVerticalVelocity   = aircraftFrame.velocity.z;
			// Vertical velocity times 6 estimates the height lost over roughly six seconds of the
			// current dive; for example, -50 gives -300.
			double pEstimateClimbRate  = pVerticalVelocity * pSafeClimbRate;

			double pSafeAltitude = dogfightData.SafeAltitude;
			// A negative k.z means the aircraft is inverted or pointing downward, so the safe
			// altitude is doubled to leave room for the roll or pull-out.
			if(pOrientation.k.z < 0d) {
				// Being inverted or downward.
				pSafeAltitude *= 2d;
			}

			double pAltitudeAGL = aircraftState.altitudeAGL;

			if(pAltitudeAGL < pSafeAltitude) {
				// Unsafe close to ground.
				pAvoidGround = true;
			} else if(pVerticalVelocity < 0d) {
				// Diving too high and fast.
				if(pAltitudeAGL + pEstimateClimbRate < pSafeAltitude) {
					pAvoidGround = true;
				}
			}

		}
		
		return pAvoidGround;

	} // End CheckAvoidGround().



	public bool GotoAction(ActionEnum Action) {

		bool pResult = false;

		// Asking for the action already running does nothing and returns false, so actionTimer
		// keeps running and the action is not restarted.
		if (currentActionID != Action) {

			// Every real action change resets actionTimer and stops the gun; pContinue and pTumble
			// in the selector are measured against this timer.
			actionTimer = 0d;
			aircraftControl.fireGun = false;

			// Enum values without a case, such as Merge, Jink or MissileEvasion, leave pResult
			// false and end up as LevelFlight.
			switch (Action) {
				case ActionEnum.GunAttack:
					currentAction = new AircraftAI_ActionGunAttack();
					pResult = currentAction.Start(this);
					break;
				case ActionEnum.RQ_IRM_Attack:
					currentAction = new AircraftAI_ActionRQ_IRM_Attack();
					pResult = currentAction.Start(this);
					break;
				case ActionEnum.AS_IRM_Attack:
					currentAction = new AircraftAI_ActionAS_IRM_Attack();
					pResult = currentAction.Start(this);
					break;
				case ActionEnum.RHM_Attack:
					currentAction = new AircraftAI_ActionRHM_Attack();
					pResult = currentAction.Start(this);
					break;
				case ActionEnum.LeadPursuit:
					currentAction = new AircraftAI_ActionLeadPursuit();
					pResult = currentAction.Start(this);
					break;
				case ActionEnum.LagPursuit:
					currentAction = new AircraftAI_ActionLagPursuit();
					pResult = currentAction.Start(this);
					break;
				case ActionEnum.DefensiveTurn:
					currentAction = new AircraftAI_ActionDefensiveTurn();
					pResult = currentAction.Start(this);
					break;
				case ActionEnum.BreakTurn:
					currentAction = new AircraftAI_ActionBreakTurn();
					pResult = currentAction.Start(this);
					break;
				case ActionEnum.HardTurn:
					currentAction = new AircraftAI_ActionHardTurn();
					pResult = currentAction.Start(this);
					break;
				case ActionEnum.Extend:
					currentAction = new AircraftAI_ActionExtend();
					pResult = currentAction.Start(this);
					break;
				case ActionEnum.ExtendUnload:
					currentAction = new AircraftAI_ActionExtendUnload();
					pResult = currentAction.Start(this);
					break;
				case ActionEnum.ExtendClimb:
					currentAction = new AircraftAI_ActionExtendClimb();
					pResult = currentAction.Start(this);
					break;
				case ActionEnum.StallRecovery:
					currentAction = new AircraftAI_ActionStallRecovery();
					pResult = currentAction.Start(this);
					break;
				case ActionEnum.AvoidGround:
					currentAction = new AircraftAI_ActionAvoidGround();
					pResult = currentAction.Start(this);
					break;
			}
		
			currentActionID = Action;

			// If Start fails or no case matched, LevelFlight replaces the requested action, and
			// currentActionID is overwritten so it matches the action that is actually running.
			if (!pResult) {
				currentAction = new AircraftAI_ActionLevelFlight();
				currentAction.Start(this);
				currentActionID = ActionEnum.LevelFlight;
				pResult = true;
			}
		
        }

		return pResult;

    } // End GotoAction().



	public void _SelectDogfightAction() {

		// States to help deciding.
		bool pIsCombatAircraft         = aircraftData.IsFighterType;
		// This counts any weapon, not just guns, so an aircraft carrying only missiles still
		// counts as armed.
		bool pHasGuns                  = aircraftState.hasGun || aircraftState.hasRQ_IRM || aircraftState.hasAS_IRM || aircraftState.hasRHM;


		double cornerSpeed             = aircraftData.CornerSpeed;
		ValleRa.Math.Angles3D pAngles  = aircraftFrame.GetAngles();

		double pTheirSpeed             = targetState.speedIAS;


		ValleRa.Math.Vector3D pTargetVect         = targetFrame - aircraftFrame;
		double pRange2                            = pTargetVect.GetSquare();


		// Chances scale with the quality enum value: quality 0 gives 15 and 25, and quality 2
		// gives 55 and 75.
		double pQualityComp = (int)qualityLevel;
		double pChanceASIN  = 15d + 20d * pQualityComp;
		double pChanceAlt   = 25d + 25d * pQualityComp;
		// These timer thresholds grow with skill: quality 2 waits 25 seconds before pContinue and
		// 50 before pTumble.
		bool pContinue    = actionTimer > 15d + pQualityComp * 5;
		bool pTumble      = actionTimer > 30d + pQualityComp * 10;


		// Stall speeds.
		double pAircraftStallSpeed = aircraftData.StallSpeed;
		bool pAircraftNoStall = aircraftState.speedIAS > 2 * pAircraftStallSpeed;
		bool pBreakTurn = aircraftState.speedIAS > 1.5 * pAircraftStallSpeed;


		// To save current action from sorting.
		ActionEnum pResultAction = currentActionID;


		// Correct to continued action if it's circle.
		ActionEnum pShiftAction = pResultAction;
		// All extend variants collapse to Extend so that the extend logic at the end can pick a
		// variant again; shift keeps the original for smoothing.
		if (pShiftAction == ActionEnum.ExtendUnload ||
			pShiftAction == ActionEnum.ExtendClimb  ||
			pShiftAction == ActionEnum.Extend) {
			pResultAction = ActionEnum.Extend;
		} else if (pShiftAction == ActionEnum.LevelFlight) {
			// Flat spin is too dangerous now, should pitch up or turn.
			pResultAction = ActionEnum.HardTurn;
		}




		// Calculate distance.
		pTargetVect /= System.Math.Sqrt(pRange2);



		// Enemy position.
		ValleRa.Math.Vector3D pTargetOrientationVectJ = targetFrame.GetOrientationVectorJ();

		// AO & ATA in degree for making decisions.
		double pAO  = aircraftFrame.GetAngleOffset(pTargetVect);
		// The sign is flipped so that a positive pATA means the target's nose points toward this
		// aircraft.
		double pATA = -(pTargetOrientationVectJ * pTargetVect);

		

		

		



		const double MaxSafeRange = 4000d;
		double pSafeRange2 = MaxSafeRange * MaxSafeRange;
		// Ranges are compared squared to avoid a square root; 4000 squared is 16,000,000.
		if(pRange2 > pSafeRange2) {
			// Too far away from others.
			if (pIsCombatAircraft && pHasGuns) {
				if (aircraftState.hasRHM && aircraftState.missileDataRHM != null) {
					pResultAction = ActionEnum.RHM_Attack;
				} else {
					// Fly back to aggro range.
					pResultAction = ActionEnum.LeadPursuit;
				}
			} else {
				// Noncombat aircraft will not engage.
				pResultAction = ActionEnum.Extend;
			}
		} else {

			// Merge.
			bool pMerge = false;

			// I am about to attack if they don't have ranged weapons.
			bool pTheirHasRanged = targetState.hasRQ_IRM || targetState.hasAS_IRM || targetState.hasRHM;
			// Any ranged weapon also counts as a gun here, so pTheirHasGun is false only when the
			// target carries nothing.
			bool pTheirHasGun    = targetState.hasGun ? true : pTheirHasRanged;
			

			// Determine if I should merge.
			if (pIsCombatAircraft) {
				if (!pTheirHasGun) {
					pMerge = true;
				} else if (!pTheirHasRanged && pRange2 > 2000d * 2000d) {
					pMerge = true;
				} else if(pAO > 0.866025) {
					pMerge = true;
				} else if(currentActionID == ActionEnum.GunAttack && pAO > 0d) {
					// Stay in attack.
					pMerge = true;
				}
				if (!pMerge) {
					// Some chance to do offensive maneuver.
					if (ValleRa.Math.Random.CheckChance(pChanceAlt) || (isOnOffensive && ValleRa.Math.Random.CheckChance(pChanceASIN))) {
						// Merge if they in defensive, or they enterring offensive.
						if (pAO > dogfightData.DefensiveAngle) {
							// In defensive.
							pMerge = true;
						} else if (isOnOffensive) {
							// Stay offensive unless line up for attack.
							pMerge = pATA < 0.866025;
						} else {
							// I have ranged weapon, they are defensive or their six.
							pMerge = pATA < 0.866025 && (aircraftState.hasAS_IRM || pATA < 0d) && ValleRa.Math.Random.CheckChance(pChanceASIN);
						}
					}
				}
				// Final hope of merge.
				if (pMerge && !pHasGuns) {
					pMerge = false;
				}
			}
			if (pMerge) {

				// Even surviving ace with no gun will not turn on their six.
				if(currentActionID == ActionEnum.GunAttack && aircraftState.hasGun && aircraftControl.fireGun) {
					// Continue the attack if it ain't miss chance right now.
					pResultAction = ActionEnum.GunAttack;
				} else {
					// Forward pure pursuit.
					pResultAction = ActionEnum.LagPursuit;
					double pMaxCannonRange2 = dogfightData.MaxCannonRange2;
					// Subsonic fighter can give way to make ranged weapon much deadlier.
					double pSafeClimbRange = 500d + 100d * System.Math.Max(0d, targetState.gLoading - 1d);
					double pSafeClimbRange2 = pSafeClimbRange * pSafeClimbRange;
					// Misc variables.
					ValleRa.Math.Vector3D pJVect = aircraftFrame.GetOrientationVectorJ();
					double pAOT = pJVect * pTargetOrientationVectJ;


					if (pTumble && currentActionID == ActionEnum.LagPursuit && pAO < 0.866025) {
						if(aircraftState.speedIAS < cornerSpeed || (targetState.gLoading > aircraftState.gLoading && ValleRa.Math.Random.CheckChance(pChanceASIN))) {
							// Break orbit when cruising turning too hot.
							// Or if they can turn harder, any chance to do so.
							pResultAction = ActionEnum.HardTurn;
						}
					}
					if (pResultAction != ActionEnum.HardTurn) {
						if (pAO > 0.866025 || (pAO > 0d && pAOT > 0.866025)) {
							// They are either defensive, or on six cruising.
							bool pIsChance      = false;
							bool pStayInGun     = aircraftState.hasGun && pRange2 < pMaxCannonRange2 && aircraftState.speedIAS >= pTheirSpeed;
							if (pStayInGun && currentActionID == ActionEnum.GunAttack) {
								// Stay in dedicated job till it's done.
								pResultAction = ActionEnum.GunAttack;
							} else if (aircraftState.hasAS_IRM && pRange2 > pSafeClimbRange2) {
								// Ranged attack.
								pResultAction = ActionEnum.AS_IRM_Attack;
								pIsChance = pStayInGun;
							} else if (aircraftState.hasRQ_IRM && pRange2 > pSafeClimbRange2 && pATA < 0d) {
								// Stern shot.
								pResultAction = ActionEnum.RQ_IRM_Attack;
								pIsChance = pStayInGun;
							} else if (aircraftState.hasGun && pRange2 < pMaxCannonRange2) {
								// Nothing but guns.
								pResultAction = ActionEnum.GunAttack;
							} else if (aircraftState.hasRHM) {
								// Ranged attack in desparate situation.
								pResultAction = ActionEnum.RHM_Attack;
							}

							// When a ranged shot was picked while guns were also valid, failing
							// the chance roll switches back to guns.
							if (pIsChance && !ValleRa.Math.Random.CheckChance(pChanceASIN)) {
								// We have ranged weapon for this, shoot them.
								pResultAction = ActionEnum.GunAttack;
							}
							// Pilots with quality below 3 may delay a gun attack and keep lag
							// pursuit until the target's nose is off.
							if (pResultAction == ActionEnum.GunAttack && (int)qualityLevel < 3) {
								// A pilot older than Greenie might chose to orbit around if the enemy is at their six or cruising.
								if (pATA > 0.866025) {
									// Still need to turn.
									pResultAction = ActionEnum.LagPursuit;
								} else if (pATA > 0d && !ValleRa.Math.Random.CheckChance(pChanceASIN)) {
									// They are at six, just wait for breaking.(Playing stupid.)
									pResultAction = ActionEnum.LagPursuit;
								}
							}

						} else if (pAO < 0d) {
							// Enemy on my six.
							if(pContinue) {
								// Time to yank vertical.
								pResultAction = ActionEnum.HardTurn;
							}
						}
					}
				}
			
				
				if(pTumble) {
					// Alternative of merely counter circling.
					if (pResultAction == currentActionID && pResultAction != ActionEnum.HardTurn && pResultAction != ActionEnum.GunAttack && !ValleRa.Math.Random.CheckChance(pChanceASIN)) {
						// Break and merge again.
						pResultAction = ActionEnum.HardTurn;
					}
				}
				// Only HardTurn drops the offensive flag; every other merge result sets it, and
				// isOnOffensive raises merge chances on the next decision.
				if (pResultAction == ActionEnum.HardTurn) {
					isOnOffensive = false;
				} else {
					isOnOffensive = true;
				}
			} else {
				// Defense situation.
				isOnOffensive = false;

				// Combat ace can predict what your trying to do next and make correct counter move.
				bool pIsContinue = false;
				// Above LookoutAngle, the pilot may keep its current defensive maneuver instead of
				// re-rolling, and only before pContinue time has passed.
				if (pAO > dogfightData.LookoutAngle) {
					if (currentActionID == ActionEnum.DefensiveTurn ||
						currentActionID == ActionEnum.BreakTurn ||
						currentActionID == ActionEnum.HardTurn ||
						currentActionID == ActionEnum.Extend) {
						pIsContinue = !pContinue && ValleRa.Math.Random.CheckChance(dogfightData.ChanceContinue);
					}
					if (pIsContinue && currentActionID == ActionEnum.DefensiveTurn) {
						// Don't continue when they diving off my six.
						if(pAO > 0d || !pAircraftNoStall) {
							pIsContinue = false;
						}
					}
					// They are merging.
					if (!pIsContinue) {
						if(pATA > 0.866025 && pRange2 < dogfightData.OptimalCannonRange2 && pAO < 0d) {
							// On defensive try to defensive turn behind.
							pResultAction = ActionEnum.DefensiveTurn;
						} else {
							// Second.
							bool pExtend = false;
							if ((aircraftState.hasAS_IRM || aircraftState.hasRHM) && pAO < 0d) {
								if (ValleRa.Math.Random.CheckChance(pChanceASIN)) {
									// This is the way we defend.
									pResultAction = ActionEnum.Extend;
									pExtend = true;
								}
							}
							// Third.
							if (!pExtend) {
								if(currentActionID != ActionEnum.DefensiveTurn && pAircraftNoStall && pAO < 0d && aircraftState.altitudeAGL > dogfightData.SafeAltitude && ValleRa.Math.Random.CheckChance(dogfightData.ChanceDefensiveTurn)) {
									// First,
									pResultAction = ActionEnum.DefensiveTurn;
								} else if (pBreakTurn && ValleRa.Math.Random.CheckChance(dogfightData.ChanceBreakTurn)) {
									// Second.
									pResultAction = ActionEnum.BreakTurn;
								} else if (ValleRa.Math.Random.CheckChance(dogfightData.ChanceHardTurn)) {
									pResultAction = ActionEnum.HardTurn;
								}
							}
						}
					} else {
						pResultAction = currentActionID;
					}

				} else if (ValleRa.Math.Random.CheckChance(pChanceASIN)) {
					// They're lining up for attack, wait for correct defensive move.
					if (currentActionID == ActionEnum.BreakTurn || currentActionID == ActionEnum.HardTurn) {
						pIsContinue = !pContinue && ValleRa.Math.Random.CheckChance(dogfightData.ChanceContinue);
					}
					// They are about to attack.
					if (!pIsContinue) {
						if (pBreakTurn && ValleRa.Math.Random.CheckChance(dogfightData.ChanceBreakTurn * 0.5)) {
							pResultAction = ActionEnum.BreakTurn;
						} else {
							pResultAction = ActionEnum.HardTurn;
						}
					} else {
						pResultAction = currentActionID;
					}

				} else {
					// Cruising.
					pResultAction = ActionEnum.HardTurn;
				}

				// Does not like vertical maneuvers much.
				if (pAngles.pitch > System.Math.PI / 4d && !ValleRa.Math.Random.CheckChance(dogfightData.ChanceUseVertical)) {
					pResultAction = ActionEnum.Extend;
				}

				// Test if aggro pilot can make imagenative turn.
				if ((int)qualityLevel >= 2) {
					if(pResultAction != ActionEnum.HardTurn && aircraftState.speedIAS < cornerSpeed) {
						if(pTumble || pATA < 0.866025 || pRange2 > dogfightData.MaxCannonRange2) {
							if (ValleRa.Math.Random.CheckChance(pChanceASIN)) {
								// Pressure them even if they can't shoot at you.
								pResultAction = ActionEnum.HardTurn;
							}
						}
					}
				} else {
					if (pResultAction != ActionEnum.HardTurn) {
                        if (pContinue || !pBreakTurn || (pATA >= 0.866025 && pRange2 < dogfightData.MaxCannonRange2)) {
                            if (!ValleRa.Math.Random.CheckChance(pChanceASIN)) {
                                // Shrink the circle a bit.
                                pResultAction = ActionEnum.HardTurn;
							}
						}
					}
				}
				if(pResultAction == ActionEnum.DefensiveTurn || pResultAction == ActionEnum.BreakTurn) {
					// The hell with energy management, stop bleeding energy at turn corner!
					if (aircraftState.speedIAS < cornerSpeed) {
						if (pATA < 0.866025 || pRange2 > dogfightData.MaxCannonRange2) {
							pResultAction = ActionEnum.HardTurn;
						}
					}
				}
			}
		}




		// Correcting Extend action.
		if (pResultAction != ActionEnum.HardTurn) {
			if (pResultAction == ActionEnum.Extend) {
				// Extending is only worthwhile while carrying missiles; unarmed aircraft turn
				// instead.
				if (!aircraftState.hasRQ_IRM && !aircraftState.hasAS_IRM && !aircraftState.hasRHM) {
					// Extending is useless to hide from bullets.
					pResultAction = ActionEnum.HardTurn;
				} else {
					// A continuing Extend is re-rolled only on the chance; otherwise the original
					// extend variant from pShiftAction is kept.
					bool pWasExtending = pShiftAction == ActionEnum.Extend || pShiftAction == ActionEnum.ExtendUnload || pShiftAction == ActionEnum.ExtendClimb;
					bool pNotExtend = !pWasExtending || ValleRa.Math.Random.CheckChance(pChanceASIN);
					if (pNotExtend) {
						// Randomize different weapon range when beginning extending.
						if (ValleRa.Math.Random.CheckChance(pChanceASIN)) {
							if (aircraftState.speedIAS < pTheirSpeed) {
								// Cruising too slow not a good idea, unload to speed.
								pResultAction = ActionEnum.ExtendUnload;
							} else if (aircraftData.MaxSpeedSL > targetType.MaxSpeedSL) {
								// Since our aircraft has a higher potential in energy tactics, let's use it.
								pResultAction = ActionEnum.ExtendUnload;
							} else if (aircraftData.MachLimit > targetType.MachLimit) {
								// Outclassed in speed.
								pResultAction = ActionEnum.ExtendClimb;
							}
						}
					} else if (pWasExtending) {
						// Smooth change.
						pResultAction = pShiftAction;
					}
				}
			}
		} else {
			double pSafeRange = 500d;
			// This reassigns HardTurn to itself, so the branch has no effect on the result.
			if(pRange2 > pSafeRange * pSafeRange) {
				pResultAction = ActionEnum.HardTurn;
			}
		}



		// Finally take action.
		GotoAction(pResultAction);

	} // End _SelectDogfightAction().


} // End AircraftAI class.
