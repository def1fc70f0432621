/*
 * Fires missiles from aircraft built by FlightTests.Aircraft and steps each missile together with
 * its target. The tests check a guided hit and the aspect limit of a rear-only heat seeker. Launch
 * sets the order a launch needs: attach the missile to the shooter, update it, launch it with a
 * code, then give it the target.
 */
using ValleRa.Math;
using ValleRa.Physics;
using Xunit;

public class MissileTests
{
	/// <summary>
	/// The missile is attached at offset (2, 0, -1) on the shooter's frame. LateUpdate runs before
	/// the launch, and the first test expects the missile to leave at the shooter's speed, within
	/// 10%.
	/// </summary>
	static MissileFlightModel Launch(AircraftFlightModel pShooter, string pMissile, MissileState.LaunchEnum pCode, AircraftFlightModel pTarget)
	{
		MissileFlightModel missile = new MissileFlightModel(MissileDataManager.GetMissileData(pMissile));
		missile.AttachTo(pShooter.GetFrame(), new Vector3D(2, 0, -1), false, new Angles3D());
		missile.LateUpdate();
		missile.Luanch(pCode);
		missile.SetTarget(pTarget.GetFrame(), pTarget.State);
		return missile;
	}

	[Fact]
	public void AGuidedMissileFlysToItsTargetAndHitsIt()
	{
		AircraftFlightModel shooter = FlightTests.Aircraft("F-16A_Netz", true, new Vector3D(0, 0, 3000), 0);
		AircraftFlightModel target = FlightTests.Aircraft("MiG-21F_SY", false, new Vector3D(300, 2000, 3100), 0.5);
		MissileFlightModel missile = Launch(shooter, "AIM-9L", MissileState.LaunchEnum.AutoHit, target);
		Assert.InRange(missile.GetFrame().velocity.GetMagnitude(), 0.9 * shooter.GetFrame().velocity.GetMagnitude(), 1.1 * shooter.GetFrame().velocity.GetMagnitude());

		// The loop stops at 30 s or on explosion, whichever comes first. The target keeps flying,
		// so the hit has to be on a moving aircraft, within 50 m.
		for(double t = 0; t < 30 && !missile.State.explode; t += FlightTests.Step)
		{
			missile.FixedUpdate(FlightTests.Step);
			target.FixedUpdate(FlightTests.Step);
		}
		Assert.Equal(MissileState.StatusEnum.TargetHit, missile.State.seekerStatus);
		Assert.True((target.GetFrame() - missile.GetFrame()).GetMagnitude() < 50);
	}

	[Fact]
	public void ARearAspectHeatSeekerHasNoChanceHeadOn()
	{
		AircraftFlightModel shooter = FlightTests.Aircraft("F-16A_Netz", false, new Vector3D(0, 0, 3000), 0);
		// The target sits 1500 m ahead and is turned by π, so it faces the shooter head-on. The
		// rear-60 seeker must then score 0%, and more than 0% on the same aircraft flying away.
		AircraftFlightModel target = FlightTests.Aircraft("MiG-21F_SY", false, new Vector3D(0, 1500, 3000), Misc.PI);
		MissileData rear = MissileDataManager.GetMissileData("AIM-9B");
		Assert.Equal(MissileData.GuidanceTypeEnum.HeatSeeking_Rear60, rear.GuidanceType);
		Assert.Equal(0, MissileTargeting.GetTargetingPercent(rear, shooter.GetFrame(), target.GetFrame()));

		AircraftFlightModel fleeing = FlightTests.Aircraft("MiG-21F_SY", false, new Vector3D(0, 1500, 3000), 0);
		Assert.True(MissileTargeting.GetTargetingPercent(rear, shooter.GetFrame(), fleeing.GetFrame()) > 0);
	}
}
