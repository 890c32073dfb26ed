/*
 * Target platform kinds with NONE at 0, the default value; NUM_GAME_PLATFORMS is 5.
 */
namespace Ralvelia {
public enum GamePlatform {
	NONE,
	IOS,
	GOOGLE,
	AMAZON,
	WP8,
	NUM_GAME_PLATFORMS
}
}
