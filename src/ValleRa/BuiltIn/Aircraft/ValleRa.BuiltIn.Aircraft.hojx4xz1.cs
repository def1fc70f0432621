/*
 * Builds the 1989 Israeli F-4E on the full F4EIsrael82Aircraft chain. It overwrites mass, inertia,
 * missiles, radar and countermeasure values, then calls ApplyVariant. A second constructor adds a
 * skin choice.
 */
using ValleRa;
using ValleRa.Math;
using UnityEngine;

namespace ValleRa.BuiltIn.Aircraft
{
	public class F4EIsrael89Aircraft : F4EIsrael82Aircraft
	{
		public F4EIsrael89Aircraft() : base()
		{
			this.IsAvailable = false;
			this.AircraftID = "F-4E_IL_89";
			this.DisplayName = "F-4E Kurnass 2000";
			this.Nation = NationData.NationType.ISRAEL;
			this.ServiceStartYear = 1989;
			this.ServiceEndYear = 1994;
			this.AvailabilityLevel = 1;
			this.HasRadarWarning = true;
			this.HasUpgradedAvionics = true;
			// Points at "F-4E_IL_82", the AircraftID that F4EIsrael82Aircraft assigns.
			this.ModelAircraftID = "F-4E_IL_82";
			this.Description = "The Israeli F-4E in 1989 is upgraded to 'Kurnass 2000' standard with more modern avionics.";
			this.EmptyMass = 14146.3;
			this.InternalFuelMass = 5469.5;
			this.PitchInertia = 132731.9;
			this.RollInertia = 27159.5;
			this.YawInertia = 151713.4;
			this.MissileTypes[0] = "Python3";
			this.MissileTypes[1] = "AIM-7F";
			this.RadarName = "APG-76";
			this.RadarRange = 111120.0;
			this.RadarTrackCount = 2;
			this.RadarGuidanceCount = 2;
			this.EcmStrength = 70.0;
			// Raises the six dispensers set by F4E75Aircraft to nine. The dispenser position and
			// velocity are still inherited from F4E75Aircraft.
			this.DecoyDispenserCount = 9;
			this.CarriesEcmPod = false;
			this.EcmPodMass = 0.0;
			this.ApplyVariant();
		}

		/// <summary>
		/// Chains through this(), so ApplyVariant has already run before SkinIndex is assigned.
		/// </summary>
		public F4EIsrael89Aircraft(int skinIndex) : this()
		{
			this.IsAvailable = false;
			this.SkinIndex = skinIndex;
		}
	}
}
