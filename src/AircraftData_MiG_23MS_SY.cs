/*
 * Syrian MiG-23MS: after the base constructor fills all flight, engine and weapon data, this one
 * resets identity, service years, export flag, availability and description.
 */
using UnityEngine;
using ValleRa;
using ValleRa.Math;

/// <summary>
/// MiG-23MS 'Flogger-E' used by Syria</summary>
public class AircraftData_MiG_23MS_SY : AircraftData_MiG_23MS
{
	public AircraftData_MiG_23MS_SY()
	{
		TypeName = "MiG-23MS_SY";
        Nation = Nations.NationEnum.SYRIA;

		Year = 1974;
		EndYear = 1988;

		IsExport = true;
		Availability = 2;
        Desc = "The MiG-23MS is an export version of the MiG-23 for Third-world countries including Syria.";
	}
}
