namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Which gravity constant to use when displaying popups on Android.
    /// </summary>
    public enum Gravity
    {
        /// <summary>
        /// These values match Android's Gravity constants. For example, TOP | LEFT gives 48 | 3 =
        /// 51.
        /// </summary>
        TOP = 48,
        BOTTOM = 80,
        LEFT = 3,
        RIGHT = 5,
        CENTER_HORIZONTAL = 1
    }
}
