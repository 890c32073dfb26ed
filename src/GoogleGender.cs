/// <summary>
/// Gender values; Unknown is first, so a default zero value reads as Unknown.
/// </summary>
public enum GoogleGender
{
	Unknown,
	Male,
	Female
}
