namespace AnimationOrTween
{
	/// <summary>
	/// Trigger used to start or reverse tween animations.
	/// </summary>

	public enum Trigger
	{
		/// <summary>
		/// No explicit values, so members count from 0 in declared order. Reordering changes any
		/// stored value.
		/// </summary>
		OnClick,
		OnHover,
		OnPress,
		OnHoverTrue,
		OnHoverFalse,
		OnPressTrue,
		OnPressFalse,
		OnActivate,
		OnActivateTrue,
		OnActivateFalse,
		OnDoubleClick,
		OnSelect,
		OnSelectTrue,
		OnSelectFalse,
	}
}
