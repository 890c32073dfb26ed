/*
 * Particle kinds numbered from BG_GLOW = 0, so NUM_PARTICLE_TYPES is 11.
 */
namespace Ralvelia {
public enum ParticleType 
{
	BG_GLOW,
	BG_STREAK,
  	FG_STREAK,
  	RING_THIN, 
  	RING_THICK, 
  	LIGHTNING,
  	FLARE,
  	FG_GLOW,
  	ARC,
  	BEAM,
	BG_BLOB,
	NUM_PARTICLE_TYPES
};
}
