/*
 * The constructor sets the AIM-9P figures and calls InitData after the last one.
 */
using UnityEngine;

public class MissileData_AIM_9P : MissileData
{
    public MissileData_AIM_9P()
    {
        isMissile = true;
        TypeName = "AIM-9P";
        DisplayTextName = "AIM-9P Sidewinder";
        Mass = 77.11;//kg
        Diameter = 0.127;//m
        Length = 2.83;//m
        SubsonicDragCoeff = 0.664;
        SupersonicDragCoeff = 0.789;
        Explosives = 4.5;//kg
        FusingDistance = 0.5;//m
        GuidanceType = GuidanceTypeEnum.HeatSeeking_Rear180;
        // The airframe, warhead and booster values match MissileData_AIM_9N. Accuracy 90, launch G
        // 9, reliability 95, CounterCountermeasure 85, NoiseRejection 80 and a 250 to 18000 window
        // differ.
        Accuracy = 90;
        MaxTurnRate = 22;//deg/s
        MaxLaunchG = 9;//
        LaunchReliability = 95;//percent
        ArmingTime = 0.5;//s
        SeekerGimbleLimit = 40;//deg
        SeekerTrackRate = 16.5;//deg/s

        MinLaunchRange = 250;
        MaxLaunchRange = 18000;
        CounterCountermeasure = 85;
        NoiseRejection = 80;
        BoosterStart = 0;
        BoosterDuration = 2.2;
        BoosterAccel = 28;
        SustainerDuration = 0;
        SustainerAccel = 0;

        InitData();
    }

}
