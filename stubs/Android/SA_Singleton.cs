// Stand-in for the Android plugin's singleton base (Stan's Assets Android Native): a plain headless replacement.
// Compiled into the game project (src/Ralvelia.csproj), since its base EventDispatcher implements LormeVel.FLE.IDispatcher.

/// <summary>
/// One shared object of T, made on first use of instance.
/// </summary>
public abstract class SA_Singleton<T> : EventDispatcher where T : SA_Singleton<T>, new()
{
	private static T _instance;

	public static T instance {
		get {
			if (_instance == null) {
				_instance = new T();
			}
			return _instance;
		}
	}
}
