/*
 * The constructor sets the Shafrir2 figures on the inherited members and ends with InitData.
 */
using UnityEngine;

public class MissileData_Shafrir2 : MissileData
{
    public MissileData_Shafrir2()
    {
        isMissile = true;
        TypeName = "Shafrir2";
        DisplayTextName = "Shafrir-2";
        // Compared with MissileData_Shafrir1, this is heavier and larger with the same warhead and
        // gimbal. Fusing is at 0.5, scores are better, range extends to 5000 and the booster gives
        // a 2.1 burn at 25.2.
        Mass = 93;//kg
        Diameter = 0.15;//m
        Length = 2.5;//m
        SubsonicDragCoeff = 0.502;
        SupersonicDragCoeff = 1.112;
        Explosives = 11;//kg
        FusingDistance = 0.5;//m
        GuidanceType = GuidanceTypeEnum.HeatSeeking_Rear60;
        Accuracy = 75;
        MaxTurnRate = 24;//deg/s
        MaxLaunchG = 4;//
        LaunchReliability = 80;//percent
        ArmingTime = 0.5;//s
        SeekerGimbleLimit = 25;//deg
        SeekerTrackRate = 12;//deg/s

        MinLaunchRange = 400;
        MaxLaunchRange = 5000;
        CounterCountermeasure = 60;
        NoiseRejection = 40;
        BoosterStart = 0;
        BoosterDuration = 2.1;
        BoosterAccel = 25.2;
        SustainerDuration = 0;
        SustainerAccel = 0;

        InitData();
    }

}
