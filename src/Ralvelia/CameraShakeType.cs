/*
 * Camera shake kinds numbered from PLAYER_HIT = 0, so NUM_CAMERA_SHAKE_TYPES equals their count,
 * 7.
 */
namespace Ralvelia {
public enum CameraShakeType {
	PLAYER_HIT,
	PLAYER_DIE,
	MISSILE,
	EXIT, 
	ENEMY_DIE, 
	BOSS_DIE,
	TRAP,
	NUM_CAMERA_SHAKE_TYPES
};
}
