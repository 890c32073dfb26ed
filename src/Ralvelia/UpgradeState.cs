/*
 * Upgrade screen states MAIN = 0 through EXTRA_AUGMENT = 10 with no count member, alongside
 * UpgradeType, whose NUM_UPGRADE_TYPES is 10.
 */
namespace Ralvelia {
public enum UpgradeState
{
	MAIN,
	WEAPONS,
	MISSILES,
	POWERS,
	AUGMENTS,
	WEAPONS_UPGRADE,
	MISSILES_UPGRADE,
	POWERS_UPGRADE,
	CONFIRM_UPGRADE,
	CONFIRM_AUGMENT,
	EXTRA_AUGMENT
}

public enum UpgradeType {
	HEALTH = 0,
	SPEED,
	SHIELD,
	PUSH,
	RAPID,
	POWER,
	SPREAD,
	HOMING,
	STUN,
	DRONES,
	NUM_UPGRADE_TYPES
};
}
