/*
 * The constructor sets the Shafrir1 figures on the inherited members and ends with InitData.
 */
using UnityEngine;

public class MissileData_Shafrir1 : MissileData
{
    public MissileData_Shafrir1()
    {
        isMissile = true;
        TypeName = "Shafrir1";
        DisplayTextName = "Shafrir-1";
        Mass = 65;//kg
        Diameter = 0.11;//m
        Length = 2;//m
        SubsonicDragCoeff = 0.507;
        SupersonicDragCoeff = 1.458;
        Explosives = 11;//kg
        FusingDistance = 0.25;//m
        // HeatSeeking_Rear60 is shared only with MissileData_Shafrir2, which has the same
        // narrowest gimbal limit here, 25 deg.
        GuidanceType = GuidanceTypeEnum.HeatSeeking_Rear60;
        Accuracy = 60;
        MaxTurnRate = 10; //deg/s
        MaxLaunchG = 2;//
        LaunchReliability = 65;//percent
        ArmingTime = 0.5;//s
        SeekerGimbleLimit = 25;//deg
        SeekerTrackRate = 11;//deg/s

        MinLaunchRange = 400;
        // A maximum of 3000 is the shortest MaxLaunchRange in this set.
        MaxLaunchRange = 3000;
        CounterCountermeasure = 40;
        NoiseRejection = 10;
        BoosterStart = 0;
        BoosterDuration = 1.8;
        BoosterAccel = 29.4;
        SustainerDuration = 0;
        SustainerAccel = 0;

        InitData();
    }

}
