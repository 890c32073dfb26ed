/// <summary>
/// Package delivery kind in uppercase: RELIABLE is 0, UNRELIABLE is 1.
/// </summary>
public enum GP_RTM_PackageType
{
	RELIABLE,
	UNRELIABLE
}
