namespace ValleRa
{
	/// <summary>
	/// Base state for a provider of banner ads. A subclass sets m_HasInstance once its SDK is
	/// usable and keeps m_Visible true while its banner is up.
	/// </summary>
	public class BannerState
	{
		protected string m_ProviderName;
		protected bool m_HasInstance;
		protected bool m_Visible;
		
		public BannerState()
		{
			m_HasInstance = false;
			m_Visible = false;
		}
		
		public virtual void CleanUp()
		{
		}
		
		public virtual void ShowAd()
		{
		}
		
		public virtual void HideAd()
		{
		}
		
		public virtual bool CanProvideBannerAd()
		{
			return m_HasInstance;
		}
		
		/// <summary>
		/// In pixels.
		/// </summary>
		public virtual float GetBannerHeight()
		{
			return 0f;
		}
		
		public virtual bool SupportsResize()
		{
			return false;
		}
	}
}
