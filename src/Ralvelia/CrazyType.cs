namespace Ralvelia {
/// <summary>
/// crazy_mode[] indices the drones read, named after what the rule does to them; each is the
/// CrazyRule of that rule.
/// </summary>
public enum CrazyType {
	EVIL_DRONES = (int)CrazyRule.N_DRONES_LOSE_XP,
	LOVE_DRONES = (int)CrazyRule.C_DRONES_GAIN_XP,
	OH_JEEZ_THOSE_PLAYERS_ARE_STRONG = (int)CrazyRule.P_INV_DRONES,
	THIS_IS_A_RIDICULOUSLY_SMALL_ROOM = (int)CrazyRule.N_DRONES_MISSILE_MODE
}
}
