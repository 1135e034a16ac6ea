namespace ChartboostSDK
{
    /// <summary>
    /// A flag that defines how the Chartboost library honors (or ignores) the device's visible UI elements.
    /// </summary>
    public enum CBStatusBarBehavior
    {
        /// <summary>
        /// Ignore is 0 and so the default when nothing is set.
        /// </summary>
        Ignore = 0, /**< \brief The Chartboost library ignores the visibility of the status bar; on devices with a notch, the ad will fill the notch instead of displaying around it. */
        RespectButtons = 1, /**< \brief The Chartboost library respects the visibility of the status bar except when the status bar is hidden through the navigation buttons. */
        Respect = 2, /**< \brief The Chartboost library always honors the visibility of the status bar. On devices with a notch, the UI will remain hidden around the notch even if the status bar is hidden. */
    };
}
