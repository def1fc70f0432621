using ValleRa.Game;

namespace ValleRa
{
	public static class AdSettings
	{
		/// <summary>
		/// True once the player has paid for a purchase that removes ads (PlayerData.HideAds). Read
		/// only: ads are removed by the purchase path alone.
		/// </summary>
		public static bool AdsRemoved
		{
			get { return PlayerData.HideAds; }
		}
	}
}
