namespace Ralvelia {
/// <summary>
/// UI sound ids for PlayCue: the achievement notice and the bonus countdown tick.
/// </summary>
public enum SoundEvent {
	MENU_MOVE = (int)SoundEffect.menu_move,
	TIMER = (int)SoundEffect.menu_move_minor
}
}
