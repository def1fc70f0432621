/*
 * Base class for AdMediator's banner providers, with an empty default for each lifecycle call and
 * the created, blocked and requested flags the mediator reads.
 */
namespace ValleRa
{
    public class AdNetworkBase
    {
        protected string networkId;
        protected bool isCreated;
        protected bool isBlocked;
        /// <summary>
        /// In AdMobBanner this is set from Load until Hide; AdMediator reads it directly to tell a
        /// requested provider from an idle one.
        /// </summary>
        public bool isRequested;

        public AdNetworkBase()
        {
            isCreated = false;
            isRequested = false;
            isBlocked = false;
        }

        public virtual void Destroy()
        {
        }

        public virtual void Load()
        {
        }

        public virtual void Hide()
        {
        }

        /// <summary>
        /// A provider stays unready after a failure until Unblock is called.
        /// </summary>
        public virtual bool IsReady()
        {
            return isCreated && !isBlocked;
        }

        public virtual float GetHeight()
        {
            return 0f;
        }

        public virtual bool ShowsAfterLoad()
        {
            return false;
        }

        public bool MatchesId(string id)
        {
            return StringUtil.Equal(id, networkId, false);
        }

        public void Block()
        {
            isBlocked = true;
        }

        public void Unblock()
        {
            isBlocked = false;
        }
    }
}
