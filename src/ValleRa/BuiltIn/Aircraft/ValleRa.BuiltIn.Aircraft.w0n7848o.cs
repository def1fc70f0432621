/*
 * Builds the Egyptian F-6C from F6BaseAircraft. It replaces the missile type, count and position
 * arrays with a single type before calling ApplyVariant.
 */
using ValleRa;
using ValleRa.Math;
using UnityEngine;

namespace ValleRa.BuiltIn.Aircraft
{
	public class F6CEgyptAircraft : F6BaseAircraft
	{
		public F6CEgyptAircraft() : base()
		{
			this.IsAvailable = true;
			this.AircraftID = "F-6C_EG";
			this.DisplayName = "F-6C 'Farmer-C'";
			this.Nation = NationData.NationType.EGYPT;
			this.ServiceStartYear = 1979;
			this.ServiceEndYear = 2007;
			this.AvailabilityLevel = 1;
			this.HasRadarWarning = true;
			this.HasUpgradedAvionics = true;
			this.IsExport = true;
			this.Description = "The F-6C is the export designation for J-6C, an improved Chinese copy of the MiG-19S.";
			this.MissileTypes = new string[]
			{
				"R550"
			};
			// The one type has a count of 2, matching the two mirrored positions that follow.
			this.MissileCounts = new int[]
			{
				2
			};
			this.MissilePositions = new Vector3D[]
			{
				new Vector3D(-1.74, 2.17, -0.52),
				new Vector3D(1.74, 2.17, -0.52)
			};
			this.ApplyVariant();
		}
	}
}
