/*
 * Sets up a non-afterburning fighter with one exhaust position and a mixed cannon armament. It
 * uses the same constructor order as the other aircraft data classes: scalar fields, local table
 * arrays, loadout, InitData, SetRollRateTable, then the Mach, altitude and dry thrust tables. It
 * has an elevator Mach table with its own step and breakpoint, and it carries no missiles.
 */
using UnityEngine;
using ValleRa;
using SB = System.Text.StringBuilder;
using System.Text;
using ValleRa.Math;

public class AircraftData_MiG_15bis : AircraftData
{
	public AircraftData_MiG_15bis()
	{
		TypeName = "MiG-15bis";
		DisplayName = "MiG-15bis 'Fagot-B'";
		Nation = Nations.NationEnum.SOVIET;
		Year = 1950;
		EndYear = 1962;
		MissionTime = 120;
		Availability = 4;
		CamDistance = 18.5;
		CamHeight = 4;
		Desc = "TODO MiG-15bis Soviet";
		EmptyMass = 3668;
		FuelMass = 1173;
		EmptyInertiaX = 8264;
		EmptyInertiaY = 6592.6;
		EmptyInertiaZ = 20039.9;
		ReferenceArea = 20.6;
		ReferenceSpan = 10.08;
		ReferenceChord = 2.12;
		StallSpeed = 55.46;
		CruiseSpeed = 148.45;
		ClimbSpeed = 222.01;
		CornerSpeed = 173.3;
		MaxG = 8;
		MaxSpeedSL = 298.61;
		MachLimit = 0.92;
		MachLimitDry = 0.92;

		Ceiling = 15500;
		CLa = 4.3225;
		CD0 = 0.0167;
		Cmq = -7.092;
		Cmad = -5.7775;
		Cyb = -0.7468;
		Cyp = 0.0287;
		Cyr = 0.4146;
		Clb = -0.0431;
		Clp = -0.3658;
		Clr = 0.0479;
		Cnb = 0.1976;
		Cnp = -0.018;
		Cnr = -0.2426;
		Xac = -0.4174;
		ThrottleRate = 0.2;
		PitchControlRate = 4;
		RollControlRate = 2;
		MaxAlpha = 16.89;
		MaxRollRate = 125;
		MaxRollRateSpeed = 177.12;

		// Drag factors stay near 1 for the first ten entries and jump to about 12 at the eleventh.
		double[] CD0MachTableData = new double[] { 1,1,1,1,1,1, 0.974,0.983,0.991,0.991, 12.053,12.863,13.793 };

		hasAfterburner = false;

		SLThrustDry = 26478;
		double[] EngineAltitudeTableData = new double[] { 1,0.952,0.906,0.86,0.816,0.773,0.731,0.691,0.652,0.614,0.578,0.543,0.509,0.477,0.446,0.416,0.388,0.361,0.335,0.303,0.275,0.249,0.227,0.206,0.187,0.17,0.154,0 };
		// The dry thrust data has 12 entries ending in 0 and is scaled by SLThrustDry 26478 after
		// it is set, so the entry 1.024 becomes about 27113.5.
		double[] DryThrustTableData = new double[] { 1,0.966,0.932,0.898,0.883,0.883,0.893,0.912,0.941,0.976,1.024,0 };

		Cmde = -0.1613;
		double CmdeMachTableBreakpoint = 0.78;
		double CmdeMachTableIsSymmetric = 0.07;
		double[] CmdeMachTableData = new double[] { 1,0.929,0.507,0 };
		Clda = 0.0181;
		double CldaMachTableBreakpoint = 0;
		double CldaMachTableIsSymmetric = 0.1;
		double[] CldaMachTableData = new double[] { 1.258,1.242,1.194,1.114,1,0.985,0.978,0.963,0.963,0.978,0.523,0.455,0.395 };

		//Loadout
		{
			NumGunTypes = 2;
			GunTypeNames = new string[] { "37MM_N37D", "23MM_NR23"};
			// The counts 1 and 2 for the two gun types add up to NumTotalGuns 3. GunPositions and
			// GunAmmoCounts each hold three entries, one per gun, with 40 rounds first and 80 for
			// each of the other two.
			GunCounts = new int[] { 1, 2 };
			NumTotalGuns = 3;
			GunPositions = new Vector3D[]
			{
				new Vector3D(0.31, 3.37, -0.58),
				new Vector3D(-0.36, 3.49, -0.5),
				new Vector3D(-0.25, 2.78, -0.61)
			};
			GunAmmoCounts = new int[]
			{
				40, 80, 80
			};
			AllowLongBurst = false;
			WingtipPositions = new Vector3D[] { new Vector3D(-4.88, -2.03, -0.11),
												new Vector3D(4.88, -2.03, -0.11) };

			ExhaustPositions = new Vector3D[] { new Vector3D(0, -4.42, 0) };
		}

		InitData();
		SetRollRateTable(MaxRollRate, MaxRollRateSpeed);

		CD0MachTable.Set(CldaMachTableIsSymmetric, CldaMachTableBreakpoint, CD0MachTableData);
		CmdeMachTable.Set(CmdeMachTableIsSymmetric, CmdeMachTableBreakpoint, CmdeMachTableData);
		CldaMachTable.Set(CldaMachTableIsSymmetric, CldaMachTableBreakpoint, CldaMachTableData);
		EngineAltitudeTable.Set(609.6, 0, EngineAltitudeTableData);
		DryThrustTable.Set(0.1, 0, DryThrustTableData);
		DryThrustTable.MultiplyValues(SLThrustDry);
	}
}
