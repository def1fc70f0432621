/*
 * The constructor fills the inherited members for TypeName "Matra550" and calls InitData once all
 * are set.
 */
using UnityEngine;

public class MissileData_Matra550 : MissileData
{
    public MissileData_Matra550()
    {
        isMissile = true;
        TypeName = "Matra550";
        DisplayTextName = "Matra R.550 Magic";
        Mass = 89;//kg Matra R550 Magik 1
        Diameter = 0.16;//m
        Length = 2.75;//m
        SubsonicDragCoeff = 0.541;
        // Supersonic drag of 2.566 is about 4.7 times the 0.541 subsonic value.
        // MissileData_Matra550_2, MissileData_V3A and MissileData_V3B reuse this pair.
        SupersonicDragCoeff = 2.566;
        Explosives = 12.5;//kg
        FusingDistance = 0.5;//m
        GuidanceType = GuidanceTypeEnum.HeatSeeking_Rear180;
        Accuracy = 70;
        MaxTurnRate = 30;//deg/s
        MaxLaunchG = 6;//
        LaunchReliability = 75;//percent
        ArmingTime = 0.5;//s
        SeekerGimbleLimit = 40;//deg
        SeekerTrackRate = 20;//deg/s

        MinLaunchRange = 500;
        MaxLaunchRange = 8000;
        CounterCountermeasure = 75;
        NoiseRejection = 60;
        BoosterStart = 0;
        // The booster burns 2.5 at 30 from launch, a product of 75, with no sustainer.
        BoosterDuration = 2.5;
        BoosterAccel = 30;
        SustainerDuration = 0;
        SustainerAccel = 0;

        InitData();
    }

}
