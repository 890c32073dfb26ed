// Stand-in for the Android plugin's sign-in result (Stan's Assets Android Native): a plain headless replacement.

/// <summary>
/// The outcome of GooglePlayConnection.connect. code uses the game services' result codes
/// (GP_GamesActivityResultCodes, in src/), RESULT_OK for success.
/// </summary>
public class GooglePlayConnectionResult
{
	public GP_GamesActivityResultCodes code { get; private set; }

	public bool IsSuccess { get { return code == GP_GamesActivityResultCodes.RESULT_OK; } }

	public GooglePlayConnectionResult( GP_GamesActivityResultCodes code )
	{
		this.code = code;
	}
}
