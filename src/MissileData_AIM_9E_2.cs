/*
 * The constructor gives the AIM-9E-2 entry its figures on the inherited MissileData members, then
 * calls InitData.
 */
using UnityEngine;

public class MissileData_AIM_9E_2 : MissileData
{
    public MissileData_AIM_9E_2()
    {
        isMissile = true;
        TypeName = "AIM-9E-2";
        DisplayTextName = "AIM-9E-2 Sidewinder";
        Mass = 74.48;//kg
        Diameter = 0.127;//m
        Length = 2.83;//m
        SubsonicDragCoeff = 0.651;
        SupersonicDragCoeff = 0.776;
        Explosives = 4.5;//kg
        FusingDistance = 0.5;//m
        GuidanceType = GuidanceTypeEnum.HeatSeeking_Rear180;
        Accuracy = 70;
        MaxTurnRate = 18;//deg/s
        MaxLaunchG = 2.5;//
        LaunchReliability = 80;//percent
        ArmingTime = 0.5;//s
        SeekerGimbleLimit = 40;//deg
        SeekerTrackRate = 16.5;//deg/s
        MinLaunchRange = 400;
        MaxLaunchRange = 8000;
        CounterCountermeasure = 60;
        NoiseRejection = 20;
        BoosterStart = 0.0;
        BoosterDuration = 2.2;
        // Taken as a constant rate, 24.4 m/s^2 over the 2.2 booster time adds about 53.7 m/s
        // before drag. The sustainer values are zero, so no second phase is given.
        BoosterAccel = 24.4; // m/s^2
        SustainerDuration = 0.0;
        SustainerAccel = 0.0;

        // Every assignment must stay above this call, so that each member already holds its value
        // when InitData runs.
        InitData();
    }

}
