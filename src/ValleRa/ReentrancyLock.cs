using System.Threading;

namespace ValleRa
{
    /// <summary>
    /// A lock the thread holding it may acquire again, as AdMediator does when a banner reports
    /// back from inside Load. Each Acquire needs one Release on the same thread.
    /// </summary>
    public class ReentrancyLock
    {
        private readonly object mSync = new object();

        public void Acquire()
        {
            Monitor.Enter(mSync);
        }

        public void Release()
        {
            Monitor.Exit(mSync);
        }
    }
}
