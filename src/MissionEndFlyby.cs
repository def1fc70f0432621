/*
 * Counts up elapsed time and reports true once two seconds have passed.
 */
using UnityEngine;

public class MissionEndFlyby {
    public const float FlybyTime = 2.0f;        // 2 seconds

    float       Timer;

    public MissionEndFlyby()
    {

    }

    public bool LateUpdate(float DeltaT) {
        Timer += DeltaT;
        return Timer >= FlybyTime;
    }
}
