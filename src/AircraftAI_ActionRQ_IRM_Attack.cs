/*
 * Attacks the dogfight target with the missile type stored as missileTypeIRM. It steers by roll
 * and pitch toward an aim point offset along the target's velocity, and launches when the
 * cooldown, angle, roll and g limits allow. Update runs while target and missile data exist and
 * fewer than two launches have happened, returning false on the frame of the second. shotTimer
 * counts down by deltaT and is rearmed by _ResetShotTimer after each launch. attackOffset is a
 * random pitch bias fixed at Start.
 */
using System;
using UnityEngine;
using ValleRa.Math;
using Random = ValleRa.Math.Random;

public class AircraftAI_ActionRQ_IRM_Attack : AircraftAI_Action
{
    const double MinShotWaitTime = 2.0;
    
    int missilesInAir;
    double shotTimer;
    double attackOffset;
    public AircraftAI_ActionRQ_IRM_Attack()
    {

    }

    public override bool Start()
    {
        if(_CheckDogfightTarget() && aircraftAI.aircraftState.missileDataIRM != null)
        {
            _SetDogfightCmd();
            aircraftAI.aircraftControl.selectedWeapon = aircraftAI.aircraftState.missileTypeIRM;
            missilesInAir = 0;
            // It is stored negated and subtracted after _SetPitch, so the random amount ends up
            // added to the pitch target.
            attackOffset = -Random.GetRandom(0.2);
            _ResetShotTimer();
            return true;
        }

        return false;
    }

    public override bool Update()
    {
        if(_CheckDogfightTarget() && aircraftAI.aircraftState.missileDataIRM != null && missilesInAir < 2)
        {
            if (shotTimer > 0.0)
            {
                shotTimer -= aircraftAI.deltaT;
            }
            Angles3D targetAngles = aircraftAI.targetFrame.GetAngles();
            Matrix3D targetOrientation = aircraftAI.targetFrame.GetOrientation();

            Angles3D currentAngles = aircraftAI.aircraftFrame.GetAngles();

            double targetSpeed = aircraftAI.targetState.speedIAS;
            Vector3D localAim = aircraftAI.targetFrame - aircraftAI.aircraftFrame;
            double dot = targetOrientation.j * aircraftAI.aircraftFrame.GetOrientationVectorJ();
            // timeLead is 1 - dot: 0 when both aircraft point the same way, 1 when perpendicular
            // and 2 when opposite. Subtracting that many seconds of target velocity moves the aim
            // point back along the target's path.
            double timeLead = 2.0 - (dot + 1.0);
            localAim -= timeLead * aircraftAI.targetFrame.velocity;
            double localAim2 = localAim.GetSquare();

            double localAimD = 1.0;
            // The vector is normalised only when longer than 1; otherwise localAimD stays at 1.0.
            if (localAim2 > 1.0)
            {
                localAimD = Math.Sqrt(localAim2);
                localAim /= localAimD;
            }

            Vector3D bodyAim = aircraftAI.aircraftFrame.ConvertToBodyVector(localAim);

            double absAimX = Math.Abs(bodyAim.x);
            double yawAngle = SafeTrig.Atan2(bodyAim.x, bodyAim.z);
            double absYaw = Math.Abs(yawAngle);
            // As in the gun attack, a yaw past 90 degrees inside the fire cone is mirrored through
            // pi, so 150 degrees becomes 30.
            if (absYaw > Misc.halfPI && bodyAim.y > aircraftAI.dogfightData.RQ_IRMFireAngle)
            {
                yawAngle = (yawAngle > 0.0) ? (Misc.PI - yawAngle) : (-Misc.PI - yawAngle);
                absYaw = Math.Abs(yawAngle);
            }
            double rollCorrection = 0.0;
            double headingError = Angle.Normalize(targetAngles.yaw - currentAngles.yaw);
            // Matching the target's roll is used only while the heading error is under
            // Misc.halfPI.
            if (Math.Abs(headingError) < Misc.halfPI)
            {
                rollCorrection = Angle.Normalize(targetAngles.roll - currentAngles.roll);
            }
            double rollTest = Misc.Clamp(-Misc.PI / 3.0, Misc.PI / 3.0, headingError * 15.0);
            double rollDelta = rollTest - currentAngles.roll;
            if (rollDelta * yawAngle > 0.0)
            {
                rollCorrection += 0.5 * rollDelta;
            }
            

            double aimRoll = 0.0;
            // RQ_IRMFireAngle is compared directly with the forward component. Inside it, yaw and
            // roll correction are blended by 2(x²+z²), clamped to 0.1..1. Far to the side the roll
            // is pure yaw, and otherwise the weight is 2|x|.
            if (bodyAim.y > aircraftAI.dogfightData.RQ_IRMFireAngle)
            {
                double bodyAimPercent = Misc.Clamp(0.1, 1.0, 2.0 * (bodyAim.x * bodyAim.x + bodyAim.z * bodyAim.z));
                aimRoll = _CheckRollLimit(yawAngle * bodyAimPercent + rollCorrection * (1.0 - bodyAimPercent));
            }
            else if (absAimX > 0.5)
            {
                aimRoll = yawAngle;
            }
            else
            {
                double absAimPercent = 2.0 * absAimX;
                aimRoll = yawAngle * absAimPercent + rollCorrection * (1.0 - absAimPercent);
            }
            _SetRoll(aimRoll);

            
            // The pitch goal is 2.5 times the elevation angle. When that is smaller than the
            // sideways offset, min(Misc.PIO180, |x|) is taken off, and negative results are
            // doubled.
            double aimPitchDeg = 2.5 * SafeTrig.Atan2(bodyAim.z, bodyAim.y);
            if (Math.Abs(aimPitchDeg) < absAimX)
            {
                aimPitchDeg -= Math.Min(Misc.PIO180, absAimX);
            }
            if (aimPitchDeg < 0)
            {
                aimPitchDeg *= 2.0f;
            }
            _SetPitch(aimPitchDeg);
            aircraftAI.aircraftControl.pitch.targetSetting -= attackOffset;

            double distMark = 1000.0;
            // Within 1000 units the speed request is the negative of the current speed when faster
            // than the target, otherwise zero.
            if (localAimD < distMark)
            {
                if (aircraftAI.aircraftState.speedIAS > targetSpeed)
                {
                    _SetSpeed(-aircraftAI.aircraftState.speedIAS, true);
                }
                else
                {
                    _SetSpeed(0.0f);
                }
            }
            else
            {
                double manFactor = targetSpeed;
                double dot1 = localAim * aircraftAI.aircraftFrame.GetOrientationVectorJ();
                if (dot1 > 0.0)
                {
                    // Beyond 1000 units the goal is the target speed plus 0.0001 per unit past
                    // 1000, scaled by nose alignment; for example, 3000 units fully aligned adds
                    // 0.2.
                    manFactor += (localAimD - distMark) * 0.0001 * dot1;
                }

                _SetSpeed(manFactor - aircraftAI.aircraftState.speedIAS);
            }
            if (shotTimer <= 0.0)
            {
                double targetAngle = aircraftAI.aircraftFrame.GetAngleOffset(localAim);

                // This launch test uses AS_IRMFireAngle, and the roll must be under pi/9.
                if (targetAngle > aircraftAI.dogfightData.AS_IRMFireAngle && Math.Abs(currentAngles.roll) < (Misc.PI / 9.0))
                {
                    MissileData mData = aircraftAI.aircraftState.missileDataIRM;
                    double maxLaunchG = mData.MaxLaunchG;
                    maxLaunchG *= 1.0 + ((int)(aircraftAI.qualityLevel) * 0.2);
                    if (Math.Abs(aircraftAI.aircraftState.gLoading) <= maxLaunchG)
                    {
                        double chance = MissileTargeting.GetTargetingPercent(mData, aircraftAI.aircraftFrame, aircraftAI.targetFrame);
                        if (chance > 0.0)
                        {
                            aircraftAI.aircraftControl.fireWeapon = true;
                            double launchChance = 0.0f;
                            // The tiers match the radar missile attack but without ECM factors:
                            // 100 at level 4 and up, reliability at level 3, and reliability times
                            // chance below that.
                            if ((int)aircraftAI.qualityLevel >= 4)
                            {
                                launchChance = 100.0f;
                            }
                            else if ((int)aircraftAI.qualityLevel >= 3)
                            {
                                launchChance = mData.LaunchReliability;
                            }
                            else
                            {
                                launchChance = mData.LaunchReliability * chance;
                            }
                            if (Random.CheckChance(launchChance))
                            {
                                aircraftAI.aircraftControl.lauchCode = MissileState.LaunchEnum.Success;
                            }
                            else if (Random.CheckChance(mData.LaunchReliability))
                            {
                                aircraftAI.aircraftControl.lauchCode = MissileState.LaunchEnum.AutoMiss;
                            }
                            else
                            {
                                aircraftAI.aircraftControl.lauchCode = MissileState.LaunchEnum.Fail;
                            }
                            // Unlike the radar attack, no intercept time is added to the wait.
                            _ResetShotTimer();
                            missilesInAir += 1;
                            if (missilesInAir >= 2)
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }
        
        return false;
    }

    void _ResetShotTimer()
    {
        // The wait is arming time plus a random reaction time, at least 2.
        shotTimer = aircraftAI.aircraftState.missileDataIRM.ArmingTime + Random.GetRandom(aircraftAI.dogfightData.ReactionTime);
            if (shotTimer < MinShotWaitTime)
            {
                shotTimer = MinShotWaitTime;
            }
    }
}
