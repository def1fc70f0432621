/*
 * The constructor sets the AIM-9P-5 figures, then calls InitData.
 */
using UnityEngine;

public class MissileData_AIM_9P_5 : MissileData
{
    public MissileData_AIM_9P_5()
    {

        isMissile = true;
        TypeName = "AIM-9P-5";
        DisplayTextName = "AIM-9P-5 Sidewinder";
        Mass = 88.45;//kg
        Diameter = 0.127;//m
        Length = 2.83;//m
        SubsonicDragCoeff = 0.664;
        SupersonicDragCoeff = 0.789;
        Explosives = 9.4;//kg
        FusingDistance = 0.5;//m
        GuidanceType = GuidanceTypeEnum.HeatSeeking_AllAspect;
        Accuracy = 90;
        MaxTurnRate = 22;//deg/s
        MaxLaunchG = 9;//
        LaunchReliability = 95;//percent
        ArmingTime = 0.5;//s
        // Only SeekerGimbleLimit, 50 against 45, and CounterCountermeasure, 95 against 90, differ
        // from MissileData_AIM_9P_4.
        SeekerGimbleLimit = 50;//deg
        SeekerTrackRate = 20;//deg/s

        MinLaunchRange = 250;
        MaxLaunchRange = 18000;
        CounterCountermeasure = 95;
        NoiseRejection = 80;
        BoosterStart = 0;
        BoosterDuration = 2.2;
        BoosterAccel = 28;
        SustainerDuration = 0;
        SustainerAccel = 0;


        InitData();
    }
}
