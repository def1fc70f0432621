/*
 * Builds the first Israeli F-4E from the complete F4EAircraft setup. It renames the aircraft and
 * both missiles and clears ECM strength and the pod before ApplyVariant runs.
 */
using ValleRa;
using ValleRa.Math;
using UnityEngine;

namespace ValleRa.BuiltIn.Aircraft
{
	public class F4EIsraelAircraft : F4EAircraft
	{
		public F4EIsraelAircraft() : base()
		{
			this.IsAvailable = true;
			this.AircraftID = "F-4E_IL";
			this.DisplayName = "F-4E Kurnass";
			this.Nation = NationData.NationType.ISRAEL;
			this.ServiceStartYear = 1969;
			this.ServiceEndYear = 1974;
			this.AvailabilityLevel = 4;
			this.Description = "The F-4E Kurnass (Sledgehammer) is exported to Israel under the 'Peace Echo I' program.";
			// Writes into the two-entry array that F4EAircraft created.
			this.MissileTypes[0] = "AIM-9D";
			this.MissileTypes[1] = "AIM-7E";
			this.EcmStrength = 0.0;
			this.CarriesEcmPod = false;
			this.EcmPodMass = 0.0;
			this.ApplyVariant();
		}
	}
}
