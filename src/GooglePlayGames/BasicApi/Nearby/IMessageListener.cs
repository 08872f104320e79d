namespace GooglePlayGames.BasicApi.Nearby
{
    /// <summary>
    /// An interface used to hook into data sent over a connection.
    /// </summary>
    public interface IMessageListener
    {
        /// <summary>
        /// Called when a remote endpoint connected to the local device has sent a message.
        /// </summary>
        /// <param name="remoteEndpointId">The identifier of the remote endpoint that sent the
        /// message.</param>
        /// <param name="data">The payload of the message.</param>
        /// <param name="isReliableMessage">If set to <c>true</c> the guarantees on this message are
        /// that it will not be duplicated, and that if the message is sent, it will be received.
        /// If set to <c>false</c> the guarantees are that it will not be duplicated, but messages
        /// may be lost.</param>
        void OnMessageReceived(string remoteEndpointId, byte[] data, bool isReliableMessage);


        /// <summary>
        /// Called when a remote endpoint has disconnected from the local device. The local device
        /// will not be able to send messages to this remote endpoint anymore, and should release
        /// all resources associated with this connection.
        /// </summary>
        /// <param name="remoteEndpointId">The identifier of the remote endpoint that
        /// disconnected.</param>
        void OnRemoteEndpointDisconnected(string remoteEndpointId);
    }
}
