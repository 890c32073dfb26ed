/*
 * Projectile kinds grouped by name prefix: PLAYER_ values take 0 to 5, MISSILE_ values 6 to 10 and
 * ENEMY_ values 11 to 14, so NUM is 15.
 */
namespace Ralvelia {
public enum ProjectileType {
	PLAYER_VULCAN = 0,
	PLAYER_SPREAD,
	PLAYER_HOMING,
	PLAYER_HOM_BLAST,
	PLAYER_REFLEX,
	PLAYER_VORTEX,
	MISSILE_PHANTOM,
	MISSILE_SWARM,
	MISSILE_CREEPER,
	MISSILE_CLUSTER,
	MISSILE_CLUSTER_SPLIT,
	ENEMY_NORMAL,
	ENEMY_HOMING,
	ENEMY_REFLECT,
	ENEMY_PHANTOM,
	NUM
};
}
