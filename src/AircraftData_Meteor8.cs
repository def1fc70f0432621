/*
 * Defines a non-afterburning jet and three subclasses that inherit all of its data. The base
 * constructor follows the usual order of scalar fields, local table arrays, loadout, InitData,
 * SetRollRateTable and table setup. Unlike the other classes, it sets only the dry thrust table
 * and adds an elevator Mach table. Each subclass runs the base constructor first, as C# requires,
 * and then overwrites identity fields such as TypeName, Nation, years and Availability. Everything
 * else, including the tables, keeps the base values.
 */
using UnityEngine;
using ValleRa;
using SB = System.Text.StringBuilder;
using System.Text;
using ValleRa.Math;

public class AircraftData_Meteor8 : AircraftData
{
	public AircraftData_Meteor8()
	{
		TypeName = "Meteor8";
		DisplayName = "Meteor F.8";
		Nation = Nations.NationEnum.RAF;
		Year = 1949;
		EndYear = 1957;
		MissionTime = 150;
		Availability = 4;
		CamDistance = 18.5;
		CamHeight = 4;
		LoadingScreen = "loading_meteor";
		Desc = "TODO Meteor F.8 RAF";
		EmptyMass = 4850;
		FuelMass = 1464.8;
		EmptyInertiaX = 32383.7;
		EmptyInertiaY = 10954.7;
		EmptyInertiaZ = 50819.1;
		ReferenceArea = 32.52;
		ReferenceSpan = 11.3;
		ReferenceChord = 3.04;
		StallSpeed = 48.89;
		CruiseSpeed = 133.41;
		ClimbSpeed = 193.76;
		CornerSpeed = 142.64;
		MaxG = 7;
		MaxSpeedSL = 264.65;
		MachLimit = 0.811;
		MachLimitDry = 0;

		Ceiling = 13411;
		CLa = 4.5742;
		CD0 = 0.0164;
		Cmq = -14.826;
		Cmad = -3.3396;
		Cyb = -0.4124;
		Cyp = 0.0259;
		Cyr = 0.3721;
		Clb = -0.0478;
		Clp = -0.3159;
		Clr = 0.0288;
		Cnb = 0.2107;
		Cnp = -0.0218;
		Cnr = -1.0298;
		Xac = -0.8885;
		ThrottleRate = 0.2;
		PitchControlRate = 4;
		RollControlRate = 4;
		MaxAlpha = 13.04;
		MaxRollRate = 140.26;
		MaxRollRateSpeed = 142.64;

		// The last three drag factors are far above the rest (6.067, 41.444, 37.698), and this
		// 13-entry array shares the Clda step and breakpoint locals.
		double[] CD0MachTableData = new double[] { 1,1,1,1,1,1,0.954,0.963,1.024,1.169,6.067,41.444,37.698 };

		// With no afterburner, SLThrustWet and the wet thrust table are left unset, and
		// MachLimitDry is 0.
		hasAfterburner = false;

		SLThrustDry = 31137.6;
		double[] EngineAltitudeTableData = new double[] { 1,0.952,0.906,0.86,0.816,0.773,0.731,0.691,0.652,0.614,0.578,0.543,0.509,0.477,0.446,0.416,0.388,0.361,0.335,0.303,0.275,0.249,0.227,0 };
		double[] DryThrustTableData = new double[] { 1,0.968,0.952,0.948,0.955,0.975,1.006,1.046,1.098,1.16,0 };

		Cmde = -0.2039;
		// The elevator table has its own step and breakpoint (0.13 and 0.62), unlike the drag and
		// aileron tables, and its four factors fall from 1 to 0.
		double CmdeMachTableBreakpoint = 0.62;
		double CmdeMachTableIsSymmetric = 0.13;
		double[] CmdeMachTableData = new double[] { 1,0.971,0.158,0 };
		Clda = 0.0306;
		double CldaMachTableBreakpoint = 0;
		double CldaMachTableIsSymmetric = 0.1;
		double[] CldaMachTableData = new double[] { 1.238,1.223,1.179,1.105,1,0.862,0.689,0.479,0.315,0.249,0.063,0.052,0.043 };

		//Loadout
		{
			NumGunTypes = 1;
			GunTypeNames = new string[] { "20MM_HISPANO2" };
			GunCounts = new int[] { 4 };
			NumTotalGuns = 4;
			// The array literal holds four positions to match NumTotalGuns, and GunAmmoCounts
			// gives each of them 150 rounds.
			GunPositions = new Vector3D[]
			{
				new Vector3D(-0.45, 3.74, 0.16),
				new Vector3D(0.45, 3.74, 0.16),
				new Vector3D(-0.45, 3.74, -0.1),
				new Vector3D(0.45, 3.74, -0.1)
			};
			GunAmmoCounts = new int[]
			{
				150, 150, 150, 150
			};
			WingtipPositions = new Vector3D[] { new Vector3D(-5.61, 0.05, 0.03),
												new Vector3D(5.61, 0.05, 0.03) };

			ExhaustPositions = new Vector3D[] { new Vector3D(-2.32, -3.36, -0.32),
												new Vector3D(2.32, -3.36, -0.32) };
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

public class AircraftData_Meteor8_EG : AircraftData_Meteor8
{
	/// <summary>
	/// By the time this body runs, the base constructor has already called InitData and set the
	/// tables with the Meteor8 values; DisplayName and all flight data stay as inherited.
	/// </summary>
	public AircraftData_Meteor8_EG()
	{
		TypeName = "Meteor8_EG";
		Nation = Nations.NationEnum.EGYPT_OLD;
		Year = 1953;
		EndYear = 1957;
		MinorVersion = true;
		IsExport = true;
		Availability = 1;
		Desc = "The Meteor F.8 is a version of the Meteor exported to Egypt.";
	}
}

public class AircraftData_Meteor8_IL : AircraftData_Meteor8
{
	/// <summary>
	/// Unlike Meteor8_EG, this class does not set MinorVersion, so it keeps whatever value the base
	/// constructor leaves.
	/// </summary>
	public AircraftData_Meteor8_IL()
	{
		TypeName = "Meteor8_IL";
		Nation = Nations.NationEnum.ISRAEL;
		Year = 1953;
		EndYear = 1962;
		IsExport = true;
		Availability = 1;
		Desc = "The Meteor F.8 is the first jet fighter exported to Israel.";
	}
}

public class AircraftData_Meteor8_SY : AircraftData_Meteor8
{
	public AircraftData_Meteor8_SY()
	{
		TypeName = "Meteor8_SY";
		Nation = Nations.NationEnum.SYRIA;
		Year = 1952;
		EndYear = 1957;
		IsExport = true;
		Availability = 1;
		Desc = "The Meteor F.8 is the first jet fighter exported to Syria.";
	}
}
