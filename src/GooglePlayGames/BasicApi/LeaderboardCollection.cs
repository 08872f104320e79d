namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Describes leaderboard collection from which to load the leaderboard entries.
    /// </summary>
    public enum LeaderboardCollection
    {
        /// Public collection. This collection includes all entriesin the leaderboard.
        Public = 1,
        /// Social collection. This collection includes only results for players who are connected to the player.
        Social = 2
    }
}
