using System;

namespace ValleRa
{
	/// <summary>
	/// A wall-clock timer: nothing ticks it, it compares the time now with the end time. A timer
	/// that was never started counts as expired.
	/// </summary>
	public class SimpleTimer
	{
		private DateTime m_EndTime;
		
		public void Start(int seconds)
		{
			m_EndTime = DateTime.UtcNow.AddSeconds(seconds);
		}
		
		public bool IsExpired()
		{
			return DateTime.UtcNow >= m_EndTime;
		}
	}
}
