/*
 * Render layers numbered from FLOOR = 0, so NUM equals their count, 5.
 */
namespace Ralvelia {
public enum RenderLayers {
	FLOOR,
	BASE,
	ADD,
	BASE2,
	UI,
	NUM
}
}
