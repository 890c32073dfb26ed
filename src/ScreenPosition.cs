/// <summary>
/// Nine screen positions numbered row by row: upper 0–2, middle 3–5, lower 6–8.
/// </summary>
public enum ScreenPosition
{
	UpperLeft,
	UpperMiddle,
	UpperRight,
	Left,
	Middle,
	Right,
	LowerLeft,
	LowerMiddle,
	LowerRight
}
