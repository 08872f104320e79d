namespace GooglePlayGames.BasicApi.Nearby
{
    /// <summary>
    /// An interface used to hook into endpoint discovery events.
    /// </summary>
    public interface IDiscoveryListener
    {
        /// <summary>
        /// Called when the local device discovered a nearby remote endpoint. At this time, the
        /// local device can request to connect to this endpoint.
        /// </summary>
        /// <param name="discoveredEndpoint">The details of the endpoint that was discovered,
        /// including its endpoint id, name and service id.</param>
        void OnEndpointFound(EndpointDetails discoveredEndpoint);

        /// <summary>
        /// Called when a previously discovered nearby endpoint has gone away. This can occur when
        /// the endpoint becomes unavailable or out of range, or if it has stopped advertising.
        /// </summary>
        /// <param name="lostEndpointId">The endpoint id of the endpoint that was lost.</param>
        void OnEndpointLost(string lostEndpointId);
    }
}
