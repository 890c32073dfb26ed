/*
 * Four corners numbered clockwise from UPPER_LEFT = 0, so NUM_CORNER_TYPES is 4.
 */
namespace Ralvelia {
public enum CornerType
{
	UPPER_LEFT = 0,	
	UPPER_RIGHT = 1,
	LOWER_RIGHT = 2,
	LOWER_LEFT = 3,
	NUM_CORNER_TYPES
}
}
