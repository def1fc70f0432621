/*
 * The constructor sets the Python3 figures on the inherited members and calls InitData after them.
 */
using UnityEngine;

public class MissileData_Python3 : MissileData
{
    public MissileData_Python3()
    {
        isMissile = true;
        TypeName = "Python3";
        DisplayTextName = "Python-3";
        Mass = 120;//kg
        Diameter = 0.15;//m
        Length = 2.95;//m
        SubsonicDragCoeff = 0.654;
        SupersonicDragCoeff = 1.377;
        Explosives = 11;//kg
        FusingDistance = 0.5;//m
        GuidanceType = GuidanceTypeEnum.HeatSeeking_AllAspect;
        Accuracy = 90;
        MaxTurnRate = 35;//deg/s
        MaxLaunchG = 9;//
        LaunchReliability = 96;//percent
        ArmingTime = 0.5;//s
        // At 60 deg, this is the widest SeekerGimbleLimit among these entries; the next widest is
        // 50.
        SeekerGimbleLimit = 60;//deg
        SeekerTrackRate = 20;//deg/s

        MinLaunchRange = 400;
        MaxLaunchRange = 15000;
        CounterCountermeasure = 85;
        NoiseRejection = 70;
        BoosterStart = 0;
        // This is the longest booster burn here: 5 at 16, a product of 80, with no sustainer.
        BoosterDuration = 5;
        BoosterAccel = 16;
        SustainerDuration = 0;
        SustainerAccel = 0;

        InitData();
    }

}
