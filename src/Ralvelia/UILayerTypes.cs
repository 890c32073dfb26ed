/*
 * UI layers BACK = 0, FRONT = 1 and PAUSE = 2, so NUM_LAYER_TYPES is 3.
 */
namespace Ralvelia {
public enum UILayerTypes {
	BACK,
	FRONT,
	PAUSE,
	NUM_LAYER_TYPES
}
}
