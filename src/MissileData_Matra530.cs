/*
 * The constructor sets the figures for a semi-active radar type with both booster and sustainer
 * values, then calls InitData.
 */
using UnityEngine;

public class MissileData_Matra530 : MissileData
{
    public MissileData_Matra530()
    {
        isMissile = true;
        TypeName = "Matra530";
        DisplayTextName = "Matra R.530";
        Mass = 192;//kg
        Diameter = 0.263;//m
        Length = 3.28;//m
        SubsonicDragCoeff = 0.526;
        SupersonicDragCoeff = 1.961;
        Explosives = 27;//kg
        FusingDistance = 2;//m
        GuidanceType = GuidanceTypeEnum.Radar_SemiActive;
        Accuracy = 45;
        MaxTurnRate = 12;//deg/s
        MaxLaunchG = 2;//
        LaunchReliability = 60;//percent
        ArmingTime = 2;//s
        SeekerGimbleLimit = 45;//deg
        SeekerTrackRate = 12;//deg/s

        MinLaunchRange = 1500;
        MaxLaunchRange = 18000;
        CounterCountermeasure = 50;
        NoiseRejection = 10;
        // The booster starts 0.5 after launch and burns 1.2, so it ends at 1.7. Only this class,
        // MissileData_Matra530E and MissileData_Skyflash also give non-zero sustainer values.
        BoosterStart = 0.5;
        BoosterDuration = 1.2;
        BoosterAccel = 44.37;
        SustainerDuration = 14;
        SustainerAccel = 7.7;
        // This is the only entry that assigns RailLaunched, here false; the others keep the
        // MissileData value.
        RailLaunched = false;

        InitData();
    }

}
