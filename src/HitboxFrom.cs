/// <summary>
/// Six limb sources, with one value per side and one for both.
/// </summary>
public enum HitboxFrom
{
	LeftArm = 0,
	RightArm = 1,
	BothArms = 2,
	LeftLeg = 3,
	RightLeg = 4,
	BothLegs = 5
}
