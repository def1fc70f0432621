/*
 * Chases the dogfight target by aiming at a point moved along the target's velocity. Close in, the
 * point sits ahead of the target; farther out, it sits behind. Start needs the dogfight target
 * check, and Update returns false once the check fails. The horizontal offset is held in localAim
 * and the vertical one in targetLead.z. Both feed the speed, climb-angle and heading commands, and
 * pitchAdd is adjusted before _AdjustPitchCmd runs.
 */
using System;
using UnityEngine;
using ValleRa.Math;

public class AircraftAI_ActionLagPursuit : AircraftAI_Action
{
    public AircraftAI_ActionLagPursuit()
    {

    }

    public override bool Start()
    {
        if (_CheckDogfightTarget())
        {
            _SetDogfightCmd();
            return true;
        }

        return false;
    }

    public override bool Update()
    {
        if (_CheckDogfightTarget())
        {
            double targetSpeed = aircraftAI.targetState.speedIAS;
            Vector3D targetLead = aircraftAI.targetFrame.position;
            Vector3D targetVelocity = aircraftAI.targetFrame.velocity;

            Vector2D localAim = new Vector2D(targetLead.x - aircraftAI.aircraftFrame.position.x, targetLead.y - aircraftAI.aircraftFrame.position.y);
            double localAim2 = localAim.GetSquare();
            double localAimD = Math.Sqrt(localAim2);

            // moveAmount grows with the squared horizontal distance. It starts at -2 at zero
            // distance, crosses zero at 250 units (2 / 0.000032 = 62500) and is capped at 2.
            // Negative values put the aim ahead of the target and positive values put it behind.
            double moveAmount = -2.0 + localAim2 * 0.000032;
            if (moveAmount > 2.0)
            {
                moveAmount = 2.0;
            }
            localAim.x -= targetVelocity.x * moveAmount;
            localAim.y -= targetVelocity.y * moveAmount;
            targetLead.z -= targetVelocity.z * moveAmount;
            if (moveAmount > 0.0)
            {
                // Once the aim is behind the target, quality above 1 lowers the aim point by 2.5 *
                // moveAmount per level; for example, level 3 with moveAmount 2 lowers it by 10.
                if ((int)aircraftAI.qualityLevel > 1)
                {
                    targetLead.z -= moveAmount * 2.5 * ((int)aircraftAI.qualityLevel - 1);
                }
            }
            targetLead.z = _CheckMinSafeAltitude(targetLead.z);

            double manSpeed = speedCmd;
            Angles3D currentAngles = aircraftAI.aircraftFrame.GetAngles();
            Matrix3D currentOrientation = aircraftAI.aircraftFrame.GetOrientation();
            bool dirChange = false;

            Vector2D currentOrientationXY = new Vector2D(currentOrientation.j.x, currentOrientation.j.y);

            double fwdPercent = localAim * currentOrientationXY;

            // An aim behind the nose sets dirChange. An aim ahead adds speed only when slower than
            // speedCmd or when the target is faster than speedCmd.
            if (fwdPercent > 0.0)
            {
                if (aircraftAI.aircraftState.speedIAS < speedCmd || targetSpeed > speedCmd)
                {
                    // fwdPercent becomes the cosine between the aim and the nose. The boost is the
                    // target's excess speed, plus 0.0002 times the squared distance, plus a fixed
                    // 5.14444, all scaled by that cosine.
                    fwdPercent /= localAimD;
                    double dV = Math.Max(0.0, targetSpeed - speedCmd);
                    dV += localAim2 * 0.0002;
                    dV += (10.0 * 0.514444);
                    manSpeed += dV * fwdPercent;
                }
            }
            else
            {
                dirChange = true;
            }

            _SetSpeed(manSpeed - aircraftAI.aircraftState.speedIAS);
        
            double climbAlt = targetLead.z - aircraftAI.aircraftState.altitude;
            double climbAngle = SafeTrig.Atan2(climbAlt, localAimD);
            double climbLimit = Misc.Clamp(-Misc.QPI, Misc.QPI, climbAngle);

        
            double pitch = climbLimit - currentAngles.pitch;
            double origPitch = pitch;
            // The pitch error is shaped by 1 - |i.z|, negated when k.z is negative. A positive
            // error is divided by the factor while the factor exceeds it, otherwise set to 1.0;
            // for example, factor 0.5 turns 0.2 into 0.4 and 0.6 into 1.0. A negative error is
            // multiplied by the factor.
            double speedFactor = 1.0 - System.Math.Abs(currentOrientation.i.z);
            if (currentOrientation.k.z < 0.0)
            {
                speedFactor *= -1.0;
            }
            if (pitch > 0.0)
            {
                if (speedFactor > pitch)
                {
                    pitch /= speedFactor;
                }
                else
                {
                    pitch = 1.0;
                }
            }
            else
            {
                pitch *= speedFactor;
            }

            _SetPitch(pitch);

            double exSpeed = aircraftAI.aircraftData.CornerSpeed;
            double origSpeed = aircraftAI.aircraftState.speedIAS - exSpeed;
            double exAngle;
            // Below corner speed the pitch target is floored at (speed - corner) / corner; for
            // example, 80 against a corner speed of 100 gives -0.2.
            if (origSpeed < 0)
            {
                exAngle = origSpeed / exSpeed;
                if (aircraftAI.aircraftControl.pitch.targetSetting < exAngle)
                {
                    aircraftAI.aircraftControl.pitch.targetSetting = exAngle;
                }
            }

            double goalAngle = SafeTrig.Atan2(localAim.x, localAim.y);
            double dYaw = Angle.Normalize(goalAngle - currentAngles.yaw);
            // While the climb angle is negative, the heading correction is scaled by 1 +
            // climbLimit, and dropped entirely below -1.
            if (climbLimit < 0.0f)
            {
                if (climbLimit < -1.0)
                {
                    dYaw = 0.0f;
                }
                else
                {
                    dYaw *= 1.0f + climbLimit;
                }
            }
            // The unshaped pitch error is passed here, not the shaped command.
            _SetHeadingCombat(dYaw, origPitch);

            if (!dirChange)
            {
                // After a direction change, pitchAdd holds |roll|. It is halved on each later
                // frame where the pitch command is negative.
                if (pitch < 0 && this.pitchAdd > 0)
                {
                    this.pitchAdd *= 0.5f;
                }
            }
            else
            {
                this.pitchAdd = System.Math.Abs(currentAngles.roll);
            }
        
            _AdjustPitchCmd();

            return true;
        }

        return false;
    }
}
