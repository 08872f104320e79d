namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Expresses the quality level used for video capture.
    /// </summary>
    public enum VideoQualityLevel {
        /// <summary>
        /// After Unknown at -1, SD through FullHD take 0 to 3 in order.
        /// </summary>
        Unknown = -1,  /// The quality level is unknown.
        SD,            /// Standard Definition
        HD,            /// High Definition
        XHD,           /// Extra-high Definition
        FullHD,        /// Full High Definition
    }
}
