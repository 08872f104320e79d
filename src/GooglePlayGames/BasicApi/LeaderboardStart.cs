namespace GooglePlayGames.BasicApi
{
    /**
     * Describes the start index when requesting leaderboard scores.
     * 
     * <p>When loading a page of leaderboard data, the caller can specify any
     * of these options to indicate the index (or rank) at which to start the
     * returned scores. For most use cases, the caller should choose
     * <b>TopScores</b> to return the page of results starting with top score, but there
     * are cases where it makes sense to request data centered around the current
     * player, such as to show a nearby scores display.</p>
     */
    public enum LeaderboardStart
    {
        /// Indicates that scores are to be loaded starting with the first score in the social or
        /// public leaderboard.
        TopScores = 1,
        /// Indicates that scores are to be loaded starting with score ranked at the player's
        /// current position in the leaderboard.
        PlayerCentered = 2
    }
}
