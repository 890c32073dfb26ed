/*
 * Enemy kinds numbered from TANK = 0 through CREEP = 24.
 */
namespace Ralvelia {
public enum EnemyType
{
	TANK = 0,
	SPINNER,
	SKATER,
	MINE,
	JAMMER,
	PULSAR,
	BULK,
	FIGHTER,
	FRENZY,
	SUPERBLADE,
	PINWHEEL,
	SURPRESSOR,
	TWO_WAY,
	CHASER,
	SWARM,
	ROCKET,
	WARPER,
	LEAPER,
	CIRCLER,
	MINISPIN,
	CROSS,
	DASHER,
	BLASTER,
	JUMPER,
	CREEP,
	
	/// <summary>
	/// BOSS1 to BOSS6 take 25 to 30 and NONE is 32, so NUM_ENEMY_TYPES (33) counts NONE too.
	/// </summary>
	BOSS1,
	BOSS2,
	BOSS3,
	BOSS4,
	BOSS5,
	BOSS6,
	GENERATOR,
	NONE,
	NUM_ENEMY_TYPES
}
}
