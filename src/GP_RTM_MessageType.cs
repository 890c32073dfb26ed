/// <summary>
/// Message delivery kind: Reliable is 0, Unreliable is 1.
/// </summary>
public enum GP_RTM_MessageType
{
	Reliable,
	Unreliable
}
