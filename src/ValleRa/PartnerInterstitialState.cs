namespace ValleRa
{
	/// <summary>
	/// The partner slot of the rotation. No partner network is in the build, so Load never starts
	/// loading and AdManager moves on to the next provider at once.
	/// </summary>
	public class PartnerInterstitialState : InterstitialState
	{
	}
}
