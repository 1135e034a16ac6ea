namespace ChartboostSDK
{
    /// <summary>
    /// Various ways for determining the user's level of progression in the game.
    /// \since Introduced in SDK version 4.3
    /// </summary>
    public enum CBLevelType
    {
        /// <summary>
        /// Numbering starts at 1, so default(CBLevelType), which is 0, matches no member.
        /// </summary>
        HIGHEST_LEVEL_REACHED = 1, /**< \brief level expresses the highest absolute point of progression the user has ever achieved. */
        CURRENT_AREA = 2, /**< \brief level expresses the current point of progression of the user. */
        CHARACTER_LEVEL = 3, /**< \brief free-form text describing the character level of the user */
        OTHER_SEQUENTIAL = 4, /**< \brief other form of text to describe the level that increases linearly */
        OTHER_NONSEQUENTIAL = 5 /**< \brief level that is not consistent in increment. */
	};
}
