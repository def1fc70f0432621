/*
 * Base for plane and weapon data, placing both in one combined index. Planes take 0 up to their
 * count minus one, and weapons follow, shifted by the plane count; the static lookups and
 * GetDataIndex share that layout.
 */
using ValleRa.Math;

namespace ValleRa
{
	public class ObjectData
	{
		protected ObjectData(bool radarObj)
		{
			this.radarReflecting = radarObj;
		}

		public static ObjectData GetObjectData(string tag)
		{
			if (!string.IsNullOrEmpty(tag))
			{
				PlaneData a = PlaneDataCollection.FindByTag(tag);
				if (a != null)
				{
					return a;
				}
				WeaponData b = WeaponDataCollection.FindByTag(tag);
				if (b != null)
				{
					return b;
				}
			}
			return null;
		}

		/// <summary>
		/// For example, with 5 planes, index 3 returns plane 3 and index 7 returns weapon 2; a
		/// negative index returns null.
		/// </summary>
		public static ObjectData GetObjectData(int index)
		{
			int num = index;
			if (num >= 0)
			{
				int num2 = PlaneDataCollection.GetCount();
				if (num < num2)
				{
					return PlaneDataCollection.GetByIndex(num);
				}
				num -= num2;
				return WeaponDataCollection.GetByIndex(num);
			}
			return null;
		}

		public int GetDataIndex()
		{
			// -1 means not yet resolved. A name found in neither collection leaves it at -1, so
			// the lookup repeats on every call.
			if (this.dataIndex == -1)
			{
				this.fetchDataFromIndex();
			}
			return this.dataIndex;
		}

		public virtual double GetAgmSeekerAngle(Vector3D relPos)
		{
			return 0.0;
		}

		protected double CalcFallbackLaunchThreshold(double missileRange)
		{
			// For example, a missileRange of 2 gives 9,200,000.
			return missileRange * 4.6 * 1000000.0;
		}

		private int fetchDataFromIndex()
		{
			this.dataIndex = PlaneDataCollection.IndexOfTypeName(this.typeName);
			if (this.dataIndex == -1)
			{
				this.dataIndex = WeaponDataCollection.IndexOfTypeName(this.typeName);
				if (this.dataIndex != -1)
				{
					this.dataIndex += PlaneDataCollection.GetCount();
				}
			}
			return this.dataIndex;
		}

		public readonly bool radarReflecting;

		public string typeName;

		public string listName;

		public int dataIndex = -1;
	}
}
