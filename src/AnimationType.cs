/// <summary>
/// Two animation rig kinds: Humanoid is 0 and Generic is 1.
/// </summary>
public enum AnimationType
{
	Humanoid = 0,
	Generic = 1
}
