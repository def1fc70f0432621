/*
 * The constructor sets the V3B figures on the inherited members and calls InitData last.
 */
using UnityEngine;

public class MissileData_V3B : MissileData
{
    public MissileData_V3B()
    {
        isMissile = true;
        TypeName = "V3B";
        DisplayTextName = "V3B Kukri";
        Mass = 74.25;//kg
        Diameter = 0.127;//m
        // The body is shorter than in MissileData_V3A, 2.25 against 2.95, and slightly heavier.
        // Accuracy 65, launch G 7, gimbal 34, minimum range 300 and CounterCountermeasure 60 also
        // differ.
        Length = 2.25;//m
        SubsonicDragCoeff = 0.541;
        SupersonicDragCoeff = 2.566;
        Explosives = 12;//kg
        FusingDistance = 0.5;//m
        GuidanceType = GuidanceTypeEnum.HeatSeeking_Rear180;
        Accuracy = 65;
        MaxTurnRate = 30;//deg/s
        MaxLaunchG = 7;//
        LaunchReliability = 70;//percent
        ArmingTime = 0.5;//s
        SeekerGimbleLimit = 34;//deg
        SeekerTrackRate = 20;//deg/s

        MinLaunchRange = 300;
        MaxLaunchRange = 4000;
        CounterCountermeasure = 60;
        NoiseRejection = 20;
        BoosterStart = 0;
        BoosterDuration = 2.5;
        BoosterAccel = 30;
        SustainerDuration = 0;
        SustainerAccel = 0;

        InitData();
    }

}
