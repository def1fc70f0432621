/*
 * The constructor assigns the AIM-9P-2 figures to the inherited members, then calls InitData.
 */
using UnityEngine;

public class MissileData_AIM_9P_2 : MissileData
{
    public MissileData_AIM_9P_2()
    {

        isMissile = true;
        TypeName = "AIM-9P-2";
        DisplayTextName = "AIM-9P-2 Sidewinder";
        // Every figure from here down equals MissileData_AIM_9P; only TypeName and DisplayTextName
        // set the two apart. A change to one table should therefore be weighed against the other.
        Mass = 77.11;//kg
        Diameter = 0.127;//m
        Length = 2.83;//m
        SubsonicDragCoeff = 0.664;
        SupersonicDragCoeff = 0.789;
        Explosives = 4.5;//kg
        FusingDistance = 0.5;//m
        GuidanceType = GuidanceTypeEnum.HeatSeeking_Rear180;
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
