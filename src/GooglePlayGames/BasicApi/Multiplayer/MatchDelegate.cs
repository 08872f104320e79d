namespace GooglePlayGames.BasicApi.Multiplayer
{
    /// <summary>
    /// The delegate type for turn-based match state change notifications.
    /// </summary>
    public delegate void MatchDelegate(TurnBasedMatch match, bool shouldAutoLaunch);
}
