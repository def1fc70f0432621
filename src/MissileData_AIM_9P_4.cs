/*
 * The constructor sets the AIM-9P-4 figures, then calls InitData.
 */
using UnityEngine;

public class MissileData_AIM_9P_4 : MissileData
{
    public MissileData_AIM_9P_4()
    {

        isMissile = true;
        TypeName = "AIM-9P-4";
        DisplayTextName = "AIM-9P-4 Sidewinder";
        Mass = 88.45;//kg
        Diameter = 0.127;//m
        Length = 2.83;//m
        SubsonicDragCoeff = 0.664;
        SupersonicDragCoeff = 0.789;
        Explosives = 9.4;//kg
        FusingDistance = 0.5;//m
        // Compared with MissileData_AIM_9P_3, guidance switches to HeatSeeking_AllAspect.
        // SeekerGimbleLimit widens from 40 to 45, SeekerTrackRate rises from 16.5 to 20 and
        // CounterCountermeasure from 85 to 90.
        GuidanceType = GuidanceTypeEnum.HeatSeeking_AllAspect;
        Accuracy = 90;
        MaxTurnRate = 22;//deg/s
        MaxLaunchG = 9;//
        LaunchReliability = 95;//percent
        ArmingTime = 0.5;//s
        SeekerGimbleLimit = 45;//deg
        SeekerTrackRate = 20;//deg/s

        MinLaunchRange = 250;
        MaxLaunchRange = 18000;
        CounterCountermeasure = 90;
        NoiseRejection = 80;
        BoosterStart = 0;
        BoosterDuration = 2.2;
        BoosterAccel = 28;
        SustainerDuration = 0;
        SustainerAccel = 0;

        InitData();
    }
}
