/*
 * Touch sprite outline: Oval is 0, Rectangle is 1.
 */
namespace InControl
{
	public enum TouchSpriteShape
	{
		Oval,
		Rectangle
	}
}
