namespace ValleRa
{
    public static class GameState
    {
        /// <summary>
        /// True during the first session after install (GameOptions.FirstTime), when banners stay
        /// off.
        /// </summary>
        public static bool IsFirstTimePlayGame
        {
            get { return GameOptions.FirstTime; }
        }
    }
}
