/// <summary>
/// Declared in reverse order; the values are TODAY 0, WEEK 1 and ALL_TIME 2.
/// </summary>
public enum GPBoardTimeSpan
{
	ALL_TIME = 2,
	WEEK = 1,
	TODAY = 0
}
