using System;
using System.Collections.Generic;
using GooglePlayGames.OurUtils;

namespace GooglePlayGames.BasicApi.Events
{
    /// <summary>
    /// Event manager. This is used to interact with Google data model events.
    /// </summary>
    public interface IEventsClient
    {
        /// <summary>
        /// Asynchronously retrieves all of the events with the specified metadata. If the player is
        /// not authenticated to Play Games, this call will fail with
        /// <see cref="CommonStatusCodes.AuthNonRecoverable" />.
        /// </summary>
        /// <param name="source">The data source to use for loading the events.</param>
        /// <param name="callback">method to be called with the status code and list of events.</param>
        void FetchAllEvents(DataSource source,
                            Action<ResponseStatus, List<IEvent>> callback);

        /// <summary>
        /// Asynchronously fetch the specified event. If the event doesn't exist or
        /// the player doesn't have permissions to view it, fails with
        /// <see cref="CommonStatusCodes.Error" />.
        /// </summary>
        /// <param name="source">The data source to use for loading the events.</param>
        /// <param name="eventId">Event identifier.</param>
        /// <param name="callback">method to be called with this event (maybe be null).</param>
        void FetchEvent(DataSource source, string eventId,
                        Action<ResponseStatus, IEvent> callback);

        /// <summary>
        /// Increment player's progress on the given event. The caller must be authenticated before
        /// calling this method. If you want to display notifications to the user, you must also set
        /// the gravity for popup displays by calling SetGravityForPopups.
        /// Will fail with <see cref="CommonStatusCodes.AuthNonRecoverable"/>
        /// if the player is not authenticated to Play Games.
        /// </summary>
        /// <param name="eventId">Event id.</param>
        /// <param name="stepsToIncrement">The number of steps to increment the event.</param>
        void IncrementEvent(string eventId, uint stepsToIncrement);

    }
}
