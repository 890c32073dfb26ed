/// <summary>
/// Two request states: pending is 0, deleted is 1.
/// </summary>
public enum FBAppRequestState
{
	Pending,
	Deleted
}
