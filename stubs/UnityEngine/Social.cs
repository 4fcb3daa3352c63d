// Stand-in for Unity's Social API (UnityEngine.Social, UnityEngine.SocialPlatforms) as Google Play
// Games serves it: sign-in always succeeds with a local player, and each report is recorded per id
// and answered true. Callbacks run after the frame's Updates, never inside the call.
using System;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
    public static class Social
    {
        /// <summary>Progress reported per achievement id, in order.</summary>
        public static readonly Dictionary<string, List<double>> progress = new Dictionary<string, List<double>>();
        /// <summary>Scores reported per leaderboard id.</summary>
        public static readonly Dictionary<string, List<long>> scores = new Dictionary<string, List<long>>();

        public static ILocalUser localUser { get; private set; } = new LocalUser();

        internal static void Clear()
        {
            progress.Clear();
            scores.Clear();
            localUser = new LocalUser();
        }

        public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            if (!Social.progress.ContainsKey(achievementID)) Social.progress[achievementID] = new List<double>();
            Social.progress[achievementID].Add(progress);
            Host.Later(() => callback(true));
        }

        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            if (!scores.ContainsKey(board)) scores[board] = new List<long>();
            scores[board].Add(score);
            Host.Later(() => callback(true));
        }

        class LocalUser : ILocalUser
        {
            public bool authenticated { get; private set; }

            public void Authenticate(Action<bool> callback)
            {
                authenticated = true;
                Host.Later(() => callback(true));
            }
        }
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        void Authenticate(Action<bool> callback);
        bool authenticated { get; }
    }
}
