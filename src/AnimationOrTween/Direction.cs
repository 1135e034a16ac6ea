namespace AnimationOrTween
{
	/// <summary>
	/// Direction that the tween should play in the next time it happens.
	/// </summary>

	public enum Direction
	{
		/// <summary>
		/// Reverse and Forward are -1 and 1, with Toggle at 0.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}
}
