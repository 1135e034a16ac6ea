/// <summary>
/// Twelve controller buttons, numbered 0 to 11 in declaration order.
/// </summary>
public enum InputName
{
	A = 0,
	B = 1,
	X = 2,
	Y = 3,
	RB = 4,
	LB = 5,
	RT = 6,
	LT = 7,
	LeftStickClick = 8,
	RightStickClick = 9,
	Start = 10,
	Back = 11
}
