/*
 * Flies one bullet as a point mass launched from a shooter's frame. It samples the atmosphere once
 * at launch, then applies velocity-proportional drag each fixed step until the Mach number falls
 * to the cutoff, when it flags itself for removal.
 */
using System;

public class BulletFlightModel
{
    private GunData gunData;
    private ValleRa.Physics.PointMass pointMass;
    private double invSpeedOfSound2;
    private double dragFactor;

    public BulletFlightModel(GunData pGunData, ValleRa.Physics.RigidBody pShooterFrame, ValleRa.Math.Vector3D InitPosition)
    {
        gunData = pGunData;

        pointMass = new ValleRa.Physics.PointMass();
        pointMass.position = InitPosition;

        pointMass.velocity =
            pShooterFrame.velocity +
            GunData.GetInitialVelocity(pShooterFrame.GetOrientationVectorJ(), pGunData);

        // Set and Clear bracket the two atmosphere reads so both values come from the launch
        // altitude; they are not refreshed later in flight.
        ValleRa.Environment.Atmosphere.SetCurrentAltitude(pointMass.position.z);

        double InvSpeedOfSound = ValleRa.Environment.Atmosphere.GetCurrentInvSpeedOfSound();
        double DensityRatio = ValleRa.Environment.Atmosphere.GetCurrentDensityRatio();

        ValleRa.Environment.Atmosphere.ClearCurrentAltitude();

        invSpeedOfSound2 = InvSpeedOfSound * InvSpeedOfSound;
        dragFactor = gunData.DragFactor * DensityRatio;

        pointMass.SetMass(gunData.ProjectileMass);

        // not used anymore since we have numerical values saved.
        gunData = null;
    }

    public ValleRa.Math.Vector3D GetPosition()
    {
        return pointMass.position;
    }

    public bool removeNext { get; private set; }

    public void FixedUpdate(double DeltaT)
    {
        if (removeNext) return;

        // Speed squared times the squared inverse sound speed gives Mach squared without a square
        // root; the 0.6 cutoff is about Mach 0.77.
        double Mach2 = pointMass.velocity.GetSquare() * invSpeedOfSound2;
        if (Mach2 > GunData.MinMach2)
        {
            pointMass.AddForce(dragFactor * pointMass.velocity);
            pointMass.Update(DeltaT);
        }
        else
        {
            // pointMass is null from here on, so GetPosition must not be called once removeNext is
            // true.
            pointMass = null;
            removeNext = true;
        }
    }
}
