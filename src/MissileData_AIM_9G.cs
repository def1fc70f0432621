/*
 * The constructor sets every AIM-9G figure on the inherited members, then calls InitData.
 */
using UnityEngine;

public class MissileData_AIM_9G : MissileData
{
    public MissileData_AIM_9G()
    {
        isMissile = true;
        TypeName = "AIM-9G";
        DisplayTextName = "AIM-9G Sidewinder";
        Mass = 89.36;//kg
        Diameter = 0.127;//m
        Length = 2.83;//m
        SubsonicDragCoeff = 0.689;
        SupersonicDragCoeff = 0.811;
        // This is 10.2 kg of explosive, against 4.5 kg in MissileData_AIM_9E_2 and
        // MissileData_AIM_9F.
        Explosives = 10.2;//kg
        FusingDistance = 0.5;//m
        GuidanceType = GuidanceTypeEnum.HeatSeeking_Rear180;
        Accuracy = 70;
        MaxTurnRate = 24;//deg/s
        MaxLaunchG = 5;//
        LaunchReliability = 80;//percent
        ArmingTime = 0.5;//s
        SeekerGimbleLimit = 30;//deg
        SeekerTrackRate = 12;//deg/s

        MinLaunchRange = 400;
        MaxLaunchRange = 16000;
        CounterCountermeasure = 70;
        NoiseRejection = 50;
        BoosterStart = 0;
        // A longer burn at lower acceleration than the earlier 2.2-long burns: 4.7 × 13.9 ≈ 65.3,
        // against 2.2 × 23.9 ≈ 52.6 for MissileData_AIM_9F.
        BoosterDuration = 4.7;
        BoosterAccel = 13.9;
        SustainerDuration = 0;
        SustainerAccel = 0;

        InitData();
    }
}
