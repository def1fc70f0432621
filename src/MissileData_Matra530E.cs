/*
 * The constructor sets the same body, warhead, motor and timing figures as MissileData_Matra530,
 * but with heat-seeking guidance, then calls InitData.
 */
using UnityEngine;

public class MissileData_Matra530E : MissileData
{
    public MissileData_Matra530E()
    {
        isMissile = true;
        TypeName = "Matra530E";
        DisplayTextName = "Matra R.530E";
        Mass = 192;//kg
        Diameter = 0.263;//m
        Length = 3.28;//m
        SubsonicDragCoeff = 0.526;
        SupersonicDragCoeff = 1.961;
        Explosives = 27;//kg
        FusingDistance = 2;//m
        GuidanceType = GuidanceTypeEnum.HeatSeeking_Rear180;
        Accuracy = 45;
        MaxTurnRate = 12;//deg/s
        MaxLaunchG = 2;//
        LaunchReliability = 60;//percent
        ArmingTime = 2;//s
        SeekerGimbleLimit = 45;//deg
        SeekerTrackRate = 12;//deg/s

        MinLaunchRange = 1500;
        // Max range is 7500 here, against 18000 on the radar-guided MissileData_Matra530.
        MaxLaunchRange = 7500;
        CounterCountermeasure = 50;
        NoiseRejection = 10;
        BoosterStart = 0.5;
        BoosterDuration = 1.2;
        BoosterAccel = 44.37;
        SustainerDuration = 14;
        // RailLaunched is not assigned here, unlike in MissileData_Matra530, so this entry keeps
        // whatever value MissileData gives it.
        SustainerAccel = 7.7;

        RadarDirectedHeatSeeker = true;

        InitData();
    }
}
