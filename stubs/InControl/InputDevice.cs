// Stand-in for the InControl input library's device: a plain headless replacement, fed by the host.
using System.Collections.Generic;

namespace InControl
{
	/// <summary>
	/// A gamepad whose values the host sets. SetValue holds a control at a value until it is set
	/// again; Update, called once per frame before the game reads input, moves every control
	/// forward (Value to LastValue, the held value to Value, then IsPressed and WasPressed).
	/// </summary>
	public class InputDevice
	{
		private readonly Dictionary<InputControlType, InputControl> controls = new Dictionary<InputControlType, InputControl>();
		private readonly Dictionary<InputControlType, float> held = new Dictionary<InputControlType, float>();

		/// <summary>
		/// Any value gives a control, also ones outside the list (the game scans 0 to 73):
		/// those never move unless the host sets them.
		/// </summary>
		public InputControl GetControl( InputControlType type )
		{
			InputControl control;
			if (!controls.TryGetValue( type, out control )) {
				control = new InputControl( IsButtonType( type ) );
				controls[type] = control;
			}
			return control;
		}

		public InputControl LeftStickX { get { return GetControl( InputControlType.LeftStickX ); } }
		public InputControl LeftStickY { get { return GetControl( InputControlType.LeftStickY ); } }
		public InputControl DPadUp { get { return GetControl( InputControlType.DPadUp ); } }
		public InputControl DPadDown { get { return GetControl( InputControlType.DPadDown ); } }
		public InputControl DPadLeft { get { return GetControl( InputControlType.DPadLeft ); } }
		public InputControl DPadRight { get { return GetControl( InputControlType.DPadRight ); } }
		public InputControl Action1 { get { return GetControl( InputControlType.Action1 ); } }
		public InputControl Action2 { get { return GetControl( InputControlType.Action2 ); } }

		/// <summary>
		/// True on the frame the Menu control became pressed.
		/// </summary>
		public bool MenuWasPressed { get { return GetControl( InputControlType.Menu ).WasPressed; } }

		/// <summary>
		/// Host feed: the value a control takes from the next Update on, until set again.
		/// </summary>
		public void SetValue( InputControlType type, float value )
		{
			GetControl( type );
			held[type] = value;
		}

		/// <summary>
		/// Host feed: once per frame.
		/// </summary>
		public void Update()
		{
			foreach (KeyValuePair<InputControlType, InputControl> pair in controls) {
				float value;
				held.TryGetValue( pair.Key, out value );
				pair.Value.Advance( value );
			}
		}

		private static bool IsButtonType( InputControlType type )
		{
			return type >= InputControlType.DPadUp && type <= InputControlType.Menu;
		}
	}
}
