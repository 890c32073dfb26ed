/*
 * Enums for augment kinds and controller inputs, where each NUM member equals the count of values
 * before it (4 and 8).
 */
namespace Ralvelia {
public enum AugmentType
{
	ARMOR,
	DRONES,
	MISSILE,
	SPEED,
	NUM
}
	
	

public enum CCInput
{
	MOVEX,
	MOVEY,
	FIREX,
	FIREY,
	SWITCH_WEAPON,
	SWITCH_MISSILE,
	MISSILE_MODE,
	USE_POWER,
	NUM
}
}
