/*
 * Weapon kinds with NUM = 4, where SPREAD is 0 and VULCAN is 1, the reverse of the PLAYER_
 * projectile order, so the two enums don't match by value.
 */
namespace Ralvelia {
public enum WeaponType
{
	SPREAD,
	VULCAN,
	SWARM,
	REFLEX,
	NUM
}
}
