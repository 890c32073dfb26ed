// Stand-in for the Android plugin's TV check (Stan's Assets Android Native): a plain headless replacement; this host is never a TV.
using System;

public class TVAppController : SA_Singleton<TVAppController>
{
	/// <summary>
	/// Raised by CheckForATVDevice once the answer is known.
	/// </summary>
	public static event Action DeviceTypeChecked;

	public bool IsRuningOnTVDevice { get { return false; } }

	public void CheckForATVDevice()
	{
		if (DeviceTypeChecked != null) {
			DeviceTypeChecked();
		}
	}
}
