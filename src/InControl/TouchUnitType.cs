/*
 * Unit for touch measurements: Percent is 0, Pixels is 1.
 */
namespace InControl
{
	public enum TouchUnitType
	{
		Percent,
		Pixels
	}
}
