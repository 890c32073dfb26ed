// Stand-in for the InControl input library's manager: a plain headless replacement.
namespace InControl
{
	public static class InputManager
	{
		/// <summary>
		/// The device the game reads. Starts as one idle device; the host may put another here.
		/// </summary>
		public static InputDevice ActiveDevice { get; set; } = new InputDevice();
	}
}
