/*
 * Builds the Iraqi Hunter variant. It runs the HunterBaseAircraft constructor, then overwrites
 * only identity, nation, service years, availability, radar warning and description.
 */
using ValleRa;
using ValleRa.Math;
using UnityEngine;

namespace ValleRa.BuiltIn.Aircraft
{
	public class Hunter59Aircraft : HunterBaseAircraft
	{
		public Hunter59Aircraft() : base()
		{
			this.IsAvailable = true;
			this.AircraftID = "Hunter59";
			this.DisplayName = "Hunter FGA.59";
			this.Nation = NationData.NationType.IRAQ;
			this.ServiceStartYear = 1964;
			this.ServiceEndYear = 1990;
			this.AvailabilityLevel = 2;
			this.HasRadarWarning = true;
			this.Description = "The Hunter FGA.59 is the ex-RAF F.6 updated to the ground-attack Hunter FGA.9 standard for Iraq.";
		}
	}
}
