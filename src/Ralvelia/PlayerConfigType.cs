namespace Ralvelia {
/// <summary>
/// Compared with opt_missile_toggle (0 hold, 1 tap, 2 release move stick, 3 and 4 double tap): from
/// ALPHA on, missile mode needs no button, so the touch button is hidden.
/// </summary>
public enum PlayerConfigType {
	STANDARD,
	ADVANCED,
	ALPHA,
	CLASSIC
}
}
