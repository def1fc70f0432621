/*
 * Simulates one missile's flight along its long body axis (body y). It is carried by a parent body
 * until launch; after that, each fixed step applies staged booster and sustainer thrust, gravity
 * and Mach-dependent drag and, once armed, steers the nose toward a target. The seeker path runs
 * FixedUpdate, then _UpdateMissileSeeker, then _CheckTarget, which refreshes the shared
 * targetDistance and targetDirection; proportional or direct tracking then rotates the body, and
 * CheckTargetHit decides a hit. The seekerStatus, boosterPhase and explode values in State both
 * drive the flight and record its outcome. AttachTo must come before Luanch so the launch can copy
 * the parent's velocity, and LateUpdate keeps an attached missile fixed to its parent's pose.
 */
using UnityEngine;
using System;
using ValleRa.Math;
using ValleRa.Physics;
using ValleRa.Environment;

public class MissileFlightModel
{
    /// <summary>
    /// Floor on the turn rate of AutoHit launches, in multiples of Gravity.g, applied by
    /// _GetMaxLateralAccel.
    /// </summary>
    private const double minPlayerMissileTurnRate = 35;

    private MissileData missileData = null;

    private RigidBody objectFrame = null;
    private RigidBody parentFrame = null;
    private RigidBody targetFrame = null;
    private AircraftState targetState = null;

    /// <summary>
    /// Position of the missile in the parent's frame; while attached, LateUpdate converts it to a
    /// world position every frame.
    /// </summary>
    private Vector3D attachmentOffset;

    /// <summary>
    /// Set only when AttachTo receives angles; LateUpdate then composes attachmentOrienation onto
    /// the parent's orientation.
    /// </summary>
    private bool attachedAtAngle = false;
    private Matrix3D attachmentOrienation;

    /// <summary>
    /// Flight time, advanced only by FixedUpdate after the missile is detached; booster phases and
    /// arming are timed against it.
    /// </summary>
    private double missileTimer;
    /// <summary>
    /// Seconds since the last SetTarget; _GetMaxLateralAccel uses it to ramp the turn limit in over
    /// the first second.
    /// </summary>
    private double turnRateTimer;
    /// <summary>
    /// Time spent without an active lock during the sustainer and done phases; FixedUpdate explodes
    /// the missile once it passes 10 s, and _LoseTarget presets it to 5 to shorten that wait.
    /// </summary>
    private double missTimer;

    /// <summary>
    /// Unit vector from missile to target, written by _CheckTarget; when the target is within 1
    /// unit it holds the raw offset instead.
    /// </summary>
    private Vector3D targetDirection;
    private double targetDistance;

    /// <summary>
    /// hasSightLine stays false until the first seeker update after SetTarget stores lastSightLine,
    /// so the first line-of-sight rate is zero rather than a jump from a stale direction.
    /// </summary>
    private bool hasSightLine = false;
    private Vector3D lastSightLine;

    /// <summary>
    /// True while world gravity is installed as a constant force on objectFrame, so
    /// SetConstantForce is called only when the guided/unguided mode switches.
    /// </summary>
    private bool gravitySet = false;

    // Public data

    public MissileFlightModel(MissileData pMissileData)
    {
        missileData = pMissileData;

        State = new MissileState();

        objectFrame = new RigidBody();

        objectFrame.SetMass(missileData.Mass);

        double radius = 0.5 * missileData.Diameter;
        double rsqr = radius*radius;

        // Solid-cylinder inertia with body y as the long axis: Ix = Iz = m r²/4 + m L²/12 across
        // the body, Iy = m r²/2 along it. For mass 100, diameter 0.2 and length 3, Ix = 0.25 + 75
        // = 75.25 and Iy = 0.5.
        double Ix = 0.25 * missileData.Mass * rsqr + (1/12.0) * missileData.Mass * (missileData.Length * missileData.Length);
        double Iy = 0.5 * missileData.Mass * rsqr;
        double Iz = Ix;

        objectFrame.SetInertia(Ix, Iy, Iz);
    }

    public MissileState State { get; private set; }

    // Interfaces

    public RigidBody GetFrame() { return objectFrame; }

    /// <summary>
    /// With a null pParentFrame this only clears the parent. Otherwise it stores the offset and
    /// optional angles and marks the state attached, so FixedUpdate skips physics and LateUpdate
    /// follows the parent.
    /// </summary>
    public void AttachTo(RigidBody pParentFrame, Vector3D Offset, bool HasAngles, Angles3D AttachmentAngles)
    {
        parentFrame = pParentFrame;

        if (parentFrame != null) {
            attachmentOffset = Offset;
            if (HasAngles) {
                attachedAtAngle = HasAngles;
                attachmentOrienation = new Matrix3D();
                attachmentOrienation.SetFromAngles(AttachmentAngles);
            }

            State.isAttached = true;
        }
    }

    /// <summary>
    /// Releases the missile: it starts with the parent's velocity, the seeker and booster both
    /// restart at Arming, and missTimer is zeroed. Because seekerStatus is reset here, a
    /// FailedToHit left by a rejected SetTarget before launch is undone.
    /// </summary>
    public void Luanch(MissileState.LaunchEnum LaunchCode)
    {
        if (parentFrame != null) {
            objectFrame.SetVelocity(parentFrame.velocity);

            // Without a rail, the missile is pushed 10 units/s along the parent's negative K axis
            // so it drops clear. A rail launch keeps only the speed along the missile's own long
            // axis and zeroes body x and z; the orientation used here comes from LateUpdate while
            // attached.
            if (!missileData.RailLaunched)
                objectFrame.velocity += -10 * parentFrame.GetOrientationVectorK();
            else {
                Vector3D velocity = objectFrame.GetBodyVelocity();
                velocity.x = 0;
                velocity.z = 0;
                objectFrame.SetBodyVelocity(velocity);
            }
        }

        State.isAttached = false;
        State.seekerStatus = MissileState.StatusEnum.Arming;
        State.launchCode = LaunchCode;
        State.boosterPhase = MissileState.BoosterPhaseEnum.Arming;

        missTimer = 0;
    }

    /// <summary>
    /// A null target is always accepted and clears the lock. A non-null target is taken only if
    /// _CheckTarget passes; otherwise the old target stays and _LoseTarget marks the seeker failed.
    /// Either way, the turn-rate ramp and the sight-line history restart.
    /// </summary>
    public void SetTarget(RigidBody pTargetFrame, AircraftState pTargetState)
    {
        if (pTargetFrame == null || _CheckTarget(pTargetFrame)) {
            targetFrame = pTargetFrame;
            targetState = pTargetState;
        }

        turnRateTimer = 0;

        hasSightLine = false;
    }

    public void RemoveParent() { parentFrame = null; }

    /// <summary>
    /// Does no physics while attached. Once detached, it builds one body-frame force from thrust,
    /// gravity and drag, lets the seeker rotate the body, integrates, and then runs the miss timer.
    /// </summary>
    public void FixedUpdate(double DeltaT)
    {
        if (GameEngine.Paused) return;

        if (!State.isAttached) {
            // Altitude is position.z; the atmosphere is set to it, sampled for density and inverse
            // speed of sound, and cleared again around this one lookup.
            Atmosphere.SetCurrentAltitude(objectFrame.position.z);
            double InvSpeedOfSound = Atmosphere.GetCurrentInvSpeedOfSound();
            double Density = Atmosphere.GetCurrentDensity();
            Atmosphere.ClearCurrentAltitude();

            Vector3D localVelocity = objectFrame.GetBodyVelocity();
            // Q is dynamic pressure from the full speed, but Mach uses only the forward (body y)
            // component.
            double Q = (0.5 * Density) * localVelocity.GetSquare();
            double Mach = localVelocity.y * InvSpeedOfSound;

            Vector3D localForce = Vector3D.ZeroVector();

            missileTimer += DeltaT;

            // Phases follow missileTimer. With BoosterStart 0.2, BoosterDuration 2 and
            // SustainerDuration 5, booster thrust runs from 0.2 to 2.2 and sustainer thrust from
            // 2.2 to 7.2; after that the phase is Done, and this block is no longer entered.
            // Accelerations are given in g and turned into force as accel × mass × Gravity.g.
            if (State.boosterPhase != MissileState.BoosterPhaseEnum.Done && missileTimer > missileData.BoosterStart) {
                double phaseEnd = missileData.BoosterStart + missileData.BoosterDuration;
                if (missileTimer < phaseEnd) {
                    State.boosterPhase = MissileState.BoosterPhaseEnum.Booster;
                    localForce.y = missileData.BoosterAccel * missileData.Mass * Gravity.g;
                } else if (missileTimer < (phaseEnd + missileData.SustainerDuration)) {
                    State.boosterPhase = MissileState.BoosterPhaseEnum.Sustainer;
                    localForce.y = missileData.SustainerAccel * missileData.Mass * Gravity.g;
                } else {
                    State.boosterPhase = MissileState.BoosterPhaseEnum.Done;
                }
            }

            // && binds before ||, so the seeker arms after ArmingTime, or after 0.5 s for AutoHit
            // launches. A Fail launch goes straight from Arming to FailedToHit and never steers.
            if (missileTimer > missileData.ArmingTime || State.launchCode == MissileState.LaunchEnum.AutoHit && missileTimer > 0.5) {
                if (State.seekerStatus == MissileState.StatusEnum.Arming) {
                    if (State.launchCode != MissileState.LaunchEnum.Fail)
                        State.seekerStatus = MissileState.StatusEnum.Active;
                    else
                        State.seekerStatus = MissileState.StatusEnum.FailedToHit;
                }

                if (State.seekerStatus == MissileState.StatusEnum.Active)
                    _UpdateMissileSeeker(DeltaT);
            }

            // Guided or rail-launched missiles get only the forward component of gravity each
            // step, so gravity changes their speed but not their heading. Any other missile has
            // full world gravity installed once as a constant force and falls ballistically.
            if (State.seekerStatus == MissileState.StatusEnum.Active || missileData.RailLaunched) {
                if (gravitySet) {
                    objectFrame.SetConstantForce(Vector3D.ZeroVector());
                    gravitySet = false;
                }

                Vector3D gravity = objectFrame.ConvertToBodyVector(Gravity.vector * missileData.Mass);
                localForce.y += gravity.y;
            } else {
                if (!gravitySet) {
                    objectFrame.SetConstantForce(Gravity.vector * missileData.Mass);
                    gravitySet = true;
                }
            }

            double dragCoeff;

            // Below Mach 0.8 the subsonic coefficient is used directly. Above it, the unpowered
            // curve applies while no motor burns (Arming or Done) and the power-on curve applies
            // during Booster or Sustainer.
            if (Mach <= 0.8)
                dragCoeff = missileData.SubsonicDragCoeff;
            else if (State.boosterPhase == MissileState.BoosterPhaseEnum.Done || State.boosterPhase == MissileState.BoosterPhaseEnum.Arming)
                dragCoeff = GetWeaponDragCoeff(objectFrame.position.z, Mach, missileData);
            else
                dragCoeff = GetPowerOnDragCoeff(objectFrame.position.z, Mach, missileData);

            // AutoHit launches fly with half drag.
            if (State.launchCode == MissileState.LaunchEnum.AutoHit) dragCoeff *= 0.5;

            // Drag acts only along body y, against the flight direction, as Q × Cd × DeployedArea.
            localForce.y -= Q * dragCoeff * missileData.DeployedArea;

            objectFrame.AddForce(localForce);

            objectFrame.UpdateNoRotation(DeltaT, !(State.seekerStatus == MissileState.StatusEnum.Active));

            State.mach = Mach;

            // Once armed, a missile with no target or no active seeker counts missTimer during the
            // sustainer and done phases. It explodes as FailedToHit when it slows below Mach 0.6
            // or after more than 10 s.
            if (State.seekerStatus != MissileState.StatusEnum.Arming) {
                if (targetFrame == null || State.seekerStatus != MissileState.StatusEnum.Active) {
                    if (State.boosterPhase == MissileState.BoosterPhaseEnum.Sustainer || State.boosterPhase == MissileState.BoosterPhaseEnum.Done) {
                        missTimer += DeltaT;

                        if (Mach < 0.6 || missTimer > 10) {
                            State.seekerStatus = MissileState.StatusEnum.FailedToHit;
                            State.explode = true;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Keeps an attached missile at the parent's world-space offset and orientation, with the
    /// attachment rotation applied in the parent's frame. It has no effect once the missile is
    /// detached or after RemoveParent.
    /// </summary>
    public void LateUpdate()
    {
        if (State.isAttached && parentFrame != null) {
            objectFrame.position = parentFrame.GetWorldPosition(attachmentOffset);
            Matrix3D Forientation = parentFrame.GetOrientation();
            if (attachedAtAngle) Forientation *= attachmentOrienation;
            objectFrame.SetOrientation(Forientation);
        }
    }

    // Private Members

    private double _GetLimitedValue(double Value, double Limit)
    {
        return 1.0 - Misc.RampStep(0.98 * Limit, Limit, Value);
    }

	/// <summary>
	/// Scales the sea-level supersonic coefficient by a quadratic in altitude, then clamps the
	/// result between that base and 5.0. At Alt 0 the factor is 1; at 10000 it is 1 − 0.00000727 +
	/// 0.0612 ≈ 1.061.
	/// </summary>
	public static double CalcSupersonicDragCoeff(double Alt, MissileData missileData)
	{
		double missileSTPDrag = missileData.SupersonicDragCoeff;
		double Cd = missileSTPDrag * ( 1.0 - 0.000000000727 * Alt + 0.000000000612 * Alt*Alt );
		
		Cd = Misc.Clamp( missileSTPDrag, 5.0, Cd );
		
		return Cd;
	}

	/// <summary>
	/// Unpowered drag is subsonic up to Mach 0.8, blends linearly to the transonic value (0.8643 ×
	/// supersonic) by Mach 1.0, stays flat to 1.2, then follows supersonic × (0.1067 + 0.9091/Mach)
	/// up to Mach 4 and is constant beyond. The pieces meet: the formula gives 0.8643 at 1.2 and
	/// 0.333975 at 4. At Mach 0.9 the blend is half subsonic, half transonic.
	/// </summary>
	public static double GetWeaponDragCoeff(double Alt, double Mach, MissileData missileData)
    {
		double dragCoeff = missileData.SubsonicDragCoeff;
		
		if( Mach > 0.8 ) {
			double supersonicDragCoeff = CalcSupersonicDragCoeff(Alt, missileData);
			if( Mach > 1.2 ) {
				if( Mach < 4.0 ) dragCoeff = supersonicDragCoeff * ( 0.1067 + 0.9091 / Mach );
				else dragCoeff = supersonicDragCoeff * 0.333975;
				return dragCoeff;
			} else {
				double transDragCoeff = supersonicDragCoeff * 0.8643;
				
				// 0.8 <= Mach <= 1.2
				if( Mach < 1.0 ) {
					double ramp = ( Mach - 0.8 ) * 5.0;
					double otherPart = 1.0 - ramp;
					dragCoeff = dragCoeff * otherPart + transDragCoeff * ramp;
				} else {
					dragCoeff = transDragCoeff;
				}
				return dragCoeff;
			}
		}
		
        return dragCoeff;
    }
	
	/// <summary>
	/// Power-on drag is the GetWeaponDragCoeff curve minus 0.5714 × missileProp. missileProp is
	/// 0.135 subsonic, blends to 0.1963 by Mach 1.0, holds there to 1.2, then follows a cubic in
	/// Mach that starts at 0.1963. At Mach 2 the cubic gives 0.1457, which lowers Cd by about
	/// 0.083. The cubic also applies above Mach 4.
	/// </summary>
	public static double GetPowerOnDragCoeff(double Alt, double Mach, MissileData missileData)
    {
		double missileProp = 0.135; // guess
		double dragCoeff = missileData.SubsonicDragCoeff;
		
        if (Mach > 0.8) {
			double supersonicDragCoeff = CalcSupersonicDragCoeff(Alt, missileData);
			if( Mach > 1.2 ) {
				if( Mach < 4.0 ) dragCoeff = supersonicDragCoeff * ( 0.1067 + 0.9091 / Mach );
				else dragCoeff = supersonicDragCoeff * 0.333975;
				double Mach2 = Mach*Mach;
				double Mach3 = Mach2*Mach;
				missileProp = 0.2957 - 0.0956 * Mach + 0.0111 * Mach2 - 0.0004f * Mach3;
			} else {
				double missileProp2 = 0.1963;
				double transDragCoeff = supersonicDragCoeff * 0.8643;
				
				// 0.8 <= Mach <= 1.2
				if(Mach < 1.0)
				{
					double ramp = (Mach - 0.8) * 5.0;
					double otherPart = 1.0 - ramp;
					missileProp = missileProp * otherPart + missileProp2 * ramp;
					dragCoeff = dragCoeff * otherPart + transDragCoeff * ramp;
				}
				else
				{
					missileProp = missileProp2;
					dragCoeff = transDragCoeff;
				}
			}
		}
		
		dragCoeff -= missileProp * 0.5714;

        return dragCoeff;
    }

    /// <summary>
    /// Validates a target and, as a side effect, refreshes targetDistance, plus targetDirection
    /// when the range test passes; the seeker and CheckTargetHit read both. A non-null target that
    /// fails any test calls _LoseTarget, while a null target returns false without it.
    /// </summary>
    private bool _CheckTarget(RigidBody TargetFrame)
    {
        if (TargetFrame != null) {
            Vector3D targetOffset = TargetFrame - objectFrame;
            targetDistance = targetOffset.GetMagnitude();

            // Heat seekers lock on their own; other missiles need _CheckRadarTarget, which depends
            // on the parent still being set. AutoHit bypasses the range and gimbal tests below.
            if (MissileTargeting.IsHeatSeeker(missileData) || _CheckRadarTarget(TargetFrame)) {
                if (State.launchCode == MissileState.LaunchEnum.AutoHit || targetDistance <= missileData.MaxLaunchRange) {
                    double dist = (targetDistance > 1.0 ? 1.0 / targetDistance: 1.0);
                    targetDirection = (targetOffset * dist);

                    double cosAngle = objectFrame.GetOrientationVectorJ() * targetDirection;

                    // The dot product of the missile's forward axis with the unit direction is the
                    // cosine of the off-boresight angle, so larger values mean the target is
                    // nearer the nose.
                    if (State.launchCode == MissileState.LaunchEnum.AutoHit || cosAngle >= missileData.CosSeekerGimbleLimit) {
                        return true;
                    }
                }
            }

            _LoseTarget();
        }

        return false;
    }

    /// <summary>
    /// Marks the seeker failed. If a target was held, missTimer starts at 5, so the 10 s miss
    /// timeout in FixedUpdate fires 5 s later.
    /// </summary>
    private void _LoseTarget()
    {
        if (targetFrame != null) {
            missTimer = 5.0;
        }
        State.seekerStatus = MissileState.StatusEnum.FailedToHit;
    }

    /// <summary>
    /// Passes when the target lies within 30 degrees (cosine 0.866025) of the parent's forward
    /// axis; it always fails once the parent is removed.
    /// </summary>
    private bool _CheckRadarTarget(RigidBody TargetFrame)
    {
        if (parentFrame != null && TargetFrame != null) {
            Vector3D vector = TargetFrame - parentFrame;
            vector.Normalize();

            double cosAngle = parentFrame.GetOrientationVectorJ() * vector;

            // 30 degrees
            if (cosAngle > 0.866025) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Returns false, which fails the seeker, only when all of these hold: checkedGroundClutter is
    /// still false, the launch is not AutoHit, target state is known, the missile is diving
    /// (forward z below 0) and above the target, and (1000 − altitudeAGL) × 0.1 exceeds
    /// NoiseRejection. A target at 200 AGL scores 80, so a seeker with rejection 50 loses it; at
    /// 1000 AGL or higher the score is never positive.
    /// </summary>
    private bool _CheckGroundClutter()
    {
        if (!State.checkedGroundClutter && State.launchCode != MissileState.LaunchEnum.AutoHit && targetState != null) {
            if (objectFrame.GetOrientationVectorJ().z < 0 && objectFrame.position.z > targetFrame.position.z) {
                double altitudeDifference = (1000.0 - targetState.altitudeAGL) * 0.1;
                if (altitudeDifference > missileData.NoiseRejection) {
                    State.checkedGroundClutter = true;
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Runs on each armed update: it refreshes the lock, steers, tests for a hit, then detects the
    /// closest approach.
    /// </summary>
    private void _UpdateMissileSeeker(double DeltaT)
    {
        // Saved before _CheckTarget overwrites targetDistance, so the end of this method can tell
        // whether the range grew this step.
        double lastDistance = targetDistance;
        if (_CheckTarget(targetFrame)) {
            if (_CheckGroundClutter()) {
                // Both Moving
            // Basic Case
            // RawLOS = Target Loc - Missile Loc
            // RawRate = RawLOS[t] - RawLOS[t-1]

            // AcitveSeeker
            // RangeRate = Missile Velocity - Target Velocity
            // ClosingTime = Range / Range Rate

            // L = Rate * t
            // L = ( Target Loc[t+1] - Missle Loc[t+1] ) - ( Target Loc[t] - Missile Loc[t] )
            // L = ( Target Loc[t+1] - Target Loc[t] ) - ( Missile Loc[t+1] - Missile Loc[t] )
            // L = ( Target Vel ) - ( Missile Vel )


            // Missile to target from last frame to this frame is the change in los rate
            // so we need the difference between the missile to target vectors and we need the change in time
            // to make a velocity.

            // closing rate is the different in the objects velocities

                Vector3D closingRate = targetFrame.velocity - objectFrame.velocity;

                // The line-of-sight rate is the change of the unit direction per second. The first
                // update after SetTarget only stores the direction and steers with zero rate.
                Vector3D LOSrate = Vector3D.ZeroVector();
                if (!hasSightLine) {
                    lastSightLine = targetDirection;
                    hasSightLine = true;
                } else {
                    double fr = 1.0 / DeltaT;
                    LOSrate = (targetDirection - lastSightLine) * fr;
                    lastSightLine = targetDirection;
                }

                Vector3D LOSrateLocal = objectFrame.ConvertToBodyVector(LOSrate);

                // The lateral rate components are replaced by their Atan2 angles against the
                // forward component in the body frame.
                LOSrateLocal.x = SafeTrig.Atan2(LOSrateLocal.x, LOSrateLocal.y);
                LOSrateLocal.z = SafeTrig.Atan2(LOSrateLocal.z, LOSrateLocal.y);

                // Rear60 heat seekers point straight at the target unless the launch is AutoHit;
                // all other missiles use proportional navigation.
                if (State.launchCode == MissileState.LaunchEnum.AutoHit || missileData.GuidanceType != MissileData.GuidanceTypeEnum.HeatSeeking_Rear60) {
                    double cosAngle = objectFrame.GetOrientationVectorJ() * targetDirection;
                    double navConstant = _CompuateNavConstant(cosAngle, 0.05, 3.0);

                    // closingRate is target velocity minus missile velocity, so its dot product
                    // with the direction is negative while closing. Negated and scaled by the nav
                    // constant, it becomes a positive gain that grows with closing speed.
                    double closingRateTwards = -navConstant * (targetDirection * closingRate);

                    LOSrateLocal.x = LOSrateLocal.x * closingRateTwards;
                    LOSrateLocal.z = LOSrateLocal.z * closingRateTwards;

                    _DoProportionalTracking(DeltaT, LOSrateLocal);
                } else {
                    _DoDirectTracking(DeltaT, targetDirection);
                }

                CheckTargetHit();
            } else {
                State.seekerStatus = MissileState.StatusEnum.FailedToHit;
            }
        } else {
            // After a lost lock, a hit can still be scored from the refreshed distance; otherwise
            // the seeker fails. A null target always ends up here.
            if (!CheckTargetHit()) State.seekerStatus = MissileState.StatusEnum.FailedToHit;
        }

        // Once the motor is in sustainer or done, a range larger than on the previous update means
        // the closest approach has passed. The missile then explodes, and counts a hit only in
        // auto-hit cases inside fusing distance plus blast radius.
        if (State.seekerStatus != MissileState.StatusEnum.Arming) {
            if (State.boosterPhase == MissileState.BoosterPhaseEnum.Sustainer || State.boosterPhase == MissileState.BoosterPhaseEnum.Done) {
                if (targetDistance > lastDistance) {
                    State.explode = true;
                    if (_CheckAutoHitMissile() && targetDistance < (missileData.FusingDistance + missileData.BlastRadius)) {
                        State.seekerStatus = MissileState.StatusEnum.TargetHit;
                    } else {
                        State.seekerStatus = MissileState.StatusEnum.FailedToHit;
                    }
                }
            }
        }
    }

    /// <summary>
    /// A hit needs a target, an armed seeker and targetDistance below FusingDistance + BlastRadius.
    /// Auto-hit cases always hit; the others, unless AutoMiss, roll Random.CheckChance with
    /// Accuracy on every update spent inside that radius. Also returns true when an earlier call
    /// already scored the hit.
    /// </summary>
    private bool CheckTargetHit()
    {
        if (targetFrame != null && State.seekerStatus != MissileState.StatusEnum.Arming) {
            if (targetDistance < (missileData.FusingDistance + missileData.BlastRadius)) {
                if (_CheckAutoHitMissile()) {
                    State.seekerStatus = MissileState.StatusEnum.TargetHit;
                    State.explode = true;
                } else if (State.launchCode != MissileState.LaunchEnum.AutoMiss && ValleRa.Math.Random.CheckChance(missileData.Accuracy)) {
                    State.seekerStatus = MissileState.StatusEnum.TargetHit;
                    State.explode = true;
                }
            }
        }

        return State.seekerStatus == MissileState.StatusEnum.TargetHit;
    }

    /// <summary>
    /// Rises linearly from MinK at the gimbal limit to MaxK on boresight, and is MinK outside the
    /// limit. With limit 0.5 and cosine 0.75 the fraction is 0.25/0.5 = 0.5, giving 0.05 + 2.95 ×
    /// 0.5 = 1.525.
    /// </summary>
    private double _CompuateNavConstant(double CosAngle, double MinK, double MaxK)
    {
        double diff = CosAngle - missileData.CosSeekerGimbleLimit;
        if (diff < 0.0) {
            return MinK;
        }

        return MinK + (MaxK - MinK) * diff / (1.0 - missileData.CosSeekerGimbleLimit);
    }

    /// <summary>
    /// Treats the lateral tracking vector as an acceleration. It is shrunk in the x–z plane to the
    /// current limit while keeping its direction, divided by forward speed to get a turn rate, and
    /// multiplied by DeltaT to yaw and pitch the body. With limit 300, speed 600 and DeltaT 0.02,
    /// the largest step is 0.01 rad.
    /// </summary>
    private void _DoProportionalTracking(double DeltaT, Vector3D Tracking)
    {
        double maxDeltaAngle = _GetMaxLateralAccel(DeltaT);

        if (maxDeltaAngle > 0) {
            double fry = objectFrame.GetBodyVelocityY();
            // Speeds of 1 or less use a factor of 1, so a near-stalled missile does not get an
            // unbounded turn.
            double fy = (fry > 1.0 ? 1 / fry : 1.0);
            double maxSqr = maxDeltaAngle * maxDeltaAngle;
            Vector3D vector = Tracking;
            double sqrVecMag = vector.x * vector.x + vector.z * vector.z;
            if (sqrVecMag > maxSqr) {
                double sqrScale = System.Math.Sqrt(maxSqr / sqrVecMag);
                vector.x *= sqrScale;
                vector.z *= sqrScale;
            }

            Matrix3D newOrient = objectFrame.GetOrientation();
            newOrient.RotateYaw(vector.x * fy * DeltaT);
            newOrient.RotatePitch(vector.z * fy * DeltaT);
            objectFrame.SetOrientation(newOrient);
        }
    }

    /// <summary>
    /// Converts the world direction to the body frame and caps the turn per step at limit / forward
    /// speed × DeltaT before handing it to _SetDirectTracking. No turn happens while the limit is
    /// 0.
    /// </summary>
    private void _DoDirectTracking(double DeltaT, Vector3D Tracking)
    {
        double maxDeltaAngle = _GetMaxLateralAccel(DeltaT);

        if (maxDeltaAngle > 0) {
            Vector3D tracking = objectFrame.ConvertToBodyVector(Tracking);
            double fry = objectFrame.GetBodyVelocityY();
            double fy = (fry > 1.0 ? 1 / fry : 1.0);
            double maxAngle = maxDeltaAngle * fy * DeltaT;

            _SetDirectTracking(tracking, maxAngle);
        }
    }

    /// <summary>
    /// Rotates the body toward Tracking, a body-frame unit vector whose y component is the cosine
    /// of the remaining angle. If that angle fits within MaxAngle, the whole rotation is applied;
    /// otherwise the yaw/pitch rotation is rebuilt as a quaternion and its angle scaled by MaxAngle
    /// / angle. The attitude multiplies on the right, so it acts in the body frame. Returns whether
    /// the full turn was made.
    /// </summary>
    private bool _SetDirectTracking(Vector3D Tracking, double MaxAngle)
    {
        Matrix3D attitude = new Matrix3D();

        double angle = 0;
        // Acos is taken only strictly inside −1 to 1; at exactly ±1 the angle stays 0 and the full
        // rotation is applied.
        if (Tracking.y < 1 && Tracking.y > -1) angle = System.Math.Acos(Tracking.y);

        bool setInFull = (angle <= MaxAngle);

        if (setInFull) {
            attitude.SetFromVector(Tracking);
        } else {
            double scale = MaxAngle / angle;

            double xylength = System.Math.Sqrt(Tracking.x * Tracking.x + Tracking.y * Tracking.y);
            double pitch = SafeTrig.Atan2(Tracking.z, xylength);
            double yaw = SafeTrig.Atan2(Tracking.x, Tracking.y);

            ValleRa.Math.Quaternion q = new ValleRa.Math.Quaternion();
            q.SetFromAngles(yaw, pitch);

            Vector3D axis;
            double rotation;
            q.GetAxisAndRotation(out axis, out rotation);

            q.SetAxisAndRotation(axis, rotation * scale);
            attitude.SetFromQuaternion(q.w, q.x, q.y, q.z);
        }

        Matrix3D orientation = objectFrame.GetOrientation();
        orientation *= attitude;
        objectFrame.SetOrientation(orientation);

        return setInFull;
    }

    /// <summary>
    /// Returns the lateral acceleration limit: MaxTurnRate in g times Gravity.g, scaled by
    /// turnRateTimer during the first second after SetTarget. The first call after SetTarget
    /// returns 0; with 20 g and the timer at 0.5 it returns 10 g. The timer advances only when this
    /// method is called.
    /// </summary>
    private double _GetMaxLateralAccel(double DeltaT)
    {
        double turnRate = missileData.MaxTurnRate;

        if (State.launchCode == MissileState.LaunchEnum.AutoHit && turnRate < minPlayerMissileTurnRate)
            turnRate = minPlayerMissileTurnRate;

        double maxAccel = turnRate * Gravity.g;

        if (turnRateTimer < 1.0) {
            maxAccel *= turnRateTimer;
            turnRateTimer += DeltaT;
        }

        return maxAccel;
    }

    private bool _CheckDecoy()
    {
        return true;
    }

    private bool _CheckJammer()
    {
        return true;
    }

    /// <summary>
    /// AutoHit always hits. A heat seeker that is not AutoMiss also hits a target that is on fire
    /// or using afterburner.
    /// </summary>
    private bool _CheckAutoHitMissile()
    {
        if (State.launchCode == MissileState.LaunchEnum.AutoHit) {
            return true;
        }

        if (State.launchCode != MissileState.LaunchEnum.AutoMiss && MissileTargeting.IsHeatSeeker(missileData) && targetState != null) {
            if (targetState.isOnFire || targetState.isOnAfterburner)
                return true;
        }

        return false;
    }
}
