/// <summary>
/// Holds one gun's ballistic and firing values, with defaults that subclasses overwrite before
/// calling InitData. InitData derives DragFactor from Caliber and TracerTime from ROF and
/// TracerCount. Static helpers give the launch velocity with dispersion and a firepower score.
/// </summary>
public class GunData : WeaponData
{
    public double Caliber = 12.7;
    public double ROF = 600;
    public double MuzzleVel = 1000;
    public double ProjectileMass = 0.052;
    public double AmmoMass = 0.052;
    public double Dispersion = 0.00025;
    public double WarheadMass = 0;
    public double TracerTime;
    public string GunFireSound = "50cal";

    public int TracerCount = 4;

    public GunData()
    {
    }

    public double DragFactor;
    public static double DragCoefficient = -1 * 13.77780533;
    private const double defaultMuzzleVel = 1000;
    public static double MinMach2 = 0.6;

    public static double GetDefaultMuzzleVel()
    {
        return defaultMuzzleVel;
    }

    public static double GetDefaultDragFactor()
    {
        // Equals the drag InitData gives for Caliber 20, since 20 squared is 400.
        double a = 400.0 / 1000000.0;
        return DragCoefficient * a;
    }

    public void InitData()
    {
        double a = Caliber * Caliber / 1000000.0;
        DragFactor = DragCoefficient * a;

        double rm = 60.0 / ROF;   //reload time
        TracerTime = rm * (double)TracerCount;
    }

    public static ValleRa.Math.Vector3D GetInitialVelocity(ValleRa.Math.Vector3D ShooterFameJ, GunData pData)
    {
        return pData.MuzzleVel * (ShooterFameJ + ValleRa.Math.Random.GetRandomVector(pData.Dispersion));
    }

    public static double CalculateGunFirepower(GunData pData)
    {
        // ROF is rounds per minute. Any rate above 10 per second counts the excess at half, e.g.
        // ROF 3000 gives 50, then 30.
        double rof = pData.ROF / 60;   //round per second
        if (rof > 10)
        {
            rof = (rof - 10) * 0.5 + 10;
        }

        // For 0.13 kg with a 0.013 kg warhead at 10 per second: 0.1×10×0.13×800×2/1500 ≈ 0.139;
        // ProjectileMass must be nonzero.
        double a = 0.1 * rof * pData.ProjectileMass * 800 * (1 + pData.WarheadMass / pData.ProjectileMass * 10) / 1500;
        return a;
    }
}
