/*
 * The constructor sets the V3A figures on the inherited members and calls InitData last.
 */
using UnityEngine;

public class MissileData_V3A : MissileData
{
    public MissileData_V3A()
    {
        isMissile = true;
        TypeName = "V3A";
        DisplayTextName = "V3A Kukri";
        Mass = 73.4;//kg
        Diameter = 0.127;//m
        Length = 2.95;//m
        // The drag pair, the 2.5-at-30 booster and the 0.5 m fusing all match
        // MissileData_Matra550.
        SubsonicDragCoeff = 0.541;
        SupersonicDragCoeff = 2.566;
        Explosives = 12;//kg
        FusingDistance = 0.5;//m
        GuidanceType = GuidanceTypeEnum.HeatSeeking_Rear180;
        Accuracy = 60;
        MaxTurnRate = 30;//deg/s
        MaxLaunchG = 4;//
        LaunchReliability = 70;//percent
        ArmingTime = 0.5;//s
        SeekerGimbleLimit = 40;//deg
        SeekerTrackRate = 20;//deg/s

        MinLaunchRange = 500;
        // The launch window is 500 to 4000.
        MaxLaunchRange = 4000;
        CounterCountermeasure = 40;
        NoiseRejection = 20;
        BoosterStart = 0;
        BoosterDuration = 2.5;
        BoosterAccel = 30;
        SustainerDuration = 0;
        SustainerAccel = 0;

        InitData();
    }

}
