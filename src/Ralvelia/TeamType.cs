/*
 * Teams PLAYER = 0 and ENEMY = 1, so NUM equals their count, 2.
 */
namespace Ralvelia {
public enum TeamType {
  PLAYER,
  ENEMY,
  NUM
};
}
