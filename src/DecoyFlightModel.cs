/// <summary>
/// Flies one released decoy as a unit-mass point under constant gravity, damping only its
/// horizontal velocity each step and flagging itself for removal once its 4-second lifetime runs
/// out.
/// </summary>
public class DecoyFlightModel
{
    public const double LifeTime = 4.0;
    public const double DragFactor = 0.05;

    private ValleRa.Physics.PointMass pointMass;
    private double Timer;

    public DecoyFlightModel(ValleRa.Physics.RigidBody InitFrame)
    {
        pointMass = new ValleRa.Physics.PointMass();
        pointMass.SetMass(1.0);
        pointMass.position = InitFrame.position;
        pointMass.velocity = InitFrame.velocity;
        pointMass.SetConstantForce(ValleRa.Environment.Gravity.vector);
        Timer = LifeTime;
    }

    public ValleRa.Math.Vector3D GetPosition()
    {
        return pointMass.position;
    }

    public bool removeNext { get; private set; }

    public void FixedUpdate(double DeltaT)
    {
        if (removeNext) return;

        Timer -= DeltaT;

        if (Timer > 0.0)
        {
            // With DeltaT 0.02 this is 1 - 0.05×0.02 = 0.999 per step; z is left undamped, so
            // gravity alone shapes the fall.
            double Drag = 1.0 - DragFactor * DeltaT;
            pointMass.velocity.x *= Drag;
            pointMass.velocity.y *= Drag;
            pointMass.Update(DeltaT);
        }
        else
        {
            pointMass = null;
            removeNext = true;
        }
    }
}
