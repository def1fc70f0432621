/*
 * The constructor fills in the AIM-9L figures and calls InitData after the last assignment.
 */
using UnityEngine;

public class MissileData_AIM_9L : MissileData
{
    public MissileData_AIM_9L()
    {
        isMissile = true;
        TypeName = "AIM-9L";
        DisplayTextName = "AIM-9L Sidewinder";
        Mass = 88.45;//kg
        Diameter = 0.127;//m
        Length = 2.85;//m
        SubsonicDragCoeff = 0.713;
        SupersonicDragCoeff = 0.834;
        Explosives = 9.4;//kg
        FusingDistance = 0.5;//m
        // The AIM-9E-2 through AIM-9J entries above use HeatSeeking_Rear180; this one uses
        // HeatSeeking_AllAspect, paired with a wider 45 deg gimbal limit.
        GuidanceType = GuidanceTypeEnum.HeatSeeking_AllAspect;
        Accuracy = 90;
        MaxTurnRate = 32;//deg/s
        MaxLaunchG = 9;//
        LaunchReliability = 95;//percent
        ArmingTime = 0.5;//s
        SeekerGimbleLimit = 45;//deg
        SeekerTrackRate = 20;//deg/s

        // The 400 to 18000 window is the same as in MissileData_AIM_9H.
        MinLaunchRange = 400;
        MaxLaunchRange = 18000;
        CounterCountermeasure = 90;
        NoiseRejection = 80;
        BoosterStart = 0;
        BoosterDuration = 4.7;
        BoosterAccel = 17;
        SustainerDuration = 0;
        SustainerAccel = 0;

        InitData();
    }

}
