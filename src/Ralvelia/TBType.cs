/*
 * Kinds numbered from MOVE = 0 through PAUSE = 6, so NUM equals their count, 7.
 */
namespace Ralvelia {
public enum TBType {
 MOVE,
 FIRE,
 WEAPON_SWITCH,
 SPECIAL,
 MISSILE_MODE,
 MISSILE_SWITCH,
 PAUSE,
 NUM
};
}
