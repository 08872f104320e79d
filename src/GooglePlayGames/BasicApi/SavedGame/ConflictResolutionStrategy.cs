namespace GooglePlayGames.BasicApi.SavedGame
{
    /// <summary>
    /// All available strategies for resolving conflicts.  This provides a way to avoid
    /// writing common conflict resolvers multiple times.  It should only be used during
    /// OpenWithManualConflictResolution or ShowSelectUI calls that allow application
    /// supplied conflict resolvers.
    /// </summary>
    /// <remarks>Do not reorder.  The index must match the native index.</remarks>
    public enum ConflictResolutionStrategy
    {
        /// Use the saved game that has the longest playtime.
        UseLongestPlaytime = 0,
        /// Use the saved game that was passed to OpenWithManualConflictResolution
        UseOriginal = 1,
        /// Use the unmerged saved game that was passed to ResolveConflict
        UseUnmerged = 2,
        /// Don't resolve the conflict - return the current conflict and allow the
        /// game to retry the write.
        UseManual = 3,
        /// Use the saved game with the best quality and latest modified time.
        UseLastKnownGood = 4,
        /// Use the most recently saved game.
        UseMostRecentlySaved = 5,
    }
}
