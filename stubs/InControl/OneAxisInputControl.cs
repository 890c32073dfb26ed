// Stand-in for the InControl input library's single-axis control: a plain headless replacement.
using System;

namespace InControl
{
	/// <summary>
	/// One analog value with its previous frame's value and an on/off state derived from it.
	/// The owning InputDevice moves it forward once per frame (InputDevice.Update).
	/// </summary>
	public class OneAxisInputControl
	{
		/// <summary>
		/// A control counts as pressed while the size of its value is above this (either sign).
		/// </summary>
		public const float PressThreshold = 0.5f;

		public float Value { get; private set; }

		public float LastValue { get; private set; }

		public bool IsPressed { get; private set; }

		/// <summary>
		/// True only on the frame the control became pressed.
		/// </summary>
		public bool WasPressed { get; private set; }

		internal void Advance( float value )
		{
			bool was_down = IsPressed;
			LastValue = Value;
			Value = value;
			IsPressed = Math.Abs( value ) > PressThreshold;
			WasPressed = IsPressed && !was_down;
		}
	}
}
