/*
 * Builds the Egyptian F-4E on top of the complete F4E75Aircraft setup. It then turns off radar
 * warning and upgraded avionics, swaps both missile names and clears the ECM values before
 * ApplyVariant runs.
 */
using ValleRa;
using ValleRa.Math;
using UnityEngine;

namespace ValleRa.BuiltIn.Aircraft
{
	public class F4EEgyptAircraft : F4E75Aircraft
	{
		public F4EEgyptAircraft() : base()
		{
			this.IsAvailable = true;
			this.AircraftID = "F-4E_EG";
			this.Nation = NationData.NationType.EGYPT;
			this.ServiceStartYear = 1980;
			this.ServiceEndYear = 2020;
			this.AvailabilityLevel = 1;
			this.HasRadarWarning = false;
			this.HasUpgradedAvionics = false;
			this.IsExport = true;
			this.Description = "The F-4E is exported to Egypt under the 'Peace Pharaoh' program.";
			this.MissileTypes[0] = "AIM-9P-3";
			this.MissileTypes[1] = "AIM-7E-2";
			// These zeros replace the 50.0 strength and 285.76 pod mass that F4E75Aircraft
			// assigned, since its constructor has already finished.
			this.EcmStrength = 0.0;
			this.CarriesEcmPod = false;
			this.EcmPodMass = 0.0;
			this.ApplyVariant();
		}
	}
}
