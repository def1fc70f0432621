namespace ValleRa
{
    /// <summary>
    /// Where AdMediator reports that banners were suppressed (true) or allowed again (false), only
    /// on a change. Nothing in the game listens for it.
    /// </summary>
    public static class AdSuppressionNotifier
    {
        public static void Notify(bool paused)
        {
        }
    }
}
