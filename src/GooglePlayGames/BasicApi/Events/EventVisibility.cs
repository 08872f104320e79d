namespace GooglePlayGames.BasicApi.Events
{
    /// <summary>
    /// Expresses the visibility of events. <see cref="IEventsClient.FetchAllEvents"/> and
    /// <see cref="IEventsClient.FetchEvent"/>
    /// </summary>
    public enum EventVisibility
    {
        /// <summary>
        /// <c>Hidden</c> allows the caller to specify that only events that are hidden to the
        /// player will be returned.
        /// </summary>
        Hidden = 1,

        /// <summary>
        /// <c>Revealed</c> allows the caller to specify that only events that are visible to the
        /// player will be returned.
        /// </summary>
        Revealed = 2
    }
}
