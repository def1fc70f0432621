/*
 * Builds the Egyptian F-7B by running the F7BaseAircraft constructor. It then swaps identity, gun
 * type, gun count, ammunition, gun positions and the first missile name.
 */
using ValleRa;
using ValleRa.Math;
using UnityEngine;

namespace ValleRa.BuiltIn.Aircraft
{
	public class F7BEgyptAircraft : F7BaseAircraft
	{
		public F7BEgyptAircraft() : base()
		{
			this.AircraftID = "F-7B_EG";
			this.DisplayName = "F-7B 'Fishbed-C'";
			this.Nation = NationData.NationType.EGYPT;
			this.ServiceStartYear = 1980;
			this.ServiceEndYear = 2008;
			this.AvailabilityLevel = 2;
			this.HasRadarWarning = true;
			this.HasUpgradedAvionics = true;
			this.IsExport = true;
			this.Description = "The F-7B is the export designation for J-7B, an improved Chinese copy of the MiG-21F.";
			this.GunTypes[0] = "30MM_TYPE301";
			// The count of 2 matches the two GunPositions entries assigned below, which mirror
			// each other across x.
			this.GunCounts[0] = 2;
			this.GunAmmo = 120;
			this.GunPositions = new Vector3D[]
			{
				new Vector3D(-0.38, 3.49, -0.42),
				new Vector3D(0.38, 3.49, -0.42)
			};
			this.MissileTypes[0] = "AIM-9P";
		}
	}
}
