/*
 * Options screen pages MAIN = 0 through GRAPHICS = 3, with no count member.
 */
namespace Ralvelia {
public enum OptionsState
{
	MAIN,
	CONTROLS,
	CONTROL_POSITION,
	GRAPHICS
}
}
