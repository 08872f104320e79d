namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Expresses the capture mode used for video capture.
    /// </summary>
    public enum VideoCaptureMode {
        /// <summary>
        /// Because Unknown is -1, implicit numbering makes File 0 and Stream 1.
        /// </summary>
        Unknown = -1,  /// An error is occurred.
        File,          /// The result of video capture was written to a specified file.
        Stream,        /// The result of video capture is available as a stream of bytes.
    }
}
