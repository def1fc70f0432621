/*
 * Chases the dogfight target by aiming ahead of it along its velocity, leading by the horizontal
 * distance divided by an effective target speed, up to 5. Start sets default commands, marks
 * inDogfight and uses corner speed as speedCmd. Update returns false once the target check fails.
 * The steering runs climb angle, shaped pitch, heading and then _AdjustPitchCmd, with full
 * throttle when both noses point the same general way.
 */
using System;
using UnityEngine;
using ValleRa.Math;

public class AircraftAI_ActionLeadPursuit : AircraftAI_Action
{
    public AircraftAI_ActionLeadPursuit()
    {

    }

    public override bool Start()
    {
        if (_CheckDogfightTarget())
        {
            _SetDefaultCmd();
            inDogfight = true;

            speedCmd = aircraftAI.aircraftData.CornerSpeed;

            return true;
        }

        return false;
    }

    public override bool Update()
    {
        if (_CheckDogfightTarget())
        {
            Vector3D targetLead = aircraftAI.targetFrame.position;
            Vector3D targetVelocity = aircraftAI.targetFrame.velocity;

            Matrix3D targetOrientation = aircraftAI.targetFrame.GetOrientation();

            Angles3D currentAngles = aircraftAI.aircraftFrame.GetAngles();
            Matrix3D currentOrientation = aircraftAI.aircraftFrame.GetOrientation();

            Vector3D effectiveTargetVelocity = targetVelocity;
            double dot = currentOrientation.j * targetOrientation.j;
            // When the noses point apart (negative dot), the own velocity scaled by that dot is
            // added. With velocities along the nose axes this raises the effective speed and
            // shortens the lead.
            if (dot < 0)
            {
                effectiveTargetVelocity += (dot * aircraftAI.aircraftFrame.velocity);
            }
            double effectiveTargetSpeed = effectiveTargetVelocity.GetMagnitude();
        
            Vector2D localAim = new Vector2D(targetLead.x - aircraftAI.aircraftFrame.position.x, targetLead.y - aircraftAI.aircraftFrame.position.y);


            double localAimD = localAim.GetMagnitude();
            // For example, 1000 units at an effective speed of 400 gives a 2.5 lead, and anything
            // over 5 is cut to 5.
            double localAimTime = localAimD / effectiveTargetSpeed;
            double maxLead = 5.0;
            if (localAimTime > maxLead)
            {
                localAimTime = maxLead;
            }
            localAim.x += targetVelocity.x * localAimTime;
            localAim.y += targetVelocity.y * localAimTime;
            targetLead.z += targetVelocity.z * localAimTime;

            if ((int)aircraftAI.qualityLevel > 1)
            {
                // Each quality level above 1 raises the aim point by 10; for example, level 3
                // raises it by 20.
                targetLead.z += 10.0 * ((int)aircraftAI.qualityLevel - 1);
            }
            targetLead.z = _CheckMinSafeAltitude(targetLead.z);
            
            if (dot > 0.0)
            {
                aircraftAI.aircraftControl.throttle.targetSetting = 1.0;
            }
            else
            {
                _SetSpeed(speedCmd - aircraftAI.aircraftState.speedIAS);
            }
        
            double climbAlt = targetLead.z - aircraftAI.aircraftState.altitude;
            double climbAngle = SafeTrig.Atan2(climbAlt, localAimD);
            double climbLimit = Misc.Clamp(-Misc.QPI, Misc.QPI, climbAngle);

        
            double pitch = climbLimit - currentAngles.pitch;
            // The same shaping as lag pursuit: a positive error is divided by the factor or set to
            // 1.0, and a negative error is multiplied by it.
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
            // Unlike lag pursuit, the shaped pitch is passed to the heading call.
            _SetHeadingCombat(dYaw, pitch);
        
            _AdjustPitchCmd();

            return true;
        }

        return false;
    }
}
