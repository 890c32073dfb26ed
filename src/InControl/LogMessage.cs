/*
 * Log entry that pairs the message text with its severity type.
 */
namespace InControl
{
	public struct LogMessage
	{
		public string text;

		public LogMessageType type;
	}
}
