/*
 * The constructor sets the AIM-9H figures on the inherited MissileData members and ends with
 * InitData.
 */
using UnityEngine;

public class MissileData_AIM_9H : MissileData
{
    public MissileData_AIM_9H()
    {
        isMissile = true;
        TypeName = "AIM-9H";
        DisplayTextName = "AIM-9H Sidewinder";
        // Size, drag, warhead, fusing, gimbal limit and booster length match MissileData_AIM_9G.
        // Mass is lower. Accuracy, turn rate, launch G, reliability, track rate and counter scores
        // are higher. Max range is 18000 and booster acceleration is 15.5.
        Mass = 84.5;//kg
        Diameter = 0.127;//m
        Length = 2.83;//m
        SubsonicDragCoeff = 0.689;
        SupersonicDragCoeff = 0.811;
        Explosives = 10.2;//kg
        FusingDistance = 0.5;//m
        GuidanceType = GuidanceTypeEnum.HeatSeeking_Rear180;
        Accuracy = 85;
        MaxTurnRate = 29;//deg/s
        MaxLaunchG = 7;//
        LaunchReliability = 90;//percent
        ArmingTime = 0.5;//s
        SeekerGimbleLimit = 30;//deg
        SeekerTrackRate = 20;//deg/s

        MinLaunchRange = 400;
        MaxLaunchRange = 18000;
        CounterCountermeasure = 80;
        NoiseRejection = 60;
        BoosterStart = 0;
        BoosterDuration = 4.7;
        BoosterAccel = 15.5;
        SustainerDuration = 0;
        SustainerAccel = 0;

        InitData();
    }
}
