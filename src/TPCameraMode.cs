/// <summary>
/// Three third-person camera modes, numbered 0 to 2.
/// </summary>
public enum TPCameraMode
{
	FreeDirectional = 0,
	FixedAngle = 1,
	FixedPoint = 2
}
