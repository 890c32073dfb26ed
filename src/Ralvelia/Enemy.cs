/*
 * Runs one pooled enemy from spawn to death. Create resets every field and sets per-type stats,
 * colors and difficulty scaling; CreateSpawner calls Create first, and the constructor leaves the
 * slot dead until one of them runs. Each frame Update fades the enemy in and calls MaybeMove for
 * type-specific steering and stage logic, which ends in UpdateMotionComplex; once the enemy is
 * fully visible it also calls MaybeFire and, for spawners, MaybeSpawn. Hits arrive through
 * ApplyDamage and its variants from PushEnemies and CollideWithPlayers, and a fatal hit calls
 * Destroy, which pays out rewards and effects and marks the enemy dying so the next Update frees
 * the slot. Fields such as stage, fire_time, refire, randomizer, randomizer2 and alternate mean
 * something different for each type, and the player-tracking fields are refreshed only every other
 * frame and shared by the steering helpers.
 */
using UnityEngine;

namespace Ralvelia{
	public class Enemy : EntityBase
	{
		// ENEMY COUNT/UNIQUE ID
		public int enemy_num;

		// GENERAL
		public int texture_index;
		/// <summary>
		/// Second and third texture slots, chosen per type in Create.
		/// </summary>
		public int texture_index2;
		/// <summary>
		/// Create sets this to -1 before the type switch, so a type with no case there keeps -1.
		/// </summary>
		public int texture_index3;
		/// <summary>
		/// Visibility from 0 to 1. Create starts it at 0 and Update raises it toward 1. Firing,
		/// spawning and player contact all wait until it is above 0.99, so a type that fades itself
		/// out to warp also stops attacking and touching players while it is faded.
		/// </summary>
		public float alpha;
		/// <summary>
		/// Five palette colors used by the spawn, hit and death effects. SetEnemyColors fills them
		/// and some types overwrite them later.
		/// </summary>
		public Color color1;
		public Color color2;
		public Color color3;
		public Color color4;
		public Color color5;
		/// <summary>
		/// Drawing scale, separate from the collision radius size. CreateSpawner multiplies both by
		/// the same factor, and a non-quick Destroy enlarges scale by 10 percent for the death
		/// frame.
		/// </summary>
		public Vector2 scale;
		/// <summary>
		/// When true, Update fades alpha in at 2 per second, so an enemy spawned at alpha 0 is
		/// fully visible after half a second.
		/// </summary>
		public bool fade_in;
		/// <summary>
		/// Hit and spawn highlight. Create sets it to 1.5, damage raises it up to 1, and Update
		/// lowers it by 4 per second for large enemies and 2.5 for small ones. JUMPER and ROCKET
		/// add flash to their trigger distance, so a recent hit makes them leap or launch from
		/// farther away.
		/// </summary>
		public float flash;
		/// <summary>
		/// Random phase from 0 to 2π, so enemies created together do not pulse in step.
		/// </summary>
		public float pulse_offset;
		/// <summary>
		/// Pulse value from 0 to 1, recomputed by Update from a sine of game.pulse. SWARM sizes and
		/// PulseScale read it.
		/// </summary>
		public float pulse_out;
		/// <summary>
		/// Create sets this to true just before it checks it, so within Create the spawn burst runs
		/// every time.
		/// </summary>
		public bool spawn_effects;

		/// <summary>
		/// Where Create placed the enemy; warps and movement do not change it.
		/// </summary>
		public Vector2 spawn_position;

		// AI/STATUS
		public bool on_screen = true;
		/// <summary>
		/// Per-type multiplier set in Create, from 0.5 for flicker swarms up to 2.2.
		/// </summary>
		public float exp_modifier;
		/// <summary>
		/// Movement multiplier taken from the same difficulty tables that scale max_speed in
		/// Create. MaybeMove multiplies most steering strengths by it, so one value speeds up or
		/// slows down an enemy's whole behavior.
		/// </summary>
		public float move_mult = 1f;
		public float death_timer;
		/// <summary>
		/// Set by a non-quick Destroy. The next Update clears alive and frees the cell slot, and
		/// the alive &amp;&amp; !dying guard in Destroy stops a second kill from counting twice.
		/// </summary>
		public bool dying;
		/// <summary>
		/// Create resets this to false.
		/// </summary>
		public bool activated;

		// SPECIFICS
		public EnemyType type;
		/// <summary>
		/// Variant chosen at creation. Most types branch on 0 versus anything else, and SWARM and
		/// DASHER also use the values 1 to 4.
		/// </summary>
		public int sub_type;

		// Enemy attributes
		public float hp;
		/// <summary>
		/// Experience paid by Destroy. 0 pays out only through the xp doubler or crazy-mode rules,
		/// a positive value is paid in full, and -1 marks flicker swarms, which pay nothing and
		/// give a smaller power-energy gain.
		/// </summary>
		public int xp;
		/// <summary>
		/// Selects the large-enemy death branch and its gold, push and shake. It also scales
		/// knockback by a difficulty table, makes flash decay faster, and makes player contact deal
		/// damage over time instead of killing the enemy outright.
		/// </summary>
		public bool large;
		/// <summary>
		/// A large stationary enemy takes no knockback from ApplyDamage or ApplyDamageExplode.
		/// </summary>
		public bool stationary;
		public bool border_collide;
		public bool boss;
		/// <summary>
		/// Strength of the separation push that PushEnemies applies when this enemy overlaps
		/// another.
		/// </summary>
		public float avoidance;
		/// <summary>
		/// hp after every scaling step in Create. Health() divides by it, and BOSS4 uses it to set
		/// its 20 percent retreat threshold.
		/// </summary>
		public float base_hp;
		/// <summary>
		/// Each hit multiplies speed by this value and by the stun entry from stun_recover. For
		/// example, 0.9 with stun level 1 leaves 0.81 of the speed.
		/// </summary>
		public float recover; // speed retention on hit
		/// <summary>
		/// Each hit multiplies the hit direction by this value and by stun_push. Large moving
		/// enemies also multiply by the large-push difficulty table.
		/// </summary>
		public float push; // strength of knock-back on hit

		/// <summary>
		/// Always sub_type + 1 after Create. BULK speed and TANK shot speed, turn rate and burst
		/// timing scale with it.
		/// </summary>
		public int level;
		/// <summary>
		/// Position at the start of MaybeMove, before this frame's motion is applied.
		/// </summary>
		public Vector2 old_pos = Vector2.zero;

		/// <summary>
		/// Create sets 1.08, and SURPRESSOR overrides it with 0.675.
		/// </summary>
		public float shield_draw;

		// Spawner
		public EnemyType spawn_type;
		public int spawn_texture;
		/// <summary>
		/// Most live children MaybeSpawn allows, counted through ChildrenCount. When ai_off is set,
		/// Update forces this to 2.
		/// </summary>
		public int max_spawns;
		/// <summary>
		/// Base spawn delay in frames. MaybeSpawn multiplies it by a random factor and the respawn
		/// difficulty table.
		/// </summary>
		public float respawn_rate;
		/// <summary>
		/// Frame countdown to the next child for spawners, starting at a random 20 to 60. BOSS3
		/// reuses it as its wave timer and BOSS4 as an hp threshold.
		/// </summary>
		public float respawn;
		/// <summary>
		/// enemy_num of the spawner that created this enemy, or -1. CircleAroundSpawner orbits it.
		/// </summary>
		public int owner;

		/// <summary>
		/// Frame countdown to the next shot. MaybeFire lowers it by 1.01 per frame ratio and fires
		/// at zero or below. Several movement stages set it directly to schedule or hold a volley,
		/// and hits push it back through refire_stun.
		/// </summary>
		public float refire;
		/// <summary>
		/// How many frames a hit adds to refire, multiplied by the stun_fire entry for the hit's
		/// stun level.
		/// </summary>
		public float refire_stun;
		/// <summary>
		/// Seconds timer whose meaning depends on the type: burst timer, phase timer, warp
		/// countdown or charge level. Some types count it down and others, such as the flicker
		/// SWARM and BOSS1, count it up.
		/// </summary>
		public float fire_time;

		// force state changes to reset
		public int stage;

		/// <summary>
		/// While true, ApplyDamage takes no hp unless bypass is set, and plays a shield effect
		/// instead.
		/// </summary>
		public bool shield;
		/// <summary>
		/// Per-type toggle. It picks the strafe side, halves effect spawning by flipping each
		/// frame, alternates fan shapes, or records BOSS3's last shield state.
		/// </summary>
		public bool alternate = true;

		/// <summary>
		/// Number of items SpewGold drops. Large deaths also scale power energy, heal and push by
		/// it.
		/// </summary>
		public int gold;
		public float randomizer;
		public float randomizer2;
		/// <summary>
		/// When true, Update calls MaybeSpawn each frame.
		/// </summary>
		public bool spawner;

		/// <summary>
		/// Set to 1 on each shot or spawn, and Update lowers it by 10 per second.
		/// </summary>
		public float fire_flash;

		/// <summary>
		/// Spawn order. A spawner gives each child its own count and then increments it. On a small
		/// enemy's death, crazy_mode[6] drops small gold only when the child's count is below a
		/// random 1 to 29, so early children drop most often.
		/// </summary>
		public int spawn_count;

		/// <summary>
		/// Per-stun-level tables, indexed by the stun value a hit carries (0, 1 or 2), which scale
		/// knockback, speed retention and refire delay.
		/// </summary>
		public float[] stun_push;
		public float[] stun_recover;
		public float[] stun_fire;

		// reused often
		public Vector2 target_dir;
		/// <summary>
		/// Cached direction to the closest player, divided by the distance with a floor of 1, so a
		/// player closer than one unit gives a shorter vector instead of a division by zero.
		/// </summary>
		public Vector2 target_dir_normal;
		/// <summary>
		/// Cached distance to the closest player. The ...Simple range helpers read it without
		/// refreshing it.
		/// </summary>
		public float target_dist;
		/// <summary>
		/// Squared distance cached only by MoveTowardsPlayerCloseScale.
		/// </summary>
		public float target_dist_sq;
		/// <summary>
		/// Turn target cached by SmoothTurnTowardsPlayer, and also used as a scratch angle
		/// elsewhere.
		/// </summary>
		public float target_rot;
		/// <summary>
		/// Closest player, set only by MoveTowardsPlayerAvoid and MoveTowardsPlayerCharge.
		/// </summary>
		public Player target_player;

		/// <summary>
		/// Strength factor from 0 to 1 cached by MoveTowardsPlayerCloseScale between refreshes.
		/// </summary>
		public float target_mod;

		/// <summary>
		/// Lightning damage per frame ratio and extra reach, indexed by the player's electro_str.
		/// Index 0 gives no damage and no extra reach.
		/// </summary>
		public float[] electro_damage;
		public float[] electro_range;
		/// <summary>
		/// Set by the lightning path in CollideWithPlayers before it calls ApplyDamage. ApplyDamage
		/// calls Destroy before clearing the flag, so a lightning kill reaches Destroy with it
		/// still true, and the MINE ring, FIGHTER dud rockets and MINISPIN shots are then skipped.
		/// </summary>
		public bool last_dmg_electro;


		/// <summary>
		/// Builds a dead pool slot. Only Create makes it live, and the stun and electro tables set
		/// here are shared by every later reuse of the slot.
		/// </summary>
		public Enemy ( RGame g )
		{
			game = g;
			alive = false;

			stun_push = new float[]{ 0.75f, 2.0f, 0.75f };
			stun_recover = new float[]{ 1.0f, 0.9f, 0.96f };
			stun_fire = new float[]{ 0.2f, 6.0f, 3.0f };

			electro_damage = new float[]{ 0f, 7f, 10f };
			electro_range = new float[]{ 0f, 135f, 180f };

		}

		/// <summary>
		/// Static, so every rocket trail particle takes its size from this one vector.
		/// </summary>
		public static Vector2 rocket_vec = new Vector2 ( 0.2f, 0.4f );


		/// <summary>
		/// Asks the game whether the enemy is on screen only on the frame where enemy_num % 3
		/// matches frame_counter_3, and returns the cached value on the other two frames. This
		/// spreads the check over three frames.
		/// </summary>
		public bool OnScreenUpdate ( float buffer )
		{
			if ( game.frame_counter_3 == enemy_num % 3 ) {
				on_screen = game.OnScreen ( position, buffer );
			}
			return on_screen;
		}

		/// <summary>
		/// Loads the five colors from the game palette for a type and subtype. A negative st means
		/// this enemy's own sub_type, and passing another type lets a spawner show its spawn type's
		/// colors and lets crazy-mode children match their parent. A type with no case here, or a
		/// subtype with no branch such as SWARM 2, keeps its earlier colors.
		/// </summary>
		public void SetEnemyColors ( EnemyType et, int st = -1 )
		{
			if ( st < 0 ) {
				st = sub_type;
			}
			switch ( et ) {
			case EnemyType.ROCKET:
				color1 = game.EnemyColor1 ( 0.2f );
				color2 = game.EnemyColor2 ( 0.45f );
				color3 = game.EnemyColor3 ( 0.7f );
				color4 = game.EnemyColor4 ( 0.95f );
				color5 = game.EnemyColor5 ( 1.0f );
				break;
			case EnemyType.JUMPER:
				if ( st == 0 ) {
					color1 = game.EnemyColor2 ( 0.7f );
					color2 = game.EnemyColor3 ( 1.0f );
					color3 = game.EnemyColor3 ( 0.3f );
					color4 = game.EnemyColor4 ( 0.65f );
					color5 = game.EnemyColor5 ( 0.7f );
				} else {
					color1 = game.EnemyColor1Green ( 0.1f );
					color2 = game.EnemyColor2Green ( 0.4f );
					color3 = game.EnemyColor3 ( 0.5f );
					color4 = game.EnemyColor4 ( 0.75f );
					color5 = game.EnemyColor5 ( 0.85f );
				}
				break;
			case EnemyType.BULK:
				color1 = game.C_enemy_shield_1;
				color2 = game.C_enemy_shield_2;
				color3 = game.C_enemy_shield_3;
				color4 = game.C_enemy_shield_4;
				color5 = game.C_enemy_shield_5;
				break;
			case EnemyType.TANK:
				if ( st == 0 ) {
					color1 = game.EnemyColor1 ( 0.0f );
					color2 = game.EnemyColor2 ( 0.3f );
					color3 = game.EnemyColor3 ( 0.6f );
					color4 = game.EnemyColor4 ( 0.9f );
					color5 = game.EnemyColor5 ( 0.95f );
				} else {
					color1 = game.EnemyColor1Blue ( 0.6f );
					color2 = game.EnemyColor2Blue ( 0.85f );
					color3 = game.EnemyColor3 ( 0.3f );
					color4 = game.EnemyColor4 ( 0.5f );
					color5 = game.EnemyColor5 ( 0.6f );
				}
				break;
			case EnemyType.TWO_WAY:
				color1 = game.EnemyColor1 ( 0.0f );
				color2 = game.EnemyColor2 ( 0.3f );
				color3 = game.EnemyColor3 ( 0.6f );
				color4 = game.EnemyColor4 ( 0.9f );
				color5 = game.EnemyColor5 ( 0.95f );
				break;
			case EnemyType.FIGHTER:
				if ( st == 0 ) {
					color1 = game.EnemyColor1 ( 0.0f );
					color2 = game.EnemyColor2 ( 0.3f );
					color3 = game.EnemyColor3 ( 0.6f );
					color4 = game.EnemyColor4 ( 0.9f );
					color5 = game.EnemyColor5 ( 0.95f );
				} else {
					color1 = game.EnemyColor1Green ( 0.0f );
					color2 = game.EnemyColor2Green ( 0.2f );
					color3 = game.EnemyColor3 ( 0.7f );
					color4 = game.EnemyColor4 ( 0.9f );
					color5 = game.EnemyColor5 ( 0.95f );
				}
				break;
			case EnemyType.FRENZY:
				if ( sub_type == 0 ) {
					color1 = game.EnemyColor1Pink ( 0.2f );
					color2 = game.EnemyColor2 ( 0.1f );
					color3 = game.EnemyColor3 ( 0.4f );
					color4 = game.EnemyColor4 ( 0.7f );
					color5 = game.EnemyColor5 ( 0.8f );
				} else {
					color1 = game.EnemyColor2Blue ( 0.1f );
					color2 = game.EnemyColor3Blue ( 0.3f );
					color3 = game.EnemyColor3 ( 0.5f );
					color4 = game.EnemyColor4 ( 0.6f );
					color5 = game.EnemyColor5 ( 0.7f );
				}
				break;
			case EnemyType.PULSAR:
				if ( st == 0 ) {
					color1 = game.EnemyColor1 ( 0.1f );
					color2 = game.EnemyColor2 ( 0.4f );
					color3 = game.EnemyColor3 ( 0.7f );
					color4 = game.EnemyColor4 ( 1.0f );
					color5 = game.EnemyColor5 ( 1.0f );
				} else {
					color1 = game.EnemyColor1 ( 0.1f );
					color2 = game.EnemyColor2Pink ( 0.0f );
					color3 = game.EnemyColor3Pink ( 0.5f );
					color4 = game.EnemyColor4Pink ( 0.9f );
					color5 = game.EnemyColor5Pink ( 1.0f );
				}
				break;
			case EnemyType.PINWHEEL:
				if ( st == 0 ) {
					color1 = game.EnemyColor1 ( 0.0f );
					color2 = game.EnemyColor2 ( 0.3f );
					color3 = game.EnemyColor3 ( 0.6f );
					color4 = game.EnemyColor4 ( 0.9f );
					color5 = game.EnemyColor5 ( 0.95f );
				} else {
					color1 = game.C_enemy_shield_1;
					color2 = game.C_enemy_shield_2;
					color3 = game.C_enemy_shield_3;
					color4 = game.C_enemy_shield_4;
					color5 = game.C_enemy_shield_5;
				}
				break;
			case EnemyType.BLASTER:
				if ( st == 0 ) {
					color1 = game.EnemyColor1Pink ( 0.05f );
					color2 = game.EnemyColor2 ( 0.1f );
					color3 = game.EnemyColor3 ( 0.25f );
					color4 = game.EnemyColor4 ( 0.4f );
					color5 = game.EnemyColor5 ( 0.45f );
				} else {
					color1 = game.EnemyColor2 ( 0.4f );
					color2 = game.EnemyColor3 ( 0.1f );
					color3 = game.EnemyColor3 ( 0.6f );
					color4 = game.EnemyColor4 ( 0.8f );
					color5 = game.EnemyColor5 ( 0.85f );
				}
				break;
			case EnemyType.CHASER:
				if ( st == 0 ) {
					color1 = game.EnemyColor1Pink ( 0.3f );
					color2 = game.EnemyColor2Pink ( 0.0f );
					color3 = game.EnemyColor3 ( 0.7f );
					color4 = game.EnemyColor4 ( 1.0f );
					color5 = game.EnemyColor5 ( 1.0f );
				} else {
					color1 = game.EnemyColor1Green ( 0.0f );
					color2 = game.EnemyColor2Green ( 0.4f );
					color3 = game.EnemyColor3Green ( 0.9f );
					color4 = game.EnemyColor4 ( 0.9f );
					color5 = game.EnemyColor5 ( 0.85f );
				}
				break;
			case EnemyType.CIRCLER:
				if ( st == 0 ) {
					color1 = game.EnemyColor1Green ( 0.8f );
					color2 = game.EnemyColor2Green ( 0.6f );
					color3 = game.EnemyColor3 ( 0.8f );
					color4 = game.EnemyColor4 ( 0.6f );
					color5 = game.EnemyColor5 ( 0.4f );
				} else {
					color1 = game.EnemyColor1Blue ( 0.3f );
					color2 = game.EnemyColor2Blue ( 0.5f );
					color3 = game.EnemyColor3Pink ( 0.8f );
					color4 = game.EnemyColor4Pink ( 0.9f );
					color5 = game.EnemyColor5Pink ( 0.95f );
				}
				break;
			case EnemyType.CROSS:
				color1 = game.EnemyColor1 ( 0.1f );
				color2 = game.EnemyColor2 ( 0.4f );
				color3 = game.EnemyColor3 ( 0.7f );
				color4 = game.EnemyColor4 ( 1.0f );
				color5 = game.EnemyColor5 ( 1.0f );
				break;
			case EnemyType.MINISPIN:
				if ( st == 0 ) {
					color1 = game.EnemyColor1Blue ( 0.0f );
					color2 = game.EnemyColor2Blue ( 0.3f );
					color3 = game.EnemyColor3 ( 0.1f );
					color4 = game.EnemyColor4 ( 0.4f );
					color5 = game.EnemyColor5 ( 0.6f );
				} else {
					color1 = game.EnemyColor1 ( 0.0f );
					color2 = game.EnemyColor2 ( 0.1f );
					color3 = game.EnemyColor3 ( 0.2f );
					color4 = game.EnemyColor4 ( 0.3f );
					color5 = game.EnemyColor5 ( 0.4f );
				}
				break;
			case EnemyType.SWARM:
				if ( st == 0 ) {
					color1 = game.EnemyColor1 ( 0.0f );
					color2 = game.EnemyColor2 ( 0.3f );
					color3 = game.EnemyColor3 ( 0.6f );
					color4 = game.EnemyColor4 ( 0.9f );
					color5 = game.EnemyColor5 ( 0.95f );
				} else if ( st == 1 ) {
					color1 = game.EnemyColor1Blue ( 0.2f );
					color2 = game.EnemyColor2Blue ( 0.4f );
					color3 = game.EnemyColor3 ( 0.2f );
					color4 = game.EnemyColor4 ( 0.3f );
					color5 = game.EnemyColor5 ( 0.4f );
				} else if ( st == 3 ) {
					color1 = game.EnemyColor1 ( 0.05f );
					color2 = game.EnemyColor2 ( 0.2f );
					color3 = game.EnemyColor3 ( 0.5f );
					color4 = game.EnemyColor4 ( 0.55f );
					color5 = game.EnemyColor5 ( 0.6f );
				} else if ( st == 4 ) {
					color1 = game.EnemyColor1Pink ( 0.05f );
					color2 = game.EnemyColor2Pink ( 0.3f );
					color3 = game.EnemyColor3Pink ( 0.6f );
					color4 = game.EnemyColor4Pink ( 0.85f );
					color5 = game.EnemyColor5Pink ( 0.9f );
				}
				break;
			case EnemyType.DASHER:
				if ( st == 0 ) {
					color1 = game.EnemyColor1Green ( 0.0f );
					color2 = game.EnemyColor2Green ( 0.4f );
					color3 = game.EnemyColor3Green ( 0.8f );
					color4 = game.EnemyColor4 ( 0.8f );
					color5 = game.EnemyColor5 ( 0.9f );
				} else if ( st == 1 ) {
					color1 = game.EnemyColor1Blue ( 0.4f );
					color2 = game.EnemyColor2Blue ( 0.8f );
					color3 = game.EnemyColor3Pink ( 0.9f );
					color4 = game.EnemyColor4Pink ( 0.7f );
					color5 = game.EnemyColor5Pink ( 0.6f );
				} else if ( st == 2 ) {
					color1 = game.EnemyColor1 ( 0.0f );
					color2 = game.EnemyColor2 ( 0.1f );
					color3 = game.EnemyColor3 ( 0.65f );
					color4 = game.EnemyColor4 ( 0.95f );
					color5 = game.EnemyColor5 ( 1.0f );
				}
				break;
			case EnemyType.SUPERBLADE:
				if ( st == 0 ) {
					color1 = game.EnemyColor1 ( 0.3f );
					color2 = game.EnemyColor2 ( 0.5f );
					color3 = game.EnemyColor3 ( 0.75f );
					color4 = game.EnemyColor4 ( 0.95f );
					color5 = game.EnemyColor5 ( 1.0f );
				} else {
					color1 = game.EnemyColor1Pink ( 0.2f );
					color2 = game.EnemyColor2Pink ( 0.0f );
					color3 = game.EnemyColor3 ( 0.4f );
					color4 = game.EnemyColor4 ( 0.6f );
					color5 = game.EnemyColor5 ( 0.7f );
				}
				break;
			case EnemyType.MINE:
				if ( st == 0 ) {
					color1 = game.EnemyColor1Blue ( 0.0f );
					color2 = game.EnemyColor2Blue ( 0.3f );
					color3 = game.EnemyColor3Blue ( 0.6f );
					color4 = game.EnemyColor4Blue ( 0.9f );
					color5 = game.EnemyColor5Blue ( 0.95f );
				} else {
					color1 = game.EnemyColor1Blue ( 0.1f );
					color2 = game.EnemyColor2Blue ( 0.0f );
					color3 = game.EnemyColor3Pink ( 0.5f );
					color4 = game.EnemyColor4Pink ( 0.7f );
					color5 = game.EnemyColor5Pink ( 0.8f );
				}
				break;
			case EnemyType.SURPRESSOR:
				color1 = game.C_enemy_shield_1;
				color2 = game.C_enemy_shield_2;
				color3 = game.C_enemy_shield_3;
				color4 = game.C_enemy_shield_4;
				color5 = game.C_enemy_shield_5;
				break;
			case EnemyType.SKATER:
				if ( st == 0 ) {
					color1 = game.EnemyColor1Green ( 0.0f );
					color2 = game.EnemyColor2Green ( 0.2f );
					color3 = game.EnemyColor3Green ( 0.8f );
					color4 = game.EnemyColor4Green ( 1.0f );
					color5 = game.EnemyColor5Green ( 1.0f );
				} else {
					color1 = game.EnemyColor1 ( 0.0f );
					color2 = game.EnemyColor2 ( 0.1f );
					color3 = game.EnemyColor3 ( 0.5f );
					color4 = game.EnemyColor4 ( 0.6f );
					color5 = game.EnemyColor5 ( 0.7f );
				}
				break;
			case EnemyType.JAMMER:
				color1 = game.C_enemy_shield_1;
				color2 = game.C_enemy_shield_2;
				color3 = game.C_enemy_shield_3;
				color4 = game.C_enemy_shield_4;
				color5 = game.C_enemy_shield_5;
				break;
			case EnemyType.SPINNER:
				if ( st == 0 ) {
					color1 = game.EnemyColor1 ( 0.0f );
					color2 = game.EnemyColor2 ( 0.3f );
					color3 = game.EnemyColor3 ( 0.6f );
					color4 = game.EnemyColor4 ( 0.9f );
					color5 = game.EnemyColor5 ( 0.95f );
				} else {
					color1 = game.EnemyColor1Blue ( 0.3f );
					color2 = game.EnemyColor2Blue ( 0.6f );
					color3 = game.EnemyColor3 ( 0.65f );
					color4 = game.EnemyColor4 ( 0.8f );
					color5 = game.EnemyColor5 ( 0.9f );
				}
				break;
			case EnemyType.LEAPER:
				if ( st == 0 ) {
					color1 = game.EnemyColor1 ( 0.05f );
					color2 = game.EnemyColor2 ( 0.2f );
					color3 = game.EnemyColor3 ( 0.5f );
					color4 = game.EnemyColor4 ( 0.55f );
					color5 = game.EnemyColor5 ( 0.6f );
				} else {
					color1 = game.EnemyColor1 ( 0.0f );
					color2 = game.EnemyColor2 ( 0.3f );
					color3 = game.EnemyColor3 ( 0.6f );
					color4 = game.EnemyColor4 ( 0.9f );
					color5 = game.EnemyColor5 ( 0.95f );
				}
				break;
			case EnemyType.WARPER:
				color1 = game.EnemyColor1Green ( 0.25f );
				color2 = game.EnemyColor2Green ( 0.5f );
				color3 = game.EnemyColor3Green ( 0.75f );
				color4 = game.EnemyColor4Green ( 1.0f );
				color5 = game.EnemyColor5Green ( 1.0f );
				break;
			case EnemyType.CREEP:
				color1 = game.C_enemy_shield_1;
				color2 = game.C_enemy_shield_2;
				color3 = game.C_enemy_shield_3;
				color4 = game.C_enemy_shield_4;
				color5 = game.C_enemy_shield_5;
				break;
			case EnemyType.BOSS5:
				if ( st == 0 ) {
					color1 = game.EnemyColor1Green ( 0.0f );
					color2 = game.EnemyColor2Green ( 0.4f );
					color3 = game.EnemyColor3Green ( 0.8f );
					color4 = game.EnemyColor4 ( 0.8f );
					color5 = game.EnemyColor5 ( 0.9f );
				} else {
					color1 = game.EnemyColor1Blue ( 0.2f );
					color2 = game.EnemyColor2Blue ( 0.4f );
					color3 = game.EnemyColor3 ( 0.2f );
					color4 = game.EnemyColor4 ( 0.3f );
					color5 = game.EnemyColor5 ( 0.4f );
				}
				break;
			case EnemyType.BOSS6:
				if ( st == 0 ) {
					color1 = game.EnemyColor1 ( 0.0f );
					color2 = game.EnemyColor2 ( 0.15f );
					color3 = game.EnemyColor3 ( 0.5f );
					color4 = game.EnemyColor4 ( 0.55f );
					color5 = game.EnemyColor5 ( 0.6f );
				} else {
					color1 = game.EnemyColor1Green ( 0.1f );
					color2 = game.EnemyColor2Green ( 0.4f );
					color3 = game.EnemyColor3 ( 0.5f );
					color4 = game.EnemyColor4 ( 0.75f );
					color5 = game.EnemyColor5 ( 0.85f );
				}
				break;
			}
		}

		/// <summary>
		/// Sets up a spawner in two steps. Create builds the enemy of type t, then spawn_type, the
		/// colors and the per-spawn-type stats are applied on top, so Create's own reset of
		/// spawn_type to NONE cannot undo them.
		/// </summary>
		public void CreateSpawner ( Vector2 p, int e_num, float rotation, EnemyType t, EnemyType st, int variant )
		{
			// Create common attributes first
			Create ( p, e_num, rotation, t, variant );
			// Now spawn specific

			spawn_type = st;
			sub_type = variant;
			// Create has already set these from the same variant, so the values do not change.
			level = sub_type + 1;
			// Defaults that most cases below overwrite; the default case sets its own values too.
			max_spawns = 20;
			respawn_rate = 30f;

			// Recolors the spawner in its spawn type's colors, replacing the colors Create chose
			// for t.
			SetEnemyColors ( spawn_type, -1 );

			switch ( spawn_type ) {
			case EnemyType.SWARM:
				// For SWARM sub 0 outside new game plus: 15 children, a 28-frame base delay, 8 xp
				// and unchanged hp.
				if ( sub_type == 0 ) {
					max_spawns = 15;
					respawn_rate = game.new_game_plus ? 25.0f : 28.0f;
					xp = game.new_game_plus ? 12 : 8;
					hp = hp * ( game.new_game_plus ? 1.2f : 1.0f );
				} else {
					max_spawns = 15;
					respawn_rate = 25.0f;
					size = size * 1.15f;
					scale = scale * 1.15f;
					hp = hp * 1.6f;
					xp = 20;
				}
				break;
			case EnemyType.BLASTER:
				if ( sub_type == 0 ) {
					max_spawns = 15;
					respawn_rate = 30.0f;
					size = size * 1.05f;
					scale = scale * 1.05f;
					hp = hp * ( game.new_game_plus ? 1.4f : 1.2f );
					xp = game.new_game_plus ? 12 : 10;
				} else {
					max_spawns = 12;
					respawn_rate = 25.0f;
					size = size * 1.15f;
					scale = scale * 1.15f;
					hp = hp * 1.6f;
					xp = 20;
				}
				break;
			case EnemyType.DASHER:
				if ( sub_type == 0 ) {
					max_spawns = 15;
					respawn_rate = 22.0f;
					size = size * 1.10f;
					scale = scale * 1.10f;
					hp = hp * 1.35f;
					xp = 15;
				} else {
					max_spawns = 15;
					respawn_rate = 28.0f;
					size = size * 1.15f;
					scale = scale * 1.15f;
					hp = hp * 1.6f;
					xp = 25;
				}
				break;
			case EnemyType.CHASER:
				if ( sub_type == 0 ) {
					max_spawns = 12;
					respawn_rate = 30.0f;
					size = size * 1.1f;
					scale = scale * 1.1f;
					hp = hp * 1.4f;
					xp = 15;
				} else {
					max_spawns = 12;
					respawn_rate = 30.0f;
					size = size * 1.15f;
					scale = scale * 1.15f;
					hp = hp * 1.6f;
					xp = 20;
				}
				break;
			case EnemyType.MINISPIN:
				if ( sub_type == 0 ) {
					max_spawns = 15;
					respawn_rate = 25.0f;
					size = size * 1.10f;
					scale = scale * 1.10f;
					hp = hp * 1.4f;
					xp = 15;
				} else {
					max_spawns = 15;
					respawn_rate = 20.0f;
					size = size * 1.2f;
					scale = scale * 1.2f;
					hp = hp * 1.65f;
					xp = 25;
				}
				break;
			case EnemyType.JUMPER:
				max_spawns = 12;
				respawn_rate = 25.0f;
				size = size * 1.10f;
				scale = scale * 1.10f;
				hp = hp * 1.4f;
				// Sets only two of the five colors, so JUMPER spawners mix these with the
				// spawn-type colors from SetEnemyColors.
				xp = 20;
				color1 = game.EnemyColor1 ( 0.5f );
				color2 = game.EnemyColor2 ( 0.8f );
				break;
			case EnemyType.LEAPER:
				if ( sub_type == 0 ) {
					respawn_rate = 30.0f;
					max_spawns = 15;
					size = size * 1.15f;
					scale = scale * 1.15f;
					hp = hp * 1.5f;
					xp = 20;
				}
				break;
			case EnemyType.CIRCLER:
				if ( sub_type == 0 ) {
					max_spawns = 15;
					respawn_rate = 25.0f;
					size = size * 1.15f;
					scale = scale * 1.15f;
					hp = hp * 1.6f;
					xp = 15;
				} else {
					max_spawns = 12;
					respawn_rate = 25.0f;
					size = size * 1.2f;
					scale = scale * 1.2f;
					hp = hp * 1.65f;
					xp = 25;
				}
				break;
			case EnemyType.WARPER:
				max_spawns = 10;
				respawn_rate = 40.0f;
				size = size * 1.15f;
				scale = scale * 1.15f;
				hp = hp * 1.7f;
				xp = 20;
				break;
			case EnemyType.CROSS:
				max_spawns = 12;
				respawn_rate = 28.0f;
				size = size * 1.15f;
				scale = scale * 1.15f;
				hp = hp * 1.6f;
				xp = 25;
				break;
			case EnemyType.CREEP:
				color1 = game.EnemyColor1Pink ( 0.1f );
				color2 = game.EnemyColor2Pink ( 0.0f );
				color3 = game.EnemyColor3 ( 0.3f );
				color4 = game.EnemyColor4 ( 0.4f );
				color5 = game.EnemyColor5 ( 0.5f );
				max_spawns = 10;
				respawn_rate = 28.0f;
				size = size * 1.15f;
				scale = scale * 1.15f;
				hp = hp * 1.5f;
				xp = 20;
				break;
			case EnemyType.ROCKET:
				max_spawns = 15;
				respawn_rate = 30.0f;
				size = size * 1.15f;
				scale = scale * 1.15f;
				hp = hp * 1.65f;
				xp = 25;
				break;
			// Any other spawn type keeps the xp Create gave type t, because this branch sets no
			// xp.
			default:
				max_spawns = 5;
				respawn_rate = 25.0f;
				size = size * 1.10f;
				scale = scale * 1.10f;
				hp = hp * 1.6f;
				break;
			}

		}

		// Reset stored information of enemy
		public void Create ( Vector2 p, int e_num, float rot, EnemyType t, int variant )
		{

			// Resets every field a previous occupant of this slot may have changed, before the
			// type switch assigns its own values. Order matters: generic defaults, then
			// SetEnemyColors, then the type switch, then difficulty scaling, and only then base_hp
			// and the spawn effects.
			on_screen = true;

			// For unique identifier
			enemy_num = e_num;

			// For the collide list
			entity_num = enemy_num;
			// Registers the enemy in the collision cells after the position is set, so PushEnemies
			// and the cell scans find it at the right place.
			entity_type = EntityType.ENEMY;

			spawn_position = p;
			position = p;
			AddToCell ();

			xp = 0;

			activated = false;	// for AI offscreen

			// With fade_in on, the enemy starts invisible and harmless and needs half a second to
			// reach full alpha.
			alpha = 0.0f;
			type = t;

			// Set generic, always active attributes
			direction = Vector2.zero;
			movement = Vector2.zero;
			speed = 0f;
			fade_in = true;
			rotation = rot;

			flash = 0f;
			pulse_out = 0f;

			scale.x = 0.3f;
			scale.y = 0.3f;

			large = false;

			stationary = false;
			border_collide = true;

			max_speed = 0f;
			deceleration = 0.01f;
			avoidance = 0.025f;

			size = 27.0f;

			fire_time = 0f;
			shield = false;
			spawner = false;

			// First spawner delay, random between 20 and 60 frames.
			respawn = Random.Range ( 20f, 60f );

			exp_modifier = 1.0f;

			recover = 0.9f;
			push = 1.0f;
			pulse_offset = Random.Range ( 0f, Mathf.PI * 2f );

			// Cleared here, so only CreateSpawner, which sets it after Create returns, can give an
			// enemy a spawn type.
			spawn_type = EnemyType.NONE;
			owner = -1;

			dying = false;

			gold = 2;

			// enemy in particular states
			boss = false;

			sub_type = variant;
			// level is always one more than the variant, so variant 0 is level 1.
			level = sub_type + 1;

			shield_draw = 1.08f;

			refire_stun = 0.0f;

			spawn_count = 0;

			texture_index3 = -1;

			stage = 0;


			// Marked alive before the type switch, because some cases such as SWARM 4 call
			// collision helpers.
			alive = true;
			spawn_effects = true;

			// Colors are set before the switch so that boss cases can overwrite some of them.
			SetEnemyColors ( type, -1 );

			switch ( type ) {
			case EnemyType.ROCKET: // done
				texture_index = 36;
				texture_index2 = 154;
				texture_index3 = 37;
				scale.x = 0.4f;
				scale.y = 0.4f;
				size = 27f;
				max_speed = Random.Range ( 6.8f, 7.2f );
				deceleration = 0.01f;
				avoidance = 0.05f;
				recover = 0.95f;
				push = 0.5f;
				fire_time = Random.Range ( 0.5f, 1f );
				randomizer = Random.Range ( 0.2f, 0.25f ); // CFD X SPEED
				hp = 70f;
				exp_modifier = 1f;
				// Rockets get an initial push along the spawn angle.
				direction = game.AngleToVector ( rot );
				AddMotion ( direction * 3.0f );
				break;
			case EnemyType.JUMPER: // done
				texture_index = 142;
				texture_index2 = 141;
				texture_index3 = 140;
				if ( sub_type == 0 ) {
					scale.x = 0.4f;
					scale.y = 0.4f;
					size = 25f;
					max_speed = Random.Range ( 9f, 11f );
					hp = 55f;
					exp_modifier = 1.1f;
					// Used in MaybeMove as the distance at which the jumper leaps at the player.
					randomizer = Random.Range ( 350f, 450f );
					deceleration = 0.012f;
				} else {
					scale.x = 0.43f;
					scale.y = 0.43f;
					size = 27f;
					max_speed = Random.Range ( 11f, 12f );
					hp = 75f;
					exp_modifier = 0.90f;
					randomizer = Random.Range ( 400f, 550f );
					deceleration = 0.015f;
				}
				avoidance = 0.05f;
				recover = 0.97f;
				push = 0.7f;
				fire_time = Random.Range ( 0.2f, 0.4f );
				stage = 0;
				refire = 0.0f;
				// Turns to face the closest player at spawn.
				rotation = game.ClosestPlayerRotation ( position );
				break;

			case EnemyType.GENERATOR:
				texture_index = 60;
				texture_index2 = 61;
				texture_index3 = 62;
				scale.x = 0.55f;
				scale.y = 0.55f;
				size = 34f;
				large = true;
				stationary = true;
				border_collide = false;
				// Keeps refire at 1, so MaybeFire's GENERATOR effect starts almost at once. The
				// spawner flag turns on MaybeSpawn.
				spawner = true;
				max_speed = 0f;
				deceleration = 0.1f;
				avoidance = 0f;
				refire = 1f;
				hp = 450f;
				exp_modifier = 2.0f;
				xp = 10;
				break;
			case EnemyType.BULK: // done
				texture_index = 51;
				texture_index2 = 52;
				texture_index3 = 53;
				// Variant 2 is the smallest and fastest; 0, the fallthrough, is the largest and
				// slowest.
				if ( variant == 2 ) {
					scale.x = 0.4f;
					scale.y = 0.4f;
					size = 24f;
					max_speed = Random.Range ( 5.2f, 5.5f );
					recover = 0.95f;
					avoidance = 0.1f;
					push = 0.3f;
					hp = 350f;
					xp = 12;
					gold = 2;
				} else if ( variant == 1 ) {
					scale.x = 0.5f;
					scale.y = 0.5f;
					size = 30f;
					max_speed = Random.Range ( 4.4f, 5.0f );
					recover = 0.97f;
					avoidance = 0.08f;
					push = 0.25f;
					hp = 650f;
					xp = 15;
					gold = 2;
				} else {
					scale.x = 0.6f;
					scale.y = 0.6f;
					size = 36f;
					max_speed = 3.5f;
					recover = 0.98f;
					avoidance = 0.06f;
					push = 0.15f;
					hp = 1000f;
					xp = 25;
					gold = 4;
				}
				large = true;
				deceleration = 0.001f;
				refire = 1f;
				// Gives 2.0 for sub 0, 1.5 for sub 1 and 1.0 for sub 2.
				exp_modifier = 2.0f - ( sub_type * 0.5f );
				shield = true;
				break;

			case EnemyType.TANK: // done
				if ( sub_type == 1 ) {
					gold = 3;
					xp = 15;
				} else {
					xp = 8;
				}
				texture_index = 45;
				texture_index2 = 46;
				texture_index3 = 47;
				// Grows with sub_type. Sub 1 gives scale 0.5, size 36 and 200 hp, against 0.45, 33
				// and 100 for sub 0.
				scale.x = 0.45f + sub_type * 0.05f;
				scale.y = 0.45f + sub_type * 0.05f;
				size = 33f + sub_type * 3;
				large = true;
				stationary = true;
				border_collide = false;
				max_speed = 0f;
				deceleration = 0.1f;
				avoidance = 0f;
				refire = Random.Range ( 50f, 100f );
				refire_stun = 1.2f;
				hp = 100f + 100f * sub_type;
				break;

			case EnemyType.TWO_WAY: // done
				texture_index = 157;
				texture_index2 = 156;
				texture_index3 = 155;
				scale.x = 0.6f;
				scale.y = 0.6f;
				size = 38f;
				large = true;
				stationary = true;
				border_collide = false;
				max_speed = 0f;
				deceleration = 0.1f;
				avoidance = 0f;
				refire = Random.Range ( 50f, 100f );
				refire_stun = 0.8f;
				hp = 250f;
				xp = 10;
				break;

			case EnemyType.FIGHTER: // done
				texture_index = 83;
				texture_index2 = 78;
				texture_index3 = 79;
				if ( sub_type == 0 ) {
					scale.x = 0.5f;
					scale.y = 0.5f;
					size = 33f;
					max_speed = 5f;
					hp = 300f;
					gold = 2;
					exp_modifier = 1.75f;
					xp = 15;
					refire_stun = 1.0f;
				} else {
					scale.x = 0.6f;
					scale.y = 0.6f;
					size = 37f;
					max_speed = 5.5f;
					hp = 500f;
					gold = 3;
					exp_modifier = 2.0f;
					xp = 25;
					refire_stun = 2.0f;
				}
				large = true;
				deceleration = 0.02f;
				avoidance = 0.1f;
				recover = 0.9f;
				push = 0.5f;
				refire = Random.Range ( 50f, 100f );
				// Random starting strafe side.
				alternate = game.RandomBool ();
				break;

			case EnemyType.FRENZY: // done
				texture_index = 169;
				texture_index2 = 168;
				texture_index3 = 167;
				if ( sub_type == 0 ) {
					scale.x = 0.5f;
					scale.y = 0.5f;
					size = 31f;
					max_speed = 3.25f;
					hp = game.new_game_plus ? 700f : 650f;
					gold = 2;
					xp = game.new_game_plus ? 10 : 5;
					exp_modifier = 1.2f;
					refire_stun = 1.2f;
					push = 0.6f;
				} else {
					scale.x = 0.6f;
					scale.y = 0.6f;
					size = 36f;
					max_speed = 3.75f;
					hp = 800f;
					gold = 3;
					xp = 15;
					exp_modifier = 1.5f;
					refire_stun = 1.2f;
					push = 0.45f;
				}
				large = true;
				max_speed = 3.5f;
				deceleration = 0.04f;
				avoidance = 0.05f;
				recover = 0.9f;
				refire = Random.Range ( 50f, 100f );
				alternate = game.RandomBool ();
				// The sign of randomizer sets the spin direction MaybeMove applies each frame:
				// negative when alternate is set, positive otherwise.
				if ( alternate ) {
					randomizer = Random.Range ( -0.04f, -0.02f );
				} else {
					randomizer = Random.Range ( 0.02f, 0.04f );
				}
				break;

			case EnemyType.PULSAR: // done
				texture_index = 33;
				texture_index2 = 34;
				texture_index3 = 35;
				large = true;
				stationary = true;
				border_collide = false;
				max_speed = 0f;
				deceleration = 0.1f;
				avoidance = 0f;
				// A sub_type other than 0 or 1 gets no scale, size, hp or xp from this inner
				// switch.
				switch ( sub_type ) {
				case 0:
					scale.x = 0.5f;
					scale.y = 0.5f;
					size = 30f;
					hp = game.new_game_plus ? 300f : 250f;
					refire = Random.Range ( 20f, 40f );
					exp_modifier = 1.2f;
					xp = game.new_game_plus ? 10 : 5;
					break;
				case 1:
					scale.x = 0.6f;
					scale.y = 0.6f;
					size = 36f;
					hp = 400f;
					gold = 4;
					xp = 15;
					refire = Random.Range ( 50f, 100f );
					exp_modifier = 1.8f;
					break;
				}
				refire_stun = 1.5f;
				break;

			case EnemyType.PINWHEEL: // done
				texture_index = 163;
				texture_index2 = 162;
				texture_index3 = 161;
				if ( sub_type == 0 ) {
					scale.x = 0.6f;
					scale.y = 0.6f;
					size = 37f;
					hp = 600f;
					exp_modifier = 1.5f;
					gold = 2;
					xp = 12;
					// randomizer is the per-frame spin rate, and its sign is random.
					if ( game.RandomBool () ) {
						randomizer = Random.Range ( 0.009f, 0.01f );
					} else {
						randomizer = -Random.Range ( 0.009f, 0.01f );
					}
				} else {
					shield = true;
					scale.x = 0.65f;
					scale.y = 0.65f;
					size = 40f;
					hp = 800f;
					exp_modifier = 1.8f;
					gold = 3;
					xp = 15;
					if ( game.RandomBool () ) {
						randomizer = Random.Range ( 0.007f, 0.008f );
					} else {
						randomizer = -Random.Range ( 0.007f, 0.008f );
					}
				}
				refire_stun = 1.5f;
				large = true;
				stationary = true;
				border_collide = false;
				max_speed = 0f;
				deceleration = 0.1f;
				avoidance = 0f;
				refire = Random.Range ( 50f, 100f );
				rotation = Random.Range ( 0, 2 * Mathf.PI );
				break;

			case EnemyType.BLASTER: // done
				texture_index = 145;
				texture_index2 = 144;
				texture_index3 = 143;
				if ( sub_type == 0 ) {
					scale.x = 0.4f;
					scale.y = 0.4f;
					size = 28f;
					max_speed = Random.Range ( 4.5f, 5f );
					hp = game.new_game_plus ? 65f : 55f;
					exp_modifier = 0.9f;
					// For sub 0 randomizer is the approach strength in MaybeMove; for sub 1 it is
					// the starting angle that MoveCircular advances.
					randomizer = Random.Range ( 0.09f, 0.11f );
				} else {
					scale.x = 0.45f;
					scale.y = 0.45f;
					size = 30f;
					max_speed = Random.Range ( 5.5f, 6f );
					hp = 75f;
					exp_modifier = 1.0f;
					randomizer = Random.Range ( 0, 2 * Mathf.PI );
				}
				deceleration = 0.02f;
				avoidance = 0.12f;
				recover = 0.8f;
				push = 1.0f;
				refire = Random.Range ( 20f, 100f );
				rotation = game.ClosestPlayerRotation ( position );
				refire_stun = 1.5f;
				break;
				
			case EnemyType.CHASER: // done
				texture_index = 54;
				texture_index2 = 55;
				texture_index3 = 56;
				if ( sub_type == 0 ) {
					scale.x = 0.44f;
					scale.y = 0.44f;
					size = 28f;
					hp = 75f;
					exp_modifier = 1.0f;
					max_speed = Random.Range ( 3.5f, 5.5f );
				} else {
					scale.x = 0.46f;
					scale.y = 0.46f;
					size = 29f;
					hp = 80f;
					exp_modifier = 1.0f;
					max_speed = Random.Range ( 4.5f, 6f );
				}
				deceleration = 0.01f;
				avoidance = 0.04f;
				recover = 0.8f;
				push = 1.0f;
				refire = Random.Range ( 50f, 200f );
				rotation = game.ClosestPlayerRotation ( position );
				// randomizer is the starting orbit angle around the spawner, and randomizer2 both
				// the orbit radius and the near range in MaybeMove.
				randomizer = Random.Range ( 0, 2 * Mathf.PI );
				randomizer2 = Random.Range ( 60f, 200f );
				refire_stun = 1.0f;
				break;
				
			case EnemyType.CIRCLER: // done
				texture_index = 57;
				texture_index2 = 58;
				texture_index3 = 59;
				if ( sub_type == 0 ) {
					scale.x = 0.36f;
					scale.y = 0.36f;
					size = 21f;
					max_speed = Random.Range ( 4.5f, 5f );
					hp = 45f;
					exp_modifier = 1.0f;
					// Strength of the sideways strafe in MaybeMove.
					randomizer = Random.Range ( 0.15f, 0.3f );
				} else {
					scale.x = 0.4f;
					scale.y = 0.4f;
					size = 25f;
					max_speed = Random.Range ( 4f, 4.5f );
					hp = 65f;
					exp_modifier = 1.1f;
					randomizer = Random.Range ( 0.12f, 0.15f );
				}
				deceleration = 0.01f;
				avoidance = 0.15f;
				recover = 0.9f;
				push = 0.5f;
				refire = Random.Range ( 50f, 150f );
				refire_stun = 1.5f;
				alternate = game.RandomBool ();
				break;
				
			case EnemyType.CROSS: // done
				texture_index = 151;
				texture_index2 = 150;
				texture_index3 = 149;
				scale.x = 0.4f;
				scale.y = 0.4f;
				size = 25f;
				max_speed = Random.Range ( 6.0f, 6.5f );
				recover = 0.8f;
				push = 1.5f;
				deceleration = 0.02f;
				avoidance = 0.15f;
				refire = Random.Range ( 10f, 50f );
				refire_stun = 1.5f;
				hp = 50f;
				randomizer = Random.Range ( 0.12f, 0.15f ); // rotation speed
				// Even enemy numbers face 0 and odd ones π/2, so neighbouring crosses alternate
				// orientation. target_dir becomes a half-length vector across that facing, which
				// MaybeMove uses as the axis of a sine wobble with randomizer2 as its phase.
				rotation = ( enemy_num % 2 == 0 ) ? 0 : Mathf.PI / 2f;
				target_dir = 0.5f * game.AngleToVector ( rotation + Mathf.PI / 2f );
				randomizer2 = Random.Range ( 0, 2 * Mathf.PI );
				break;
				
			case EnemyType.MINISPIN: // done
				texture_index = 81;
				texture_index2 = 152;
				texture_index3 = 80;
				if ( sub_type == 0 ) {
					scale.x = 0.4f;
					scale.y = 0.4f;
					size = 23f;
					max_speed = Random.Range ( 7.5f, 8.0f );
					recover = 0.7f;
					hp = 60;
					exp_modifier = 1.1f;
					// randomizer is the approach strength and randomizer2 the angle MoveCircular2
					// advances.
					randomizer = Random.Range ( 0.08f, 0.10f );
					push = 2.0f;
				} else {
					push = 1.4f;
					scale.x = 0.45f;
					scale.y = 0.45f;
					size = 27f;
					max_speed = Random.Range ( 5f, 6.5f );
					recover = 0.8f;
					hp = 75;
					exp_modifier = 1.0f;
					randomizer = Random.Range ( 0.04f, 0.05f );
				}
				deceleration = 0.02f;
				avoidance = 0.225f;
				randomizer2 = Random.Range ( 0, 2 * Mathf.PI );
				alternate = game.RandomBool ();
				break;
				
			case EnemyType.SWARM: // done
				texture_index = 44;
				texture_index2 = 136;
				texture_index3 = 135;
				// For every swarm variant randomizer is the approach strength and randomizer2 the
				// avoidance strength passed to MoveTowardsPlayerAvoid.
				if ( sub_type == 0 ) {
					scale.x = 0.375f;
					scale.y = 0.375f;
					size = 22f;
					max_speed = Random.Range ( 5.5f, 6.0f ) + ( game.new_game_plus ? 1.25f : 0f );
					recover = 0.7f;
					push = 2.0f;
					deceleration = 0.02f;
					avoidance = 0.2f;
					hp = game.new_game_plus ? 40f : 30f;
					exp_modifier = 1.0f;
					randomizer2 = Random.Range ( 0.02f, 0.03f );
					randomizer = Random.Range ( 0.09f, 0.12f );
				} else if ( sub_type == 3 ) { // flicker
					scale.x = 0.28f;
					scale.y = 0.28f;
					size = 16f;
					max_speed = Random.Range ( 6.5f, 7.0f );
					recover = 0.9f;
					push = 1.2f;
					deceleration = 0.02f;
					avoidance = 0.22f;
					hp = 25f;
					exp_modifier = 0.5f;
					randomizer2 = Random.Range ( 0.04f, 0.07f );
					randomizer = Random.Range ( 0.12f, 0.14f );
					xp = -1; // special for these
				} else if ( sub_type == 1 ) {
					scale.x = 0.4f;
					scale.y = 0.4f;
					size = 24f;
					max_speed = Random.Range ( 7.5f, 8.5f ); // 7 fast, 5 slow
					recover = 0.85f;
					push = 1.2f;
					deceleration = 0.02f;
					avoidance = 0.2f;
					hp = 65f;
					exp_modifier = 1.1f;
					randomizer2 = Random.Range ( 0.04f, 0.05f );
					randomizer = Random.Range ( 0.15f, 0.18f );
				} else if ( sub_type == 4 ) { // flicker
					scale.x = 0.375f;
					scale.y = 0.375f;
					size = 22f;
					max_speed = Random.Range ( 6.5f, 7f ); // 7 fast, 5 slow
					recover = 0.7f;
					push = 2.0f;
					deceleration = 0.02f;
					avoidance = 0.2f;
					hp = 35f;
					exp_modifier = 1f;
					randomizer2 = Random.Range ( 0.02f, 0.03f );
					randomizer = Random.Range ( 0.09f, 0.12f );
					// Snaps the new flicker swarm out of blockers and inside the borders at once,
					// since it can be created at another enemy's position.
					CollideWithBlockers ( false );
					CollideWithBorders ();
				}
				break;
				
			case EnemyType.DASHER: // done
				texture_index = 148;
				texture_index2 = 147;
				texture_index3 = 146;
				if ( sub_type == 0 ) {
					size = 24f;
					scale.x = 0.385f;
					scale.y = 0.385f;
					max_speed = Random.Range ( 6.5f, 7.5f );
					recover = 0.7f;
					push = 2.5f;
					deceleration = 0.03f;
					avoidance = 0.32f;
					hp = 30f;
					exp_modifier = 1f;
					randomizer = Random.Range ( 0.05f, 0.06f );
					randomizer2 = Random.Range ( 3f, 4f ); // wait time
				} else if ( sub_type == 1 ) {
					size = 19f;
					scale.x = 0.33f;
					scale.y = 0.33f;
					max_speed = Random.Range ( 7.5f, 8.0f );
					recover = 0.8f;
					push = 3f;
					deceleration = 0.025f;
					avoidance = 0.3f;
					hp = 45f;
					exp_modifier = 0.8f;
					randomizer = Random.Range ( 0.07f, 0.08f );
					randomizer2 = Random.Range ( 0.7f, 1.0f ); // wait time
					xp = 1;
					direction = game.AngleToVector ( rot );
					speed = max_speed * 0.4f;
					movement = direction * speed;
				} else if ( sub_type == 2 ) {
					size = 25f;
					scale.x = 0.4f;
					scale.y = 0.4f;
					max_speed = Random.Range ( 7.0f, 8.0f );
					recover = 0.8f;
					push = 2f;
					deceleration = 0.025f;
					avoidance = 0.33f;
					hp = 65f;
					exp_modifier = 0.8f;
					randomizer = Random.Range ( 0.06f, 0.08f );
					randomizer2 = Random.Range ( 1.5f, 2.0f ); // wait time
					direction = game.AngleToVector ( rot );
					speed = max_speed * 0.2f;
					movement = direction * speed;
				}
				break;
				
			case EnemyType.SUPERBLADE: // done
				texture_index = 166;
				texture_index2 = 165;
				texture_index3 = 164;
				if ( sub_type == 0 ) {
					scale.x = 0.6f;
					scale.y = 0.6f;
					size = 36f;
					hp = game.new_game_plus ? 500f : 450f;
					randomizer = Random.Range ( 0.12f, 0.15f ) + ( game.new_game_plus ? 0.04f : 0f );
					exp_modifier = 1.2f;
					gold = 2;
					xp = game.new_game_plus ? 12 : 10;
				} else {
					scale.x = 0.68f;
					scale.y = 0.68f;
					size = 40f;
					hp = 550f;
					randomizer = Random.Range ( 0.15f, 0.18f );
					exp_modifier = 1.4f;
					gold = 3;
					xp = 20;
				}
				refire_stun = 1.5f;
				large = true;
				max_speed = Random.Range ( 7.5f, 8.5f );
				recover = 0.88f;
				push = 0.4f;
				deceleration = 0.02f;
				avoidance = 0.15f;
				refire = Random.Range ( 40f, 100f );
				alternate = game.RandomBool ();
				break;
				
			case EnemyType.MINE: // done
				// Variant 0 is the smaller mine; variant 1 also releases dashers when it dies.
				if ( variant == 0 ) {
					scale.x = 0.6f;
					scale.y = 0.6f;
					size = 36f;
					hp = 100f;
					exp_modifier = 1.6f;
					gold = 1;
					xp = game.new_game_plus ? 5 : 2;
				} else {
					scale.x = 0.75f;
					scale.y = 0.75f;
					size = 45f;
					hp = 200f;
					exp_modifier = 2.2f;
					gold = 2;
					xp = game.new_game_plus ? 8 : 5;
				}
				texture_index = 65;
				texture_index2 = 66;
				texture_index3 = 32;
				large = true;
				stationary = true;
				border_collide = false;
				max_speed = 0f;
				deceleration = 0.1f;
				avoidance = 0f;
				// Spreads the first proximity check over 5 to 7 frames by enemy number, for
				// example enemy 10 waits 6.
				refire = ( enemy_num % 3 + 5 );
				break;
				
			case EnemyType.SURPRESSOR: // done
				shield = true;
				shield_draw = 0.675f;
				texture_index = 160;
				texture_index2 = 159;
				texture_index3 = 158;
				scale.x = 0.6f;
				scale.y = 0.6f;
				size = 36f;
				large = true;
				stationary = true;
				border_collide = false;
				max_speed = 0f;
				deceleration = 0.1f;
				avoidance = 0f;
				hp = 400f;
				exp_modifier = 1.5f;
				// A short random delay before the first projectile sweep.
				refire = Random.Range ( 0f, 4f );
				gold = 2;
				xp = 10;
				break;
				
			case EnemyType.SKATER: // done
				texture_index = 38;
				texture_index2 = 39;
				texture_index3 = 40;
				if ( sub_type == 0 ) {
					scale.x = 0.65f;
					scale.y = 0.65f;
					size = 36f;
					max_speed = Random.Range ( 1.40f, 1.7f );
					push = 0.5f;
					hp = 600f;
					gold = 3;
					xp = 15;
				} else {
					scale.x = 0.7f;
					scale.y = 0.7f;
					size = 42f;
					max_speed = Random.Range ( 3.0f, 3.5f );
					push = 0.2f;
					hp = 1000f;
					gold = 4;
					xp = 50;
				}
				large = true;
				deceleration = 0.02f;
				avoidance = 0.03f;
				refire = Random.Range ( 50f, 150f );
				randomizer = Random.Range ( 0.04f, 0.05f ); // "turn" rate per second
				// Starting heading for sub 0's rotating drift.
				randomizer2 = Random.Range ( 0f, 2f * Mathf.PI );
				refire_stun = 1.2f;
				alternate = game.RandomBool ();
				break;
				
			case EnemyType.JAMMER: // done
				texture_index = 172;
				texture_index2 = 171;
				texture_index3 = 170;
				scale.x = 0.48f;
				scale.y = 0.48f;
				size = 33;
				large = true;
				shield = true;
				push = 0.2f;
				// Wanders erratically
				max_speed = Random.Range ( 2.5f, 3f );
				deceleration = 0.03f;
				avoidance = 0.15f;
				refire = 1f;
				hp = 600f;
				exp_modifier = 2.0f;
				gold = 3;
				xp = 20;
				break;
				
			case EnemyType.SPINNER: // done
				texture_index = 41;
				texture_index2 = 42;
				texture_index3 = 43;
				if ( sub_type == 0 ) {
					scale.x = 0.65f;
					scale.y = 0.65f;
					size = 39f;
					// Per-frame spin, negative so the spinner turns one way.
					randomizer = -0.01f;
					hp = 750f;
					gold = 3;
					xp = 40;
					max_speed = 3.0f;
				} else {
					scale.x = 0.7f;
					scale.y = 0.7f;
					size = 42f;
					randomizer = -0.008f;
					hp = 1200f;
					gold = 3;
					xp = 50;
					max_speed = 2.2f;
					fire_time = 6f;
				}
				push = 0.2f;
				large = true;
				deceleration = 0.01f;
				avoidance = 0.02f;
				recover = 0.95f;
				refire = Random.Range ( 20f, 40f );
				refire_stun = 1.5f;
				// Random drift direction that MaybeMove keeps pushing along.
				direction = game.RandomUnitVector ();
				speed = 1.0f;
				break;
				
			case EnemyType.LEAPER: // done
				texture_index = 63;
				texture_index2 = 153;
				texture_index3 = 64;
				if ( variant == 0 ) {
					scale.x = 0.375f;
					scale.y = 0.375f;
					size = 21f;
					max_speed = Random.Range ( 6f, 8f );
					recover = 0.9f;
					push = 0.8f;
					deceleration = 0.01f;
					avoidance = 0.15f;
					hp = 35f;
					exp_modifier = 1f;
					randomizer2 = Random.Range ( 0.05f, 0.09f );
				} else {
					scale.x = 0.4f;
					scale.y = 0.4f;
					size = 22f;
					max_speed = 5.5f;
					recover = 0.9f;
					push = 0.7f;// knockback easier
					deceleration = 0.01f;
					avoidance = 0.11f;
					hp = 40f;
					exp_modifier = 1.3f;
				}
				// Starting orbit angle for MoveCircular; randomizer2, set only for variant 0, is
				// its rate.
				randomizer = Random.Range ( 0f, 2 * Mathf.PI );
				break;
				
			case EnemyType.WARPER: // done
				texture_index = 48;
				texture_index2 = 49;
				texture_index3 = 50;
				scale.x = 0.375f;
				scale.y = 0.375f;
				size = 22f;
				max_speed = 1.5f;
				deceleration = 0.1f;
				avoidance = 0.03f;
				recover = 0.9f;
				push = 0.5f;
				refire = Random.Range ( 100f, 150f );
				refire_stun = 1.5f;
				hp = 70f;
				exp_modifier = 1f;
				// Seconds before the first warp.
				fire_time = Random.Range ( 0.3f, 0.5f );
				break;
				
			case EnemyType.CREEP:
				texture_index = 139;
				texture_index2 = 138;
				texture_index3 = 137;
				shield = true;
				scale.x = 0.32f;
				scale.y = 0.32f;
				size = 25;
				// Align with enemy/wander, then move towards at high speed
				max_speed = Random.Range ( 0.75f, 1.0f );
				deceleration = 0.01f;
				avoidance = 0.04f;
				recover = 0.95f;
				push = 0.8f;
				stage = 0;
				refire_stun = 1.0f;
				hp = 80f;
				exp_modifier = 1.2f;
				// Seconds before the first fade-out and warp.
				fire_time = Random.Range ( 0.2f, 0.4f );
				break;
				
				
			case EnemyType.BOSS5: // done
				texture_index = 184;
				texture_index2 = 182;
				texture_index3 = 181;
				if ( sub_type == 0 ) {
					scale.x = 0.95f;
					scale.y = 0.95f;
					size = 80f;
					max_speed = 3.5f;
					fire_time = Random.Range ( 8f, 9f );
					hp = 12000f;
					exp_modifier = 2.0f;
					gold = 10;
					xp = 250;
				} else {
					scale.x = 1.0f;
					scale.y = 1.0f;
					size = 84f;
					max_speed = 4.5f;
					fire_time = Random.Range ( 5f, 7f );
					hp = 14000f;
					exp_modifier = 2.0f;
					gold = 12;
					xp = 500;
				}
				large = true;
				// Flagged stationary so hits cause no knockback, even though the boss still moves
				// by steering.
				stationary = true;
				boss = true;
				deceleration = 0.05f;
				avoidance = 0f;
				recover = 0.99f;
				push = 0f;
				refire = Random.Range ( 50f, 100f );
				refire_stun = 0.2f;
				
				break;
				
				
			case EnemyType.BOSS6: // done
				texture_index = 185;
				texture_index2 = 183;
				texture_index3 = 180;
				if ( sub_type == 0 ) {
					scale.x = 0.95f;
					scale.y = 0.95f;
					size = 80f;
					max_speed = 10.5f;
					fire_time = Random.Range ( 4f, 10f );
					hp = 10000f;
					exp_modifier = 2.0f;
					gold = 8;
					xp = 200;
				} else {
					scale.x = 1.0f;
					scale.y = 1.0f;
					size = 84f;
					max_speed = 11f;
					fire_time = Random.Range ( 4f, 10f );
					hp = 12000f;
					exp_modifier = 2.2f;
					gold = 10;
					xp = 400;
				}
				large = true;
				stationary = true;
				boss = true;
				deceleration = 0.05f;
				avoidance = 0f;
				recover = 0.99f;
				push = 0f;
				refire = Random.Range ( 50f, 100f );
				refire_stun = 0.2f;
				break;
				
				
			case EnemyType.BOSS1: // done
				texture_index = 184;
				texture_index2 = 182;
				texture_index3 = 181;
				scale.x = 1.0f;
				scale.y = 1.0f;
				size = 120f;
				large = true;
				stationary = true;
				boss = true;
				max_speed = 9f;
				deceleration = 0.05f;
				avoidance = 0f;
				recover = 0.99f;
				push = 0f;
				// SetEnemyColors has no case for this boss, so its colors are set here.
				color1 = game.EnemyColor1 ( 0.75f );
				color2 = game.EnemyColor2 ( 0.5f );
				color3 = game.EnemyColor3 ( 0.75f );
				color4 = game.EnemyColor4 ( 0.5f );
				refire = Random.Range ( 50f, 100f );
				refire_stun = 0.2f;
				hp = 16000f;
				exp_modifier = 2.0f;
				gold = 15;
				xp = 50;
				break;
			case EnemyType.BOSS3: // done
				texture_index = 184;
				texture_index2 = 182;
				texture_index3 = 181;
				scale.x = 1.0f;
				scale.y = 1.0f;
				size = 120f;
				large = true;
				stationary = true;
				boss = true;
				max_speed = 0f;
				deceleration = 0.1f;
				avoidance = 0f;
				recover = 0.99f;
				push = 0f;
				color1 = game.EnemyColor1 ( 0.25f );
				color2 = game.EnemyColor2 ( 0.75f );
				color3 = game.EnemyColor3 ( 0.25f );
				color4 = game.EnemyColor4 ( 0.75f );
				refire = Random.Range ( 50f, 100f );
				refire_stun = 0.15f;
				hp = 35000f;
				exp_modifier = 2.0f;
				gold = 25;
				xp = 50;
				break;
				
			case EnemyType.BOSS2: // done
				texture_index = 184;
				texture_index2 = 182;
				texture_index3 = 181;
				scale.x = 1.0f;
				scale.y = 1.0f;
				size = 120;
				large = true;
				stationary = true;
				boss = true;
				max_speed = 4.0f;
				deceleration = 0.05f;
				avoidance = 0f;
				recover = 0.99f;
				push = 0f;
				color1 = game.EnemyColor1Pink ( 1.0f );
				color2 = game.EnemyColor2Pink ( 0.5f );
				color3 = game.EnemyColor3Pink ( 1.0f );
				color4 = game.EnemyColor4Pink ( 0.5f );
				refire = Random.Range ( 50f, 100f );
				refire_stun = 0.1f;
				hp = 35000f;
				exp_modifier = 2.0f;
				gold = 30;
				xp = 50;
				break;
				
			case EnemyType.BOSS4: // done
				texture_index = 184;
				texture_index2 = 182;
				texture_index3 = 181;
				scale.x = 0.8f;
				scale.y = 0.8f;
				size = 92f;
				large = true;
				stationary = true;
				boss = true;
				max_speed = 6.5f;
				deceleration = 0.03f;
				avoidance = 0f;
				recover = 0.99f;
				push = 0f;
				color1 = game.EnemyColor1Pink ( 0.25f );
				color2 = game.EnemyColor2Pink ( 0.75f );
				color3 = game.EnemyColor3Pink ( 0.25f );
				color4 = game.EnemyColor4Pink ( 0.75f );
				refire = Random.Range ( 50f, 100f );
				refire_stun = 0.1f;
				hp = 40000f;
				exp_modifier = 2.0f;
				gold = 35;
				xp = 50;
				break;
			}

			// Special Modifiers
			if ( game.new_game_plus ) {
				hp = hp * game.d_enemy_ngp_hp[game.difficulty];
				if ( game.crazy_mode[13] ) {
					hp = hp * 1.33f;
				}
				max_speed = max_speed * game.d_enemy_ngp_move[game.difficulty];
				if ( game.crazy_mode[7] ) {
					max_speed *= 0.67f;
				} else if ( game.crazy_mode[14] ) {
					max_speed *= 1.33f;
				}
			} else {
				hp = hp * ( game.second_half ? game.d_enemy_2h_hp[game.difficulty] : game.d_enemy_hp[game.difficulty] );
				max_speed = max_speed * ( game.second_half ? game.d_enemy_2h_move[game.difficulty] : game.d_enemy_move[game.difficulty] );
			}
			// Starts each enemy with a bright spawn highlight.
			flash = 1.5f;
			// Fancy new move thingy
			if ( game.new_game_plus ) {
				// Follows the same tables as max_speed, but crazy_mode 7 and 14 change it by 0.8
				// and 1.2 instead of 0.67 and 1.33.
				move_mult = game.d_enemy_ngp_move[game.difficulty];
				if ( game.crazy_mode[7] ) {
					move_mult *= 0.8f;
				} else if ( game.crazy_mode[14] ) {
					move_mult *= 1.2f;
				}
				// Applied after the table scaling, so new-game-plus bosses get 1.5 times their
				// already scaled hp.
				if ( boss ) {
					hp *= 1.5f;
				}
			} else {
				move_mult = ( game.second_half ? game.d_enemy_2h_move[game.difficulty] : game.d_enemy_move[game.difficulty] );
			}
			// Taken only after every multiplier, so Health() reads 1 at spawn.
			base_hp = hp;
			if ( spawn_effects ) {
				game.particle_manager[3].CreateSimpleExplosion ( position, 1, color1, color2, 0.6f, 0.012f, 0.014f, 0.6f, 0.75f, 0.4f );
				// Only small enemies play the spawn cue, and only while the shared sound_spawn
				// counter is below 1, so raising it blocks further spawn cues from any enemy.
				if ( !large && game.sound_spawn < 1 ) {
					game.sound_spawn ++;
					game.audio.PlayCuePos ( 17, position, 1.0f, 0f );
				}
			}
			// Bosses raise boss_active. Destroy clears it when the last enemy of that boss type
			// dies.
			if ( boss ) {
				game.boss_active = true;
			}
		}



		/// <summary>
		/// Kills the enemy. A non-quick call marks it dying, pays xp, power, gold and achievements,
		/// and plays type-specific death effects and splits; Update clears alive on the next frame.
		/// A quick call frees the slot at once without rewards. Either way size drops to 0, so
		/// overlap tests ignore the body, and the alive &amp;&amp; !dying guard makes repeat calls
		/// do nothing.
		/// </summary>
		public void Destroy ( bool quick, bool bomb = false )
		{
			if ( alive && !dying ) {
				if ( !quick ) {
					dying = true;
					flash = Mathf.Max ( 0.5f, flash );
					scale = scale * 1.1f;
					game.achievements.AchieveAdd ( 1 );
					if ( shield ) {
						game.achievements.AchieveAdd ( 0 );
					}
					// xp 0 pays 1 only with an active xp doubler and crazy_mode[22] off, or -1
					// with crazy_mode[22] on and no doubler. A positive xp pays in full, minus 1
					// under crazy_mode[22], so 10 becomes 9. xp -1 pays nothing.
					if ( xp == 0 ) {
						if ( game.xp_doubler > 0f ) {
							if ( !game.crazy_mode[22] ) {
								game.AddXP ( position, 1, false, true );
							}
						} else {
							if ( game.crazy_mode[22] ) {
								game.AddXP ( position, -1, false, true );
							}
						}
					} else if ( xp > 0 ) {
						game.AddXP ( position, xp + ( game.crazy_mode[22] ? -1 : 0 ), true, true );
					}
					game.level_kills++;
					if ( boss ) {
						// Boss kills give player 0 half a unit of power energy.
						game.player_manager.player[0].AddPowerEnergy ( 0.50f );
						game.camera.PlayShake ( CameraShakeType.BOSS_DIE, 1.0f, false );
						game.audio.PlayCuePos ( 6, position, 1f, 0f );
						game.audio.PlayCuePitchedVolume ( 6, -0.4f, 0.9f );
						
						game.particle_manager[0].CreateSimpleExplosion ( position, 1, color1, color2, 0.6f, 0.08f, 0.1f, 1.2f, 1.5f, 1.4f );
						game.particle_manager[7].CreateSimpleExplosion ( position, 1, color3, color2, scale.x * 5f, -0.03f, -0.02f, 4f, 5f, 1.2f );
						game.particle_manager[10].CreateDotExplosion2 ( position, 25, 0.5f, 3.5f, color3, color5, 0.15f, 0.17f, -0.0015f, 2.5f, 3f, 3.5f );
						game.particle_manager[10].CreateDotExplosion2 ( position, 25, 3f, 4f, color2, color4, 0.15f, 0.19f, -0.0015f, 2.2f, 3f, 3f );
						game.particle_manager[3].CreateDotExplosion2 ( position, 20, 3.5f, 5.5f, color1, color2, 0.12f, 0.15f, 0.002f, 0.6f, 0.8f, 1.0f );
						game.particle_manager[2].CreateStreakExplosion ( position, 30, 4f, 8f, color3, color2, -0.008f, -0.006f, Vector2.right * 0.4f + Vector2.up * 0.8f );
						game.particle_manager[2].CreateStreakExplosion ( position, 60, 6f, 8f, color3, color2, -0.010f, -0.008f, Vector2.right * 0.4f + Vector2.up * 0.9f );
						game.particle_manager[2].CreateStreakExplosion ( position, 80, 11f, 15f, color1, color2, -0.010f, -0.008f, Vector2.right * 0.4f + Vector2.up * 1.0f );
						game.particle_manager[10].CreateDotExplosionOffsetFLASH ( position, 25, 5.5f, 7f, color1, color3, 0.18f, 0.21f, -0.0035f,
							                                                     3.5f, 5.5f, 2.5f, size * 0.9f );
						game.pm_ring.FullRing ( 106, position, size * 1.1f, 5.5f, size * 0.25f, size * -0.010f, color1, color3, 1.2f, 0.7f, false );
						game.pm_ring.FullRing ( 86, position, size, 2.5f, size * 0.8f, size * -0.0165f, color1, color2, 1.2f, 0.5f, false );
						SpewGold ();
						game.ScreenFlash ( 0.2f );
						game.bg_flash_blue = 1.0f;
						// GetEnemyOfType returns a negative value when no other enemy of this type
						// is found, so with paired bosses the health bar and boss_active stay
						// until the last one dies.
						if ( game.enemy_manager.GetEnemyOfType ( type, enemy_num ) < 0 ) {
							game.ui_manager[1].DestroyType ( UIElementType.BOSS_HEALTH );
							game.boss_active = false;
						}
						game.PushNearbyPlayers2 ( position, 100f, 1500f, 10f );
					} else {
						// New items
						if ( large ) {
							if ( game.crazy_mode[5] ) {
								game.player_manager.player[0].AddHealth ( 0.15f * ( gold + 2 ) );
							}
							game.player_manager.player[0].AddPowerEnergy ( 0.0075f * ( gold + 2 ) );
							game.PushNearbyPlayers2 ( position, size, size + 300, 1.5f + gold * 0.25f );
							game.camera.PlayShake ( CameraShakeType.ENEMY_DIE, 1.0f, false );
							game.bg_flash_blue = 0.2f;
							game.particle_manager[10].CreateSimpleExplosionFLASH ( position, 1, color1, color2, scale.x * 0.9f, 0.001f, 0.002f, 3f, 3.5f, 2.5f );
							game.particle_manager[7].CreateSimpleExplosionFLASH ( position, 1, color4, color5, scale.x * 1.2f, 0.001f, 0.0015f, 4, 4.5f, 3f );
							// Particle counts drop when the game reports slow frames or the kill
							// came from a bomb.
							game.particle_manager[10].CreateDotExplosion2 ( position, game.slow_frametime || bomb ? 10 : 15, 0.5f, 1.5f, color3, color5, 0.13f, 0.15f, -0.002f, 3.0f, 3.5f, 3.5f );
							game.particle_manager[0].CreateSimpleExplosionFLASH ( position, 1, color1, color2, scale.x * 1.2f, 0.008f, 0.010f, 2.0f, 2.5f, 1.7f );
							game.particle_manager[7].CreateSimpleExplosionFLASH ( position, 1, color3, color1, scale.x * 2.0f, -0.005f, -0.004f, 3.0f, 4f, 1.7f );
							game.particle_manager[3].CreateDotExplosion2FLASH ( position, game.slow_frametime ? 5 : 9, 1.75f, 3f, color1, color2, scale.x * 0.45f, scale.x * 0.6f, -0.004f, 0.8f, 1f, 1f );
							game.particle_manager[2].CreateStreakExplosion ( position, game.slow_frametime ? 15 : 20, 5.0f, 7f, color3, color2, -0.025f, -0.018f, Vector2.right * 0.4f + Vector2.up * 0.7f );
							game.particle_manager[2].CreateStreakExplosion ( position, game.slow_frametime ? 25 : 35, 7f, 12f, color4, color3, -0.025f, -0.018f, Vector2.right * 0.4f + Vector2.up * 0.8f );
							game.particle_manager[10].CreateDotExplosionOffsetFLASH ( position, game.slow_frametime ? 10 : 15, 3.5f, 5f, color1, color3, 0.15f, 0.18f, -0.0035f,
								                                                     3.5f, 5.5f, 2.5f, size * 0.9f );
							if ( type == EnemyType.MINE ) {
								float rot = 0f;
								// c is how many bullets make up the ring and m is the spacing in
								// degrees. For example, a table value of 30 gives 12 bullets, 30
								// degrees apart. A table value of 0 fires no ring.
								int c = game.d_enemy_mine[game.difficulty] > 0 ? 360 / game.d_enemy_mine[game.difficulty] : 0;
								float m = game.d_enemy_mine[game.difficulty];
								int a;

								// A mine killed by lightning releases no projectile ring, but
								// still spawns its dashers and plays its effects.
								if ( !last_dmg_electro ) {
									for ( int i = 0; i < c; i++ ) {
										a = game.projectile_manager.CreateEnemyProjectile ( position, rot + i * m * Mathf.Deg2Rad, ProjectileType.ENEMY_NORMAL, 7f, color2, color3, 2f, 20f, 60f, false );
										if ( a > -1 ) {
											game.projectile_manager.projectile[a].enemy_orange = true;
										}
									}
									// An additional layer of projectiles in ngp
									if ( game.new_game_plus ) {
										rot = m * 0.5f;
										for ( int i = 0; i < c; i++ ) {
											a = game.projectile_manager.CreateEnemyProjectile ( position, rot + i * m * Mathf.Deg2Rad, ProjectileType.ENEMY_NORMAL, 5f, color2, color3, 2f, 0f, 2f, false );
											if ( a > -1 ) {
												game.projectile_manager.projectile[a].enemy_orange = true;
											}
										}
									}
								}
								// Variant 1 mines release six DASHER sub 1 enemies in random
								// directions, 10 units out.
								if ( sub_type == 1 ) {
									for ( int i = 0; i < 6; i++ ) {
										rot = Random.Range ( 0f, Mathf.PI * 2f );
										target_dir = game.AngleToVector ( rot );
										game.enemy_manager.CreateEnemy ( position + 10f * target_dir, rot, EnemyType.DASHER, 1 );
									}
								}
								// sound_large_die is shared, so once it reaches 1 no other large
								// death plays its cue.
								if ( game.sound_large_die < 1 ) {
									game.sound_large_die ++;
									game.audio.PlayCuePos ( 10, position, 1f, 0f );
								}
								// Final ring
								game.pm_ring.FullRing ( 89, position, size, 2f, size, size * -0.025f, color1, color3, 1.2f, 0.5f, false );
							} else if ( type == EnemyType.FIGHTER && sub_type == 1 ) { // dud rockets
								// Fires 5 + difficulty slow shots within ±1 radian of the facing;
								// at difficulty 2 that is 7.
								if ( !last_dmg_electro ) {
									for ( int a, i = 0; i < 5 + game.difficulty; i++ ) {
										a = game.projectile_manager.CreateEnemyProjectile(
																							position, rotation + Random.Range ( -1f, 1f ), 
																							ProjectileType.ENEMY_NORMAL,
																							Random.Range ( 4f, 7.5f ),
																							color2, color3, 2f, 10f, Random.Range ( 1.5f, 2.2f ), false );
										if ( a > -1 ) {
											game.projectile_manager.projectile[a].enemy_orange = true;
										}
									}
								}
							} else {
								// These extra rings and sparks are skipped on slow frames and for
								// bomb kills.
								if ( !game.slow_frametime && !bomb ) {
									game.particle_manager[10].CreateDotExplosion2 ( position, game.slow_frametime ? 20 : 30, 4.5f, 8.5f, color2, color4, 0.13f, 0.15f, -0.002f, 3.5f, 4.5f,4f );
									game.pm_ring.FullRing ( 106, position, size * 1.2f, 4.5f, size * 0.5f, size * -0.013f, color1, color3, 1.2f, 0.7f, false );
									game.pm_ring.FullRing ( 86, position, size, 1.5f, size * 0.8f, size * -0.0165f, color1, color2, 1.2f, 0.5f, false );
								}
								// crazy_mode[11] sprays gold + 1 random projectiles from large
								// deaths.
								if ( game.crazy_mode[11] ) {
									for ( int n = 0; n < gold + 1; n++ ) {
										int a = game.projectile_manager.CreateEnemyProjectile (
																				position, Random.Range ( 0f, Mathf.PI * 2f ),
																				ProjectileType.ENEMY_NORMAL, Random.Range ( 4f, 7.5f ),
																				color2, color3, 2f, 10f, Random.Range ( 1.0f, 1.4f ), false );
										if ( a > -1 ) {
											game.projectile_manager.projectile[a].enemy_orange = true;
										}
									}
								}
								if ( game.sound_large_die < 1 ) {
									game.sound_large_die ++;
									game.audio.PlayCuePos ( 11, position, 1f, 0f );
								}
							}
							// crazy_mode[12] spawns gold / 2 + 1 flicker swarms (SWARM 3), for
							// example 2 for gold 3, each recolored to match this enemy.
							if ( game.crazy_mode[12] ) {
								for ( int n = 0; n < gold / 2 + 1; n++ ) {
									target_rot = Random.Range ( 0f, Mathf.PI * 2f );
									target_dir = game.AngleToVector ( target_rot );
									int a = game.enemy_manager.CreateEnemy ( position + 10f * target_dir, target_rot, EnemyType.SWARM, 3 );
									game.enemy_manager.enemy[a].SetEnemyColors ( type, sub_type );
								}
							}
							SpewGold ();
						} else {
							// Flicker swarms, marked by xp -1, give a fifth of the usual power
							// energy.
							if ( xp == -1 ) {
								game.player_manager.player[0].AddPowerEnergy ( 0.0015f );
							} else {
								game.player_manager.player[0].AddPowerEnergy ( 0.0075f );
							}
							if ( game.sound_small_die < 1 ) {
								game.audio.PlayCuePos ( 12, position, 1f, 0f );
								game.sound_small_die ++;
							}
							game.particle_manager[10].CreateSimpleExplosionFLASH ( position, 1, color1, color2, scale.x * 0.9f, 0.001f, 0.002f, 3f, 3.5f, 2f );
							game.particle_manager[7].CreateSimpleExplosionFLASH ( position, 1, color4, color5, scale.x * 1.2f, -0.001f, -0.0005f, 4f, 4.5f, 2.5f );
							game.particle_manager[10].CreateDotExplosion2 ( position, game.slow_frametime ? 8 : 12, 0.3f, 1f, color3, color5, 0.12f, 0.15f, -0.002f, 3.0f, 3.5f, 2.5f );
							game.particle_manager[0].CreateSimpleExplosionFLASH ( position, 1, color3, color2, scale.x * 1.2f, 0.008f, 0.010f, 2.0f, 2.5f, 1.4f );
							game.particle_manager[7].CreateSimpleExplosionFLASH ( position, 1, color3, color1, scale.x * 2.0f, -0.005f, -0.004f, 3.0f, 4f, 1.7f );
							game.particle_manager[3].CreateDotExplosion2 ( position, game.slow_frametime ? 5 : 7, 1.0f, 1.75f, color1, color3, scale.x * 0.45f, scale.x * 0.6f, -0.003f, 1f, 1.3f, 0.9f );
							game.particle_manager[2].CreateStreakExplosion ( position, game.slow_frametime ? 15 : 25, 6f, 10f, color1, color3, -0.025f, -0.018f, Vector2.right * 0.4f + Vector2.up * 0.7f );
							game.particle_manager[10].CreateDotExplosionOffsetFLASH ( position, game.slow_frametime ? 8 : 12, 2.5f, 3.3f, color1, color3, 0.15f, 0.18f, -0.0035f,
								                                                     3.5f, 5.5f, 2.5f, size * 0.9f );
							game.pm_ring.FullRing ( 106, position, size, 1.5f, size, size * -0.032f, color1, color2, 1.2f, 0.5f, false );
							//Support for "infinite gold" effect
							if ( game.crazy_mode[6] && spawn_count < Random.Range ( 1, 30 ) ) {
								int a = game.item_manager.CreateItem ( position, ItemType.GOLD_SMALL, 0 );
								game.item_manager.item[a].speed = Random.Range ( 1.5f, 5f );
								game.item_manager.item[a].direction = game.RandomUnitVector ();
							}
							// A MINISPIN sub 0 fires two shots in opposite directions unless
							// lightning killed it; sub 1 splits into a flicker swarm.
							if ( type == EnemyType.MINISPIN ) {
								if ( sub_type == 0 ) {
									if ( !last_dmg_electro ) {
										target_rot = rotation;
										for ( int i = 0; i < 2; i++ ) {
											int a = game.projectile_manager.CreateEnemyProjectile (
																				position, target_rot, ProjectileType.ENEMY_NORMAL, 4.5f, color2, color4, 2f,
																				20, 0.45f, true );
											target_rot += Mathf.PI;
											if ( a > -1 ) {
												game.projectile_manager.projectile[a].enemy_orange = true;
											}
										}
									}
								} else {
									game.enemy_manager.CreateEnemy ( position, rotation, EnemyType.SWARM, 3 );
								}
							} else if ( type == EnemyType.LEAPER ) {
								// A leaper splits into two flicker swarms, 10 units out in random
								// directions.
								for ( int i = 0; i < 2; i++ ) {
									target_rot = Random.Range ( 0f, Mathf.PI * 2f );
									target_dir = game.AngleToVector ( target_rot );
									game.enemy_manager.CreateEnemy ( position + 10f * target_dir, target_rot, EnemyType.SWARM, 3 );
								}
							}
							// The two crazy modes exclude each other here. With crazy_mode[12] a
							// flicker swarm's death does not create another, so the chain stops
							// after one generation.
							if ( game.crazy_mode[11] ) {
								for ( int n = 0; n < 2; n++ ) {
									int a = game.projectile_manager.CreateEnemyProjectile (
																					position, Random.Range ( 0f, Mathf.PI * 2f ),
																					ProjectileType.ENEMY_NORMAL, Random.Range ( 4f, 6.5f ),
																					color2, color3, 2f, 10f, Random.Range ( 1.0f, 1.4f ), false );
									if ( a > -1 ) {
										game.projectile_manager.projectile[a].enemy_orange = true;
									}
								}
							} else if ( game.crazy_mode[12] ) {
								if ( type != EnemyType.SWARM || sub_type != 3 ) {
									target_rot = Random.Range ( 0f, Mathf.PI * 2f );
									target_dir = game.AngleToVector ( target_rot );
									int a = game.enemy_manager.CreateEnemy ( position + 10f * target_dir, target_rot, EnemyType.SWARM, 3 );
									game.enemy_manager.enemy[a].SetEnemyColors ( type, sub_type );
								}
							}
						}
					}
				} else {
					// Quick removal frees the slot and the enemy count at once instead of waiting
					// for Update.
					alive = false;
					game.enemy_manager.num_enemies--;
					RemoveFromCell ();
				}
				size = 0f;
			}
		}

		/// <summary>
		/// Ratio of current to spawn hp, 1 at spawn and 0 or below at death.
		/// </summary>
		public float Health ()
		{
			return ( hp / base_hp );
		}

		/// <summary>
		/// Drops this enemy's gold. A non-boss drops medium items, plus (gold + 1) / 2 small coins
		/// under crazy_mode[6]. A boss also scatters gold/2 small, gold/3 medium and gold/5 large
		/// coins, so BOSS1's 15 gives 7, 5 and 3.
		/// </summary>
		public void SpewGold ()
		{
			int a;
			if ( !boss ) {
				game.SpewMediumItems ( position, gold );
				if ( game.crazy_mode[6] ) {
					for ( int i = 0; i < ( gold + 1 ) / 2; i++ ) {
						a = game.item_manager.CreateItem ( position, ItemType.GOLD_SMALL, 0 );
						game.item_manager.item[a].speed = Random.Range ( 1.5f, 5f );
						game.item_manager.item[a].direction = game.RandomUnitVector ();
					}
				}
			} else {
				game.SpewMediumItems ( position, gold );
				for ( int i = 0; i < gold / 2; i++ ) {
					a = game.item_manager.CreateItem ( position, ItemType.GOLD_SMALL, 0 );
					game.item_manager.item[a].speed = Random.Range ( 1.5f, 5f );
					game.item_manager.item[a].direction = game.RandomUnitVector ();
				}
				for ( int i = 0; i < gold / 3; i++ ) {
					a = game.item_manager.CreateItem ( position, ItemType.GOLD_MED, 0 );
					game.item_manager.item[a].speed = Random.Range ( 1.0f, 3.5f );
					game.item_manager.item[a].direction = game.RandomUnitVector ();
				}
				for ( int i = 0; i < gold / 5; i++ ) {
					a = game.item_manager.CreateItem ( position, ItemType.GOLD_LARGE, 0 );
					game.item_manager.item[a].speed = Random.Range ( 0.5f, 2f );
					game.item_manager.item[a].direction = game.RandomUnitVector ();
				}
			}
		}

		/// <summary>
		/// Finishes a dying enemy by freeing its slot, or runs one frame of a live one. The AI path
		/// goes through MaybeMove, which applies motion itself. With ai_off only the motion update
		/// runs, and spawners keep producing up to two children.
		/// </summary>
		public void Update ()
		{
			if ( dying ) {
				alpha = 0f;
				alive = false;
				game.enemy_manager.num_enemies--;
				RemoveFromCell ();
			} else {
				if ( fade_in && alpha < 1f ) {
					alpha = Mathf.Min ( alpha + RGame.FRAMETIME_ACTUAL * 2f, 1f );
				}
				if ( !game.ai_off ) {
					MaybeMove ();
					// Firing and spawning wait until the fade-in is complete, and pause while a
					// warping type is faded out.
					if ( alpha > 0.99f ) {
						MaybeFire ();
						if ( spawner ) {
							MaybeSpawn ();
						}
					}
				} else {
					// MaybeMove ends with UpdateMotionComplex, so each path applies motion exactly
					// once.
					UpdateMotionComplex ();
					if ( spawner ) {
						max_spawns = 2;
						MaybeSpawn ();
					}
				}
				pulse_out = 0.5f + 0.5f * Mathf.Sin ( game.pulse * 3f + pulse_offset );
				// Large enemies lose their highlight faster, at 4 per second against 2.5.
				flash = Mathf.Max ( flash - RGame.FRAMETIME_ACTUAL * ( large ? 4f : 2.5f ), 0f );
				fire_flash = Mathf.Max ( fire_flash - RGame.FRAMETIME_ACTUAL * 10f, 0f );
			}
		}

		/// <summary>
		/// Counts respawn down in frames. When it runs out, the spawner creates a child only if the
		/// manager has room and this spawner's live children are below max_spawns. If either check
		/// fails, respawn stays at zero or below and the spawner tries again each frame.
		/// </summary>
		public void MaybeSpawn ()
		{
			respawn = respawn - 1f * RGame.FRAMETIME_RATIO;
			if ( respawn <= 0f && game.enemy_manager.CanSpawnMore () && game.enemy_manager.ChildrenCount ( enemy_num ) < max_spawns ) {
				Vector2 unit;
				float rot = Random.Range ( 0f, Mathf.PI * 2f );
				unit = game.AngleToVector ( rot );
				// Places the child half a unit from the spawner in a random direction, and records
				// the spawner as owner so the child can orbit it.
				int a = game.enemy_manager.CreateEnemy ( position + unit * 0.5f, rot, spawn_type, sub_type );
				game.enemy_manager.enemy[a].owner = enemy_num;
				game.enemy_manager.enemy[a].spawn_count = spawn_count;
				spawn_count ++;
				// On screen, with a 150 margin, the next delay is 1 to 1.5 times respawn_rate
				// times the table value; off screen it is 2.5 to 3 times. With rate 25 and a table
				// value of 1 that is 25 to 37.5 frames against 62.5 to 75.
				if ( game.OnScreen ( position, 150f ) ) {
					respawn = Random.Range ( 1f, 1.5f ) * respawn_rate * game.d_enemy_respawn[game.difficulty];
				} else {
					respawn = Random.Range ( 2.5f, 3f ) * respawn_rate * game.d_enemy_respawn[game.difficulty];
				}
				flash = Mathf.Max ( flash, 0.05f );
				fire_flash = 1f;
			}
		}

		/// <summary>
		/// Counts refire down and, when it reaches zero, fires the type's pattern and sets a new
		/// frame delay, mostly scaled by the refire difficulty table. The boss cases do nothing, so
		/// refire stays at or below zero until the boss stage code in MaybeMove checks refire &lt;
		/// 0, fires and resets it. A type with no case gets 99999 and does not fire from here.
		/// </summary>
		public void MaybeFire ()
		{
			refire = refire - 1.01f * RGame.FRAMETIME_RATIO;
			if ( refire <= 0f ) {
				Vector2 unit;
				float rot;
				int a;
				Projectile prj;
				int i;
				switch ( type ) {
				case EnemyType.GENERATOR:
					game.particle_manager[9].CreateSimpleExplosionRot ( position, 1, color1, color2, -0.02f, 0.02f,
					                                                   0.2f, 0.015f, 0.02f, 0.6f, 0.8f, 0.5f );
					refire = 1.8f;
					break;
					
				case EnemyType.SURPRESSOR:
					if ( alternate ) {
						// The visual plays on every other sweep, while the projectile clearing
						// below runs on every sweep.
						game.particle_manager[8].CreateSimpleExplosionRot ( position, 1, game.C_enemy_cR_1, game.C_enemy_cO_2, 0.08f, 0.12f,
						                                                   Random.Range ( 0.6f, 0.65f ), 0.02f, 0.03f, 2f, 2.5f, 0.7f );
					}
					alternate = !alternate;
					// Every two frames, destroys any non-missile player projectile within about
					// 245 units (the square root of 60000), adding flash for each one.
					for ( i = 0; i < game.projectile_manager.num_player_projectiles; i++ ) {
						prj = game.projectile_manager.projectile[game.projectile_manager.player_sorter[i]];
						if ( !prj.missile ) {
							unit = prj.position - position;
							if ( unit.sqrMagnitude < 60000f ) {
								prj.Destroy ( false, false );
								flash = Mathf.Min ( 1f, flash + 0.1f );
							}
						}
					}
					refire = 2.0f;
					break;
					
				case EnemyType.JAMMER:
					AddRotation ( 0.04f );
					if ( alternate ) {
						game.particle_manager[1].CreateStreakWell ( position, 1, 300f, 4f, 6f, game.C_ui_bg2, game.C_ui_bg3, -0.02f, -0.015f, Vector2.right * 0.35f + Vector2.up * 0.5f, -0.7f );
					} else {
						game.particle_manager[1].CreateStreakWell ( position, 1, 250f, 5f, 7f, game.C_ui_bg2, game.C_ui_bg3, -0.02f, -0.015f, Vector2.right * 0.35f + Vector2.up * 0.5f, -0.8f );
					}
					alternate = !alternate;
					// Pulls each living player within 400 units toward the jammer. The unit vector
					// points at the player and is negated. The pull is (400 - d) / 400 + 0.1, so
					// 0.6 at 200 units and 0.1 at the edge.
					for ( i = 0; i < game.player_manager.num_players; i++ ) {
						if ( game.player_manager.player[i].alive ) {
							Player x = game.player_manager.player[i];
							unit = x.position - position;
							if ( unit.SqrMagnitude () < 400f * 400f ) {
								float dt = unit.magnitude;
								dt = ( 400 - dt ) / 400;
								dt += 0.1f;
								unit.Normalize ();
								x.AddMotionSmooth ( unit * -dt );
							}
						}
					}
					refire = 1.1f;
					break;

				case EnemyType.CIRCLER:
					a = game.projectile_manager.CreateEnemyProjectile (
												position, rotation + Random.Range ( -0.1f, 0.1f ), 
												ProjectileType.ENEMY_NORMAL, 4.5f, color2, color3, 2f, 15f, 
												Random.Range ( 1.2f, 1.4f ), true );
					if ( sub_type == 1 && a > -1 ) {
						game.projectile_manager.projectile[a].enemy_orange = true;
					}
					refire = Random.Range ( 150f, 180f ) * game.d_enemy_refire[game.difficulty];
					fire_flash = 1f;
					break;
					
				case EnemyType.CHASER:
					if ( sub_type == 0 ) {
						game.projectile_manager.CreateEnemyProjectile (
												position, rotation, ProjectileType.ENEMY_NORMAL,
												Random.Range ( 6f, 6.5f ), color2, color3, 2f, 15f, Random.Range ( 2.2f, 2.5f ), true );
					} else {
						a = game.projectile_manager.CreateEnemyProjectile (
												position, rotation, ProjectileType.ENEMY_REFLECT,
												Random.Range ( 5.5f, 6f ), color2, color3, 2f, 15f, Random.Range ( 2.0f, 2.2f ), true );
						if ( a > -1 ) {
							game.projectile_manager.projectile[a].enemy_orange = true;
						}
					}
					refire = Random.Range ( 90f, 120f ) * game.d_enemy_refire[game.difficulty];
					fire_flash = 1f;
					break;
					
				case EnemyType.BLASTER:
					game.projectile_manager.CreateEnemyProjectile ( position, rotation, ProjectileType.ENEMY_NORMAL,
					                                               Random.Range ( 5f, 5.5f ) + sub_type * 1f, color2, color3, 2f, 10f, Random.Range ( 1.1f, 1.2f ), true );
					// Sub 0 waits 120 to 150 frames and sub 1 80 to 120, and sub 1 also shoots one
					// unit faster.
					refire = Random.Range ( 120f - sub_type * 40f, 150f - sub_type * 30f ) * game.d_enemy_refire[game.difficulty];
					fire_flash = 1f;
					break;
					
				case EnemyType.WARPER:
					stage = 0; // when warper warps, will fire. warper waits to fire after warping
					game.projectile_manager.CreateEnemyProjectile ( position, rotation, ProjectileType.ENEMY_NORMAL, 
					                                               6f, color2, color3, 2f, 0f, 60f, true );
					// WARPER movement replaces this delay after each warp, so in practice it fires
					// once per warp cycle; stage 0 sends it back to waiting.
					refire = Random.Range ( 14f, 16f ) * game.d_enemy_refire[game.difficulty];
					fire_flash = 1f;
					break;
					
				case EnemyType.TANK:
					if ( sub_type == 1 ) { // spread
						// Two reflecting shots from points 13 units to each side, angled 0.02
						// radians apart.
						unit = game.AngleToVector ( rotation + Mathf.PI / 2f ) * 13f;
						game.projectile_manager.CreateEnemyProjectile ( position + unit, rotation + 0.02f, ProjectileType.ENEMY_REFLECT,
						                                               10f, color2, color3, 2f, 15f, 2f, true );
						game.projectile_manager.CreateEnemyProjectile ( position - unit, rotation - 0.02f, ProjectileType.ENEMY_REFLECT,
						                                               10f, color2, color3, 2f, 15f, 2f, true );
						refire = Random.Range ( 12f, 15f ) * game.d_enemy_refire[game.difficulty];
					} else { // from their side
						unit = game.AngleToVector ( rotation + Mathf.PI / 2f ) * 10f;
						game.projectile_manager.CreateEnemyProjectile ( position + unit, rotation + 0.02f, ProjectileType.ENEMY_NORMAL,
						                                               ( level == 2 ? 8.5f : 7f ), color1, color2, 2f, 15f, 60f, true );
						game.projectile_manager.CreateEnemyProjectile ( position - unit, rotation - 0.02f, ProjectileType.ENEMY_NORMAL,
						                                               ( level == 2 ? 8.5f : 7f ), color1, color2, 2f, 15f, 60f, true );
						
						// Level 2 tanks fire faster shots more often.
						if ( level == 2 ) {
							refire = Random.Range ( 12f, 15f ) * game.d_enemy_refire[game.difficulty];
						} else {
							refire = Random.Range ( 15f, 20f ) * game.d_enemy_refire[game.difficulty];
						}
					}
					fire_flash = 1f;
					break;
					
				case EnemyType.TWO_WAY:
					unit = game.AngleToVector ( rotation + Mathf.PI / 2f ) * 15f;
					game.projectile_manager.CreateEnemyProjectile ( position + unit, rotation + 0.2f, ProjectileType.ENEMY_PHANTOM,
					                                               9f, color1, color3, 2f, 20f, 60f, true );
					game.projectile_manager.CreateEnemyProjectile ( position - unit, rotation - 0.2f, ProjectileType.ENEMY_PHANTOM,
					                                               9f, color1, color3, 2f, 20f, 60f, true );
					
					refire = Random.Range ( 12f, 15f ) * game.d_enemy_refire[game.difficulty];
					fire_flash = 1f;
					break;
					
				case EnemyType.PULSAR:
					switch ( sub_type ) {
					case 0:
						game.projectile_manager.CreateEnemyProjectile ( position, rotation + Random.Range ( -0.15f, 0.15f ), 
						                                               ProjectileType.ENEMY_NORMAL, 9f, color1, color3, 2f, 15f, Random.Range ( 1.2f, 1.3f ), true );
						// New game plus adds a second, slower and wider shot to each volley.
						if ( game.new_game_plus ) { // layered shot pattern 
							game.projectile_manager.CreateEnemyProjectile ( position, rotation + Random.Range ( -0.25f, 0.25f ), 
							                                               ProjectileType.ENEMY_NORMAL, 7f, color1, color3, 2f, 15f, Random.Range ( 1.3f, 1.4f ), true );
						}
						refire = Random.Range ( 10f, 13f ) * game.d_enemy_refire[game.difficulty];
						break;
					case 1:
						game.projectile_manager.CreateEnemyProjectile ( position, rotation + Random.Range ( -0.02f, 0.02f ), 
						                                               ProjectileType.ENEMY_HOMING, 11f, color2, color3, 2f, 15f, 60f, true );
						refire = Random.Range ( 20f, 25f ) * game.d_enemy_refire[game.difficulty];
						break;
					}
					fire_flash = 1f;
					break;
					
				case EnemyType.FIGHTER:
					if ( sub_type == 0 ) {
						game.projectile_manager.CreateEnemyProjectile ( position, rotation + Random.Range ( -0.07f, 0.07f ), 
						                                               ProjectileType.ENEMY_NORMAL, 9.5f, color2, color3, 2f, 0f, 60f, true );
						refire = Random.Range ( 10f, 13f ) * game.d_enemy_refire[game.difficulty];
					} else {
						a = game.projectile_manager.CreateEnemyProjectile ( position, rotation + Random.Range ( -0.4f, 0.4f ), 
						                                                   ProjectileType.ENEMY_NORMAL, Random.Range ( 5.5f, 8.5f ), color2, color3, 2f, 18f, Random.Range ( 1.25f, 1.75f ), true );
						if ( a > -1 ) {
							game.projectile_manager.projectile[a].enemy_orange = true;
						}
						refire = Random.Range ( 4f, 8f ) * game.d_enemy_refire[game.difficulty];
					}
					fire_flash = 1f;
					break;
					
				case EnemyType.FRENZY:
					// Each volley knocks the FRENZY backward along its facing, and one volley in
					// five on average flips its spin direction.
					AddMotion ( game.AngleToVector ( rotation ) * Random.Range ( -5.5f, -3.0f ) );
					switch ( sub_type ) {
					case 0:
						game.projectile_manager.CreateEnemyProjectile ( position, rotation + Random.Range ( 0f, 0.5f ), ProjectileType.ENEMY_NORMAL, Random.Range ( 5.5f, 7.5f ), color2, color3, 2f, 0f, 60f, true );
						game.projectile_manager.CreateEnemyProjectile ( position, rotation - Random.Range ( 0f, 0.5f ), ProjectileType.ENEMY_NORMAL, Random.Range ( 5.5f, 7.5f ), color2, color3, 2f, 0f, 60f, true );
						if ( game.new_game_plus ) {
							refire = Random.Range ( 20f, 30f ) * game.d_enemy_refire[game.difficulty];
						} else {
							refire = Random.Range ( 25f, 40f ) * game.d_enemy_refire[game.difficulty];
						}
						break;
					case 1:
						game.projectile_manager.CreateEnemyProjectile ( position, rotation + Random.Range ( -0.2f, 0.2f ), ProjectileType.ENEMY_REFLECT, Random.Range ( 7.5f, 9.5f ), color2, color3, 2f, 25f, 60f, true );
						game.projectile_manager.CreateEnemyProjectile ( position, rotation + Random.Range ( -0.4f, 0.4f ), ProjectileType.ENEMY_REFLECT, Random.Range ( 6.5f, 8.5f ), color2, color3, 2f, 25f, 60f, true );
						game.projectile_manager.CreateEnemyProjectile ( position, rotation + Random.Range ( -0.6f, 0.6f ), ProjectileType.ENEMY_REFLECT, Random.Range ( 5.5f, 7.5f ), color2, color3, 2f, 25f, 60f, true );
						refire = Random.Range ( 35f, 45f ) * game.d_enemy_refire[game.difficulty];
						break;
					}
					if ( Random.Range ( 0f, 1f ) > 0.8f ) {
						alternate = !alternate;
						if ( alternate ) {
							randomizer = Random.Range ( -0.04f, -0.02f );
						} else {
							randomizer = Random.Range ( 0.02f, 0.04f );
						}
					}
					fire_flash = 1f;
					break;
					
				case EnemyType.PINWHEEL:
					if ( sub_type == 0 ) {
						game.projectile_manager.CreateEnemyProjectile ( position, rotation, ProjectileType.ENEMY_REFLECT, 8f, color2, color3, 2f, 30f, 1.2f, true );
						game.projectile_manager.CreateEnemyProjectile ( position, rotation + Mathf.PI, ProjectileType.ENEMY_REFLECT, 8f, color2, color3, 2f, 30f, 1.2f, true );
						refire = Random.Range ( 12f, 14f ) * game.d_enemy_refire[game.difficulty];
					} else {
						game.projectile_manager.CreateEnemyProjectile ( position, rotation, ProjectileType.ENEMY_PHANTOM, 6f, game.C_enemy_cR_2, game.C_enemy_cR_4, 2f, 30f, 1.3f, true );
						game.projectile_manager.CreateEnemyProjectile ( position, rotation + Mathf.PI, ProjectileType.ENEMY_PHANTOM, 6f, game.C_enemy_cR_2, game.C_enemy_cR_4, 2f, 30f, 1.3f, true );
						refire = Random.Range ( 20f, 22f ) * game.d_enemy_refire[game.difficulty];
					}
					fire_flash = 1f;
					break;
					
				case EnemyType.SPINNER:
					game.projectile_manager.CreateEnemyProjectile ( position, rotation, ProjectileType.ENEMY_HOMING, 12f, color2, color4, 2f, 20f, 4f, true );
					game.projectile_manager.CreateEnemyProjectile ( position, rotation + Mathf.PI, ProjectileType.ENEMY_HOMING, 12f, color2, color3, 2f, 20f, 4f, true );
					// Two homing shots in opposite directions. sub_type adds 2 frames before the
					// scaled delay, so sub 1 fires a bit less often.
					refire = ( Random.Range ( 9f, 12f ) + sub_type * 2 ) * game.d_enemy_refire[game.difficulty];
					fire_flash = 1f;
					break;
					
				case EnemyType.SUPERBLADE:
					// Aims at the closest player instead of along its facing, since the blade's
					// rotation keeps spinning.
					rot = game.ClosestPlayerRotation ( position );
					game.projectile_manager.CreateEnemyProjectile ( position, rot + Random.Range ( -0.3f, 0.3f ), ProjectileType.ENEMY_NORMAL, Random.Range ( 7f, 8f ), color2, color4, 2f, 0f, Random.Range ( 1f, 1.1f ), true );
					refire = Random.Range ( 60f, 80f ) * game.d_enemy_refire[game.difficulty];
					alternate = ( Random.Range ( 0f, 1f ) < 0.1f ) ? !alternate : alternate;
					fire_flash = 1f;
					break;
					
				case EnemyType.CROSS:
					game.projectile_manager.CreateEnemyProjectile ( position, rotation, ProjectileType.ENEMY_NORMAL, Random.Range ( 5f, 6f ), color2, color4, 2f, 20f, 1.2f, true );
					game.projectile_manager.CreateEnemyProjectile ( position, rotation + Mathf.PI, ProjectileType.ENEMY_NORMAL, Random.Range ( 5f, 6f ), color2, color4, 2f, 20f, 1.2f, true );
					refire = Random.Range ( 50f, 80f ) * game.d_enemy_refire[game.difficulty];
					fire_flash = 1f;
					break;
					
				case EnemyType.SKATER:
					if ( sub_type == 0 ) {
						// Sub 0 spreads its shots within ±60 degrees of the facing; sub 1 uses
						// ±45.
						rot = Random.Range ( -Mathf.PI / 3, Mathf.PI / 3 );
						game.projectile_manager.CreateEnemyProjectile (
							                                                  position, rotation + rot, ProjectileType.ENEMY_NORMAL,
							                                                  6.5f, color2, color3, 2f, 35f, Random.Range ( 2.5f, 3.0f ), true );
						refire = Random.Range ( 13f, 16f ) * game.d_enemy_refire[game.difficulty];
					} else {
						rot = Random.Range ( -Mathf.PI / 4, Mathf.PI / 4 );
						game.projectile_manager.CreateEnemyProjectile (
																			position, rotation + rot, ProjectileType.ENEMY_NORMAL,
																			5.5f, color2, color3, 2f, 38f, Random.Range ( 2.5f, 3.0f ), true );
						refire = Random.Range ( 10f, 12f ) * game.d_enemy_refire[game.difficulty];
					}
					fire_flash = 1f;
					break;
					
				case EnemyType.MINE:
					// Every 3 frames a mine within 200 units of a player damages itself, bypassing
					// its shield, until it dies and releases its death ring. At 100 units the
					// damage is 2 + 30 = 32 before the division. Dividing by the first-half hp
					// table offsets the scaling that table applied to hp in Create.
					float dist = game.ClosestPlayerDistance ( position );
					if ( dist < 200f ) {
						ApplyDamageBypass ( ( 2f + ( 200f - dist ) / 200f * 60f ) / game.d_enemy_hp[game.difficulty], position, Vector2.zero );
						game.particle_manager[3].CreateSimpleExplosion ( position, 1, color1, color2, 0.4f, 0.03f, 0.035f, 1.6f, 1.8f, 0.6f + 0.8f * ( 200f - dist ) / 200f );
					}
					refire = 3.0f;
					break;
					
				// Bosses
					
				case EnemyType.BOSS1:
					
					break;
					
				case EnemyType.BOSS2:
					
					break;
					
				case EnemyType.BOSS3:
					
					break;
					
				case EnemyType.BOSS4:
					
					break;					
					
				case EnemyType.BOSS5:
					
					break;
					
				case EnemyType.BOSS6:
					
					break;					
					
				default:
					refire = 99999f;
					break;
				}
			} else {
				switch ( type ) {
				case EnemyType.WARPER:
					// While a WARPER is armed in stage 3, its charge streaks grow as the shot
					// nears: at refire 15 the effect spawns 1 + 3 = 4 particles per frame.
					if ( stage == 3 && refire < 45f ) {
						game.particle_manager[2].CreateStreakWell ( position, 1 + ( int )( ( 45f - refire ) * 0.1f ), refire + 45f, 3f, 5f,
						                                           color2, color3, -0.02f, -0.015f, Vector2.right * 0.4f + Vector2.up * 0.3f, -0.9f );
					}
					break;
				}
			}
		}

		/// <summary>
		/// Runs the type's steering and stage logic for this frame, then applies motion through
		/// UpdateMotionComplex. Most helpers add smoothed motion, and many share the cached player
		/// direction, so a ...Simple helper must come after a helper that refreshes the cache. The
		/// locals are declared once and reused by several cases.
		/// </summary>
		public void MaybeMove ()
		{
			old_pos = position;

			Vector2 unit;
			float rot;
			float dist;
			float renge;
			int a;
			int i;
			bool b;
			int j, k, l;
			Color c;
			Color d;
			int n, o;
			switch ( type ) {
				
			case EnemyType.BULK:
				// Sub 1 chases while dodging the player's line of fire. The others use a
				// distance-scaled approach whose strength grows with level and reads the move
				// table directly, so level 1 gets 0.05 times the table value.
				if ( sub_type == 1 ) { // new (solo large)
					MoveTowardsPlayerAvoid (
						0.07f * move_mult, 0.1f * move_mult, 250 );
				} else {
					MoveTowardsPlayerCloseScale (
						0.025f * ( 1 + level ) * game.d_enemy_move[game.difficulty], 600, 1200 );
				}
				SmoothTurnTowardsPlayer (
					0.25f * game.d_enemy_turn[game.difficulty], 0.04f * game.d_enemy_turn[game.difficulty] );
				break;
				
			case EnemyType.CIRCLER:
				// Beyond 550 units the circler closes in and strafes a little. Inside, it strafes
				// at its randomizer strength while sub 0 keeps a 200 to 400 band and sub 1 avoids
				// the line of fire. MovePlayerRangeSimple relies on the distance FarSimple just
				// cached.
				if ( !MoveTowardsPlayerFarSimple ( 0.2f * move_mult, 550f ) ) {
					AddMotionSmooth (
						game.AngleToVector ( rotation + ( alternate ? Mathf.PI / 2f : -Mathf.PI / 2f ) ) * randomizer * move_mult );
					if ( sub_type == 0 ) {
						MovePlayerRangeSimple ( 0.1f * move_mult, 0.1f * move_mult, 200f, 400f );
					} else {
						MoveTowardsPlayerAvoid ( randomizer * move_mult, 0.15f * move_mult, 250f );
					}
				} else {
					AddMotionSmooth (
						game.AngleToVector ( rotation + ( alternate ? Mathf.PI / 2f : -Mathf.PI / 2f ) ) * 0.1f * move_mult );
				}
				SmoothTurnTowardsPlayer (
					0.2f * game.d_enemy_turn[game.difficulty], 0.05f * game.d_enemy_turn[game.difficulty] );
				break;
				
			case EnemyType.FRENZY:
				// A steady backward drift along the facing, an approach only beyond 300 units, and
				// a constant spin.
				AddMotionSmooth ( game.AngleToVector ( rotation ) * -0.1f * move_mult );
				MoveTowardsPlayerFar ( 0.04f * move_mult, 300f );
				AddRotation ( randomizer * move_mult );
				break;
				
			case EnemyType.FIGHTER:
				if ( !MoveTowardsPlayerFarSimple ( 0.15f * move_mult, 600f ) ) {
					AddMotionSmooth (
						game.AngleToVector ( rotation + ( alternate ? Mathf.PI / 2f : -Mathf.PI / 2f ) ) * 0.25f * move_mult );
					// Sub 0 keeps at least 300 units away and sub 1 at least 100, and both
					// sidestep the player's aim within 300 or 400.
					MovePlayerRangeSimple ( 0.08f * move_mult, 0.08f * move_mult, 300f - sub_type * 200f, 500f );
					AvoidPlayerFiring ( 0.1f * move_mult, 300f + sub_type * 100f );
				} else {
					AddMotionSmooth (
						game.AngleToVector ( rotation + ( alternate ? Mathf.PI / 2f : -Mathf.PI / 2f ) ) * 0.1f * move_mult );
				}
				SmoothTurnTowardsPlayer (
					0.2f * game.d_enemy_turn[game.difficulty], 0.06f * game.d_enemy_turn[game.difficulty] );
				// When fire_time runs out, a new burst cycle starts by setting refire. For sub 1
				// the delay is tied to the new cycle length, 60 × fire_time minus 40 to 50 frames,
				// for example 60 to 80 frames when fire_time is 2.
				fire_time = fire_time - RGame.FRAMETIME_ACTUAL;
				if ( fire_time < 0f ) {
					if ( sub_type == 1 ) {
						fire_time = Random.Range ( 2f, 3f );
						refire = 60f * fire_time - Random.Range ( 40f, 50f );
					} else {
						fire_time = Random.Range ( 2.5f, 3f );
						refire = Random.Range ( 40f, 60f );
					}
				}
				break;
				
			case EnemyType.PINWHEEL:
				AddRotation ( randomizer * move_mult );
				break;
				
			case EnemyType.BLASTER:
				SmoothTurnTowardsPlayer (
					0.1f * game.d_enemy_turn[game.difficulty], 0.03f * game.d_enemy_turn[game.difficulty] );
				if ( sub_type == 1 ) {
					MoveCircular ( 0.1f * move_mult, randomizer2 );
					MoveTowardsPlayerFarScale ( 0.1f * move_mult, 50f, 400f );
					AvoidPlayerFiring ( 0.05f * move_mult, 200f );
				} else {
					MoveTowardsPlayerFarScale ( randomizer * move_mult, 100f, 500f );
					AvoidPlayerFiring ( 0.03f * move_mult, 150f );
				}
				break;
				
			case EnemyType.CHASER:
				// NearScale returns 1 inside randomizer2 units and falls toward 0 at 350 units
				// beyond it, so renge is 0 up close and grows with distance, and the chaser orbits
				// its spawner more the farther the player is. With randomizer2 100, at 275 units
				// st is 0.5 and renge is 0.5.
				renge = 1.0f - MoveTowardsPlayerNearScale ( max_speed * 0.04f * move_mult, randomizer2, 350f + randomizer2 );
				if ( renge > 0 ) {
					CircleAroundSpawner ( move_mult * max_speed * randomizer2 / 250f, 0.08f * renge * max_speed * move_mult, randomizer2 );
				}
				SmoothTurnTowardsPlayer (
					0.08f * game.d_enemy_turn[game.difficulty], 0.04f * game.d_enemy_turn[game.difficulty] );
				break;

			case EnemyType.TANK:
				SmoothTurnTowardsPlayer ( ( 0.04f + sub_type * 0.02f ) * game.d_enemy_turn[game.difficulty],
				                         0.02f * level * game.d_enemy_turn[game.difficulty] );
				// Every 1.5 + level to 2 + level seconds, refire is set to 60 to 90 frames, which
				// starts the tank's next firing window.
				fire_time = fire_time - RGame.FRAMETIME_ACTUAL;
				if ( fire_time < 0f ) {
					fire_time = Random.Range ( 1.5f + level, 2f + level );
					refire = Random.Range ( 60f, 90f );
				}
				break;
				
			case EnemyType.TWO_WAY:
				SmoothTurnTowardsPlayer (
					0.08f * game.d_enemy_turn[game.difficulty], 0.03f * game.d_enemy_turn[game.difficulty] );
				fire_time = fire_time - RGame.FRAMETIME_ACTUAL;
				if ( fire_time < 0f ) {
					fire_time = Random.Range ( 1f, 1.5f );
					refire = Random.Range ( 40f, 60f );
				}
				break;
				
			case EnemyType.PULSAR:
				SmoothTurnTowardsPlayer (
					0.06f * game.d_enemy_turn[game.difficulty], 0.03f * game.d_enemy_turn[game.difficulty] );
				fire_time = fire_time - RGame.FRAMETIME_ACTUAL;
				switch ( sub_type ) {
				case 0:
					if ( fire_time < 0f ) {
						refire = Random.Range ( 90f, 120f );
						fire_time = Random.Range ( 6f, 7f );
					}
					break;
				case 1:
					if ( fire_time < 0f ) {
						// Sub 1 pulses only when a player is within 250 units, pushing players
						// away and starting a 2.5 second cooldown. While nobody is close,
						// fire_time stays negative and the check repeats every frame.
						if ( game.ClosestPlayerDistance ( position ) < 250 ) {
							game.particle_manager[3].CreateSimpleExplosion ( position, 1, color1, color2, 0.4f, 0.03f, 0.05f, 1f, 1.3f, 0.8f );
							game.particle_manager[3].CreateSimpleExplosion ( position, 1, color2, color3, 0.5f, 0.09f, 0.12f, 1f, 1.3f, 0.5f );
							game.PushNearbyPlayers2 ( position, 250, 1000f, 8f * game.d_enemy_pulsar[game.difficulty] );
							fire_time = 2.5f;
							refire = Random.Range ( 75f, 90f );
							game.audio.PlayCuePos ( 15, position, 1f, 0f );
						}
					}
					break;
				}
				break;
				
			case EnemyType.SWARM: // small swarms
				MoveTowardsPlayerAvoid ( randomizer * move_mult, randomizer2 * move_mult, 200 );
				switch ( sub_type ) {
				// fire_time counts up as a warp timer. From 3.5 to 3.75 seconds alpha falls as
				// (3.75 - t) × 4, for example 0.6 at 3.6. At 3.75 the swarm warps, and the random
				// reset from -0.5 to 0.5 staggers the next warp.
				case 4: // flicker
					scale = Vector2.one * ( pulse_out * 0.05f + 0.375f );
					fire_time += RGame.FRAMETIME_ACTUAL; //reusing fire_time as warp timer
					if ( fire_time > 3.5f ) {
						alpha = ( 3.75f - fire_time ) * 4;
						if ( fire_time >= 3.75f ) {
							WarpToNewLocation2 ( 4000f, 1.0f );
							fire_time = Random.Range ( -0.5f, 0.5f );
							game.particle_manager[3].CreateSimpleExplosion ( position, 1, color1, color2, 0.25f, 0.02f, 0.025f, 1f, 1.5f, 1f );
						}
					}
					break;
				case 0:
					scale = Vector2.one * ( pulse_out * 0.05f + 0.375f );
					// New-game-plus sub 0 swarms get an extra boost along their current heading
					// once moving faster than 3.
					if ( game.new_game_plus && sub_type == 0 && speed > 3f ) {
						AddMotionSmooth ( direction * ( randomizer * 0.8f * move_mult ) );
					}
					break;
				case 1:
					scale = Vector2.one * ( pulse_out * 0.05f + 0.4f );
					break;
				case 3:
					scale = Vector2.one * ( pulse_out * 0.03f + 0.275f );
					break;
				}
				break;
				
			case EnemyType.SUPERBLADE:
				if ( sub_type == 1 ) {
					MoveTowardsPlayerAvoid ( 0.15f * move_mult, 0.1f * move_mult, 350f );
					dist = game.ClosestPlayerDistance ( position );
					// Sub 1 boosts along its heading in proportion to speed, up to a factor of 1
					// at speed 5, and circles while slower than 4.
					if ( speed > 2f ) {
						AddMotionSmooth ( direction * ( randomizer * Mathf.Min ( speed * 0.2f, 1.0f ) * move_mult ) );
					}
					if ( speed < 4f ) {
						MoveCircular2 ( ( 0.1f - speed * 0.02f ) * move_mult, alternate ? 0.04f : -0.04f );
					}
				} else {
					MoveTowardsPlayerAvoid ( 0.12f * move_mult, 0.08f * move_mult, 300 );
					dist = game.ClosestPlayerDistance ( position );
					// Within 200 units the heading boost grows as the player gets closer. The
					// factor is 1 - min(d / 200, 1), so 0.5 at 100 units, and between 200 and 500
					// units it is 0.
					if ( dist < 500f ) {
						dist /= 200f;
						dist = 1f - Mathf.Min ( dist, 1.0f );
						AddMotionSmooth ( direction * randomizer * dist * move_mult );
					}
				}
				AddRotation ( -0.1f );
				break;
				
			case EnemyType.DASHER:
				MoveTowardsPlayerAvoid ( randomizer * move_mult, randomizer * randomizer2 * move_mult, 300 );
				dist = game.ClosestPlayerDistance ( position );
				// Within 400 units the dasher adds a direct pull and a heading boost that grow as
				// the player gets closer; between 400 and 600 units the factor is 0. At 300 units
				// it is 0.25, so the pull is randomizer × 2 + 0.025.
				if ( dist < 600f ) {
					dist /= 400f;
					dist = 1f - Mathf.Min ( dist, 1.0f );
					MoveTowardsPlayer ( ( randomizer * 2f ) + 0.1f * dist );
					AddMotionSmooth ( direction * 0.1f * dist * move_mult );
				}
				AddRotation ( -0.1f );
				break;
				
			case EnemyType.MINISPIN:
				AddRotation ( -0.04f );
				if ( sub_type == 0 ) {
					// Near the player the charge multiplier is 1 + 2 × fire_time, so up to 3.
					// fire_time refills at 3 per second up to 1, and CollideReaction drains it, so
					// collisions slow the charge and the circling grows stronger.
					MoveTowardsPlayerCharge ( randomizer * move_mult, ( 1f + ( 2f * fire_time ) ), 300 );
					AddMotionSmooth ( direction * 0.1f * move_mult );
					MoveCircular2 ( ( 0.14f - fire_time * 0.06f ) * move_mult, alternate ? 0.01f : -0.01f );
				} else {
					// Far from the player the minispin orbits its spawner; closer, a growing
					// direct pull takes over through (1.1 - renge) × 0.15.
					renge = 1.0f - MoveTowardsPlayerNearScale ( max_speed * 0.05f * move_mult, 400, 900 );
					if ( renge > 0 ) {
						CircleAroundSpawner ( move_mult * max_speed, 0.08f * renge * max_speed * move_mult, 200f );
					}
					if (renge < 1)
					{
						MoveTowardsPlayer((1.1f - renge) * 0.15f * move_mult);
					}
					MoveCircular2 ( ( 0.05f - renge * 0.03f ) * move_mult, alternate ? 0.007f : -0.007f );
				}
				fire_time = Mathf.Min ( 1f, fire_time + RGame.FRAMETIME_ACTUAL * 3 );
				break;

			case EnemyType.CROSS:
				
				MoveTowardsPlayer ( randomizer * move_mult );
				// The phase advances 4 radians per second, and the sine wobble moves the cross
				// back and forth along the axis stored in target_dir at creation.
				randomizer2 = ( randomizer2 + RGame.FRAMETIME_ACTUAL * 4f ) % ( 2 * Mathf.PI );
				AddMotionSmooth ( Mathf.Sin ( randomizer2 ) * move_mult * target_dir );
				break;
				
			case EnemyType.MINE:
				AddRotation ( -0.02f );
				break;
				
			case EnemyType.SURPRESSOR:
				AddRotation ( 0.05f );
				break;
				
			case EnemyType.CREEP:
				// Stage 0 waits out fire_time, stage 1 fades out and warps, and stage 2 fades back
				// in before choosing a new 3 to 7 second wait. While faded the creep neither
				// collides with players nor fires.
				if ( stage == 0 ) {
					fire_time = fire_time - RGame.FRAMETIME_ACTUAL;
					if ( fire_time <= 0f ) {
						stage = 1;
						game.particle_manager[3].CreateSimpleExplosion ( position, 1, color1, color2, 0.85f, -0.035f, -0.030f, -1.9f, -1.7f, 0f );
					}
				} else if ( stage == 1 ) {
					alpha = Mathf.Max ( 0f, alpha - 0.24f * RGame.FRAMETIME_RATIO );
					if ( alpha <= 0f ) {
						stage = 2;
						WarpToNewLocation2 ( 4000f, 1.0f );
						game.particle_manager[3].CreateSimpleExplosion ( position, 1, color1, color2, 0.25f, 0.030f, 0.035f, 1.7f, 1.9f, 1f );
						game.audio.PlayCuePos ( 18, position, 0.9f, -0.1f );
					}
				} else if ( stage == 2 ) {
					alpha = Mathf.Min ( alpha + 0.16f * RGame.FRAMETIME_RATIO, 1f );
					if ( alpha >= 1f ) {
						fire_time = Random.Range ( 3f, 7f );
						stage = 0;
					}
				}
				MoveCircular ( 0.03f * move_mult, 0.01f );
				MoveTowardsPlayer ( 0.02f * move_mult );
				break;
				
			case EnemyType.WARPER:
				// Stages 0 and 3 wait, 1 fades out, and 2 fades in after a warp at least 100 units
				// from the closest player, since 10000 is the squared distance. Stage 2 then arms
				// a shot with refire 90 to 120 and enters stage 3. The shot in MaybeFire returns
				// the warper to stage 0, and if stage 3's wait runs out first it warps again
				// without firing.
				if ( stage == 0 || stage == 3 ) {
					fire_time = fire_time - RGame.FRAMETIME_ACTUAL;
					if ( fire_time <= 0f ) {
						stage = 1;
						game.particle_manager[3].CreateSimpleExplosion ( position, 1, color1, color2, 0.75f, -0.025f, -0.020f, -1.5f, -1.2f, 0f );
					}
				} else if ( stage == 1 ) {
					alpha = Mathf.Max ( 0f, alpha - 0.12f * RGame.FRAMETIME_RATIO );
					if ( alpha <= 0f ) {
						stage = 2;
						WarpToNewLocation ( 10000f, 1.0f );
						game.particle_manager[3].CreateSimpleExplosion ( position, 1, color1, color2, 0.25f, 0.02f, 0.025f, 1f, 1.5f, 1f );
						game.audio.PlayCuePos ( 18, position, 1f, 0f );
					}
				} else if ( stage == 2 ) {
					alpha = Mathf.Min ( alpha + 0.04f * RGame.FRAMETIME_RATIO, 1f );
					if ( alpha >= 1f ) {
						fire_time = Random.Range ( 2.25f, 2.5f );
						stage = 3;
						refire = Random.Range ( 90f, 120f );
					}
				}
				SmoothTurnTowardsPlayer (
					0.06f * game.d_enemy_turn[game.difficulty], 0.03f * game.d_enemy_turn[game.difficulty] );
				break;

			case EnemyType.GENERATOR:
				AddRotation ( 0.02f );
				break;

			case EnemyType.SPINNER:
				AddMotionSmooth ( direction * 0.02f * move_mult );
				AddRotation ( randomizer * move_mult );
				if ( sub_type == 1 ) {
					// Every 4.5 to 5 seconds sub 1 schedules a volley and fires a ring whose size
					// comes from the mine difficulty table.
					fire_time = fire_time - RGame.FRAMETIME_ACTUAL;
					if ( fire_time <= 0f ) {
						fire_time = Random.Range ( 4.5f, 5f );
						refire = Random.Range ( 40f, 50f );
						target_rot = 0;
						// The ring covers the full circle. For example, a table value of 30 gives
						// 6 shots, 60 degrees apart. A table value of 0 fires no ring.
						n = game.d_enemy_mine[game.difficulty] > 0 ? 180 / game.d_enemy_mine[game.difficulty] : 0;
						float td = game.d_enemy_mine[game.difficulty] * 2f;
						for ( int ja = 0; ja < n; ja++ ) {
							game.projectile_manager.CreateEnemyProjectile ( position, target_rot + ja * td * Mathf.Deg2Rad,
							                                               ProjectileType.ENEMY_NORMAL, 6f, color2, color3, 2f, 30f, 1.5f, false );
						}
					}
				}
				break;
				
			case EnemyType.LEAPER:
				MoveTowardsPlayerNearSimple ( 0.1f * move_mult, 800f );
				MoveCircular ( 0.2f * move_mult, randomizer2 );
				AddRotation ( -0.05f );
				break;
				
			case EnemyType.JUMPER:
				// Keeps a 100 to 500 unit band except while airborne in stage 2.
				if ( stage != 2 ) {
					MovePlayerRange ( 0.07f * move_mult, 0.12f * move_mult, 100, 500 );
				}
				// Stage 0 charges for fire_time seconds, sliding sideways with growing strength as
				// fire_time runs out. Stage 1 strafes until a player is within randomizer + flash
				// × 300, then leaps. Stage 2 is the airborne phase, after which stage 0 starts a
				// 0.7 to 0.8 second charge. The charge particle's size follows fire_time.
				if ( stage == 0 ) {
					if ( alternate ) {
						game.particle_manager[10].CreateDotExplosion2FLASH ( position, 1, 0.2f * fire_time, 0.4f * fire_time, color3, color4, 0.2f,
						                                                    0.24f, -0.015f, 1.3f, 1.5f, 1.0f * fire_time );
					}
					alternate = !alternate;
					SmoothTurnTowardsPlayer (
						0.32f * game.d_enemy_turn[game.difficulty], 0.07f * game.d_enemy_turn[game.difficulty] );
					AddMotionSmooth ( game.AngleToVector ( rotation + ( alternate ? -Mathf.PI / 2f : Mathf.PI / 2f ) ) * ( ( 1f - fire_time ) * 0.04f * move_mult ) );
					fire_time = fire_time - RGame.FRAMETIME_ACTUAL;
					if ( fire_time <= 0f ) {
						stage = 1;
					}
					
				} else if ( stage == 1 ) {
					SmoothTurnTowardsPlayer (
						0.25f * game.d_enemy_turn[game.difficulty], 0.05f * game.d_enemy_turn[game.difficulty] );
					if ( game.ClosestPlayerDistance ( position ) < randomizer + flash * 300f ) {
						// The leap impulse is 9 to 10.5 plus sub_type, times the jump difficulty
						// table. The airtime is divided by the respawn table, so a smaller table
						// value keeps the jumper airborne longer.
						AddMotion ( game.AngleToVector ( rotation + Random.Range ( -0.2f, 0.2f ) ) * ( Random.Range ( 9f, 10.5f ) + sub_type * 1f ) * game.d_enemy_jump[game.difficulty] );
						stage = 2;
						fire_time = Random.Range ( 0.5f, 0.6f ) / game.d_enemy_respawn[game.difficulty];
						game.particle_manager[3].CreateSimpleExplosionFLASH ( position, 1, color3, color4, 0.25f, 0.017f, 0.019f, 1.2f, 1.5f, 0.8f );
					} else {
						AddMotionSmooth ( game.AngleToVector ( rotation + ( alternate ? -Mathf.PI / 2f : Mathf.PI / 2f ) ) * ( 0.06f * move_mult ) );				
						fire_time = fire_time - RGame.FRAMETIME_ACTUAL;
						if ( fire_time <= 0f ) {
							alternate = !alternate;
							fire_time = Random.Range ( 3f, 6f );
						}		
					}
				} else if ( stage == 2 ) {
					if ( alternate ) {
						game.particle_manager[10].CreateDotExplosion2FLASH ( position, 1, 0.2f, 0.4f, color3, color4, 0.2f, 0.24f, -0.015f, 1.3f, 1.5f, 1.0f );
					}
					alternate = !alternate;		
					fire_time = fire_time - RGame.FRAMETIME_ACTUAL;
					if ( fire_time <= 0f ) {
						stage = 0;
						fire_time = Random.Range ( 0.7f, 0.8f );
					}
				}
				break;
				
			case EnemyType.ROCKET:
				// Stage 0 waits out the spawn delay. Stage 1 checks every third frame and launches
				// once a player is within 500 + flash × 400. Stage 2 thrusts every frame and
				// returns to stage 1 only after fire_time has run out and the closest player is
				// more than 700 units away.
				if ( stage == 0 ) {
					fire_time = Mathf.Max ( 0f, fire_time - RGame.FRAMETIME_ACTUAL );
					if ( fire_time <= 0f ) {
						stage = 1;	
					}
				} else if ( stage == 1 ) {
					if ( enemy_num % 3 == game.frame_counter_3 ) {
						if ( game.ClosestPlayerDistance ( position ) < 500f + flash * 400f ) {
							stage = 2;
							AddMotionSmooth ( game.AngleToVector ( rotation ) * 0.5f * move_mult );
							game.particle_manager[7].CreateSimpleExplosionFLASH ( position, 1, color1, color2, 0.25f, 0.02f, 0.025f, 2f, 2.5f, 0.8f );
							fire_time = Random.Range ( 3f, 6f );
						} else {
							AddMotionSmooth ( game.AngleToVector ( rotation ) * 0.03f * move_mult );
						}
					}
				} else {
					AddMotionSmooth ( game.AngleToVector ( rotation ) * randomizer * move_mult );
					// Spawns the exhaust on every other frame, or on every frame when
					// game_manager.ipowerful is above 1.
					if ( alternate || game.game_manager.ipowerful > 1 ) {
						game.particle_manager[0].CreateParticles (
																		position, 1, Vector2.zero, 0f,
																		1.5f, 0f, game.VectorToAngle ( direction ), 0f,
																		rocket_vec, rocket_vec * -0.01f,
																		color1, color1, 0.2f);
					}
					alternate = !alternate;
					fire_time -= RGame.FRAMETIME_ACTUAL;
					if ( fire_time <= 0f && enemy_num % 3 == game.frame_counter_3 && game.ClosestPlayerDistance ( position ) > 700f ) {
						stage = 1;
					}
				}
				SmoothTurnTowardsPlayer ( 0.25f * move_mult, 0.05f * move_mult );
				break;
				
			case EnemyType.SKATER:
				// renge runs from 0.2 inside 400 units to 1.2 beyond 800, so the skater's wander
				// and forward push get stronger with distance.
				renge = 1.2f - MoveTowardsPlayerNearScale ( randomizer * move_mult, 400f, 800f );
				if ( sub_type == 0 ) {
					randomizer2 = ( randomizer2 + RGame.FRAMETIME_ACTUAL * randomizer * ( alternate ? 20f : -20f ) ) % ( 2f * Mathf.PI ); // 20 degrees per second
					AddMotionSmooth ( game.AngleToVector ( randomizer2 ) * 0.1f * renge * move_mult );
					SmoothTurnTowardsPlayer ( 0.12f * move_mult, 0.03f * move_mult );
				} else {
					SmoothTurnTowardsPlayer ( 0.07f * move_mult, 0.015f * move_mult );
					if ( renge > 0 ) {
						AddMotionSmooth ( game.AngleToVector ( rotation ) * 0.2f * renge * move_mult );
					}
				}
				
				fire_time = fire_time - RGame.FRAMETIME_ACTUAL;
				if ( fire_time < 0f ) {
					fire_time = Random.Range ( 6f, 9f );
					refire = Random.Range ( 60f, 90f );
				}
				break;
				
			case EnemyType.JAMMER:
				MoveTowardsPlayerCloseScale ( 0.04f * move_mult, 600, 1200 );
				break;
				
			case EnemyType.BOSS5:
				// Stage 0 roams and fires 2 to 5 shots whenever refire drops below zero. Stage 1
				// spins up for half a second, and stage 2 spins while calling minions every 4
				// frames, keeping the enemy count under 100. Stage 3 fades out while spinning,
				// then warps at least 300 units away, and stage 4 fades back in before stage 0
				// returns. refire is available here because MaybeFire does nothing for this boss.
				UpdateHealthMeter ();
				fire_time -= RGame.FRAMETIME_ACTUAL;
				switch ( stage ) {
				case 0:
					if ( !MoveTowardsPlayerFarSimple ( 0.15f * move_mult, 600f ) ) {
						AddMotionSmooth (
							game.AngleToVector ( rotation + ( alternate ? Mathf.PI / 2f : -Mathf.PI / 2f ) ) * 0.3f * move_mult );
						MovePlayerRangeSimple ( 0.08f * move_mult, 0.08f * move_mult, 100f, 800f );
					} else {
						AddMotionSmooth (
							game.AngleToVector ( rotation + ( alternate ? Mathf.PI / 2f : -Mathf.PI / 2f ) ) * 0.15f * move_mult );
					}
					SmoothTurnTowardsPlayer (
						0.15f * game.d_enemy_turn[game.difficulty], 0.04f * game.d_enemy_turn[game.difficulty] );
					if ( fire_time < 0f ) {
						stage = 1;
						fire_time = 0.5f;
					}
					if ( refire < 0f ) {
						n = Random.Range ( 2, 6 );
						for (  o = 0; o < n;  o++ ) {
							a = game.projectile_manager.CreateEnemyProjectile ( position, rotation + Random.Range ( -0.6f, 0.6f ), 
							                                                   sub_type == 1 ? ProjectileType.ENEMY_PHANTOM : ProjectileType.ENEMY_HOMING, Random.Range ( 6f, 8f ), color2, color3, 2f, 50f, Random.Range ( 2.5f, 3f ) - sub_type * 0.5f, true );
							if ( a > -1 ) {
								game.projectile_manager.projectile[a].enemy_orange = true;
							}
						}
						refire = Random.Range ( 15f, 35f );
					}
					break;
					
				case 1: // spin
					// Spin speed grows as the half second runs out, from 0 up to 0.15 per frame.
					AddRotation ( ( 0.5f - fire_time ) * 0.3f );
					if ( fire_time < 0f ) {
						stage = 2;
						fire_time = Random.Range ( 0.90f, 1f ) - ( sub_type * 0.25f );
						refire = 0f;
					}
					break;
					
				case 2:
					AddRotation ( 0.15f );
					if ( refire < 0f ) {
						game.particle_manager[9].CreateSimpleExplosionRot ( position, 3, color1, color2, -0.02f, 0.02f,
						                                                   0.5f, 0.02f, 0.025f, 0.6f, 0.8f, 0.5f );
						refire = 4f;
						if ( game.enemy_manager.num_enemies < 100 ) {
							target_rot = Random.Range ( 0f, Mathf.PI * 2f );
							unit = game.AngleToVector ( target_rot );
							if ( sub_type == 0 ) {
								game.enemy_manager.CreateEnemy ( position + unit * 10f, target_rot, EnemyType.DASHER, 0 );
								
							} else {
								game.enemy_manager.CreateEnemy ( position + unit * 15f, target_rot, EnemyType.SWARM, 1 );
								game.enemy_manager.CreateEnemy ( position + unit * -15f, target_rot, EnemyType.SWARM, 1 );
							}
						}
						game.projectile_manager.CreateEnemyProjectile ( position, rotation, ProjectileType.ENEMY_HOMING, 9f, color2, color3, 2f, 50f, 2.5f, true );
						game.audio.PlayCuePos ( 17, position, 0.5f, Random.Range ( -0.2f, 0.2f ) );
					}
					if ( fire_time < 0f ) {
						stage = 3;
					}
					break;
					
				case 3:
					AddRotation ( 0.15f * alpha );
					alpha = Mathf.Max ( 0f, alpha - ( 0.12f ) * RGame.FRAMETIME_RATIO );
					if ( alpha <= 0f ) {
						stage = 4;
						WarpToNewLocation ( 90000f, 3f );
						game.particle_manager[7].CreateSimpleExplosionFLASH ( position, 1, color1, color2, 2.0f, -0.02f, -0.015f, 0.8f, 1f, 0.8f );
						game.particle_manager[3].CreateSimpleExplosionFLASH ( position, 1, color1, color2, 2.0f, 0.035f, 0.04f, 0.8f, 1f, 1f );
						game.pm_ring.FullRing ( 86, position, size, 2.5f, size * 0.8f, size * -0.0165f, color1, color2, 1.2f, 0.5f, false );
						game.audio.PlayCuePos ( 9, position, 1f, 0f );
					}
					break;
					
				case 4:
					alpha = Mathf.Min ( alpha + ( 0.04f ) * RGame.FRAMETIME_RATIO, 1.0f );
					if ( alpha >= 1f ) {
						
						fire_time = Random.Range ( 10f, 15f );
						stage = 0;
						refire = Random.Range ( 40f, 60f );
					}
					break;
				}
				break;
				
			case EnemyType.BOSS6:
				// The health bar shows the average of this boss and its partner of the same type.
				UpdateHealthMeter2 ();
				fire_time -= RGame.FRAMETIME_ACTUAL;
				switch ( stage ) {
				// Stage 0 closes to about 450 units and fires fans that alternate between 3 shots
				// at +0.25, 0 and -0.25 radians and 4 shots at ±0.125 and ±0.375. Stage 2 charges,
				// stage 3 fires fast phantom shots every 2 frames, and stage 4 calls minions in
				// front. After that a close player leads straight to stage 6, and a distant one
				// leads to stage 5, a fade-out and warp. No stage 1 is used.
				case 0:
					b = MoveTowardsPlayerFarScale ( 0.22f * move_mult, 450f, 500f );
					if ( b ) {
						SmoothTurnTowardsPlayer (
							0.12f * move_mult, 0.03f * move_mult );
						if ( refire < 0f ) {
							unit = game.AngleToVector ( rotation ) * 40f;
							if ( alternate ) {
								for ( l = 0; l < 3; l++ ) {
									a = game.projectile_manager.CreateEnemyProjectile ( position + unit, rotation + ( 1 - l ) * 0.25f, ProjectileType.ENEMY_NORMAL, Random.Range ( 7f, 8f ), color2, color3, 2f, 30f, Random.Range ( 2.5f, 3f ), true );
								}
							} else {
								for ( l = 0; l < 4; l++ ) {
									a = game.projectile_manager.CreateEnemyProjectile ( position + unit, rotation + ( 1.5f - l ) * 0.25f, ProjectileType.ENEMY_NORMAL, Random.Range ( 7f, 8f ), color2, color3, 2f, 30f, Random.Range ( 3.5f, 4f ), true );
								}
							}
							refire = Random.Range ( 20f, 25f );
							alternate = !alternate;
						}
					} else {
						SmoothTurnTowardsPlayer (
							0.02f * move_mult, 0.01f * move_mult );
						AddMotionSmooth ( game.AngleToVector ( rotation ) * 0.7f * move_mult );
					}
					// The attack only starts once the boss is back within range, even if fire_time
					// has already run out.
					if ( fire_time < 0f && b ) {
						fire_time = Random.Range ( 0.9f, 1f );
						stage = 2;
					}
					break;
					
				case 2:
					SmoothTurnTowardsPlayer (
						0.2f * move_mult, 0.05f * move_mult );
					game.particle_manager[2].CreateStreakWell ( position, 3 - ( int )( fire_time * 2f ),
					                                           150f - fire_time * 50f, 4f, 5f,
					                                           color2, color3, -0.02f, -0.015f, Vector2.right * 0.4f + Vector2.up * 0.3f, -0.9f );
					if ( fire_time < 0f ) {
						fire_time = Random.Range ( 2f, 2.2f );
						stage = 3;
					}
					break;
					
				case 3:
					SmoothTurnTowardsPlayer (
						0.05f * move_mult, 0.01f * move_mult );
					if ( refire < 0f ) {
						a = game.projectile_manager.CreateEnemyProjectile ( position, rotation + Random.Range ( -0.08f, 0.08f ), ProjectileType.ENEMY_PHANTOM, Random.Range ( 15f, 16f ), color2, color3, 2f, 70f, Random.Range ( 2.5f, 2.7f ), true );
						refire = 2f;
					}
					if ( fire_time < 0f ) {
						fire_time = Random.Range ( 1f, 1.2f );
						stage = 4;
					}
					break;
					
				case 4:
					SmoothTurnTowardsPlayer (
						0.12f * move_mult, 0.03f * move_mult );
					if ( refire < 0f ) {
						game.particle_manager[9].CreateSimpleExplosionRot ( position, 3, color1, color2, -0.02f, 0.02f,
						                                                   0.5f, 0.02f, 0.025f, 0.6f, 0.8f, 0.5f );
						
						refire = 4f;
						if ( game.enemy_manager.num_enemies < 100 ) {
							target_rot = rotation + Random.Range ( -0.2f, 0.2f );
							unit = game.AngleToVector ( target_rot );
							if ( sub_type == 0 ) {
								game.enemy_manager.CreateEnemy ( position + unit * 55f, target_rot, EnemyType.LEAPER, 0 );
							} else {
								a = game.enemy_manager.CreateEnemy ( position + unit * 55f, target_rot, EnemyType.JUMPER, 1 );
							}
						}
						game.audio.PlayCuePos ( 17, position, 0.5f, Random.Range ( -0.2f, 0.2f ) );
					}
					if ( fire_time < 0f ) {
						// Going straight to stage 6 with alpha still at 1 returns the boss to
						// stage 0 on the next frame, so a close player skips the warp.
						if ( game.ClosestPlayerDistance ( position ) < Random.Range ( 500f, 900f ) ) {
							stage = 6;
						} else {
							stage = 5;
						}
					}
					break;
					
				case 5:
					alpha = Mathf.Max ( 0f, alpha - ( 0.12f ) * RGame.FRAMETIME_RATIO );
					if ( alpha <= 0f ) {
						stage = 6;
						WarpToNewLocation ( 90000f, 3f );
						game.particle_manager[7].CreateSimpleExplosionFLASH ( position, 1, color1, color2, 2.0f, -0.02f, -0.015f, 0.8f, 1f, 0.8f );
						game.particle_manager[3].CreateSimpleExplosionFLASH ( position, 1, color1, color2, 2.0f, 0.035f, 0.04f, 0.8f, 1f, 1f );
						game.pm_ring.FullRing ( 86, position, size, 2.5f, size * 0.4f, size * -0.015f, color1, color2, 1.2f, 0.5f, false );
						game.audio.PlayCuePos ( 9, position, 1f, 0f );
					}
					break;
					
				case 6:
					alpha = Mathf.Min ( alpha + ( 0.04f ) * RGame.FRAMETIME_RATIO, 1.0f );
					if ( alpha >= 1f ) {
						
						fire_time = Random.Range ( 12f, 20f );
						stage = 0;
						refire = Random.Range ( 20f, 30f );
					}
					break;
				}
				break;
				
			case EnemyType.BOSS1:
				UpdateHealthMeter ();
				// BOSS1 counts fire_time up. Stage 0 raises the shield and starts a charge, stage
				// 1 charges for 3 seconds, and stage 10 pauses half a second. Stage 2 drops the
				// shield and rings the boss with 16 swarms, stage 3 aims, stage 4 fires paired
				// shots for 2.5 seconds, and stage 5 aims for 1 second before the cycle repeats.
				fire_time += RGame.FRAMETIME_ACTUAL;
				switch ( stage ) {
				case 0:
					color1 = game.C_enemy_shield_1;
					color2 = game.C_enemy_shield_2;
					color3 = game.C_enemy_shield_3;
					color4 = game.C_enemy_shield_4;
					game.ScreenFlash ( 0.3f );
					game.particle_manager[3].CreateSimpleExplosion ( position, 5, color1, color2, 2.0f, -0.03f, 0.03f, 1.5f, 1.8f, 1.5f );
					shield = true;
					game.audio.PlayCuePos ( 8, position, 1f, 0f );
					AddMotionSmooth ( game.AngleToVector ( rotation ) * 0.8f * move_mult );
					deceleration = 0.02f;
					stage = 1;
					fire_time = 0f;
					break;
					
				case 1:
					SmoothTurnTowardsDirection ( 0.02f * move_mult, 0.01f * move_mult, game.ClosestPlayerPosition ( position ) - position );
					AddMotionSmooth ( game.AngleToVector ( rotation ) * 0.2f * move_mult );
					game.particle_manager[3].CreateSimpleExplosion ( position, 1, color1, color2, 2.0f, -0.05f, -0.04f, 2.0f, 2.25f, 0.8f );
					if ( fire_time > 3f ) {
						stage = 10;
						deceleration = 0.05f;
						fire_time = 0f;
					}
					break;
				
				case 10:
					SmoothTurnTowardsDirection ( 0.03f * move_mult, 0.01f * move_mult, game.ClosestPlayerPosition ( position ) - position );
					if(fire_time > 0.5f){
						stage = 2;
						fire_time = 0;
					}
					break;
					
				case 2:
					SmoothTurnTowardsDirection ( 0.05f * game.d_enemy_turn[game.difficulty], 0.01f * game.d_enemy_turn[game.difficulty], game.ClosestPlayerPosition ( position ) - position );
					color1 = game.EnemyColor1 ( 0.75f );
					color2 = game.EnemyColor2 ( 0.5f );
					color3 = game.EnemyColor3 ( 0.75f );
					color4 = game.EnemyColor4 ( 0.5f );
					shield = false;
					game.audio.PlayCuePos ( 7, position, 1f, 0f );
					game.particle_manager[3].CreateSimpleExplosion ( position, 3, color1, color2, 2f, 0.01f, 0.05f, 1.5f, 1.8f, 1.0f );
					// i × π/8 puts the 16 swarms 22.5 degrees apart around a full circle, 100
					// units out, while the enemy count is under 80.
					for ( i = 0; i < 16; i++ ) {
						if ( game.enemy_manager.num_enemies < 80 ) {
							rot = i * ( Mathf.PI * 0.25f ) * 0.5f;
							unit = game.AngleToVector ( rot );
							game.enemy_manager.CreateEnemy ( position + unit * 100f, rot, EnemyType.SWARM, 0 );
						}
					}
					stage = 3;
					fire_time = 0f;
					break;
					
				case 3:
					SmoothTurnTowardsDirection ( 0.15f * game.d_enemy_turn[game.difficulty], 0.02f * game.d_enemy_turn[game.difficulty],
					                            game.ClosestPlayerPosition ( position ) - position );
					if ( fire_time > 1.5f ) {
						stage = 4;
						fire_time = 0;
					}
					break;
					
				case 4:
					SmoothTurnTowardsDirection ( 0.25f * game.d_enemy_turn[game.difficulty], 0.03f * game.d_enemy_turn[game.difficulty],
					                            game.ClosestPlayerPosition ( position ) - position );
					// Each volley fires two shots, one 0.2 to 0.35 radians to each side of the
					// facing, from 100 units out, every 3 frames.
					if ( refire <= 0.0f ) {
						rot = rotation + Random.Range ( -0.35f, -0.2f );
						unit = game.AngleToVector ( rot ) * 100f;
						c = game.EnemyColor2Pink ( 0.5f );
						d = game.EnemyColor4Pink ( 0.5f );
						game.projectile_manager.CreateEnemyProjectile ( position + unit, rot, 
						                                               ProjectileType.ENEMY_NORMAL, 8f, c, d, 2f, 0f, 60f, true );
						rot = rotation + Random.Range ( 0.20f, 0.35f );
						unit = game.AngleToVector ( rot ) * 100f;
						game.projectile_manager.CreateEnemyProjectile ( position + unit, rot, 
						                                               ProjectileType.ENEMY_NORMAL, 8f, c, d, 2f, 0f, 60f, true );
						refire = 3.0f;
					}
					if ( fire_time > 2.5f ) {
						stage = 5;
						fire_time = 0;
					}
					break;
					
				case 5:
					SmoothTurnTowardsDirection ( 0.25f * game.d_enemy_turn[game.difficulty], 0.03f * game.d_enemy_turn[game.difficulty],
					                            game.ClosestPlayerPosition ( position ) - position );
					if ( fire_time > 1f ) {
						stage = 0;
						fire_time = 0;
					}
					break;
				}
				break;
				
			case EnemyType.BOSS3:
				UpdateHealthMeter ();
				fire_time -= RGame.FRAMETIME_ACTUAL;
				// The wave timer runs at full rate on screen and half rate off it, scaled by the
				// shots difficulty table. Stages 0 to 8 cycle through waves of swarms, leapers and
				// chasers, with 20 extra frames after the stage 2 and stage 5 waves and a 50 frame
				// gap before restarting.
				if ( game.OnScreen ( position, 250f ) ) {
					respawn = respawn - 1f * RGame.FRAMETIME_RATIO * game.d_enemy_shots[game.difficulty];
				} else {
					respawn = respawn - 0.5f * RGame.FRAMETIME_RATIO * game.d_enemy_shots[game.difficulty];
				}
				if ( respawn < 0f ) {
					switch ( stage ) {
					case 0:				
					case 1:				
					case 2:
						for ( i = 0; i < 8; i++ ) {
							if ( game.enemy_manager.num_enemies < 100 ) {
								rot = i * Mathf.PI * 0.25f;
								unit = game.AngleToVector ( rot );
								game.enemy_manager.CreateEnemy ( position + unit * 100f, rot, EnemyType.SWARM, 0 );
							}
						}
						for ( i = 0; i < 4; i++ ) {
							if ( game.enemy_manager.num_enemies < 100 ) {
								rot = i * Mathf.PI * 0.5f;
								unit = game.AngleToVector ( rot );
								game.enemy_manager.CreateEnemy ( position + unit * 110f, rot, EnemyType.LEAPER, 0 );
							}
						}
						stage ++;
						respawn = 60f;
						if ( stage == 3 ) {
							respawn += 20f;
						}
						break;
					case 3:				
					case 4:				
					case 5:
						for ( i = 0; i < 6; i++ ) {
							if ( game.enemy_manager.num_enemies < 100 ) {
								rot = i * Mathf.Deg2Rad * 60f;
								unit = game.AngleToVector ( rot );
								game.enemy_manager.CreateEnemy ( position + unit * 100f, rot, EnemyType.LEAPER, 0 );
							}
						}
						for ( i = 0; i < 6; i++ ) {
							if ( game.enemy_manager.num_enemies < 100 ) {
								// The swarms sit 30 degrees off the leapers, so the two rings of
								// six interleave.
								rot = i * Mathf.Deg2Rad * 60f + Mathf.Deg2Rad * 30f;
								unit = game.AngleToVector ( rot );
								game.enemy_manager.CreateEnemy ( position + unit * 100f, rot, EnemyType.SWARM, 0 );
							}
						}
						stage ++;
						respawn = 60f;
						if ( stage == 6 ) {
							respawn += 20f;
						}
						break;
					case 6:					
					case 7:				
						for ( i = 0; i < 4; i++ ) {
							if ( game.enemy_manager.num_enemies < 100 ) {
								rot = i * Mathf.Deg2Rad * 90f;
								unit = game.AngleToVector ( rot );
								game.enemy_manager.CreateEnemy ( position + unit * 100f, rot, EnemyType.CHASER, 0 );
							}
						}
						for ( i = 0; i < 4; i++ ) {
							if ( game.enemy_manager.num_enemies < 100 ) {
								rot = i * Mathf.Deg2Rad * 90f + Mathf.PI * 0.25f;
								unit = game.AngleToVector ( rot );
								game.enemy_manager.CreateEnemy ( position + unit * 110f, rot, EnemyType.LEAPER, 0 );
							}
						}
						stage ++;
						respawn = 60f;
						break;
					case 8:
						for ( i = 0; i < 8; i++ ) {
							if ( game.enemy_manager.num_enemies < 100 ) {
								rot = i * Mathf.PI * 0.25f;
								unit = game.AngleToVector ( rot );
								game.enemy_manager.CreateEnemy ( position + unit * 100f, rot, EnemyType.SWARM, 0 );
							}
						}
						stage = 0;
						respawn = 50f;
						break;
					}
				}
				AddRotation ( 0.05f );
				game.particle_manager[1].CreateStreakWell ( position, 2, 650f, 6f, 8f, game.C_ui_bg2, game.C_ui_fg1, -0.02f, -0.015f, Vector2.right * 0.4f + Vector2.up * 0.5f, -0.7f );
				game.particle_manager[1].CreateStreakWell ( position, 3, 500f, 7f, 10f, game.C_ui_bg2, game.C_ui_fg1, -0.02f, -0.015f, Vector2.right * 0.4f + Vector2.up * 0.5f, -0.8f );
				// Pulls living players within 800 units toward the boss, with strength (800 - d) /
				// 800 + 0.03, so 0.53 at 400 units. The shield is off while the player checked is
				// inside that radius; with several players, the last living player checked
				// decides.
				for ( i = 0; i < game.player_manager.num_players; i++ ) {
					if ( game.player_manager.player[i].alive ) {
						Player x = game.player_manager.player[i];
						unit = x.position - position;
						if ( unit.SqrMagnitude () < 800 * 800f ) {
							float dt = unit.magnitude;
							dt = ( 800 - dt ) / 800;
							dt += 0.03f;
							unit.Normalize ();
							x.AddMotion ( unit * -dt );
							shield = false;
						} else {
							shield = true;
						}
					}
				}
				// alternate remembers the last shield state, so the flash and sound play once per
				// change. While shielded the boss fires a random outward shot every 7 ideal
				// frames.
				if ( shield ) {
					if ( !alternate ) {
						alternate = true;
						game.ScreenFlash ( 0.4f );
						game.bg_flash_blue = 0.2f;
						game.audio.PlayCuePos ( 8, position, 1f, 0f );
					}
					if ( fire_time <= 0f ) {
						rot = Random.Range ( 0f, Mathf.PI * 2f );
						unit = game.AngleToVector ( rot );
						game.projectile_manager.CreateEnemyProjectile ( position + unit * 90, rot, ProjectileType.ENEMY_NORMAL, 8f, color1, color4, 2f, 0f, 60f, true );
						fire_time = RGame.FRAMETIME_IDEAL * 7;
					}
					color1 = game.C_enemy_shield_1;
					color2 = game.C_enemy_shield_2;
					color3 = game.C_enemy_shield_3;
					color4 = game.C_enemy_shield_4;
				} else {
					if ( alternate ) {
						alternate = false;
						game.ScreenFlash ( 0.3f );
						game.bg_flash_blue = 0.2f;
						game.audio.PlayCuePos ( 7, position, 1f, 0f );
					}
					color1 = game.EnemyColor1 ( 0.25f );
					color2 = game.EnemyColor2 ( 0.75f );
					color3 = game.EnemyColor3 ( 0.25f );
					color4 = game.EnemyColor4 ( 0.75f );
				}
				break;
				
			case EnemyType.BOSS4:
				UpdateHealthMeter ();
				fire_time = fire_time + RGame.FRAMETIME_ACTUAL;
				switch ( stage ) {
				// Stage 0 records an hp threshold 20 percent of base_hp below current hp and goes
				// to stage 1. Stage 1 strafes and fires triple shots 15 degrees apart until that
				// much hp is lost or the time limit passes, then stage 2 backs away and sends
				// fighters for 5 seconds before the cycle restarts with three more fighters.
				case 0:
					respawn = hp - base_hp * 0.2f;
					stage = 1;
					break;
				case 1:
					if ( !MoveTowardsPlayerFarSimple ( 0.25f * move_mult, 500f ) ) {
						AddMotionSmooth (
							game.AngleToVector ( rotation + ( alternate ? Mathf.PI / 2f : -Mathf.PI / 2f ) ) * 0.25f * move_mult );
						MovePlayerRangeSimple ( 0.1f * move_mult, 0.1f * move_mult, 300f, 500f );
						AvoidPlayerFiring ( 0.12f * move_mult, 400f );
					} else {
						AddMotionSmooth (
							game.AngleToVector ( rotation + ( alternate ? Mathf.PI / 2f : -Mathf.PI / 2f ) ) * 0.2f * move_mult );
					}
					SmoothTurnTowardsPlayer (
						0.2f * game.d_enemy_turn[game.difficulty], 0.06f * game.d_enemy_turn[game.difficulty] );
					// Triple shot
					if ( refire <= 0.0f ) {
						for ( j = 0; j < 3; j++ ) {
							rot = rotation + Mathf.PI / 12f - j * Mathf.PI / 12f;
							unit = game.AngleToVector ( rot ) * 100f;
							game.projectile_manager.CreateEnemyProjectile ( position + unit, rot, 
							                                               ProjectileType.ENEMY_REFLECT, 10f, color2, color3, 2f, 0f, 60f, true );
						}
						refire = Random.Range ( 10f, 12f );
					}
					// The time limit is 60 seconds times the respawn difficulty table.
					if ( respawn > hp || fire_time > 60f * game.d_enemy_respawn[game.difficulty] ) {
						stage = 2;
						fire_time = 0;
					}
					break;
				case 2:
					AvoidPlayerFiring ( 0.2f * move_mult, 400f );
					AddMotionSmooth (
						game.AngleToVector ( rotation + ( alternate ? Mathf.PI / 2f : -Mathf.PI / 2f ) ) * 0.15f * move_mult );
					MoveAwayPlayer ( 0.2f * move_mult, 1000 );
					SmoothTurnTowardsPlayer (
						0.2f * game.d_enemy_turn[game.difficulty], 0.06f * game.d_enemy_turn[game.difficulty] );
					if ( refire <= 0f ) {
						if ( game.enemy_manager.num_enemies < 60 ) {
							unit = game.AngleToVector ( rotation );
							game.enemy_manager.CreateEnemy ( position + unit * 100f, rotation, EnemyType.FIGHTER, 0 );
						}
						refire = Random.Range ( 60f, 80f );
					}
					if ( fire_time > 5f ) {
						stage = 0;
						fire_time = 0;
						// The three fighters spawn 120 units out, at -30, 0 and +30 degrees from
						// the facing.
						for ( k = 0; k < 3; k++ ) {
							if ( game.enemy_manager.num_enemies < 80 ) {
								unit = game.AngleToVector ( rotation - ( 1 - k ) * Mathf.PI / 6f );
								game.enemy_manager.CreateEnemy ( position + unit * 120f, rotation, EnemyType.FIGHTER, 0 );
							}
						}
					}
					break;
				}
				break;
				
			case EnemyType.BOSS2: // SPIRAL boss
				UpdateHealthMeter ();
				fire_time += RGame.FRAMETIME_ACTUAL;
				switch ( stage ) {
				case 0:
					SmoothTurnTowardsDirection ( 0.1f * game.d_enemy_turn[game.difficulty], 0.02f * game.d_enemy_turn[game.difficulty],
					                            game.ClosestPlayerPosition ( position ) - position );
					MoveTowardsPlayerFar ( 0.15f * move_mult, 400f );
					if ( refire <= 0.0f ) {
						// Sixteen homing shots 12 degrees apart, from +90 down to -90 degrees
						// around the facing.
						for ( int q = 0; q < 16; q++ ) {
							rot = rotation + Mathf.PI / 2f - q * ( Mathf.PI * 2f / 30f );
							unit = game.AngleToVector ( rot ) * 100f;
							game.projectile_manager.CreateEnemyProjectile ( 
								position + unit, rot, ProjectileType.ENEMY_HOMING, 
								11f, color2, color3, 2f, 0f, 60f, true );
						}
						refire = Random.Range ( 75f, 90f );
					}
					if ( fire_time > 3f ) {
						stage = 1;
						fire_time = 0;
						alternate = !alternate;
						refire = Random.Range ( 75f, 90f );
					}
					break;
				case 1:
					SmoothTurnTowardsDirection ( 0.12f * game.d_enemy_turn[game.difficulty], 0.03f * game.d_enemy_turn[game.difficulty],
					                            game.ClosestPlayerPosition ( position ) - position );
					// Stage 1 flips its strafe side each cycle and sweeps single shots through a
					// sine wave of ±45 degrees every 3 frames, for 2π seconds.
					AddMotionSmooth ( game.AngleToVector ( rotation + ( alternate ? Mathf.PI / 2f : -Mathf.PI / 2f ) ) * 0.2f * move_mult );
					MoveTowardsPlayerFar ( 0.1f * move_mult, 500f );
					if ( refire <= 0.0f ) {
						rot = rotation + Mathf.PI * 0.25f * Mathf.Sin ( fire_time * 1f );
						unit = game.AngleToVector ( rot ) * 80f;
						game.projectile_manager.CreateEnemyProjectile ( position + unit, rot, ProjectileType.ENEMY_NORMAL, 9f, color2, color3, 2f, 0f, 60f, true );
						refire = 3f;
					}
					if ( fire_time > 2f * Mathf.PI ) {
						stage = 2;
						fire_time = 0;
						game.particle_manager[3].CreateSimpleExplosion ( position, 1, color1, color2, 3f, -0.04f, -0.035f, -1.5f, -1.2f, 0f );
						game.particle_manager[3].CreateSimpleExplosion ( position, 1, color1, color2, 3.5f, -0.05f, -0.045f, -1.5f, -1.2f, 0f );
					}
					break;
				case 2:
					alpha = Mathf.Max ( 0f, alpha - ( 0.12f ) * RGame.FRAMETIME_RATIO );
					if ( alpha <= 0f ) {
						// Twenty leapers at 30 degree steps wrap past a full circle, so eight
						// directions get two each, 20 to 50 units out, while the enemy count is
						// under 80.
						for ( int q = 0; q < 20; q++ ) {
							if ( game.enemy_manager.num_enemies < 80 ) {
								rot = q * ( Mathf.Deg2Rad * 30f );
								unit = game.AngleToVector ( rot ) * Random.Range ( 20f, 50f );
								game.enemy_manager.CreateEnemy ( position + unit, rot, EnemyType.LEAPER, 0 );
							}
						}
						
						stage = 3;
						WarpToNewLocation ( 90000f, 3f );
						game.particle_manager[3].CreateSimpleExplosion ( position, 1, color1, color2, 2f, 0.035f, 0.04f, 0.8f, 1f, 1f );
						game.particle_manager[3].CreateSimpleExplosion ( position, 1, color1, color2, 1.8f, 0.030f, 0.035f, 0.8f, 1f, 1f );
						game.audio.PlayCuePos ( 9, position, 1f, 0f );
					}
					break;
				case 3:
					alpha = Mathf.Min ( alpha + ( 0.04f ) * RGame.FRAMETIME_RATIO, 1.0f );
					if ( alpha >= 1f ) {
						fire_time = 0f;
						stage = 0;
						refire = Random.Range ( 40f, 60f );
					}
					break;
				}
				break;
			}
			// Applies the motion that the steering calls above added for this frame.
			UpdateMotionComplex ();
			
		}

		/// <summary>
		/// Writes this enemy's health ratio into the first boss health element, if one exists.
		/// </summary>
		public void UpdateHealthMeter ()
		{
			int hm = game.ui_manager[1].FirstOfType ( UIElementType.BOSS_HEALTH );
			if ( hm > -1 ) {
				game.ui_manager[1].ui_element[hm].anim_state3 = Health ();
			}
		}

		/// <summary>
		/// Shows the average health of this boss and another enemy of the same type. If no partner
		/// is found it counts as 0, so a lone boss at 0.6 shows 0.3.
		/// </summary>
		public void UpdateHealthMeter2 ()
		{
			int hm = game.ui_manager[1].FirstOfType ( UIElementType.BOSS_HEALTH );
			if ( hm > -1 ) {
				int a = game.enemy_manager.GetEnemyOfType ( type, enemy_num );
				float b = 0f;
				if ( a > -1 ) {
					b = game.enemy_manager.enemy[a].Health ();
				}
				game.ui_manager[1].ui_element[hm].anim_state3 = ( Health () + b ) * 0.5f;
			}
		}

		/// <summary>
		/// Only for children whose owner is an alive GENERATOR or BOSS6. randomizer works as an
		/// orbit angle advancing rot_spd radians per second, and the child steers toward the point
		/// that far around the owner at distance range.
		/// </summary>
		public void CircleAroundSpawner ( float rot_spd, float fly_spd, float range )
		{
			if ( owner > -1 ) {
				Enemy x = game.enemy_manager.enemy[owner];
				if ( x.type == EnemyType.GENERATOR || x.type == EnemyType.BOSS6 ) {
					if ( x.alive ) {
						randomizer = ( randomizer + RGame.FRAMETIME_ACTUAL * rot_spd ) % ( 2 * Mathf.PI );
						MoveTowardsPos ( fly_spd, x.position + game.AngleToVector ( randomizer ) * range );
					}
				}
			}
		}

		/// <summary>
		/// Type-specific reaction to a collision, using the collide_normal from the entity base.
		/// Bounces, random nudges, strafe-side flips and timer changes keep enemies from sticking
		/// to walls or to each other.
		/// </summary>
		public void CollideReaction ()
		{
			switch ( type ) {
			case EnemyType.SKATER:
				AddMotion ( collide_normal * 0.2f );
				break;
				
			case EnemyType.SPINNER:	
			case EnemyType.BOSS6:
				AddMotion ( game.RandomUnitVector () * 0.1f );
				AddMotion ( collide_normal * 0.4f );
				break;	
				
			case EnemyType.ROCKET:
				if ( stage == 2 ) {
					AddMotion ( collide_normal * Random.Range ( 1f, 4f ) );
					SmoothTurnTowardsPlayer ( 0.25f * game.d_enemy_move[game.difficulty], 0.05f * game.d_enemy_move[game.difficulty] );
				}
				break;
				
			case EnemyType.MINISPIN:
				// A collision advances the orbit angle and drains the charge level, so a blocked
				// minispin circles away instead of pushing on.
				randomizer2 += RGame.FRAMETIME_ACTUAL * 5f;
				fire_time = Mathf.Max ( 0f, fire_time - RGame.FRAMETIME_ACTUAL * 10 );
				break;
				
			case EnemyType.FRENZY:
				AddMotion ( collide_normal * Random.Range ( 2f, 4f ) );
				break;
				
			case EnemyType.FIGHTER:
			case EnemyType.BOSS5:
				if ( Random.Range ( 0f, 1f ) > 0.85f ) {
					alternate = !alternate;
				}
				break;
				
			case EnemyType.BOSS4:
				AddMotion ( collide_normal * 0.4f );
				if ( Random.Range ( 0f, 1f ) > 0.35f ) {
					alternate = !alternate;
				}
				break;	
			
			case EnemyType.SWARM:
				// A hit flicker swarm moves its warp timer forward by 0.1, but only below 3
				// seconds, so collisions cannot push it past the fade window.
				if ( sub_type == 4 && fire_time < 3f ) { // sub type flicker
					fire_time += 0.1f;
				}
				break;
				
			case EnemyType.CIRCLER:
				if ( Random.Range ( 0f, 1f ) > 0.9f ) {
					alternate = !alternate;
				}
				break;
			case EnemyType.BOSS1:
				if ( stage == 1 ) {
					// Collisions during the charge shorten it by counting the timer at triple
					// speed.
					fire_time += RGame.FRAMETIME_ACTUAL * 3.0f;
				}
				break;
			}
		}

		/// <summary>
		/// Tries a point three quarters of the way from the closest player to the enemy's own
		/// position, plus 50 to 200 × modifier in a random direction. If that point lies within the
		/// range of the current position, it picks 150 to 300 × modifier around the player instead.
		/// After clamping to blockers and borders, a result still within range of the player
		/// retries with half the squared range and 0.9 of the modifier, so each retry accepts a
		/// closer spot. With 4000 the first range is about 63 units.
		/// </summary>
		public void WarpToNewLocation2 ( float min_range_sq, float modifier )
		{
			Vector2 v = game.ClosestPlayerPosition ( position );
			Vector2 offset = position * 0.75f + v * 0.25f;
			offset += game.RandomUnitVector () * modifier * Random.Range ( 50f, 200f );
			if ( ( offset - position ).SqrMagnitude () < min_range_sq ) {
				position = v + game.RandomUnitVector () * modifier * Random.Range ( 150f, 300f );
			} else {
				position = offset;
			}
			CollideWithBlockers ( false );
			CollideWithBorders ();
			if ( ( position - v ).SqrMagnitude () < min_range_sq ) {
				WarpToNewLocation2 ( min_range_sq * 0.5f, modifier * 0.9f );
			}
		}

		/// <summary>
		/// Same scheme as WarpToNewLocation2, but with the blend weighted 95 percent toward the
		/// current position and larger jumps: 100 to 300 from the blended point, or 150 to 600
		/// around the player. The callers pass 10000 (100 units) and 90000 (300 units).
		/// </summary>
		public void WarpToNewLocation ( float min_range_sq, float modifier )
		{
			Vector2 v = game.ClosestPlayerPosition ( position );
			Vector2 offset = position * 0.95f + v * 0.05f;
			offset += game.RandomUnitVector () * modifier * Random.Range ( 100f, 300f );
			if ( ( offset - position ).SqrMagnitude () < min_range_sq ) {
				position = v + game.RandomUnitVector () * modifier * Random.Range ( 150f, 600f );
			} else {
				position = offset;
			}
			CollideWithBlockers ( false );
			CollideWithBorders ();
			if ( ( position - v ).SqrMagnitude () < min_range_sq ) {
				WarpToNewLocation ( min_range_sq * 0.5f, modifier * 0.9f );
			}
		}

		/// <summary>
		/// Sets a uniform scale between sz1 and sz2 from pulse_out, also multiplied by the
		/// frame-time ratio.
		/// </summary>
		public void PulseScale ( float sz1, float sz2 )
		{
			scale.x = sz1 + ( sz2 - sz1 ) * pulse_out * RGame.FRAMETIME_RATIO;
			scale.y = scale.x;
		}

		public void SlightCircularMovement ( float strength )
		{		
			AddMotionSmooth ( strength * game.AngleToVector ( rotation ) );
		}

		/// <summary>
		/// Turns by a per-frame amount scaled to the frame time. The C# % operator keeps the sign,
		/// so a steady negative spin stays between -2π and 0.
		/// </summary>
		public void AddRotation ( float rot )
		{	
			rotation = ( rotation + rot * RGame.FRAMETIME_RATIO ) % ( Mathf.PI * 2 );
		}

		/// <summary>
		/// Advances randomizer as a heading by rot per frame and pushes along it, which moves the
		/// enemy in a circle. MoveCircular2 does the same with randomizer2, so a type can run one
		/// of each without sharing the angle.
		/// </summary>
		public void MoveCircular ( float speed, float rot )
		{		
			randomizer = ( randomizer + rot * RGame.FRAMETIME_RATIO ) % ( 2 * Mathf.PI );
			Vector2 unit = game.AngleToVector ( randomizer );
			AddMotionSmooth ( unit * speed );
		}

		public void MoveCircular2 ( float speed, float rot )
		{	
			randomizer2 = ( randomizer2 + rot * RGame.FRAMETIME_RATIO ) % ( 2 * Mathf.PI );
			Vector2 unit = game.AngleToVector ( randomizer2 );
			AddMotionSmooth ( unit * speed );
		}

		/// <summary>
		/// Steers away when the enemy is within range of a point from_player units ahead of the
		/// closest player's facing.
		/// </summary>
		public void AvoidPlayerForward ( float strength, float from_player, float range )
		{
			Player x = game.ClosestPlayer ( position );
			Vector2 v = x.position;
			v += from_player * game.AngleToVector ( x.rotation );
			MoveAwayPosition ( v, strength, range );
		}

		/// <summary>
		/// Steers away from a point along the closest player's facing, at least range units out and
		/// as far as the enemy is from the player, so the enemy drifts out of the firing line. With
		/// the player 500 away and range 300, the point is 500 ahead and the enemy moves off if it
		/// is within 300 of it.
		/// </summary>
		public void AvoidPlayerFiring ( float strength, float range )
		{
			Player x = game.ClosestPlayer ( position );
			Vector2 v = x.position;
			float t = ( v - position ).magnitude;
			t = Mathf.Max ( range, t );
			v += t * game.AngleToVector ( x.rotation );
			MoveAwayPosition ( v, strength, range );
		}

		/// <summary>
		/// Turns toward a given angle by accel times the angle difference, scaled to the frame time
		/// and clamped to cap per frame. The result is subtracted, following the sign AngleDiff
		/// returns.
		/// </summary>
		public void SmoothTurnTowardsRotation ( float cap, float accel, float rot )
		{
			cap *= RGame.FRAMETIME_RATIO;
			float g_diff = game.AngleDiff ( rot, rotation );
			g_diff = accel * g_diff * RGame.FRAMETIME_RATIO;
			if ( g_diff < -cap ) {
				g_diff = -cap;
			} else if ( g_diff > cap ) {
				g_diff = cap;
			}
			rotation = ( rotation - g_diff ) % ( Mathf.PI * 2 );
		}

		/// <summary>
		/// Refreshes the target angle only on frames matching the enemy's parity, then turns as
		/// SmoothTurnTowardsRotation does. The target is the VectorToAngle of the offset to the
		/// player plus π. With accel 0.05 and a difference of 1 radian the turn is 0.05 radians,
		/// unless cap is smaller.
		/// </summary>
		public void SmoothTurnTowardsPlayer ( float cap, float accel )
		{	
			if ( enemy_num % 2 == game.frame_counter_2 ) {
				target_rot = game.VectorToAngle ( game.ClosestPlayerPosition ( position ) - position ) + Mathf.PI;
			}
			cap *= RGame.FRAMETIME_RATIO;
			float g_diff = game.AngleDiff ( target_rot, rotation );
			g_diff = accel * g_diff * RGame.FRAMETIME_RATIO;
			if ( g_diff < -cap ) {
				g_diff = -cap;
			} else if ( g_diff > cap ) {
				g_diff = cap;
			}
			rotation = ( rotation - g_diff ) % ( Mathf.PI * 2 );
		}

		/// <summary>
		/// Same turn toward the angle of dir plus π, computed every call instead of cached.
		/// </summary>
		public void SmoothTurnTowardsDirection ( float cap, float accel, Vector2 dir )
		{
			float rot = game.VectorToAngle ( dir ) + Mathf.PI;
			cap *= RGame.FRAMETIME_RATIO;
			float g_diff = game.AngleDiff ( rot, rotation );
			g_diff = accel * g_diff * RGame.FRAMETIME_RATIO;
			if ( g_diff < -cap ) {
				g_diff = -cap;
			} else if ( g_diff > cap ) {
				g_diff = cap;
			}
			rotation = ( rotation - g_diff ) % ( Mathf.PI * 2 );
		}

		/// <summary>
		/// Pushes away from v with the given strength only while v is within range.
		/// </summary>
		public void MoveAwayPosition ( Vector2 v, float strength, float range )
		{
			Vector2 offset = v - position;
			if ( offset.SqrMagnitude () < range * range ) {
				offset.Normalize ();
				AddMotionSmooth ( offset * -strength );
			}
		}

		public void MoveAwayPlayer ( float strength, float dist )
		{
			Vector2 offset = game.ClosestPlayerPosition ( position ) - position;
			if ( offset.SqrMagnitude () < dist * dist ) {
				offset.Normalize ();
				AddMotionSmooth ( offset * -strength );
			}
		}

		/// <summary>
		/// Refreshes the cached player direction every other frame and always steers toward it. It
		/// also avoids the player's aim line through a point at least range units ahead of that
		/// player. Until a refresh has set target_player, the avoidance part is skipped.
		/// </summary>
		public void MoveTowardsPlayerAvoid ( float t_strength, float a_strength, float range )
		{
			if ( enemy_num % 2 == game.frame_counter_2 ) {
				target_player = game.ClosestPlayer ( position );
				target_dir = target_player.position - position;
				target_dist = target_dir.magnitude;
				target_dir_normal = target_dir / Mathf.Max ( 1f, target_dist );
			}
			AddMotionSmooth ( target_dir_normal * t_strength );
			if ( target_player != null ) {
				float v = Mathf.Max ( range, target_dist );
				Vector2 offset = target_player.position + v * game.AngleToVector ( target_player.rotation );
				MoveAwayPosition ( offset, a_strength, range );
			}
		}

		/// <summary>
		/// Uses the cached direction and multiplies the pull by charge_mult when within range.
		/// </summary>
		public void MoveTowardsPlayerCharge ( float t_strength, float charge_mult, float range )
		{
			if ( enemy_num % 2 == game.frame_counter_2 ) {
				target_player = game.ClosestPlayer ( position );
				target_dir = target_player.position - position;
				target_dist = target_dir.magnitude;
				target_dir_normal = target_dir / Mathf.Max ( 1f, target_dist );
			}
			if ( target_dist < range ) {
				AddMotionSmooth ( target_dir_normal * ( t_strength * charge_mult ) );
			} else {
				AddMotionSmooth ( target_dir_normal * t_strength );
			}
		}

		/// <summary>
		/// Pulls toward the closest player, recomputed every call. Unity's Normalize leaves a
		/// near-zero vector at zero, so an enemy on top of the player adds nothing.
		/// </summary>
		public void MoveTowardsPlayer ( float strength )
		{
			Vector2 dir = game.ClosestPlayerPosition ( position ) - position;
			dir.Normalize ();
			AddMotionSmooth ( dir * strength );
		}

		/// <summary>
		/// Backs away when closer than close_range, approaches when beyond far_range, and does
		/// nothing in between, refreshing the cache every other frame.
		/// </summary>
		public void MovePlayerRange ( float close_s, float far_s, float close_range, float far_range )
		{
			if ( enemy_num % 2 == game.frame_counter_2 ) {
				target_dir = game.ClosestPlayerPosition ( position ) - position;
				target_dist = target_dir.magnitude;
				target_dir_normal = target_dir / Mathf.Max ( 1f, target_dist );
			}
			if ( target_dist < close_range ) {
				AddMotionSmooth ( target_dir_normal * -close_s );
			} else if ( target_dist > far_range ) {
				AddMotionSmooth ( target_dir_normal * far_s );
			}
		}

		/// <summary>
		/// The same band without refreshing, so it acts on whatever direction and distance another
		/// helper cached last.
		/// </summary>
		public void MovePlayerRangeSimple ( float close_s, float far_s, float close_range, float far_range )
		{
			if ( target_dist < close_range ) {
				AddMotionSmooth ( target_dir_normal * -close_s );
			} else if ( target_dist > far_range ) {
				AddMotionSmooth ( target_dir_normal * far_s );
			}
		}

		/// <summary>
		/// Approaches only beyond far_range and returns true when it did, which callers use to
		/// choose between closing in and strafing.
		/// </summary>
		public bool MoveTowardsPlayerFarSimple ( float strength, float far_range )
		{
			if ( enemy_num % 2 == game.frame_counter_2 ) {
				target_dir = game.ClosestPlayerPosition ( position ) - position;
				target_dist = target_dir.magnitude;
				target_dir_normal = target_dir / Mathf.Max ( 1f, target_dist );
			}
			if ( target_dist > far_range ) {
				AddMotionSmooth ( target_dir_normal * strength );
				return true;
			} else {
				return false;
			}
		}

		/// <summary>
		/// Approaches beyond far_range, with strength ramping from 0 at far_range to full at
		/// far_range2. With 450 and 500, at 475 units the strength is halved. Returns whether the
		/// player was beyond far_range.
		/// </summary>
		public bool MoveTowardsPlayerFarScale ( float strength, float far_range, float far_range2 )
		{
			if ( enemy_num % 2 == game.frame_counter_2 ) {
				target_dir = game.ClosestPlayerPosition ( position ) - position;
				target_dist = target_dir.magnitude;
				target_dir_normal = target_dir / Mathf.Max ( 1f, target_dist );
			}
			if ( target_dist > far_range ) {
				if ( target_dist < far_range2 ) {
					strength *= ( target_dist - far_range ) / ( far_range2 - far_range );
				}
				AddMotionSmooth ( target_dir_normal * strength );
				return true;
			} else {
				return false;
			}
		}

		public float MoveTowardsPlayerNearScale ( float strength, float range, float far_range )
		{
			if ( enemy_num % 2 == game.frame_counter_2 ) {
				target_dir = game.ClosestPlayerPosition ( position ) - position;
				target_dist = target_dir.magnitude;
				target_dir_normal = target_dir / Mathf.Max ( 1f, target_dist );
			}
			if ( target_dist < far_range ) {
				float st = 1.0f;
				if ( target_dist > range ) {
					// Inside range the strength is full (st = 1). Between range and far_range, st
					// = (far_range - dist) / (far_range - range). For example, range 400 and far_range
					// 900 give st = 0.5 at 650. Beyond far_range it returns 0 and adds no motion.
					st = ( far_range - target_dist ) / ( far_range - range );
				}
				AddMotionSmooth ( target_dir_normal * ( st * strength ) );
				// The returned factor is 1 within range and falls toward 0 at far_range, and
				// callers invert it to blend in their other movement.
				return st;
			} else {
				return 0;
			}
		}

		/// <summary>
		/// Approaches only within range, using the cache, and reports whether it did.
		/// </summary>
		public bool MoveTowardsPlayerNearSimple ( float strength, float range )
		{
			if ( enemy_num % 2 == game.frame_counter_2 ) {
				target_dir = game.ClosestPlayerPosition ( position ) - position;
				target_dist = target_dir.magnitude;
				target_dir_normal = target_dir / Mathf.Max ( 1f, target_dist );
			}
			if ( target_dist < range ) {
				AddMotionSmooth ( target_dir_normal * strength );
				return true;
			} else {
				return false;
			}
		}

		/// <summary>
		/// Uncached version: approaches only within range.
		/// </summary>
		public bool MoveTowardsPlayerNear ( float strength, float range )
		{
			Vector2 offset = game.ClosestPlayerPosition ( position ) - position;
			if ( offset.SqrMagnitude () < range * range ) {
				offset.Normalize ();
				AddMotionSmooth ( offset * strength );
				return true;
			} else {
				return false;
			}
		}

		/// <summary>
		/// Uncached version: approaches only beyond range, comparing squared distances.
		/// </summary>
		public bool MoveTowardsPlayerFar ( float strength, float range )
		{
			Vector2 offset = game.ClosestPlayerPosition ( position ) - position;
			if ( offset.SqrMagnitude () > range * range ) {
				offset.Normalize ();
				AddMotionSmooth ( offset * strength );
				return true;
			} else {
				return false;
			}
		}

		/// <summary>
		/// On refresh frames it caches a unit direction and a factor that is 1 inside range, falls
		/// toward 0 at range2, and is 0 beyond it, so the pull fades with distance. With 600 and
		/// 1200, at 900 units the factor is 0.5. Between refreshes it reuses both.
		/// </summary>
		public void MoveTowardsPlayerCloseScale ( float strength, float range, float range2 )
		{
			if ( enemy_num % 2 == game.frame_counter_2 ) {
				target_dir = game.ClosestPlayerPosition ( position ) - position;
				target_dist_sq = target_dir.SqrMagnitude ();

				if ( target_dist_sq < range2 * range2 ) {
					if ( target_dist_sq < range * range ) {
						target_dir.Normalize ();
						target_mod = 1.0f;
					} else {
						float tft = Mathf.Sqrt ( target_dist_sq );
						target_mod = ( range2 - tft ) / ( range2 - range );
						target_dir /= tft;
					}
				} else {
					target_mod = 0;
				}
			}
			AddMotionSmooth ( target_dir * strength * target_mod );
		}

		public void MoveTowardsPlayerClose ( float strength, float range )
		{
			Vector2 offset = game.ClosestPlayerPosition ( position ) - position;
			if ( offset.SqrMagnitude () < range * range ) {
				offset.Normalize ();
				AddMotionSmooth ( offset * strength );
			}
		}

		/// <summary>
		/// Steers toward pos, ignoring targets within 0.01 units to avoid dividing by a near-zero
		/// length.
		/// </summary>
		public void MoveTowardsPos ( float strength, Vector2 pos )
		{
			Vector2 offset = pos - position;
			float w = offset.magnitude;
			if ( w > 0.01f ) {
				offset /= w;
				AddMotionSmooth ( offset * strength );
			}
		}

		/// <summary>
		/// True when the closest player has a larger y than this enemy.
		/// </summary>
		public bool ClosestPlayerUp ()
		{
			if ( game.ClosestPlayerPosition ( position ).y > position.y ) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Applies one hit and returns whether it reached hp. Knockback and speed loss apply even
		/// through a shield, scaled by push, recover and the stun tables, where stun must be 0 to
		/// 2. Unless shielded or bypassed, hp drops, flash rises, and refire is pushed back: by
		/// refire_stun × stun_fire below 60 frames, by half that up to 180, and not at all beyond.
		/// A fatal hit calls Destroy.
		/// </summary>
		public bool ApplyDamage ( float dmg, Vector2 pos, Vector2 dir, int stun, bool bypass = false )
		{
			if ( !large ) {
				AddMotion ( dir * push * stun_push[stun] );
			} else if ( !stationary ) {
				AddMotion ( dir * ( push * stun_push[stun] * game.d_enemy_large_push[game.difficulty] ) );
			}
			// Hits make a SKATER fire sooner and cut a SUPERBLADE's remaining delay to three
			// quarters.
			if ( type == EnemyType.SKATER ) {
				refire -= Random.Range( 5f, 8f );
			} else if ( type == EnemyType.SUPERBLADE ) {
				refire *= 0.75f;
			}
			// Rebuilds movement from the reduced speed so the slowdown takes effect this frame.
			speed *= recover * stun_recover[stun];
			movement = speed * direction;
			if ( !shield || bypass ) {
				hp = hp - dmg;
				// Boss flash grows five times more slowly. A 20 damage hit on a non-boss adds 0.1
				// + 0.4 = 0.5.
				flash = Mathf.Min ( flash + ( boss ? 0.2f : 1f ) * ( 0.1f + dmg * 0.02f ), 1f );
				if ( refire < 60f ) {
					refire = Mathf.Min ( new float[] {
								refire + refire_stun * stun_fire[stun],
							} );
				} else if ( refire < 180f ) {
					refire = Mathf.Min ( new float[] {
								refire + refire_stun * stun_fire[stun] * 0.5f,
							} );
				}
				if ( game.sound_hit < 1 ) {
					game.sound_hit ++;
					game.audio.PlayCuePos ( 13, position, 1f, 0f );
				}
				if ( hp <= 0f ) {
					Destroy ( false, false );
				}
				last_dmg_electro = false;
				return true;
			} else {
				// Shielded JAMMERs return fire at the closest player on about 30 percent of
				// blocked hits.
				if ( type == EnemyType.JAMMER && Random.Range ( 0f, 1f ) > 0.7f ) {
					float ck = game.ClosestPlayerRotation ( position );
					game.projectile_manager.CreateEnemyProjectile ( position, ck + Random.Range ( -0.15f, 0.15f ),
					                                               ProjectileType.ENEMY_NORMAL, Random.Range ( 3f, 6f ),
					                                               game.C_enemy_cR_2, game.C_enemy_cR_4, 2.0f, 30f, 60f, true );
				}
				game.particle_manager[3].CreateDotExplosion2 ( pos, 1, 0f, 1f, color1, color2, 0.15f, 0.2f, 0.03f, 2.5f, 3f, 1.2f );
				if ( game.sound_shield < 1 ) {
					game.sound_shield ++;
					game.audio.PlayCuePos ( 14, position, 1.0f, 0f );
				}
				last_dmg_electro = false;
				return false;
			}
		}
		
		/// <summary>
		/// Explosion damage with no shield check. Push and stun are given directly, stun is a
		/// number instead of a table index, and speed keeps recover × (1 - 0.05 × stun), so stun 4
		/// keeps 0.8 × recover.
		/// </summary>
		public bool ApplyDamageExplode ( float dmg, Vector2 dir, float psh, float stun )
		{
			if ( !large ) {
				AddMotion ( dir * push * psh );
			} else if ( !stationary ) {
				AddMotion ( dir * ( push * psh * game.d_enemy_large_push[game.difficulty] ) );
			} else if ( type == EnemyType.SKATER ) {
				refire -= Random.Range( 5f, 10f );
			} else if ( type == EnemyType.SUPERBLADE ) {
				refire *= 0.9f;
			}
			speed *= recover * ( 1f - stun * 0.05f );
			movement = speed * direction;
			hp = hp - dmg;
			flash = Mathf.Min ( flash + ( boss ? 0.2f : 1f ) * ( 0.1f + dmg * 0.02f ), 1f );
			if ( refire < 60f ) {
				refire = Mathf.Min ( new float[] {refire + refire_stun * stun});
			} else if ( refire < 180f ) {
				refire = Mathf.Min ( new float[] {refire + refire_stun * stun * 0.5f});
			}
			if ( game.sound_hit < 1 ) {
				game.sound_hit ++;
				game.audio.PlayCuePos ( 13, position, 1f, 0f );
			}
			if ( hp <= 0f ) {
				Destroy ( false, false );
			}
			return true;
		}

		
		/// <summary>
		/// Damage with no knockback, no refire delay and no shield check. Mines use it to damage
		/// themselves.
		/// </summary>
		public void ApplyDamageBypass ( float dmg, Vector2 pos, Vector2 dir )
		{
			speed *= recover;
			movement = speed * direction;
			hp = hp - dmg;
			flash = Mathf.Min ( flash + ( boss ? 0.2f : 1f ) * ( 0.1f + dmg * 0.02f ), 1f );
			if ( game.sound_hit < 1 ) {
				game.sound_hit ++;
				game.audio.PlayCuePos ( 13, position, 1f, 0f );
			}
			if ( hp <= 0f ) {
				Destroy ( false, false );
			}
		}

		/// <summary>
		/// True when dir points along the enemy's facing vector.
		/// </summary>
		public bool RearAttack ( Vector2 dir )
		{
			if ( Vector2.Dot ( dir, game.AngleToVector ( rotation ) ) > 0f ) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Resolves overlaps and player projectile hits. A normal enemy scans the 9 cells around
		/// its own. Pairs are handled only by the lower-numbered enemy, so each pair is pushed once
		/// with each side scaled by its own avoidance. A boss scans every alive enemy and player
		/// projectile and pushes only the others, harder, with no missile shield bypass.
		/// </summary>
		public void PushEnemies ()
		{
			int a, b, c;
			float d, e, f;
			bool bhit;
			Vector2 diff;
			if ( !boss ) {
				for ( int i = 0; i < 9; i++ ) {
					b = cell + game.cell_manager.cell_offset[i];
					{
						a = game.cell_manager.cells[b].num_objs;
						for ( int j = 0; j < a; j++ ) {
							if (game.cell_manager.cells[b].object_types[j] == EntityType.ENEMY ) {
								c = game.cell_manager.cells[b].object_nums[j];
								// The c > enemy_num test makes each pair handled once.
								if ( c > enemy_num ) {
									diff = game.enemy_manager.enemy[c].position - position;
									d = diff.SqrMagnitude ();
									e = ( size + game.enemy_manager.enemy[c].size ) * ( size + game.enemy_manager.enemy[c].size );
									if ( d < e ) { // For a fine circle
										// Overlap strength: at sizes 27 and 27 and a distance of
										// 27, 0.1 + (2916 - 729) / 2916 gives about 0.85.
										f = ( 0.1f + ( e - d ) / ( e ) ); // Greater if fully overlapping
										diff.Normalize ();
										AddMotionSmooth ( diff * ( -avoidance * f ) );
										game.enemy_manager.enemy[c].AddMotionSmooth ( diff * ( game.enemy_manager.enemy[c].avoidance * f ) );
									}
								}
							} else if (game.cell_manager.cells[b].object_types[j] == EntityType.PROJECTILE ) {
								c = game.cell_manager.cells[b].object_nums[j];
								// Only team 0 projectiles hit enemies here. Damage is scaled by
								// the player-count multiplier, and the missile flag is passed as
								// bypass, so missiles pierce shields.
								if ( game.projectile_manager.projectile[c].team == 0 ) {
									diff = position - game.projectile_manager.projectile[c].position;
									f = diff.SqrMagnitude ();
									if ( f <( game.projectile_manager.projectile[c].size + 5 + size ) * ( game.projectile_manager.projectile[c].size + 5 + size ) ) {
										float dx = game.projectile_manager.projectile[c].direct_dmg;
										dx *= game.damage_multiplier[game.player_manager.num_players];
										bhit = ApplyDamage ( dx,
										                    game.projectile_manager.projectile[c].position,
										                    game.projectile_manager.projectile[c].direction,
										                    game.projectile_manager.projectile[c].stun,
										                    game.projectile_manager.projectile[c].missile );
										// The projectile is always destroyed on contact, and bhit
										// tells it whether it damaged hp or hit a shield.
										game.projectile_manager.projectile[c].Destroy ( bhit, false );
									}
								}
							}
						}
					}
				}
			} else {
				for ( int i = 0; i < EnemyManager.MAX_ENEMIES; i++ ) {
					if ( game.enemy_manager.enemy[i].alive ) {
						if ( i != enemy_num ) {
							b = i;
							diff = game.enemy_manager.enemy[b].position - position;
							d = diff.SqrMagnitude ();
							e = ( size + game.enemy_manager.enemy[b].size ) * ( size + game.enemy_manager.enemy[b].size );
							if ( d < e ) { // For a fine circle
								// Boss pushes start from 0.5 instead of 0.1 and scale by 1 +
								// avoidance, so even enemies with zero avoidance are shoved aside.
								f = ( 0.5f + ( e - d ) / ( e ) ); // Greater if fully overlapping
								diff.Normalize ();
								game.enemy_manager.enemy[b].AddMotionSmooth ( diff * ( ( 1 + game.enemy_manager.enemy[b].avoidance ) * f ) );
							}
						}
					}
				}
				for ( int i = 0; i < ProjectileManager.MAX_PROJECTILES; i++ ) {
					if ( game.projectile_manager.projectile[i].alive ) {
						if ( game.projectile_manager.projectile[i].team == 0 ) {
							c = i;
							diff = position - game.projectile_manager.projectile[c].position;

							if ( diff.SqrMagnitude () < ( game.projectile_manager.projectile[c].size + 5 + size ) * ( game.projectile_manager.projectile[c].size + 5 + size ) ) {
								float dx = game.projectile_manager.projectile[c].direct_dmg;
								// Boss hits scale by player 0's overdrive damage instead of the
								// player-count multiplier.
								dx *= game.player_manager.player[0].OverdriveDamage ();
								bhit = ApplyDamage ( dx,
								                    game.projectile_manager.projectile[c].position,
								                    game.projectile_manager.projectile[c].direction,
								                    game.projectile_manager.projectile[c].stun );
								game.projectile_manager.projectile[c].Destroy ( bhit, false );
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Handles contact with players and friendlies once the enemy is fully faded in. A player's
		/// body radius counts as a quarter of its size. Normally a small enemy dies on contact and
		/// a large one takes 50 damage per second and shoves the player, and the player is hurt
		/// either way. A player whose lightning power is active and has fewer than two lightning
		/// links also zaps enemies in a wider radius, and contact then deals 75 damage per second
		/// to large enemies.
		/// </summary>
		public void CollideWithPlayers ()
		{
			if ( alpha > 0.99f ) {
				Vector2 diff, diff2 = Vector2.zero;
				float dist;
				{
					float dsqr;
					int i;
					for ( i = 0; i < PlayerManager.MAX_PLAYERS; i++ ) {
						dist = game.player_manager.player[i].size * 0.25f;
						dsqr = ( size + dist ) * ( size + dist );
						if ( game.player_manager.player[i].alive && game.player_manager.player[i].alpha > 0.99f ) {
							diff = game.player_manager.player[i].position - position;
							dist = diff.SqrMagnitude ();
							if ( game.player_manager.player[i].power_active && game.player_manager.player[i].power_current == 1 && 
							    game.player_manager.player[i].lightning_count < 2 ) {
								// The lightning radius is the enemy's size plus the player's
								// electro range, for example size + 180 at strength 2.
								float sr = size + electro_range[game.player_manager.player[i].electro_str];
								if ( dist < sr * sr ) { 
									diff2 = diff;
									if ( dist < dsqr ) {
										diff.Normalize ();
										if ( large ) {
											ApplyDamage ( 75f * RGame.FRAMETIME_ACTUAL, game.player_manager.player[i].position, diff * -1f, 0, false );
											game.player_manager.player[i].AddMotionSmooth ( diff * 2f );
										} else {
											Destroy ( false, false );
										}
										game.player_manager.player[i].ApplyDamage ( position, direction, false, 2.5f );
									}
									// Counting the link here limits each player to two linked
									// enemies, since the check above needs lightning_count below
									// 2.
									game.player_manager.player[i].lightning_count ++;
									last_dmg_electro = true;
									// Lightning damage per frame ratio bypasses shields, and
									// last_dmg_electro marks the hit for Destroy.
									ApplyDamage ( RGame.FRAMETIME_RATIO * electro_damage[game.player_manager.player[i].electro_str], position, Vector2.zero, 0, true );
									// Draws the link on every frame unless frames are slow, and
									// then only on even frames, unless the particle setting is
									// above 1.
									if ( game.frame_counter_2 == 0 || !game.slow_frametime || UnityManager.iparticles > 1 ) {
										if ( game.player_manager.player[i].electro_str == 1 ) {
											game.particle_manager[5].CreateLinkLightning ( position, diff2, 0.5f, 0.7f,
											                                              game.player_manager.player[i].color0, game.player_manager.player[i].color1,
											                                              3.5f, 4.5f );
										} else {
											game.particle_manager[5].CreateLinkLightning ( position, diff2, 0.5f, 0.7f,
											                                              game.player_manager.player[i].color1, game.player_manager.player[i].color2,
											                                              3.5f, 4.5f );
										}
									}
								}
							} else if ( dist < dsqr ) {
								diff.Normalize ();
								if ( large ) {
									ApplyDamage ( 50f * RGame.FRAMETIME_ACTUAL, game.player_manager.player[i].position, diff * -1f, 0, false );
									game.player_manager.player[i].AddMotionSmooth ( diff * 2f );
								} else {
									Destroy ( false, false );
								}
								game.player_manager.player[i].ApplyDamage ( position, direction, false, 2.5f );
							}
						}
					}
					// Friendlies use their full size as radius. A large enemy shoves them hard; a
					// small one trades a light push both ways. The friendly is damaged in both
					// cases.
					for ( i = 0; i < FriendlyManager.MAX_FRIENDLIES; i++ ) {
						dist = game.friendly_manager.friendly[i].size;
						dsqr = ( size + dist ) * ( size + dist );
						if ( game.friendly_manager.friendly[i].alive && game.friendly_manager.friendly[i].active ) {
							diff = game.friendly_manager.friendly[i].position - position;
							dist = diff.SqrMagnitude ();
							if ( dist < dsqr ) {
								if ( large ) {
									diff.Normalize ();
									game.friendly_manager.friendly[i].AddMotionSmooth ( diff * 2f );
								} else {
									diff.Normalize ();
									game.friendly_manager.friendly[i].AddMotionSmooth ( diff * 0.5f );
									AddMotion ( diff * -0.5f );
								}
								game.friendly_manager.friendly[i].ApplyDamage ( position, false );
							}
						}
					}
				}
			}
		}
	}

}
