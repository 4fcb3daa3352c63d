// Stand-in for the Google Play Games plug-in (GooglePlayGames): sign-in goes through the Social
// stand-in; each achievement increment is recorded per id and answered true after the frame's
// Updates. PlatformConfiguration and Invitation are empty: the project only names them.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();
        public static bool DebugLogEnabled { get; set; }

        /// <summary>Steps incremented per achievement id.</summary>
        public static readonly Dictionary<string, int> increments = new Dictionary<string, int>();

        public static PlayGamesPlatform Activate() { return Instance; }

        public void IncrementAchievement(string achievementID, int steps, Action<bool> callback)
        {
            increments.TryGetValue(achievementID, out int total);
            increments[achievementID] = total + steps;
            Host.Later(() => callback(true));
        }
    }
}

namespace GooglePlayGames.Native.PInvoke
{
    public class PlatformConfiguration { }
}

namespace GooglePlayGames.BasicApi.Multiplayer
{
    public class Invitation { }
}
