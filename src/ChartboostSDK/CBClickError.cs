namespace ChartboostSDK
{
    /// <summary>
    /// An integer representing the error that occured during the processing of a click. Errors passed back in didFailToLoadInterstitial.
    /// </summary>
	public enum CBClickError
	{
        /// <summary>
        /// Values run from 0 to 3. Any other integer is not a named error.
        /// </summary>
        UriInvalid = 0, /**< \brief An invalid URI was received in the click response. */
        UriUnrecognized = 1, /**< \brief An unrecognized URI was received in the click response. */
        AgeGateFailure = 2, /**< \brief The user failed the age gate verification upon clock */
        Internal = 3, /**< \brief An internal error occured */
	};
}
