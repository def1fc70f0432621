/*
 * Builds the 1982 Israeli F-4E from the complete F4E75Aircraft setup. It replaces mass and inertia
 * figures, the first missile name and the ECM values, then calls ApplyVariant. F4EIsrael89Aircraft
 * builds further on this class.
 */
using ValleRa;
using ValleRa.Math;
using UnityEngine;

namespace ValleRa.BuiltIn.Aircraft
{
	public class F4EIsrael82Aircraft : F4E75Aircraft
	{
		public F4EIsrael82Aircraft() : base()
		{
			this.IsAvailable = true;
			this.AircraftID = "F-4E_IL_82";
			this.DisplayName = "F-4E Kurnass";
			this.Nation = NationData.NationType.ISRAEL;
			this.ServiceStartYear = 1982;
			this.ServiceEndYear = 1989;
			this.AvailabilityLevel = 2;
			this.HasRadarWarning = true;
			this.HasUpgradedAvionics = true;
			this.Description = "The Israeli F-4E in 1982 is upgraded to carry locally-built avionics and Python-3 missiles.";
			// These values are written after F4E75Aircraft has already run FinalizeSetup with its
			// own 14046.3 empty mass.
			this.EmptyMass = 14146.3;
			this.InternalFuelMass = 5469.5;
			this.PitchInertia = 132731.9;
			this.RollInertia = 27159.5;
			this.YawInertia = 151713.4;
			this.MissileTypes[0] = "Python3";
			this.MissileTypes[1] = "AIM-7E-2";
			this.EcmStrength = 60.0;
			this.CarriesEcmPod = false;
			this.EcmPodMass = 0.0;
			this.ApplyVariant();
		}
	}
}
