/// <summary>
/// Score collection scope: global is 0, friends is 1.
/// </summary>
public enum GPCollectionType
{
	GLOBAL,
	FRIENDS
}
