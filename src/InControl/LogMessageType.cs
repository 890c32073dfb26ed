/*
 * Three log severities, numbered 0 (Info) through 2 (Error).
 */
namespace InControl
{
	public enum LogMessageType
	{
		Info,
		Warning,
		Error
	}
}
