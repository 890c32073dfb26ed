namespace Ralvelia {
/// <summary>
/// Drone sound ids for PlayCuePos.
/// </summary>
public enum CueType {
	FRIENDLY_DESTROY = (int)SoundEffect.drone_die,
	POWERUP_DRONE = (int)SoundEffect.drone_spawn
}
}
