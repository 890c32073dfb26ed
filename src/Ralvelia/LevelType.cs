/*
 * Level kinds numbered from NORMAL = 0, so NUM equals their count, 5.
 */
namespace Ralvelia {
public enum LevelType
{
	NORMAL,
	CORE,
	SURVIVAL,
	BOSS,
	BONUS,
	NUM
}
}
