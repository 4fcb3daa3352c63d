using System;
using GooglePlayGames.Native.PInvoke;

namespace GooglePlayGames
{
    /// <summary>
    /// Progress delegate for reporting progress on asynchronous operations.
    /// </summary>
    internal delegate void ReportProgress(string id, double progress, Action<bool> callback);

    /// <summary>
    /// Abstraction of fetching authorization tokens using the Google Play services framework.
    /// This class is responsible for making all the necessary calls to the Google Play services
    /// framework on Android.
    /// This class is important when implementing native platform support as this is the point
    /// at which platform specific code is called to perform network operations.
    /// </summary>
    internal interface TokenClient
    {
        /// <summary>
        /// Gets the client email address.
        /// </summary>
        /// <returns>The email of the local player <code>null</code> if not authenticated.</returns>
        string GetEmail();

        /// <summary>
        /// Gets the access token for the current user. Used for authentication with third party providers.
        /// </summary>
        /// <returns>The access token if the user is signed in, <code>null</code> otherwise.</returns>
        string GetAccessToken();

        /// <summary>
        /// Gets the authorization code. Used for authentication with third party providers.
        /// </summary>
        /// <returns>The authorization code, if the user is logged in, otherwise <code>null</code>.</returns>
        string GetAuthorizationCode(string serverClientId);

        /// <summary>
        /// Gets the id token. Used for authentication with third party providers.
        /// </summary>
        /// <returns>The id token, if the user is logged in, otherwise <code>null</code>.</returns>
        string GetIdToken(string serverClientId);
    }
}
