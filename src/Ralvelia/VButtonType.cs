namespace Ralvelia {
/// <summary>
/// touch_button[] indices: POWER_SWITCH is the missile switch button, ENERGY the power button.
/// </summary>
public enum VButtonType {
	POWER_SWITCH = (int)TBType.MISSILE_SWITCH,
	ENERGY = (int)TBType.SPECIAL
}
}
