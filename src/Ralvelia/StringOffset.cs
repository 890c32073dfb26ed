/*
 * Text alignments LEFT = 0, CENTER = 1 and RIGHT = 2, so NUM_STRING_OFFSTYPES is 3.
 */
namespace Ralvelia {
public enum StringOffset {
	LEFT,
	CENTER,
  	RIGHT,  
  	NUM_STRING_OFFSTYPES
};
}
