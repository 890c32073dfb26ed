// Stand-in for the Android plugin's immersive (full-screen) mode (Stan's Assets Android Native): a plain headless replacement.
using System;

public class ImmersiveMode : SA_Singleton<ImmersiveMode>
{
	public void EnableImmersiveMode()
	{
		Console.WriteLine( "ImmersiveMode: no system bars to hide here, nothing done" );
	}
}
