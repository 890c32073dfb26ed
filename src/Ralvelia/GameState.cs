/*
 * Top-level game states GS_INIT = 0 through GS_GAMEPLAY = 11, with no count member.
 */
namespace Ralvelia {
public enum GameState
{
	GS_INIT,
	GS_OPTIONS,
	GS_GAMEPAD,
	GS_STORY,
	GS_CREDITS,
	GS_MORE_GAMES,
	GS_ACHIEVEMENTS,
	GS_MAIN_MENU,
	GS_LOAD_SELECT,
	GS_SAVE_SELECT,
	GS_DIFFICULTY_SELECT,
	GS_GAMEPLAY
}
}
