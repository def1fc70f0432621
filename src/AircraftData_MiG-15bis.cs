/*
 * Two export variants of the MiG-15bis. Each constructor body runs after the parent constructor
 * and reassigns only identity, nation, year range, flags, availability and description, so every
 * other parent value is kept.
 */
using UnityEngine;
using ValleRa;
using ValleRa.Math;

public class AircraftData_MiG_15bis_EG : AircraftData_MiG_15bis {

	public AircraftData_MiG_15bis_EG() {
		TypeName = "MiG-15bis_EG";
		Nation = Nations.NationEnum.EGYPT_OLD;
		Year = 1955;
		EndYear = 1958;
		IsExport = true;
		Availability = 3;
		Desc = "The MiG-15bis is the first Soviet fighter exported to Egypt.";
	}

}

public class AircraftData_MiG_15bis_SY : AircraftData_MiG_15bis {
	
	public AircraftData_MiG_15bis_SY() {
		TypeName = "MiG-15bis_SY";
		Nation = Nations.NationEnum.SYRIA;
		Year = 1956;
		EndYear = 1960;
		MinorVersion = true;
		IsExport = true;
		Availability = 2;
		Desc = "The MiG-15bis is the first Soviet fighter exported to Syria.";
	}
	
}
