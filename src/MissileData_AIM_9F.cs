/*
 * The constructor fills the inherited MissileData members with the AIM-9F figures, then calls
 * InitData once they are all set.
 */
using UnityEngine;

public class MissileData_AIM_9F : MissileData
{
    public MissileData_AIM_9F()
    {
        isMissile = true;
        TypeName = "AIM-9F";
        DisplayTextName = "AIM-9F Sidewinder";
        Mass = 76;//kg
        Diameter = 0.127;//m
        Length = 2.83;//m
        SubsonicDragCoeff = 0.677;
        // Supersonic drag of 2.31 is about 3.4 times the 0.677 subsonic value, a far larger jump
        // than the 0.651 to 0.776 pair in MissileData_AIM_9E_2.
        SupersonicDragCoeff = 2.31;
        Explosives = 4.5;//kg
        FusingDistance = 0.25;//m
        GuidanceType = GuidanceTypeEnum.HeatSeeking_Rear180;
        Accuracy = 70;
        MaxTurnRate = 10; //deg/s
        MaxLaunchG = 2;//
        LaunchReliability = 75;//percent
        ArmingTime = 0.5;//s
        SeekerGimbleLimit = 40;//deg
        SeekerTrackRate = 11;//deg/s

        MinLaunchRange = 400;
        MaxLaunchRange = 4800;
        CounterCountermeasure = 60;
        NoiseRejection = 20;
        BoosterStart = 0;
        BoosterDuration = 2.2;
        BoosterAccel = 23.9;
        SustainerDuration = 0;
        SustainerAccel = 0;

        InitData();
    }
}
