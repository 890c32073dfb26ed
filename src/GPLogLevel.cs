/// <summary>
/// Log severities rise from verbose at 0 to error at 3.
/// </summary>
public enum GPLogLevel
{
	VERBOSE,
	INFO,
	WARNING,
	ERROR
}
