using System.Threading;

namespace ValleRa
{
	/// <summary>
	/// A re-entrant lock whose state is static, so every SimpleLock value, even a field that is
	/// never assigned, is the same lock. The thread holding it may enter again, as AdManager does
	/// when a provider reports back from inside Show.
	/// </summary>
	public struct SimpleLock
	{
		private static readonly object sSync = new object();
		
		public void Enter()
		{
			Monitor.Enter(sSync);
		}
		
		/// <summary>
		/// Each Enter needs one Exit on the same thread.
		/// </summary>
		public void Exit()
		{
			Monitor.Exit(sSync);
		}
	}
}
