/*
 * Defines one aircraft type's flight model, engine and weapon data by assigning inherited
 * AircraftData fields in a constructor. The constructor sets identity and camera values, mass,
 * inertia and aerodynamic coefficients, then fills the missile, gun and position arrays. Only
 * after that does it call InitData and SetRollRateTable, and then it loads the Mach, altitude and
 * thrust tables from local arrays. The thrust tables are scaled by the sea-level thrust figures
 * once their data is set, so the local arrays hold factors relative to those figures.
 */
using UnityEngine;
using ValleRa;
using SB = System.Text.StringBuilder;
using System.Text;
using ValleRa.Math;

public class AircraftData_KfirC1 : AircraftData
{
	public AircraftData_KfirC1()
	{
		TypeName = "KfirC1";
		DisplayName = "Kfir";
		Nation = Nations.NationEnum.ISRAEL;
		Year = 1975;
		EndYear = 1977;
		MissionTime = 180;
		Availability = 1;
		CamDistance = 20.5;
		CamHeight = 4;
		Desc = "The Kfir (Lion Cub) is a semi-indigenous Israeli fighter mating the Mirage airframe with F-4E engine.";

		EmptyMass = 7199.8;
		FuelMass = 2525.9;
		EmptyInertiaX = 53813.5;
		EmptyInertiaY = 6815.3;
		EmptyInertiaZ = 61988.1;
		ReferenceArea = 34.84;
		ReferenceSpan = 8.27;
		ReferenceChord = 5.46;
		StallSpeed = 71.56;
		CruiseSpeed = 194.87;
		ClimbSpeed = 327.82;
		CornerSpeed = 232.2;
		MaxG = 6.7;
		MaxSpeedSL = 386.06;
		MachLimit = 2.3;
		MachLimitDry = 0.98;

		Ceiling = 17803.4;
		CLa = 2.5108;
		CD0 = 0.0134;
		Cmq = -8.5136;
		Cmad = -0.2823;
		Cyb = -0.4212;
		Cyp = -0.0114;
		Cyr = 0.3514;
		Clb = -0.071;
		Clp = -0.1707;
		Clr = 0.0266;
		Cnb = 0.3893;
		Cnp = -0.0018;
		Cnr = -1.4871;
		Xac = -1.1422;
		ThrottleRate = 0.4;
		PitchControlRate = 2;
		RollControlRate = 2;
		MaxAlpha = 27.58;
		MaxRollRate = 241.07;
		MaxRollRateSpeed = 232.2;

		double[] CD0MachTableData = new double[] { 1,1,1,1,1,1,1.005,1.018,1.031,1.056,1.069,1.702,1.668,1.633,1.615,1.585,1.554,1.524,1.497,1.475,1.454,1.417,1.382,1.348 };

		hasAfterburner = true;
		// The * 1 factor leaves the figure unchanged; both sea-level figures are later passed to
		// MultiplyValues to scale the thrust tables.
		SLThrustWet = 79623.2 * 1;
		SLThrustDry = 52889.4 * 1;
		double[] EngineAltitudeTableData = new double[] { 1,0.952,0.906,0.86,0.816,0.773,0.731,0.691,0.652,0.614,0.578,0.543,0.509,0.477,0.446,0.416,0.388,0.361,0.335,0.303,0.275,0.249,0.227,0.206,0.187,0.17,0.154,0.14,0.127,0.115,0.105,0 };
		double[] WetThrustTableData = new double[] { 1,0.979,0.972,0.979,1,1.035,1.084,1.149,1.23,1.329,1.448,1.581,1.734,1.908,2.105,2.328,2.579,2.859,3.17,3.48,3.782,4.069,4.335,4.571,0 };
		double[] DryThrustTableData = new double[] { 1,0.968,0.952,0.948,0.955,0.975,1.006,1.046,1.098,1.16,1.231,1.305,1.382,1.463,1.545,1.626,1.701,1.77,1.827,1.868,1.889,1.884,1.849,1.814,0 };

		Cmde = -0.1746;
		Clda = 0.0128;
		// These two locals are passed to CD0MachTable.Set as well as CldaMachTable.Set, so
		// changing them changes both tables.
		double CldaMachTableBreakpoint = 0;
		double CldaMachTableIsSymmetric = 0.1;
		double[] CldaMachTableData = new double[] { 1.283,1.266,1.213,1.124,1,0.985,0.978,0.963,0.963,0.978,0.970,0.844,0.733,0.637,0.556,0.496,0.444,0.4,0.378,0.341,0.326,0.312,0.298,0.285 };

		//Loadout
		{
			NumMissileTypes = 1;

			MissileTypeNames = new string[] { "AIM-9H" };
			MissileCounts = new int[] { 2 };
			NumTotalMissiles = 2;
			// Both arrays are sized from NumTotalMissiles, so it must match the sum of
			// MissileCounts (2 here), and every index assigned below must be smaller than it;
			// assigning index 2 would throw IndexOutOfRangeException.
			MissilePositions = new Vector3D[NumTotalMissiles];
			MissileAngles = new Angles3D[NumTotalMissiles];
			MissilePositions[0] = new Vector3D(-3.07, -2.28, -0.89);
			MissileAngles[0] = new Angles3D(0, -3, 0);
			MissilePositions[1] = new Vector3D(3.07, -2.28, -0.89);
			MissileAngles[1] = new Angles3D(0, -3, 0);


			NumGunTypes = 1;

			GunTypeNames = new string[] { "30MM_DEFA552" };
			GunCounts = new int[] { 2 };
			// This has one entry, matching the single gun type, while GunPositions and
			// GunAmmoCounts hold one entry per gun.
			GunLoadedMasses = new double[] { 65 };
			NumTotalGuns = 2;
			GunPositions = new Vector3D[NumTotalGuns];
			GunPositions[0] = new Vector3D(-0.66, 2.35, -0.51);
			GunPositions[1] = new Vector3D(0.66, 2.35, -0.51);
			GunAmmoCounts = new int[] { 125, 125 };

			HasRWR = true;
			WingtipPositions = new Vector3D[] { new Vector3D(-4.02, -3.51, -0.48),
												new Vector3D(4.02, -3.51, -0.48) };

			ExhaustPositions = new Vector3D[] { new Vector3D(0, -6.09, 0) };
		}

		InitData();
		SetRollRateTable(MaxRollRate, MaxRollRateSpeed);

		CD0MachTable.Set(CldaMachTableIsSymmetric, CldaMachTableBreakpoint, CD0MachTableData);
		CldaMachTable.Set(CldaMachTableIsSymmetric, CldaMachTableBreakpoint, CldaMachTableData);
		EngineAltitudeTable.Set(609.6, 0, EngineAltitudeTableData);
		WetThrustTable.Set(0.1, 0, WetThrustTableData);
		// This runs after Set, so the factors just loaded are scaled: the first entry 1 becomes
		// 79623.2 and the entry 1.23 becomes about 97936.5.
		WetThrustTable.MultiplyValues(SLThrustWet);
		DryThrustTable.Set(0.1, 0, DryThrustTableData);
		DryThrustTable.MultiplyValues(SLThrustDry);
	}
}
