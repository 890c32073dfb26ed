namespace Ralvelia {
/// <summary>
/// particle_manager[] index of the projectile hit streaks.
/// </summary>
public enum ParticleManagerType {
	PMT_PROJECTILES = (int)ParticleType.FG_STREAK
}
}
