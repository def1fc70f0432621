/*
 * Builds the 1975 Israeli F-4E. F4E75Aircraft supplies the whole flight model, and only identity,
 * nation, years and the first missile name change before ApplyVariant.
 */
using ValleRa;
using ValleRa.Math;
using UnityEngine;

namespace ValleRa.BuiltIn.Aircraft
{
	public class F4EIsrael75Aircraft : F4E75Aircraft
	{
		public F4EIsrael75Aircraft() : base()
		{
			this.IsAvailable = true;
			this.AircraftID = "F-4E_IL_75";
			this.DisplayName = "F-4E Kurnass";
			this.Nation = NationData.NationType.ISRAEL;
			this.ServiceStartYear = 1975;
			this.ServiceEndYear = 1984;
			this.AvailabilityLevel = 4;
			this.HasRadarWarning = true;
			this.HasUpgradedAvionics = true;
			// Index 1 gets the same name F4E75Aircraft already gave it.
			this.MissileTypes[0] = "AIM-9D";
			this.MissileTypes[1] = "AIM-7E-2";
			this.ApplyVariant();
		}
	}
}
