/*
 * Mutable value type of seven integers, a rectangle plus x/y offsets and an x advance, copied
 * whole on assignment like any struct.
 */
namespace Ralvelia {
public struct CharacterInfo {
	public int x;
	public int y;
	public int width;
	public int height;
 	public int xoffset;
	public int yoffset;
	public int xadvance;
}
}
