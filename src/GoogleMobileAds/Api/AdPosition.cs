namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents where banner ads may be placed on the screen.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Positions the ad at the top of the screen.
        /// </summary>
        Top = 0,

        /// <summary>
        /// Positions the ad at the bottom of the screen.
        /// </summary>
        Bottom = 1,

        /// <summary>
        /// Positions the ad in the top-left corner of the screen.
        /// </summary>
        TopLeft = 2,

        /// <summary>
        /// Positions the ad in the top-right corner of the screen.
        /// </summary>
        TopRight = 3,

        /// <summary>
        /// Positions the ad in the bottom-left corner of the screen.
        /// </summary>
        BottomLeft = 4,

        /// <summary>
        /// Positions the ad in the bottom-right corner of the screen.
        /// </summary>
        BottomRight = 5,
    }
}
