/*
 * Contract for sources that read a control's analog value and on/off state from a device.
 */
namespace InControl
{
	public interface InputControlSource
	{
		float GetValue( InputDevice inputDevice );


		bool GetState( InputDevice inputDevice );
	}
}
