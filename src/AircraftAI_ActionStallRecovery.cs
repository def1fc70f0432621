/*
 * While CheckStall reports a stall, levels the wings, seeks a pitch of -10 * Misc.PIO180 with ten
 * times the gain while the nose is above it, and accelerates toward MaxSpeedSL. Update returns
 * false once the stall ends.
 */
using UnityEngine;
using ValleRa.Math;

public class AircraftAI_ActionStallRecovery : AircraftAI_Action
{
    double pitchCmd;

    public AircraftAI_ActionStallRecovery()
    {

    }

    public override bool Start()
    {
        _SetDefaultCmd();
        pitchCmd = -10.0 * Misc.PIO180;
        speedCmd = aircraftAI.aircraftData.MaxSpeedSL;

        return true;
    }

    public override bool Update()
    {
        if (aircraftAI.CheckStall())
        {
            Angles3D currentAngles = aircraftAI.aircraftFrame.GetAngles();

            _SetRoll(-currentAngles.roll);
            if (pitchCmd < currentAngles.pitch)
            {
                _SetPitch(10.0 * (pitchCmd - currentAngles.pitch));
            }
            else
            {
                _SetPitch(pitchCmd - currentAngles.pitch);
            }

            _SetSpeed(speedCmd - aircraftAI.aircraftState.speedIAS);
            // pitchAdd is cleared on every stalled frame.
            pitchAdd = 0.0;

            return true;
        }


        return false;
    }
}
