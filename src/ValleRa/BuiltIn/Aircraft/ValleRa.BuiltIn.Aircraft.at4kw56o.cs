/*
 * Builds the Israeli 1973 F-4E. It first runs the full F4E72Aircraft setup, then overwrites
 * identity, service years, missile names and ECM pod values before calling ApplyVariant.
 */
using ValleRa;
using ValleRa.Math;
using UnityEngine;

namespace ValleRa.BuiltIn.Aircraft
{
	public class F4EIsrael73Aircraft : F4E72Aircraft
	{
		public F4EIsrael73Aircraft() : base()
		{
			this.IsAvailable = true;
			this.AircraftID = "F-4E_IL_73";
			this.DisplayName = "F-4E Kurnass";
			this.Nation = NationData.NationType.ISRAEL;
			this.ServiceStartYear = 1973;
			this.ServiceEndYear = 1977;
			this.AvailabilityLevel = 4;
			this.HasRadarWarning = true;
			this.HasUpgradedAvionics = true;
			this.Description = "The F-4E with leading-edge slats is exported to Israel in 1973 under 'Peace Echo IV'.";
			// Indexes 0 and 1 exist because the F4E72Aircraft constructor has already replaced
			// MissileTypes with a two-entry array.
			this.MissileTypes[0] = "AIM-9D";
			this.MissileTypes[1] = "AIM-7E-2";
			this.EcmStrength = 40.0;
			this.CarriesEcmPod = true;
			this.EcmPodMass = 213.2;
			this.ApplyVariant();
		}
	}
}
