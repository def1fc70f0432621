/// <summary>
/// Holds one aircraft's control inputs and weapon flags, easing each control channel toward its
/// commanded setting once per fixed step.
/// </summary>
public class AircraftControl {
    public struct Controller {
        // properties
        public double targetSetting;
        public double currentSetting;
        public double changeRate;

        // Methods
        public void FixedUpdate(double DeltaT) {
            // Moves currentSetting toward targetSetting by at most changeRate * DeltaT, snapping
            // to the target when within one step so it never overshoots; e.g. current 0.8, target
            // 1.0, rate 0.5, DeltaT 0.5 gives a 0.25 step and lands on 1.0.
            double settingDelta = changeRate * DeltaT;
            double delta = targetSetting - currentSetting;
            if (delta > 0.0) {
                if (delta <= settingDelta) {
                    currentSetting = targetSetting;
                } else {
                    currentSetting += settingDelta;
                }
            } else if (delta < 0.0) {
                if (delta >= -settingDelta) {
                    currentSetting = targetSetting;
                } else {
                    currentSetting -= settingDelta;
                }
            }
        }
    }

    // Fields
    public bool isPlayerControlled;
    public bool autoPilot;
    /// <summary>
    /// Controller is a struct, so copying a channel to a local copies its values; updates must go
    /// through these fields.
    /// </summary>
    public Controller pitch;
    public Controller roll;
    public Controller yaw;
    public Controller throttle;
    public Controller flaps;
    public Controller airbrakes;
    public int selectedWeapon;
    public bool fireWeapon;
    public bool fireGun;
    public MissileState.LaunchEnum lauchCode;
    public bool releaseDecoy;

    // Methods
    public void FixedUpdate(double DeltaT) {
        pitch.FixedUpdate(DeltaT);
        roll.FixedUpdate(DeltaT);
        yaw.FixedUpdate(DeltaT);
        throttle.FixedUpdate(DeltaT);
        flaps.FixedUpdate(DeltaT);
        airbrakes.FixedUpdate(DeltaT);
    }
}
