/*
 * The constructor sets the "Matra550-2" figures on the inherited members, then calls InitData.
 */
using UnityEngine;

public class MissileData_Matra550_2 : MissileData
{
    public MissileData_Matra550_2()
    {
        isMissile = true;
        TypeName = "Matra550-2";
        DisplayTextName = "Matra R.550 Magic 2";
        Mass = 90;//kg
        Diameter = 0.16;//m
        Length = 2.75;//m
        SubsonicDragCoeff = 0.541;
        SupersonicDragCoeff = 2.566;
        Explosives = 12.5;//kg
        FusingDistance = 0.5;//m
        // Body, drag, warhead, gimbal, track rate and booster length match MissileData_Matra550.
        // Guidance changes to HeatSeeking_AllAspect, and accuracy, turn rate, launch G,
        // reliability and counter scores rise. The window becomes 300 to 10000 and booster
        // acceleration 32.
        GuidanceType = GuidanceTypeEnum.HeatSeeking_AllAspect;
        Accuracy = 90;
        MaxTurnRate = 35;//deg/s
        MaxLaunchG = 9;//
        LaunchReliability = 85;//percent
        ArmingTime = 0.5;//s
        SeekerGimbleLimit = 40;//deg
        SeekerTrackRate = 20;//deg/s

        MinLaunchRange = 300;
        MaxLaunchRange = 10000;
        CounterCountermeasure = 95;
        NoiseRejection = 90;
        BoosterStart = 0;
        BoosterDuration = 2.5;
        BoosterAccel = 32;
        SustainerDuration = 0;
        SustainerAccel = 0;

        InitData();
    }
}
