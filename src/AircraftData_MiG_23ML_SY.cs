/*
 * Syrian MiG-23ML: the base constructor sets every aircraft value first, then this one overrides
 * identity, service years, export flag and availability.
 */
using UnityEngine;
using ValleRa;
using ValleRa.Math;

/// <summary>
/// MiG-23ML 'Flogger-G' used by Syria</summary>
public class AircraftData_MiG_23ML_SY : AircraftData_MiG_23ML
{
	public AircraftData_MiG_23ML_SY()
	{
		TypeName = "MiG-23ML_SY";
		Nation = Nations.NationEnum.SYRIA;

		Year = 1983;
		EndYear = 2020;

		IsExport = true;
		Availability = 3;
	}
}
