using UnityEngine;
using ValleRa;
using ValleRa.Math;

/// <summary>
/// MiG-23MLD 'Flogger-K' used by the Syrian Air Force</summary>
public class AircraftData_MiG_23MLD_SY : AircraftData_MiG_23MLD
{
	/// <summary>
	/// Runs after the MiG-23MLD constructor, so the base data and tables stay as they are and only
	/// the fields below are replaced.
	/// </summary>
	public AircraftData_MiG_23MLD_SY()
	{
		TypeName = "MiG-23MLD_SY";
        Nation = Nations.NationEnum.SYRIA;

		Year = 1984;
		EndYear = 2020;

		IsExport = true;
		Availability = 1;
	}
}
