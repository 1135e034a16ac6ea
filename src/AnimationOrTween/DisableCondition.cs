namespace AnimationOrTween
{
	/// <summary>
	/// Tween animations by default will disable the game object after the tween finishes playing in the reverse.
	/// </summary>

	public enum DisableCondition
	{
		/// <summary>
		/// Completely ignore the tween's current direction when disabling.
		/// </summary>

		DoNotDisable = 0,

		/// <summary>
		/// Disable the game object after the tween animation gets played in reverse.
		/// </summary>

		DisableAfterReverse = -1,

		/// <summary>
		/// Disable the game object after the tween animation plays forward.
		/// </summary>

		DisableAfterForward = 1,
	}
}
