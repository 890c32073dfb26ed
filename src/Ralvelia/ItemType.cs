/*
 * Item kinds numbered from LEVEL_TYPE = 0; NUM_ITEM_TYPES is 17, one past ABILITY_UNLOCK at 16.
 */
namespace Ralvelia {
public enum ItemType
{
	LEVEL_TYPE,
	EXIT,
	HEALTH,
	AMMO_KEY,
	AMMO_MISSILE,
	AMMO_DRONE,
	UPGRADE_STATION,
	BONUS_EXIT,
  	HINT,
	GOLD_SMALL,
	GOLD_MED,
	GOLD_LARGE,
	AUGMENT,
	XP_DOUBLER,
	POWER_SHARD,
	WARP_PORTAL,
	ABILITY_UNLOCK,
	NUM_ITEM_TYPES 
}
}
