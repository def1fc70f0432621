/*
 * The constructor sets the Firestreak figures, marks it as a radar-directed heat seeker and calls
 * InitData last.
 */
using UnityEngine;

public class MissileData_Firestreak : MissileData
{
    public MissileData_Firestreak()
    {
        isMissile = true;
        TypeName = "Firestreak";
        DisplayTextName = "Firestreak";
        Mass = 136;//kg
        Diameter = 0.223;//m
        Length = 3.19;//m
        SubsonicDragCoeff = 0.347;
        SupersonicDragCoeff = 1.036;
        Explosives = 8.75;//kg
        FusingDistance = 0.5;//m
        GuidanceType = GuidanceTypeEnum.HeatSeeking_Rear180;
        Accuracy = 70;
        MaxTurnRate = 15;//deg/s
        MaxLaunchG = 3;//
        LaunchReliability = 75;//percent
        // Arming takes 1.0 s, twice the 0.5 s used by the AIM-9 entries.
        ArmingTime = 1.0;//s
        SeekerGimbleLimit = 45;//deg
        SeekerTrackRate = 16;//deg/s

        MinLaunchRange = 400;
        MaxLaunchRange = 6400;
        CounterCountermeasure = 40;
        NoiseRejection = 10;
        BoosterStart = 0;
        BoosterDuration = 1.9;
        // 1.9 × 24.97 ≈ 47.4 from the single booster phase; the sustainer is zero.
        BoosterAccel = 24.97;
        SustainerDuration = 0;
        SustainerAccel = 0;

        // This flag is set in only three entries: this one, MissileData_Matra530E and
        // MissileData_Redtop. It sits after the motor figures but still before InitData.
        RadarDirectedHeatSeeker = true;

        InitData();
    }

}
