/*
 * Entity categories with NONE at 0, so a default-initialised field reads as NONE; NUM_ENTITY_TYPES
 * is 6.
 */
namespace Ralvelia {
public enum EntityType {
	NONE,
	PLAYER,
	ITEM,
  	ENEMY,
  	FRIENDLY,
  	PROJECTILE,
	NUM_ENTITY_TYPES
}
}
