/*
 * Flies a steady bank at rollCmd (starting at ±Misc.QPI) with corner speed and the default
 * altitude command. Update always returns true, so the action never ends itself.
 */
using System;
using UnityEngine;
using ValleRa.Math;
using Random = ValleRa.Math.Random;

public class AircraftAI_ActionHardTurn : AircraftAI_Action
{
    public AircraftAI_ActionHardTurn()
    {

    }

    public override bool Start()
    {
        _SetDefaultCmd();

        speedCmd = aircraftAI.aircraftData.CornerSpeed;
        rollCmd = Misc.QPI;

        bool checkRollParity = true;
        if (aircraftAI.targetFrame != null)
        {
            inDogfight = true;
            Vector3D dist = aircraftAI.targetFrame - aircraftAI.aircraftFrame;
            // The turn goes toward the target's side when a ChanceTurnDirection roll passes or the
            // target is over 1000 units away; negative body x flips the roll. Without a target, or
            // when neither test holds, CheckChance(50) picks the sign.
            if (Random.CheckChance(aircraftAI.dogfightData.ChanceTurnDirection) || dist.GetMagnitude() > 1000.0)
            {
                checkRollParity = false;

                Vector3D distBody = aircraftAI.aircraftFrame.ConvertToBodyVector(dist);
                if (distBody.x < 0.0)
                {
                    rollCmd *= -1.0f;
                }
            }
        }
        if (checkRollParity && Random.CheckChance(50))
        {
            rollCmd *= -1.0;
        }

        return true;
    }

    public override bool Update()
    {
        Angles3D currentAngles = aircraftAI.aircraftFrame.GetAngles();

        _SetSpeed(speedCmd - aircraftAI.aircraftState.speedIAS);
        _SetRoll(rollCmd - currentAngles.roll);
        _SetAltitude(altitudeCmd - aircraftAI.aircraftState.altitude, 0.0);

        return true;
    }
}
