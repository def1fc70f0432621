/*
 * Checks campaign progress kept by PlayerData and CampaignManager: kills that move the campaign
 * year, experience that raises the level, the keys each of these grants, and the choice of enemies
 * by year and nation. It also checks the atmosphere model and the aircraft tables, which
 * interpolate between entries and hold their end values. Every test but the atmosphere and table
 * one starts from MissionTests.NewProfile, so all counters begin at their first values.
 */
using System.Collections.Generic;
using ValleRa.Environment;
using ValleRa.Game;
using Xunit;

public class CampaignTests
{
	[Fact]
	public void KillsAdvanceTheCampaignYearAndEarnKeys()
	{
		MissionTests.NewProfile();
		Assert.Equal(1948, PlayerData.CurrentYear);
		Assert.Equal(1, PlayerData.NumKeys);
		Assert.True(UserAccount.IsAircraftOwned("Spitfire9e_IL"));

		PlayerData.CurrentYear = 1955;
		// At 1955, 4 kills return false and leave the year as it is. The next 3 kills make 7 in
		// all, which crosses the threshold: the year moves to 1956, progress goes back to 0 and
		// one key is added.
		Assert.False(PlayerData.AddYearProgress(4));
		Assert.True(PlayerData.AddYearProgress(3));
		Assert.Equal(1956, PlayerData.CurrentYear);
		Assert.Equal(0, PlayerData.YearProgress);
		Assert.Equal(2, PlayerData.NumKeys);

		// This second advance grants no key, so a key comes with some year changes and not with
		// others.
		Assert.True(PlayerData.AddYearProgress(5));
		Assert.Equal(2, PlayerData.NumKeys);

		// An advance from 1982 finishes the campaign and brings the keys from 2 to 4. After that,
		// progress returns false while the year stays at 1983.
		PlayerData.CurrentYear = 1982;
		Assert.True(PlayerData.AddYearProgress(5));
		Assert.True(CampaignManager.IsCampaignFinished());
		Assert.Equal(4, PlayerData.NumKeys);
		Assert.False(PlayerData.AddYearProgress(5));
		Assert.Equal(1983, PlayerData.CurrentYear);
	}

	[Fact]
	public void ExperienceRaisesTheLevelOneAtATimeWithAKeyEach()
	{
		MissionTests.NewProfile();
		// 3000 points raise the level by only one. The call with 0 points then raises it again, so
		// experience beyond the next level is applied one level per call.
		Assert.False(PlayerData.AddExperiencePoints(999));
		Assert.True(PlayerData.AddExperiencePoints(3000));
		Assert.Equal(1, PlayerData.Level);
		Assert.Equal(2, PlayerData.NumKeys);
		Assert.True(PlayerData.AddExperiencePoints(0));
		Assert.Equal(2, PlayerData.Level);
	}

	[Fact]
	public void EnemiesArePickedByYearAndNation()
	{
		MissionTests.NewProfile();
		AircraftData player = AircraftDataManager.GetAircraftData("Mirage3CJ");
		List<Nations.NationEnum> enemies = CampaignManager.CurrentCampaign.GenerateEnemyNationList(player, 1967);
		Assert.DoesNotContain(Nations.NationEnum.ISRAEL, enemies);
		Assert.Contains(Nations.NationEnum.JORDAN, enemies);
		// Both picks are random, so 20 draws are made. Each pick must be an enemy nation and in
		// service in 1967, that is Year ≤ 1967 ≤ EndYear.
		for(int i = 0; i < 20; i++)
		{
			AircraftData hi = AircraftDataManager.GetAircraftData(MissionAircraftSelector.SelectYearHi(player, 1967, enemies));
			AircraftData lo = AircraftDataManager.GetAircraftData(MissionAircraftSelector.SelectYearLo(player, 1967, enemies, -1));
			foreach(AircraftData e in new AircraftData[] { hi, lo })
			{
				Assert.Contains(e.Nation, enemies);
				Assert.InRange(1967, e.Year, e.EndYear);
			}
		}
		Assert.Equal(-1, MissionAircraftSelector.SelectYearHi(player, 1900, enemies));
	}

	[Fact]
	public void AtmosphereAndTablesInterpolateAndHoldTheirEnds()
	{
		Assert.Equal(1.225, Atmosphere.GetDensity(0), 3);
		Assert.Equal(0.4135, Atmosphere.GetDensity(10000), 3);
		Assert.InRange(Atmosphere.GetSpeedOfSound(11000), 294, 296);
		Assert.Equal(Atmosphere.GetDensity(70000), Atmosphere.GetDensity(90000));

		ValleRa.Math.Table1D thrust = AircraftDataManager.GetAircraftData("F-16A_Netz").EngineAltitudeTable;
		double t0 = thrust.Interpolate(0), t1 = thrust.Interpolate(609.6);
		// 304.8 lies halfway between 0 and 609.6, so linear interpolation must give the mean of
		// the two end values, to nine places.
		Assert.Equal(0.5 * (t0 + t1), thrust.Interpolate(304.8), 9);
		Assert.Equal(t0, thrust.Interpolate(-300));
		Assert.Equal(thrust.Interpolate(100000), thrust.Interpolate(200000));
		Assert.True(thrust.Interpolate(100000) >= 0);
	}
}
