/*
 * Base state shared by interstitial providers: subclasses set m_Loading when a request starts,
 * OnLoaded and OnLoadFailed record the result, and each subclass's Show clears both flags through
 * ResetLoadState, so every ad must be loaded again.
 */
namespace ValleRa
{
	// Base state for a provider of full screen interstitial ads
	public class InterstitialState
	{
		protected string m_ProviderName;
		protected bool m_Loaded;
		public bool m_Loading;
		public bool m_SkipAlternately;
		private bool m_SkipToggle;
		
		public InterstitialState()
		{
			m_Loading = false;
			m_Loaded = false;
			m_SkipAlternately = false;
			m_SkipToggle = false;
		}
		
		public virtual void CleanUp()
		{
		}
		
		public virtual void Show()
		{
		}
		
		public virtual void Load()
		{
		}
		
		public virtual bool IsReady()
		{
			return m_Loaded;
		}
		
		public virtual bool WaitsForClose()
		{
			return true;
		}
		
		public virtual bool IsVideo()
		{
			return false;
		}
		
		public virtual bool IsRewarded()
		{
			return false;
		}
		
		public virtual void OnLoaded()
		{
			// m_Loading stays true after a load, so Load is a no-op until Show or a failure clears
			// it.
			m_Loaded = true;
		}
		
		public virtual void OnLoadFailed()
		{
			m_Loading = false;
			m_Loaded = false;
		}
		
		public bool IsProvider(string providerName)
		{
			return StringUtil.Equal(providerName, m_ProviderName, false);
		}
		
		public bool ToggleSkip()
		{
			// Returns true on the first call and alternates after that.
			m_SkipToggle = !m_SkipToggle;
			return m_SkipToggle;
		}
		
		protected void ResetLoadState()
		{
			m_Loading = false;
			m_Loaded = false;
		}
	}
}
