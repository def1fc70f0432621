// Stand-in for the Amazon Mobile Ads Unity plugin (com.amazon.mas.cpt.ads): Ad.
namespace com.amazon.mas.cpt.ads
{
	/// <summary>
	/// Opaque handle of one ad, made by the SDK and handed back to the listeners.
	/// </summary>
	public class Ad
	{
		internal Ad()
		{
		}
	}
}
