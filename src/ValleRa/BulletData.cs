/*
 * Holds the data for one kind of bullet. The kind is fixed at construction and the stats can be
 * changed. It also works out a lifetime from range and velocity, and checks whether its ordnance
 * type appears in a given list.
 */
using System.Collections.Generic;

namespace ValleRa
{
	public class BulletData
	{
		protected BulletData(BulletData.BulletType type)
		{
			this.bulletType = type;
		}

		public int GetBallisticLifetime()
		{
			// This is integer division, so the result is truncated. The default range of 1962 with
			// velocity 900 gives 2, and a muzzleVelocity of 0 throws DivideByZeroException.
			return this.maxRange / this.muzzleVelocity;
		}

		public bool GetBulletIsLruEnabled(List<OrdnanceData.OrdnanceType> ordnance)
		{
			foreach (OrdnanceData.OrdnanceType type in ordnance)
			{
				if (type == this.typeEnum)
				{
					return true;
				}
			}
			return false;
		}

		public readonly BulletData.BulletType bulletType;

		public string typeName;

		public string displayName;

		public OrdnanceData.OrdnanceType typeEnum;

		public int rounds;

		public int muzzleVelocity;

		public string modelName;

		public int damage;

		public int maxRange = 1962;

		public double fuseTime = 2.0;

		public enum BulletType
		{
			ThirtyMillimeteres,
			SmallGauge,
			CannonShell,
			RocketAttack
		}
	}
}
