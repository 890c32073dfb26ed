// Stand-in for the InControl input library's control type list: a plain headless replacement.
namespace InControl
{
	/// <summary>
	/// The controls a device offers. Count is last and is not a control: the game stores it in a
	/// binding slot to mean "unbound" and gets it back from detection when nothing moved.
	/// </summary>
	public enum InputControlType
	{
		LeftStickX,
		LeftStickY,
		RightStickX,
		RightStickY,
		DPadUp,
		DPadDown,
		DPadLeft,
		DPadRight,
		Action1,
		Action2,
		Action3,
		Action4,
		LeftBumper,
		RightBumper,
		LeftTrigger,
		RightTrigger,
		Menu,
		Count
	}
}
