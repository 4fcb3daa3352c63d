using GooglePlayGames.BasicApi.Multiplayer;

namespace GooglePlayGames
{
    namespace BasicApi
    {
        /// <summary>
        /// Source for data (eg. leaderboard data) used to respond to an asynchronous data load request.
        /// </summary>
        public enum DataSource
        {
            /// <summary>
            /// Data is loaded from locally cached data if available (if so, the callback
            /// may be called more than once -- first with the cached data, and later
            /// with fresh data).
            /// </summary>
            ReadCacheOrNetwork,

            /// <summary>
            /// Load data from the server only. This will always be slower than loading it
            /// from a cache (but it ensures data is up-to-date).
            /// </summary>
            ReadNetworkOnly
        }

        /// <summary>
        /// Leaderboard collection. The "social" collection is the collection of scores from people
        /// that are connected to the player. Use the Social enum.
        /// The "public" collection is the collection of all scores from all people. This usually
        /// a bad thing to show in your UI, unless you are trying to drum up competition from complete
        /// strangers. Use the Public enum.
        /// </summary>
        public enum LeaderboardCollection
        {
            /// <summary>
            /// Use this enum for the "Public" collection. See the LeaderboardCollection
            /// class for more info.
            /// </summary>
            Public = 1,

            /// <summary>
            /// Use this enum for the "Social" collection. See the LeaderboardCollection
            /// class for more info.
            /// </summary>
            Social = 2
        }

        /// <summary>
        /// Leaderboards can be configured so that your game is shown the scores either
        /// ranked high-to-low (eg. First Person Shooter Frags) or low-to-high (eg. Golf Score).
        /// TopScores means scores ranked by your score algorithm.
        /// PlayerCentered means scores ranked by your score algorithm, but centered on the
        /// player. Use this if you'd like to say to the player (for example): "You are ranked
        /// #16 out of 5,123 players worldwide".
        /// </summary>
        public enum LeaderboardStart
        {
            /// <summary>
            /// Use this option to show the top ranked scores for the leaderboard.
            /// </summary>
            TopScores = 1,

            /// <summary>
            /// Use this option to show ranked scores centered around the logged in player.
            /// Use this if you'd like to say to the player (for example): "You are ranked
            /// #16 out of 5,123 players worldwide".
            /// </summary>
            PlayerCentered = 2
        }

        /// <summary>
        /// In your Leaderboards UI, you'll usually want to refresh the scores (using
        /// PlayGamesPlatform.LoadScores), using the "DataSource.ReadNetworkOnly" flag.
        /// In addition, you'll probably want to give the player controls to switch between
        /// the different leaderboard options. In addition to the time span (daily, weekly, 
        /// all-time), you'll typically want to have another selector allow the player to choose
        /// the "collection", which is defined as
        /// "people I'm connected to" (choose LeaderboardCollection.Social) or "all players
        /// worldwide" (choose LeaderboardCollection.Public).
        /// </summary>
        public enum LeaderboardTimeSpan
        {
            /// <summary>
            /// Scores from the top ranked players today.
            /// </summary>
            Daily = 1,

            /// <summary>
            /// Scores from the top ranked players this week.
            /// </summary>
            Weekly = 2,

            /// <summary>
            /// All-time top ranked scores.
            /// </summary>
            AllTime = 3,
        }

        /// <summary>
        /// Called when an invitation is received from another player.
        /// </summary>
        /// <param name="invitation">Invitation.</param>
        /// <param name="shouldAutoAccept">If set to <c>true</c> it is expected the game should
        /// automatically accept the invitation (e.g. it came from a notification).</param>
        public delegate void InvitationReceivedDelegate(Invitation invitation, bool shouldAutoAccept);
    }
}
