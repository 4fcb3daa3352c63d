namespace GooglePlayGames
{
    /// <summary>
    /// Builds the per-platform pieces: an optional platform configuration and a token client that
    /// must never be null.
    /// </summary>
    interface IClientImpl
    {
        /// <summary>
        /// Creates the platform configuration.
        /// </summary>
        /// <returns>Platform configuration, may be <code>null</code>.</returns>
        Native.PInvoke.PlatformConfiguration CreatePlatformConfiguration();

        /// <summary>
        /// Creates the token client.
        /// </summary>
        /// <returns>Token client, may not be <code>null</code>.</returns>
        TokenClient CreateTokenClient();
    }
}
