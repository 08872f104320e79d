namespace GooglePlayGames.BasicApi.Nearby
{
    /// <summary>
    /// The result of initializing the Nearby components of the Play Games SDK.
    /// </summary>
    public enum InitializationStatus
    {
        /// <summary>
        /// Success! The Nearby components of the SDK are ready to be used.
        /// </summary>
        Success = 0,

        /// <summary>
        /// An internal error occurred. This could mean a variety of things.
        /// </summary>
        InternalError = 2,

        /// <summary>
        /// A new version of the SDK is available. Log files should be written to indicate this
        /// error.
        /// </summary>
        VersionUpdateRequired = 1,
    }
}
