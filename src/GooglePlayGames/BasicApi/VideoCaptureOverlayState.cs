namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Expresses the state of the video capture overlay.
    /// </summary>
    public enum VideoCaptureOverlayState {
        Unknown = -1,  /// The overlay state is unknown.
        /// <summary>
        /// Shown is set to 1, so Started, Stopped and Dismissed become 2, 3 and 4, and no member is
        /// 0.
        /// </summary>
        Shown = 1,     /// The overlay is displayed.
        Started,       /// The overlay is displayed, and capturing has started.
        Stopped,       /// The overlay is displayed, and capturing has stopped.
        Dismissed,     /// The overlay has been dismissed.
    }
}
