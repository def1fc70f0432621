namespace ValleRa
{
	/// <summary>
	/// Ordnance kinds that BulletData is tagged with; the code names the type and no values.
	/// </summary>
	public class OrdnanceData
	{
		public enum OrdnanceType
		{
		}
	}
}
