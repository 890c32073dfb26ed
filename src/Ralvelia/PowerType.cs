/*
 * Power kinds numbered from OVERDRIVE = 0, so NUM equals their count, 4.
 */
namespace Ralvelia {
public enum PowerType
{
	OVERDRIVE,
	ELECTROSHOCK,
	REPULSOR,
	SLOWMO,
	NUM
}
}
