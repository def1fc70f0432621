/*
 * The constructor loads the AIM-9J figures into the inherited members, then InitData runs with
 * them in place.
 */
using UnityEngine;

public class MissileData_AIM_9J : MissileData
{
    public MissileData_AIM_9J()
    {
        isMissile = true;
        TypeName = "AIM-9J";
        DisplayTextName = "AIM-9J Sidewinder";
        Mass = 77.11;//kg
        Diameter = 0.127;//m
        Length = 2.83;//m
        SubsonicDragCoeff = 0.664;
        SupersonicDragCoeff = 0.789;
        Explosives = 4.5;//kg
        FusingDistance = 0.5;//m
        GuidanceType = GuidanceTypeEnum.HeatSeeking_Rear180;
        Accuracy = 85;
        MaxTurnRate = 22;//deg/s
        MaxLaunchG = 7;//
        LaunchReliability = 85;//percent
        ArmingTime = 0.5;//s
        SeekerGimbleLimit = 40;//deg
        SeekerTrackRate = 16.5;//deg/s

        MinLaunchRange = 400;
        MaxLaunchRange = 14000;
        CounterCountermeasure = 80;
        NoiseRejection = 60;
        // The booster starts at 0 and runs 2.2 at 28, with no sustainer. That gives 2.2 × 28 =
        // 61.6, the same product MissileData_AIM_9N and MissileData_AIM_9P use.
        BoosterStart = 0;
        BoosterDuration = 2.2;
        BoosterAccel = 28;
        SustainerDuration = 0;
        SustainerAccel = 0;

        InitData();
    }
}
