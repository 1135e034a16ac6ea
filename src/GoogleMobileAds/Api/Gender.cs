namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Targeting gender.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Gender unknown.
        /// This is the default value.
        /// </summary>
        Unknown,

        /// <summary>
        /// Male gender.
        /// </summary>
        Male,

        /// <summary>
        /// Female gender
        /// </summary>
        Female
    }
}
