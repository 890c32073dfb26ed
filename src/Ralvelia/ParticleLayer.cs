namespace Ralvelia {
/// <summary>
/// particle_manager[] indices (one manager per ParticleType) for drone effects, matching the
/// managers the player's matching effects use. FRIENDLIES_BG is passed to RingManager as the ring
/// texture, where slot 10 is a soft flare.
/// </summary>
public enum ParticleLayer {
	FRIENDLIES = (int)ParticleType.RING_THIN,
	FRIENDLIES_BG = (int)ParticleType.BG_BLOB,
	FRIENDLIES_FLASH = (int)ParticleType.BG_BLOB,
	FRIENDLIES_TOP = (int)ParticleType.FG_STREAK,
	FRIENDLY_FADE = (int)ParticleType.ARC
}
}
