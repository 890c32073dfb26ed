/*
 * UI element kinds numbered from TOUCH_CONTROLS = 0 through RULES_POPUP = 31, so
 * NUM_UIELEMENT_TYPES is 32. Inserting a member anywhere before the end shifts the value of every
 * later member.
 */
namespace Ralvelia {
public enum UIElementType {
	TOUCH_CONTROLS = 0,
	BASIC_TEXT,
	LEVEL_UP_TEXT,
	XP_TIMER,
	MEDIUM_TEXT,
	HINT,
	ITEM_HUD,
	BONUS_TIMER,
	SHOP_MENU,
	UNLOCK_MESSAGE,
	BUTTON_MESSAGE,
	MAIN_MENU,
	CONTROL_MENU,
	PAUSE_MENU,
	DIED_MENU,
	JUST_TEXT,
	BOSS_HEALTH,
	ACHIEVEMENT_ADD,
	ACHIEVEMENT_MENU,
	DIFFICULTY_SELECT,
	SAVE_SELECT,
	LOAD_SELECT,
	MORE_GAMES_MENU,
	OPTIONS_MENU,
	UPGRADES_MENU,
	ABILITY_MENU,
	PRELEVEL_MENU,
	PRERULES_MENU,
	STORY,
	CREDITS,
    REACTOR_POPUP,
	RULES_POPUP,
	NUM_UIELEMENT_TYPES
	
};
}
