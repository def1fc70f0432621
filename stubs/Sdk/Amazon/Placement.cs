// Stand-in for the Amazon Mobile Ads Unity plugin (com.amazon.mas.cpt.ads): Placement, Dock, HorizontalAlign, AdFit.
namespace com.amazon.mas.cpt.ads
{
	/// <summary>
	/// Screen edge a floating banner is docked to.
	/// </summary>
	public enum Dock
	{
		BOTTOM
	}

	/// <summary>
	/// Horizontal alignment of a floating banner.
	/// </summary>
	public enum HorizontalAlign
	{
		CENTER
	}

	/// <summary>
	/// How a floating banner is sized.
	/// </summary>
	public enum AdFit
	{
		FIT_AD_SIZE
	}

	/// <summary>
	/// Where a floating banner goes on the screen.
	/// </summary>
	public class Placement
	{
		public Dock Dock { get; set; }
		public HorizontalAlign HorizontalAlign { get; set; }
		public AdFit AdFit { get; set; }
	}
}
