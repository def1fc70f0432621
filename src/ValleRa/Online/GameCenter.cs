/*
 * Static front for leaderboard and achievement calls. Every public call except Init forwards to
 * its private counterpart only while ConnectedOnline is true, and Init sets it to false.
 */
using System;
using UnityEngine;
using ValleRa.Math;

namespace ValleRa.Online
{
    public class GameCenter
    {
        /// <summary>
        /// Settable only inside this class; _Init is the only place here that assigns it.
        /// </summary>
        public static bool ConnectedOnline { get; private set; }

        // Public Call Backs

        public static void Init()
        {
            _Init();
        }

        public static void SubmitHighScore(long Score)
        {
            if (ConnectedOnline) _SubmitHighScore(Score);
        }

        public static void SubmitHighScore(string LeaderboardID, long Score)
        {
            if (ConnectedOnline) _SubmitHighScore(LeaderboardID, Score);
        }

        public static void ShowHighScore()
        {
            if (ConnectedOnline) _ShowHighScore();
        }

        public static void UpdateAchievement(string AchievementID)
        {
            UpdateAchievement(AchievementID, 1.0f);
        }

        /// <summary>
        /// Progress is clamped to 0–1 before forwarding; the one-argument overload passes 1.0.
        /// </summary>
        public static void UpdateAchievement(string AchievementID, float Progress)
        {
            if (ConnectedOnline) _UpdateAchievement(AchievementID, Misc.Clamp(0.0f, 1.0f, Progress));
        }

        public static void ShowAchievements()
        {
            if (ConnectedOnline) _ShowAchievements();
        }

        // Private Calls

        private static void _Init()
        {
            ConnectedOnline = false;
        }

        private static void _SubmitHighScore(long Score)
        {
        }

        private static void _SubmitHighScore(string LeaderboardID, long Score)
        {
        }

        private static void _ShowHighScore()
        {
        }

        private static void _UpdateAchievement(string AchievementID, float Progress)
        {
        }

        private static void _ShowAchievements()
        {
        }
    }
}
