/*
 * The constructor sets the Skyflash figures for a semi-active radar type with booster and
 * sustainer values, then calls InitData.
 */
using UnityEngine;

public class MissileData_Skyflash : MissileData
{
    public MissileData_Skyflash()
    {
        isMissile = true;
        TypeName = "Skyflash";
        DisplayTextName = "Skyflash";
        Mass = 192.8;//kg
        Diameter = 0.2;//m
        Length = 3.67;//m
        SubsonicDragCoeff = 0.44;
        SupersonicDragCoeff = 0.615;
        Explosives = 39.5;//kg
        FusingDistance = 2;//m
        GuidanceType = GuidanceTypeEnum.Radar_SemiActive;
        Accuracy = 90;
        MaxTurnRate = 15;//deg/s
        MaxLaunchG = 5;//
        LaunchReliability = 85;//percent
        ArmingTime = 1;//s
        SeekerGimbleLimit = 46;//deg
        SeekerTrackRate = 16;//deg/s

        MinLaunchRange = 1500;
        // 45000 is the longest MaxLaunchRange here; both Matra530 classes share the 1500 minimum.
        MaxLaunchRange = 45000;
        CounterCountermeasure = 80;
        NoiseRejection = 65;
        // The booster runs from 0.5 to 3.3 (0.5 + 2.8), and a sustainer of 10 at 4 is also given.
        BoosterStart = 0.5;
        BoosterDuration = 2.8;
        BoosterAccel = 19.5;
        SustainerDuration = 10;
        SustainerAccel = 4;

        InitData();
    }
}
