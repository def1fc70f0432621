/*
 * The constructor sets the AIM-9M figures, including the Smokeless flag, then calls InitData.
 */
using UnityEngine;

public class MissileData_AIM_9M : MissileData
{
    public MissileData_AIM_9M()
    {
        isMissile = true;
        TypeName = "AIM-9M";
        DisplayTextName = "AIM-9M Sidewinder";
        // Mass, size, drag, warhead, guidance and booster length match MissileData_AIM_9L.
        // Accuracy, turn rate, reliability, gimbal limit and counter scores are higher, the
        // minimum range is 250 and booster acceleration is 19.
        Mass = 88.45;//kg
        Diameter = 0.127;//m
        Length = 2.85;//m
        SubsonicDragCoeff = 0.713;
        SupersonicDragCoeff = 0.834;
        Explosives = 9.4;//kg
        FusingDistance = 0.5;//m
        GuidanceType = GuidanceTypeEnum.HeatSeeking_AllAspect;
        Accuracy = 95;
        MaxTurnRate = 35;//deg/s
        MaxLaunchG = 9;//
        LaunchReliability = 98;//percent
        ArmingTime = 0.5;//s
        SeekerGimbleLimit = 50;//deg
        SeekerTrackRate = 20;//deg/s

        MinLaunchRange = 250;
        MaxLaunchRange = 18000;
        CounterCountermeasure = 95;
        NoiseRejection = 90;
        BoosterStart = 0;
        BoosterDuration = 4.7;
        BoosterAccel = 19;
        SustainerDuration = 0;
        SustainerAccel = 0;
        // This is the only entry here that assigns Smokeless; the others keep whatever MissileData
        // gives it.
        Smokeless = true;

        InitData();
    }

}
