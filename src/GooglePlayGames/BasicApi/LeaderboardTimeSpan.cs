namespace GooglePlayGames.BasicApi
{
    /**
     * Describes the time span for which to request leaderboard scores from the
     * server.
     * 
     * <p>There are three possible values: <b>Daily, Weekly, AllTime</b>.</p>
     */
    public enum LeaderboardTimeSpan
    {
        /// Daily leaderboard period.
        Daily = 1,
        /// Weekly leaderboard period.
        Weekly = 2,
        /// All time leaderboard period.
        AllTime = 3
    }
}
