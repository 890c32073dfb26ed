/*
 * Gameplay sub-states NEW_GAME = 0 through RESPAWN_WAIT = 8, with no count member.
 */
namespace Ralvelia {
public enum GameSubState
{
	NEW_GAME,
	RESPAWN,
	SPAWN,
	SPAWN_WAVE,
	GAMEPLAY,
	WAVE_DONE,
	PLAYER_DEAD,
	FINISHED,
	RESPAWN_WAIT
}
}
