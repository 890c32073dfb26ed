/*
 * Pause screen variants numbered from PAUSE = 0, so NUM equals their count, 8.
 */
namespace Ralvelia {
public enum PauseVersion {
	PAUSE,
	SHOP,
	UPGRADE,
	ABILITY,
	PRELEVEL,
	PRERULES,
	OPTIONS,
	GAMEPAD,
	NUM
}
}
