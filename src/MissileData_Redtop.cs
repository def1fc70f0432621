/*
 * The constructor sets the Redtop figures, including the radar-directed flag, then calls InitData.
 */
using UnityEngine;

public class MissileData_Redtop : MissileData
{
    public MissileData_Redtop()
    {
        isMissile = true;
        TypeName = "Redtop";
        DisplayTextName = "Red Top";
        Mass = 154;//kg
        Diameter = 0.23;//m
        Length = 3.32;//m
        SubsonicDragCoeff = 0.399;
        SupersonicDragCoeff = 1.882;
        Explosives = 18.144;//kg
        FusingDistance = 0.5;//m
        // This is the only entry using HeatSeeking_LimitedAllAspect, and it also sets
        // RadarDirectedHeatSeeker below.
        GuidanceType = GuidanceTypeEnum.HeatSeeking_LimitedAllAspect;
        Accuracy = 70;
        MaxTurnRate = 20;//deg/s
        MaxLaunchG = 4;//
        LaunchReliability = 80;//percent
        ArmingTime = 1;//s
        SeekerGimbleLimit = 45;//deg
        SeekerTrackRate = 16;//deg/s

        MinLaunchRange = 400;
        MaxLaunchRange = 12000;
        CounterCountermeasure = 60;
        NoiseRejection = 30;
        BoosterStart = 0;
        // 4.2 × 19.13 ≈ 80.3 from the single booster phase.
        BoosterDuration = 4.2;
        BoosterAccel = 19.13;
        SustainerDuration = 0;
        SustainerAccel = 0;

        RadarDirectedHeatSeeker = true;

        InitData();
    }
}
