// Stand-in for Unity Ads (UnityEngine.Advertisements): it records the game id it was started with;
// no ad is ever shown.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        /// <summary>The game id the service was started with, or null before Initialize.</summary>
        public static string gameId;

        public static void Initialize(string appId, bool testMode) { gameId = appId; }
    }
}
