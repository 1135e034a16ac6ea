namespace AnimationOrTween
{
	/// <summary>
	/// Tween animations by default will disable the game object after the tween finishes playing in the reverse.
	/// </summary>

	public enum EnableCondition
	{
		/// <summary>
		/// Do nothing if the object was disabled. Most likely it will play in the reverse, making the object appear to be "gone" for whoever enabled it.
		/// </summary>

		DoNothing = 0,

		/// <summary>
		/// Enable the game object if it's disabled, and set the tween direction to forward.
		/// </summary>

		EnableThenPlay = 1,

		/// <summary>
		/// Ignore the current enabled state and tween direction and just play the tween from the start. Don't change the enabled state of the object.
		/// </summary>

		IgnoreDisabledState = 1 << 1,
	}
}
