/*
 * Rule modes numbered from NORMAL = 0, so NUM equals their count, 3.
 */
namespace Ralvelia {
public enum RuleMode
{
	NORMAL,
	CHALLENGE,
	CRAZY,
	NUM
}
}
