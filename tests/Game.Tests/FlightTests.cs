/*
 * Builds aircraft flight models straight from their data and steps them in fixed time steps, with
 * no screens or game engine loop around them. The tests check that an unattended aircraft holds
 * its height and speed, and that the AI pursues a target, keeps pulling up near the ground and
 * opens fire. Aircraft is the shared factory, which MissileTests uses too. Run advances each given
 * aircraft once per step, in the order given.
 */
using ValleRa.Math;
using ValleRa.Physics;
using Xunit;

public class FlightTests
{
	/// <summary>
	/// Seconds per physics step: 50 steps make one simulated second.
	/// </summary>
	public const double Step = 0.02;

	public static AircraftFlightModel Aircraft(string pType, bool pPlayer, Vector3D pPosition, double pHeading)
	{
		// Dogfight levels and the pause flag are static state, so they are set here before each
		// model is built rather than left as an earlier test set them.
		AircraftAI_Data.InitDogfightLevels();
		GameEngine.Paused = false;
		MissionObject mo = new MissionObject(AircraftDataManager.GetAircraftData(pType));
		mo.IsPlayerObject = pPlayer;
		mo.InitialFrame.position = pPosition;
		mo.InitialFrame.SetAngles(new Angles3D(pHeading, 0, 0));
		return new AircraftFlightModel(mo);
	}

	public static void Run(double pSeconds, params AircraftFlightModel[] pAircraft)
	{
		// Time accumulates in 0.02 s steps while t < pSeconds, so Run(60) makes about 3000 steps
		// and Run(Step) makes one.
		for(double t = 0; t < pSeconds; t += Step)
			foreach(AircraftFlightModel a in pAircraft)
				a.FixedUpdate(Step);
	}

	[Fact]
	public void AnAircraftLeftToItsPilotStaysAirborneAtItsSpeed()
	{
		// The aircraft is not the player's, so its AI flies it. After 60 s it must be within 300 m
		// of 3000, within 20% of its cruise speed, and near 1 g.
		AircraftFlightModel f16 = Aircraft("F-16A_Netz", false, new Vector3D(0, 0, 3000), 0);
		Run(60, f16);
		Assert.InRange(f16.State.altitude, 2700, 3300);
		Assert.InRange(f16.State.speedIAS, 0.8 * f16.GetData().CruiseSpeed, 1.2 * f16.GetData().CruiseSpeed);
		Assert.InRange(f16.State.gLoading, 0.8, 1.2);
	}

	[Fact]
	public void AnAIPursuesItsTarget()
	{
		AircraftFlightModel target = Aircraft("MiG-21F_SY", false, new Vector3D(0, 3000, 3000), 0);
		// The target is 3000 m away along y while the hunter starts turned a quarter circle from
		// it. After 40 s the hunter must be closer than 3000 m, and its nose vector (J) must be
		// within about 45° of the line to the target, since the dot product must exceed 0.7.
		AircraftFlightModel hunter = Aircraft("F-16A_Netz", false, new Vector3D(0, 0, 3000), Misc.halfPI);
		hunter.State.hasGun = true;
		hunter.AI.SetTarget(target);
		Run(40, hunter, target);
		Vector3D toTarget = target.GetFrame() - hunter.GetFrame();
		double range = toTarget.GetMagnitude();
		toTarget.Normalize();
		Assert.True(range < 3000, "range " + range);
		Assert.True(hunter.GetFrame().GetOrientationVectorJ() * toTarget > 0.7, "not pointing at the target");
	}

	[Fact]
	public void AnAIPullingUpFromTheGroundKeepsAtItPastItsReactionTime()
	{
		AircraftFlightModel target = Aircraft("MiG-21F_SY", false, new Vector3D(0, 3000, 3000), 0);
		// At 150 m the AI starts in ground avoidance. For two reaction times, each step that stays
		// in AvoidGround must grow actionTimer; a reset of the timer would show up as a smaller
		// value.
		AircraftFlightModel low = Aircraft("F-16A_Netz", false, new Vector3D(0, 0, 150), 0);
		low.AI.SetTarget(target);
		for(double t = 0; t < 2 * low.AI.dogfightData.ReactionTime; t += Step)
		{
			AircraftAI.ActionEnum action = low.AI.currentActionID;
			double before = low.AI.actionTimer;
			Run(Step, low, target);
			if(action == AircraftAI.ActionEnum.AvoidGround && low.AI.currentActionID == action)
				Assert.True(low.AI.actionTimer > before, "pull-up restarted at " + t);
		}
	}

	[Fact]
	public void ANovicePilotOnItsTargetsTailOpensFire()
	{
		// The target is 400 m ahead on the same heading. Within 20 s the AI must set fireGun, and
		// its quality must come out as Novice.
		AircraftFlightModel target = Aircraft("MiG-21F_SY", false, new Vector3D(0, 400, 3000), 0);
		AircraftFlightModel novice = Aircraft("F-16A_Netz", false, new Vector3D(0, 0, 3000), 0);
		novice.State.hasGun = true;
		novice.AI.SetTarget(target);
		bool fired = false;
		for(double t = 0; t < 20 && !fired; t += Step)
		{
			Run(Step, novice, target);
			fired = novice.Control.fireGun;
		}
		Assert.Equal(AircraftAI_Data.PilotQualityLevelEnum.Novice, novice.AI.qualityLevel);
		Assert.True(fired);
	}
}
