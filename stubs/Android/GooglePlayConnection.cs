// Stand-in for the Android plugin's Google Play Games sign-in (Stan's Assets Android Native): a plain headless replacement; sign-in always succeeds at once.
using System;

public class GooglePlayConnection : SA_Singleton<GooglePlayConnection>
{
	public static GPConnectionState state { get; private set; } = GPConnectionState.STATE_DISCONNECTED;

	public static event Action<GooglePlayConnectionResult> ActionConnectionResultReceived;

	/// <summary>
	/// Signs in: the state becomes STATE_CONNECTED, ActionConnectionResultReceived gets a
	/// successful result, then the "player_connected" listeners are called.
	/// </summary>
	public void connect()
	{
		state = GPConnectionState.STATE_CONNECTED;
		if (ActionConnectionResultReceived != null) {
			ActionConnectionResultReceived( new GooglePlayConnectionResult( GP_GamesActivityResultCodes.RESULT_OK ) );
		}
		dispatch( "player_connected" );
	}
}
