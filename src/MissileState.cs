/*
 * Mutable per-missile status that MissileFlightModel reads and writes: flight phase, launch
 * outcome, seeker status, Mach, and flags such as explode and isAttached. Every enum value is
 * fixed explicitly.
 */
using UnityEngine;

public class MissileState {
    public enum BoosterPhaseEnum { Arming = 0, Booster = 1, Sustainer = 2, Done = 3 }
    public enum LaunchEnum { Success = 0, Fail = 1, AutoHit = 2, AutoMiss = 3 }
    public enum StatusEnum { Arming = 0, Active = 1, TargetHit = 2, FailedToHit = 3 }

    public double mach;

    public StatusEnum seekerStatus;
    public LaunchEnum launchCode;

    public bool checkedGroundClutter = false;
    public bool checkedAccuracy = false;
    public bool explode = false;

    public bool isAttached = false;
    public bool isRemoved = false;

    public BoosterPhaseEnum boosterPhase = BoosterPhaseEnum.Arming;
}
