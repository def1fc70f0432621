/*
 * Configures the main production variant through the same constructor sequence as the other
 * aircraft data classes: scalar fields first, then local table arrays, the loadout block, and
 * finally InitData, SetRollRateTable and the table setup. Its mass, inertia, lift slope, stall and
 * corner speeds and MaxG differ from the earlier variants. Its CD0 Mach data is also slightly
 * higher from the twelfth entry on. It enables ECM on top of the four-missile, two-gun loadout
 * with chaff and flares.
 */
using UnityEngine;
using ValleRa;
using SB = System.Text.StringBuilder;
using System.Text;
using ValleRa.Math;

public class AircraftData_KfirC2 : AircraftData
{
	public AircraftData_KfirC2()
	{
		TypeName = "KfirC2";
		DisplayName = "Kfir C.2";
		Nation = Nations.NationEnum.ISRAEL;
		Year = 1977;
		EndYear = 1994;
		// MissionTime and Availability are higher than in the earlier variants, at 210 and 3
		// against 180 and 1.
		MissionTime = 210;
		Availability = 3;
		CamDistance = 20.5;
		CamHeight = 4;
		Desc = "The Kfir C.2 is the main production version with fixed canards and improved wings.";

		EmptyMass = 7284.8;
		FuelMass = 2525.9;
		EmptyInertiaX = 54448.8;
		EmptyInertiaY = 6895.8;
		EmptyInertiaZ = 62719.9;
		ReferenceArea = 34.85;
		ReferenceSpan = 8.28;
		ReferenceChord = 5.46;
		StallSpeed = 66.48;
		CruiseSpeed = 195.2;
		ClimbSpeed = 326.22;
		CornerSpeed = 229.15;
		MaxG = 7.33;
		MaxSpeedSL = 386.06;
		MachLimit = 2.3;
		MachLimitDry = 0.98;

		Ceiling = 17803.4;
		CLa = 2.791;
		CD0 = 0.0136;
		Cmq = -8.526;
		Cmad = -0.3037;
		Cyb = -0.5009;
		Cyp = -0.0108;
		Cyr = 0.3595;
		Clb = -0.0705;
		Clp = -0.1733;
		Clr = 0.0268;
		Cnb = 0.0685;
		Cnp = -0.0022;
		Cnr = -1.1046;
		Xac = -0.9398;
		ThrottleRate = 0.4;
		PitchControlRate = 2;
		RollControlRate = 2;
		MaxAlpha = 27.58;
		MaxRollRate = 243.29;
		MaxRollRateSpeed = 239.24;

		// The first eleven factors are 1 or close to it, and the twelfth jumps from 1.069 to
		// 1.714. The table has 24 entries, as does the Clda data whose step and breakpoint it
		// shares.
		double[] CD0MachTableData = new double[] { 1,1,1,1,1,1,1.005,1.018,1.031,1.056,1.069,1.714,1.681,1.646,1.628,1.598,1.568,1.536,1.508,1.484,1.463,1.424,1.389,1.354 };

		hasAfterburner = true;
		SLThrustWet = 79623.2 * 1;
		SLThrustDry = 52889.4 * 1;
		double[] EngineAltitudeTableData = new double[] { 1,0.952,0.906,0.86,0.816,0.773,0.731,0.691,0.652,0.614,0.578,0.543,0.509,0.477,0.446,0.416,0.388,0.361,0.335,0.303,0.275,0.249,0.227,0.206,0.187,0.17,0.154,0.14,0.127,0.115,0.105,0 };
		double[] WetThrustTableData = new double[] { 1,0.979,0.972,0.979,1,1.035,1.084,1.149,1.23,1.329,1.448,1.581,1.734,1.908,2.105,2.328,2.579,2.859,3.17,3.48,3.782,4.069,4.335,4.571,0 };
		double[] DryThrustTableData = new double[] { 1,0.968,0.952,0.948,0.955,0.975,1.006,1.046,1.098,1.16,1.231,1.305,1.382,1.463,1.545,1.626,1.701,1.77,1.827,1.868,1.889,1.884,1.849,1.814,0 };

		Cmde = -0.1746;
		Clda = 0.0127;
		double CldaMachTableBreakpoint = 0;
		double CldaMachTableIsSymmetric = 0.1;
		double[] CldaMachTableData = new double[] { 1.283,1.266,1.213,1.124,1,0.985,0.978,0.963,0.963,0.978,0.970,0.844,0.733,0.637,0.556,0.496,0.444,0.4,0.378,0.341,0.326,0.312,0.298,0.285 };

		//Loadout
		{
			NumMissileTypes = 1;

			MissileTypeNames = new string[] { "AIM-9H" };
			MissileCounts = new int[] { 4 };
			NumTotalMissiles = 4;
			MissilePositions = new Vector3D[NumTotalMissiles];
			MissileAngles = new Angles3D[NumTotalMissiles];
			MissilePositions[0] = new Vector3D(-3.07, -2.28, -0.89);
			MissileAngles[0] = new Angles3D(0, -3, 0);
			MissilePositions[1] = new Vector3D(3.07, -2.28, -0.89);
			MissileAngles[1] = new Angles3D(0, -3, 0);
			MissilePositions[2] = new Vector3D(-2.153, -1.02, -1.06);
			MissileAngles[2] = new Angles3D(0, -3, 5);
			MissilePositions[3] = new Vector3D(2.153, -1.02, -1.06);
			MissileAngles[3] = new Angles3D(0, -3, -5);
			// ECM is enabled inside the loadout block alongside the missiles; among these classes
			// only this variant sets HasECM and ECMStrength.
			HasECM = true;
			ECMStrength = 40;

			NumGunTypes = 1;

			GunTypeNames = new string[] { "30MM_DEFA552" };
			GunCounts = new int[] { 2 };
			GunLoadedMasses = new double[] { 65 };
			NumTotalGuns = 2;
			GunPositions = new Vector3D[NumTotalGuns];
			GunPositions[0] = new Vector3D(-0.66, 2.35, -0.51);
			GunPositions[1] = new Vector3D(0.66, 2.35, -0.51);
			// There is one ammo count per gun position, so adding a gun means extending
			// GunPositions, GunAmmoCounts, NumTotalGuns and GunCounts together.
			GunAmmoCounts = new int[] { 125, 125 };

			HasRWR = true;
			ChaffCount = 30;
			FlareCount = 30;
			WingtipPositions = new Vector3D[] { new Vector3D(-4.02, -3.51, -0.48),
												new Vector3D(4.02, -3.51, -0.48) };

			ExhaustPositions = new Vector3D[] { new Vector3D(0, -6.09, 0) };
		}

		// InitData runs once all scalar fields and the loadout are assigned, and the table Set
		// calls come after it and after SetRollRateTable.
		InitData();
		SetRollRateTable(MaxRollRate, MaxRollRateSpeed);

		CD0MachTable.Set(CldaMachTableIsSymmetric, CldaMachTableBreakpoint, CD0MachTableData);
		CldaMachTable.Set(CldaMachTableIsSymmetric, CldaMachTableBreakpoint, CldaMachTableData);
		EngineAltitudeTable.Set(609.6, 0, EngineAltitudeTableData);
		WetThrustTable.Set(0.1, 0, WetThrustTableData);
		WetThrustTable.MultiplyValues(SLThrustWet);
		DryThrustTable.Set(0.1, 0, DryThrustTableData);
		DryThrustTable.MultiplyValues(SLThrustDry);
	}
}
