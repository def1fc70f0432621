/*
 * Holds the default speedCmd and altitudeCmd and levels the wings by commanding the negative of
 * the current roll. Update always returns true, so the action never ends itself.
 */
using UnityEngine;
using ValleRa.Math;

public class AircraftAI_ActionLevelFlight : AircraftAI_Action
{
    public AircraftAI_ActionLevelFlight()
    {

    }

    public override bool Start()
    {
        _SetDefaultCmd();
        return true;
    }

    public override bool Update()
    {
        Angles3D currentAngles = aircraftAI.aircraftFrame.GetAngles();

        _SetSpeed(speedCmd - aircraftAI.aircraftState.speedIAS);
        _SetRoll(-currentAngles.roll);
        _SetAltitude(altitudeCmd - aircraftAI.aircraftState.altitude, 0.0);

        return true;
    }
}
