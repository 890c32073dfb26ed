// Stand-in for the InControl input library's control: a plain headless replacement.
namespace InControl
{
	/// <summary>
	/// A control of a device. Sticks are axes; the d-pad, face buttons, bumpers, triggers and
	/// Menu are buttons (they only go from 0 up to 1).
	/// </summary>
	public class InputControl : OneAxisInputControl
	{
		public bool IsButton { get; private set; }

		internal InputControl( bool isButton )
		{
			IsButton = isButton;
		}
	}
}
