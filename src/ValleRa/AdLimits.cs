namespace ValleRa
{
	public static class AdLimits
	{
		/// <summary>
		/// Whether the per-session cap of AdManager is lifted. Nothing in the game lifts it, so the
		/// cap always applies.
		/// </summary>
		public static bool IsUnlimited()
		{
			return false;
		}
	}
}
