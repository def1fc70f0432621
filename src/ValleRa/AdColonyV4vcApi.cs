namespace ValleRa
{
	/// <summary>
	/// Receives the results of AdColony rewarded videos (reward mode 2). Nothing in the game shows
	/// a rewarded video or defines a reward, so both results are dropped.
	/// </summary>
	public static class AdColonyV4vcApi
	{
		public static void ShowStatus(bool closed, string providerName)
		{
		}
		
		public static void GrantReward(string providerName)
		{
		}
	}
}
