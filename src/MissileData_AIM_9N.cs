/*
 * The constructor sets the AIM-9N figures on the inherited members, then calls InitData.
 */
using UnityEngine;

public class MissileData_AIM_9N : MissileData
{
    public MissileData_AIM_9N()
    {
        isMissile = true;
        TypeName = "AIM-9N";
        DisplayTextName = "AIM-9N Sidewinder";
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
        // The values are identical to MissileData_AIM_9J except LaunchReliability, 90 instead of
        // 85, and NoiseRejection, 70 instead of 60.
        LaunchReliability = 90;//percent
        ArmingTime = 0.5;//s
        SeekerGimbleLimit = 40;//deg
        SeekerTrackRate = 16.5;//deg/s

        MinLaunchRange = 400;
        MaxLaunchRange = 14000;
        CounterCountermeasure = 80;
        NoiseRejection = 70;
        BoosterStart = 0;
        BoosterDuration = 2.2;
        BoosterAccel = 28;
        SustainerDuration = 0;
        SustainerAccel = 0;

        InitData();
    }

}
