namespace ValleRa
{
    /// <summary>
    /// Tells listeners that banners were suppressed (true) or allowed again (false). AdMediator
    /// notifies only on a change.
    /// </summary>
    public static class AdSuppressionNotifier
    {
        public static event System.Action<bool> Changed;

        public static void Notify(bool paused)
        {
            if (Changed != null)
            {
                Changed(paused);
            }
        }
    }
}
