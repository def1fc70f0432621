/*
 * Fires the missile type stored as missileTypeRHM at the dogfight target while flying a lead
 * pursuit whose lead is capped by the estimated intercept time. Start needs a target and RHM
 * missile data. Update runs while both exist and fewer than two launches have happened, returning
 * false on the frame of the second. shotTimer gates launches: it counts down by deltaT and is
 * rearmed by _ResetShotTimer plus the intercept time. Each launch sets fireWeapon and a launch
 * code rolled from skill, missile reliability, targeting chance and ECM.
 */
using System;
using UnityEngine;
using ValleRa.Math;
using Random = ValleRa.Math.Random;


public class AircraftAI_ActionRHM_Attack : AircraftAI_Action
{
    /// <summary>
    /// Lower bound on the wait between shots.
    /// </summary>
    const double MinShotWaitTime = 5.0;
    /// <summary>
    /// Extra wait added against targets with ECM.
    /// </summary>
    const double ECMDelayTime = 4.0;

    /// <summary>
    /// Counts launches since Start, not missiles still flying; reaching two ends the action.
    /// </summary>
    int missilesInAir;
    double shotTimer;
    
    public AircraftAI_ActionRHM_Attack()
    {

    }

    public override bool Start()
    {
        if(_CheckDogfightTarget() && aircraftAI.aircraftState.missileDataRHM != null)
        {
            _SetDogfightCmd();
            aircraftAI.aircraftControl.selectedWeapon = aircraftAI.aircraftState.missileTypeRHM;
            missilesInAir = 0;
            _ResetShotTimer();
            return true;
        }

        return false;
    }

    public override bool Update()
    {
        if(_CheckDogfightTarget() && aircraftAI.aircraftState.missileDataRHM != null && missilesInAir < 2)
        {
            if (shotTimer > 0.0)
            {
                shotTimer -= aircraftAI.deltaT;
            }
            Vector3D localAim = aircraftAI.targetFrame - aircraftAI.aircraftFrame;
            double interceptTime = 30.0;
            MissileData mData = aircraftAI.aircraftState.missileDataRHM;

            double localAim2 = localAim.GetSquare();
            // Range is the smaller of missile and radar range, halved against ECM. Out of range no
            // launch is tried and maxRollForHeading is left as it was.
            double maxRange = Math.Min(mData.MaxLaunchRange, aircraftAI.aircraftData.RadarRange);
            if(aircraftAI.targetType.HasECM)
            {
                maxRange *= 0.5;
            }
            if (localAim2 < maxRange * maxRange)
            {
                double localAimD = Math.Sqrt(localAim2);
                // The intercept time is a thousandth of the distance, capped at 30; for example,
                // 12000 units gives 12.
                double maxTime = localAimD * 0.001f;
                if (maxTime < interceptTime)
                {
                    interceptTime = maxTime;
                }
                localAim += aircraftAI.targetFrame.velocity * interceptTime;
                localAim.Normalize();

                double targetAngle = aircraftAI.aircraftFrame.GetAngleOffset(localAim);
                // Larger targetAngle values pass both this test and the 0.866025 test below.
                if (shotTimer <= 0.0 && targetAngle > aircraftAI.dogfightData.RHMFireAngle)
                {
                    if (Math.Abs((aircraftAI.aircraftFrame.GetAngles()).roll) < (Misc.PI / 12.0))
                    {
                        double maxLaunchG = mData.MaxLaunchG;
                        // The allowed g grows 20% per skill level; for example, level 2 allows 1.4
                        // times MaxLaunchG.
                        maxLaunchG *= 1 + ((int)(aircraftAI.qualityLevel) * 0.2f);
                        if (Math.Abs(aircraftAI.aircraftState.gLoading) <= maxLaunchG)
                        {
                            double chance = MissileTargeting.GetTargetingPercent(mData, aircraftAI.aircraftFrame, aircraftAI.targetFrame);
                            double ecmFactor = MissileTargeting.GetECMFactor(mData, localAimD, aircraftAI.targetType);
                            chance *= ecmFactor;
                            if (chance > 0.0)
                            {
                                aircraftAI.aircraftControl.fireWeapon = true;
                                double launchChance = 0.0f;
                                // Level 4 and up rolls 100 scaled by ECM, level 3 rolls missile
                                // reliability scaled by ECM, and lower levels roll reliability
                                // times the full chance. On a failed roll, a reliability roll
                                // gives AutoMiss, and otherwise the code is Fail.
                                if ((int)aircraftAI.qualityLevel >= 4)
                                {
                                    launchChance = 100.0f * ecmFactor;
                                }
                                else if ((int)aircraftAI.qualityLevel >= 3)
                                {
                                    launchChance = mData.LaunchReliability * ecmFactor;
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
                                _ResetShotTimer();
                                // The next shot waits the reset time plus this intercept time.
                                shotTimer += interceptTime;
                                missilesInAir += 1;
                                if (missilesInAir >= 2)
                                {
                                    // The second launch ends the action on the same frame, after
                                    // its fire command is already set.
                                    return false;
                                }
                            }
                        }
                    }
                }
                if (targetAngle > 0.866025)
                {
                    this.maxRollForHeading = 0.3490658503988659;
                }
                else
                {
                    this.maxRollForHeading = Misc.QPI;
                }
            }
            // Steering runs every frame. Out of range, the lead cap stays at 30.
            _UpdateLeadPursuitAction(interceptTime);

            _SetSpeed(speedCmd - aircraftAI.aircraftState.speedIAS);
            return true;
        }
        
        return false;
    }

    /// <summary>
    /// Works like AircraftAI_ActionLeadPursuit's update, except that the lead time is capped by
    /// InterceptTime, there is no quality altitude bias, and throttle is always set to 1.0.
    /// </summary>
    public void _UpdateLeadPursuitAction(double InterceptTime)
    {
        Vector3D targetLead = aircraftAI.targetFrame.position;
        Vector3D targetVelocity = aircraftAI.targetFrame.velocity;

        Matrix3D targetOrientation = aircraftAI.targetFrame.GetOrientation();

        Angles3D currentAngles = aircraftAI.aircraftFrame.GetAngles();
        Matrix3D currentOrientation = aircraftAI.aircraftFrame.GetOrientation();

        Vector3D effectiveTargetVelocity = targetVelocity;
        double dot = currentOrientation.j * targetOrientation.j;
        if (dot < 0)
        {
            effectiveTargetVelocity += (dot * aircraftAI.aircraftFrame.velocity);
        }
        double effectiveTargetSpeed = effectiveTargetVelocity.GetMagnitude();
        
        Vector2D localAim = new Vector2D(targetLead.x - aircraftAI.aircraftFrame.position.x, targetLead.y - aircraftAI.aircraftFrame.position.y);


        double localAimD = localAim.GetMagnitude();
        double localAimTime = localAimD / effectiveTargetSpeed;
        if(localAimTime > InterceptTime)
        {
            localAimTime = InterceptTime;
        }
        localAim.x += targetVelocity.x * localAimTime;
        localAim.y += targetVelocity.y * localAimTime;
        targetLead.z += targetVelocity.z * localAimTime;
        targetLead.z = _CheckMinSafeAltitude(targetLead.z);
            
        aircraftAI.aircraftControl.throttle.targetSetting = 1.0;

        double climbAlt = targetLead.z - aircraftAI.aircraftState.altitude;
        double climbAngle = SafeTrig.Atan2(climbAlt, localAimD);
        double climbLimit = Misc.Clamp(-Misc.QPI, Misc.QPI, climbAngle);

        
        double pitch = climbLimit - currentAngles.pitch;
        double pitchReductionFactor = 1.0 - System.Math.Abs(currentOrientation.i.z);
        if (currentOrientation.k.z < 0.0)
        {
            pitchReductionFactor *= -1.0;
        }
        if (pitch > 0.0)
        {
            if (pitchReductionFactor > pitch)
            {
                pitch /= pitchReductionFactor;
            }
            else
            {
                pitch = 1.0;
            }
        }
        else
        {
            pitch *= pitchReductionFactor;
        }

        _SetPitch(pitch);

        double goalAngle = SafeTrig.Atan2(localAim.x, localAim.y);
        double dYaw = Angle.Normalize(goalAngle - currentAngles.yaw);
        _SetHeadingCombat(dYaw, pitch);
        
        _AdjustPitchCmd();
    }

    void _ResetShotTimer()
    {
        // The wait is arming time plus missile wait plus a random reaction time, raised to at
        // least 5, then 4 more against ECM. For example, 2 + 1 + 0.5 gives 3.5, which becomes 5,
        // or 9 with ECM.
        shotTimer = aircraftAI.aircraftState.missileDataRHM.ArmingTime + aircraftAI.dogfightData.MissileWaitTime + Random.GetRandom(aircraftAI.dogfightData.ReactionTime);
            if (shotTimer < MinShotWaitTime)
            {
                shotTimer = MinShotWaitTime;
            }
            if (aircraftAI.targetType.HasECM)
            {
                shotTimer += ECMDelayTime;
            }
    }
}
