/*
 * Missile kinds numbered from SEEKER = 0, so NUM equals their count, 4.
 */
namespace Ralvelia {
public enum MissileType
{
	SEEKER,
	FLAK,
	CREEPER,
	PHANTOM,
	NUM
}
}
