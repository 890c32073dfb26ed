/*
 * Runs a pooled world item: a pickup, exit, portal, hint or station that spawns, animates, reacts
 * to players and is removed. Create resets a reused slot and picks its textures, scales, palette,
 * mass and timer by ItemType. Update fades the item in, damps its motion and, while on_screen,
 * runs per-type animation and particle emitters. OnScreenUpdate refreshes that visibility flag on
 * a staggered schedule. CollideWithItems separates overlapping items, and CollideWithPlayers
 * applies pickups, exits, warps and hints. Destroy marks the item dead, spawns its break-up
 * effects when a player caused it, and decrements the manager's live count.
 */
using System;
using UnityEngine;
namespace Ralvelia
{
	/// <summary>
	/// Builds on EntityBase for position, size, speed, direction, movement, rotation and alive.
	/// Instances are reused, so Create must reinitialise every field that per-type code reads.
	/// </summary>
	public class Item : EntityBase
	{
		/// <summary>
		/// Slot number of this item. It also sets entity_num, staggers work across frames through
		/// item_num % 3, bounds the scan in CollideWithItems and identifies the source portal in
		/// WarpToOtherWarp.
		/// </summary>
		public int item_num;
		/// <summary>
		/// Both texture indices are chosen per type in Create. Missile ammo offsets the first one
		/// by sub_type.
		/// </summary>
		public int texture_index;
		public int texture_index2;
		public float alpha;
		/// <summary>
		/// Four palette colours copied from game colours in Create. Destroy's effects and Update's
		/// emitters draw from them.
		/// </summary>
		public Color color1;
		public Color color2;
		public Color color3;
		public Color color4;
		/// <summary>
		/// scale and scale2 are uniform (x equals y) when set in Create. Warp portals jitter scale
		/// every frame, and station emitters derive their particle size from scale2.x.
		/// </summary>
		public Vector2 scale;
		public Vector2 scale2;
		/// <summary>
		/// Sine of timer, so it stays in [-1, 1]. It is updated only for gold and warp-portal
		/// types.
		/// </summary>
		public float pulse_out;
		public float fade_speed;
		/// <summary>
		/// Its meaning depends on type. For gold and portals it is a phase angle, for power shards
		/// a lifetime countdown, and for shards of emitters an accumulator between particle bursts.
		/// </summary>
		public float timer;
		public ItemType type;
		public int sub_type;
		public bool fade_die;
		public bool alternate;
		public bool hidden;
		/// <summary>
		/// Starts at -1 in Create. Only items with mass above zero are pushed by another item's
		/// CollideWithItems.
		/// </summary>
		public float mass;
		/// <summary>
		/// Cached visibility, refreshed by OnScreenUpdate. Update skips all per-type animation
		/// while it is false.
		/// </summary>
		public bool on_screen = true;
		public int attract_player = -1;
		public int button_id = -1;
		public Item(RGame g)
		{
			this.game = g;
		}
		/// <summary>
		/// Recomputes visibility only on frames where frame_counter_3 equals item_num % 3,
		/// spreading the checks across items. For example, item 7 has 7 % 3 = 1 and checks only
		/// when the counter is 1. On other frames it returns the cached flag.
		/// </summary>
		public bool OnScreenUpdate()
		{
			if (this.game.frame_counter_3 == this.item_num % 3)
			{
				this.on_screen = this.game.OnScreen(this.position, this.size);
			}
			return this.on_screen;
		}
		/// <summary>
		/// p is the player index that caused the removal, and -1 means a silent removal. The alive
		/// guard makes repeat calls harmless, so num_items is decremented only once per
		/// alive-to-dead transition.
		/// </summary>
		public void Destroy(int p)
		{
			if (this.alive)
			{
				this.alive = false;
				//Particle Builder
				if (p > -1)
				{
					switch(type)
					{
					case ItemType.EXIT:
					case ItemType.BONUS_EXIT:
						// Exits and bonus exits share one effect: two expanding bursts in the
						// item's first two colours, the second larger than the first.
						game.particle_manager[3].CreateSimpleExplosion(position,1,color1,color2,0.4f,0.02f,0.03f,1.2f,1.4f,1f);
						game.particle_manager[3].CreateSimpleExplosion(position,1,color1,color2,0.55f,0.03f,0.04f,1.2f,1.4f,1f);
						break;
					case ItemType.UPGRADE_STATION:
						game.particle_manager[7].CreateSimpleExplosion(position,1,color1,color2,0.7f,0.04f,0.05f,1.4f,1.6f,0.8f);
						game.particle_manager[3].CreateSimpleExplosion(position,1,color3,color4,0.4f,0.02f,0.03f,1.1f,1.3f,1f);
						game.particle_manager[3].CreateSimpleExplosion(position,1,color1,color2,0.55f,0.03f,0.04f,1.2f,1.4f,1f);
						break;
					case ItemType.AUGMENT:
					case ItemType.ABILITY_UNLOCK:
						// Augments and ability unlocks share this effect set, starting with a
						// flare whose extent is wider horizontally (1) than vertically (0.6).
						game.particle_manager[6].CreateFlareExplosion(position,color3,color2,0.05f,0.07f,Vector2.right * 1f + Vector2.up * 0.6f,2.5f);
						game.particle_manager[7].CreateSimpleExplosion(position,1,color1,color2,0.5f,0.04f,0.05f,1.4f,1.6f,0.8f);
						game.particle_manager[3].CreateSimpleExplosion(position,1,color3,color4,0.2f,0.02f,0.03f,1.1f,1.3f,1f);
						game.particle_manager[4].CreateSimpleExplosion(position,1,color1,color2,0.25f,0.03f,0.04f,1.2f,1.4f,1f);
						break;
					case ItemType.HEALTH:
						game.particle_manager[6].CreateFlareExplosion(position,color1,color2,0.05f,0.07f,Vector2.right * 1.2f + Vector2.up * 0.8f,2.5f);
						game.particle_manager[0].CreateSimpleExplosion(position,1,color1,color2,1f,0.05f,0.06f,3f,3.5f,1.3f);
						game.particle_manager[7].CreateSimpleExplosionFLASH(position,1,color1,game.C_f_alt3,0.8f,0.02f,0.03f,3f,3.5f,1.6f);
						// The ring stays fixed at a radius of 15 regardless of item size, unlike
						// the missile ring below, which scales with size.
						game.pm_ring.FullRing(106,position,15f,0.7f,15f,-0.2f,color1,color3,1.2f,0.8f,false);
						// When slow_frametime is set, particle counts are reduced here and in the
						// similar ternaries below, for example 10 dots instead of 15.
						game.particle_manager[10].CreateDotExplosion2FLASH(position,(game.slow_frametime ? 10 : 15),2.5f,4f,color1,color4,0.2f,0.25f,-0.006f,0.8f,0.9f,1.4f);
						game.particle_manager[2].CreateStreakExplosion(position,(game.slow_frametime ? 15 : 25),4f,6f,color1,color3,-0.016f,-0.014f,Vector2.right * 0.4f + Vector2.up * 0.6f);
						break;
					case ItemType.AMMO_DRONE:
						game.particle_manager[3].CreateSimpleExplosion(position,1,color3,color4,0.3f,0.02f,0.035f,1.2f,1.5f,0.9f);
						game.particle_manager[7].CreateSimpleExplosionFLASH(position,1,color1,color3,0.5f,0.02f,0.03f,3f,3.5f,1.2f);
						game.particle_manager[0].CreateSimpleExplosionFLASH(position,1,color1,color3,0.3f,0.01f,0.012f,2f,2.2f,1.2f);
						game.particle_manager[10].CreateDotExplosionOffsetFLASH(position,(game.slow_frametime ? 10 : 15),0.5f,1.5f,color1,color3,0.09f,0.13f,-0.0012f,0.7f,1f,1f,20f);
						game.particle_manager[7].CreateDotExplosionOffsetFLASH(position,(game.slow_frametime ? 12 : 20),2f,2.5f,color3,color4,0.09f,0.13f,-0.002f,0.7f,1f,1f,25f);
						break;
					case ItemType.AMMO_MISSILE:
						game.particle_manager[7].CreateSimpleExplosion(position,1,color3,color4,1f,0.02f,0.03f,3f,4f,1.1f);
						game.particle_manager[7].CreateSimpleExplosion(position,1,color1,color2,0.5f,0.01f,0.012f,2f,2.5f,1.2f);
						game.particle_manager[3].CreateSimpleExplosion(position,1,color1,color2,0.1f,0.01f,0.012f,0.7f,0.8f,0.5f);
						game.particle_manager[4].CreateSimpleExplosion(position,1,color3,color4,0.2f,0.015f,0.018f,0.7f,0.8f,0.6f);
						game.particle_manager[6].CreateFlareExplosion(position,color1,color2,0.02f,0.025f,Vector2.right * 1f + Vector2.up * 1f,3f);
						game.particle_manager[6].CreateFlareExplosion(position,color1,color2,0.01f,0.015f,Vector2.right * 1.5f + Vector2.up * 0.5f,4f);
						// The ring scales with item size. At the missile size of 25 from Create,
						// the start radius is 12.5 and the growth rate is -0.5.
						game.pm_ring.FullRing(106,position,size * 0.5f,1.6f,size * 0.5f,size * -0.02f,color1,color2,1.1f,0.5f,false);
						break;
					case ItemType.AMMO_KEY:
						game.particle_manager[0].CreateSimpleExplosion(position,1,color3,color4,1f,0.01f,0.015f,2f,2.5f,1f);
						game.particle_manager[3].CreateSimpleExplosion(position,1,color1,color2,0.5f,0.02f,0.025f,2f,2.2f,0.8f);
						game.particle_manager[6].CreateParticles(position,1,Vector2.zero,0f,2f,0f,0f,0f,Vector2.one * 0.8f,Vector2.one * 0.01f,color1,color2,1.2f);
						game.particle_manager[6].CreateParticles(position,1,Vector2.zero,0f,1f,0f,0f,0f,Vector2.one * 1.2f,Vector2.one * 0.02f,color3,color4,1f);
						// These four streak bursts fire in opposite directions, since the two
						// angle values equal π/2 and 3π/2, half a turn apart. The pairs differ in
						// spread and speed.
						game.particle_manager[2].CreateDirectionalStreaks(position,10f,10f,6,1.5707964f,3f,7f,color3,color2,-0.02f,-0.015f,0.4f,0.8f,1f,0.9f);
						game.particle_manager[2].CreateDirectionalStreaks(position,10f,10f,6,4.712389f,3f,7f,color3,color2,-0.02f,-0.015f,0.4f,0.8f,1f,0.9f);
						game.particle_manager[2].CreateDirectionalStreaks(position,10f,15f,6,1.5707964f,1f,3f,color3,color2,-0.02f,-0.015f,0.4f,0.8f,1f,0.9f);
						game.particle_manager[2].CreateDirectionalStreaks(position,10f,15f,6,4.712389f,1f,3f,color3,color2,-0.02f,-0.015f,0.4f,0.8f,1f,0.9f);
						break;
					case ItemType.GOLD_SMALL:
						game.particle_manager[3].CreateSimpleExplosion(position,1,color1,color3,0.2f,0.02f,0.035f,1.6f,1.8f,0.6f);
						game.particle_manager[9].CreateSimpleExplosionRot(position,1,color1,color3,0.02f,0.04f,0.1f,0.015f,0.02f,1.6f,1.8f,1f);
						// Streak counts grow with coin size: 15, then 25, then two bursts of 30 at
						// full frame time.
						game.particle_manager[2].CreateStreakExplosion(position,(game.slow_frametime ? 8 : 15),3f,4f,color3,color1,-0.015f,-0.012f,Vector2.right * 0.3f + Vector2.up * 0.3f);
						break;
					case ItemType.GOLD_MED:
						game.particle_manager[0].CreateSimpleExplosion(position,1,color1,color3,0.2f,0.03f,0.035f,3f,4f,1f);
						game.particle_manager[3].CreateSimpleExplosion(position,1,color1,color3,0.3f,0.015f,0.035f,1.2f,1.4f,0.7f);
						game.particle_manager[9].CreateSimpleExplosionRot(position,2,color1,color3,0.03f,0.07f,0.15f,0.015f,0.02f,1.2f,1.4f,1f);
						game.particle_manager[2].CreateStreakExplosion(position,(game.slow_frametime ? 12 : 25),3.5f,5f,color3,color1,-0.015f,-0.012f,Vector2.right * 0.35f + Vector2.up * 0.4f);
						break;
					case ItemType.GOLD_LARGE:
						game.particle_manager[0].CreateSimpleExplosion(position,1,color1,color3,0.4f,0.04f,0.045f,3f,4f,1.1f);
						game.particle_manager[3].CreateSimpleExplosion(position,1,color1,color3,0.4f,0.015f,0.025f,1f,1.2f,0.8f);
						game.particle_manager[9].CreateSimpleExplosionRot(position,3,color1,color3,0.05f,0.09f,0.2f,0.015f,0.02f,1f,1.2f,1f);
						game.particle_manager[2].CreateStreakExplosion(position,(game.slow_frametime ? 20 : 30),4f,4.5f,color3,color1,-0.015f,-0.012f,Vector2.right * 0.4f + Vector2.up * 0.5f);
						game.particle_manager[2].CreateStreakExplosion(position,(game.slow_frametime ? 20 : 30),5f,8.5f,color3,color1,-0.016f,-0.013f,Vector2.right * 0.4f + Vector2.up * 0.6f);
						break;
					case ItemType.XP_DOUBLER:
						// Five rotating flashes, each with its own random size between 0.35 and
						// 0.5.
						for (int i=0;i<5;i++) {
							game.particle_manager[8].CreateSimpleExplosionRotFLASH(position,1,color1,color2,-0.03f,0.03f,UnityEngine.Random.Range(0.35f,0.5f),0.008f,0.018f,3.5f,4f,2.5f);
						}
						game.particle_manager[7].CreateSimpleExplosion(position,1,color3,color4,0.3f,0.03f,0.035f,1.5f,2f,1.1f);
						game.particle_manager[0].CreateSimpleExplosion(position,1,color1,color2,0.12f,0.02f,0.022f,1.5f,2f,0.9f);
						game.particle_manager[4].CreateSimpleExplosion(position,1,color1,color2,0f,0.022f,0.024f,1f,1.2f,0.7f);
						game.particle_manager[0].CreateDotExplosion2(position,15,2f,2.5f,color1,color2,0.08f,0.1f,-0.002f,1.4f,2f,1f);
						game.particle_manager[7].CreateDotExplosion2(position,12,2f,4.5f,color3,color4,0.08f,0.1f,-0.002f,1.4f,2f,1.1f);
						break;
					case ItemType.POWER_SHARD:
						game.particle_manager[7].CreateSimpleExplosion(position,1,color3,color4,0.3f,0.02f,0.03f,2.5f,3f,1.1f);
						game.particle_manager[0].CreateSimpleExplosion(position,1,color1,color2,0.12f,0.01f,0.012f,1.5f,2f,0.7f);
						game.particle_manager[0].CreateDotExplosion2(position,10,1f,1.5f,color1,color2,0.08f,0.1f,-0.001f,1.4f,2f,1f);
						// Power shards award XP here, inside the p > -1 branch, so only a player
						// pickup pays. The award is 2 in new game plus and 1 otherwise.
						game.AddXP(position,game.new_game_plus ? 2 : 1,false,false,false);
						break;
					default:
						break;
					}
				}
				// Placed outside the effects branch, so the live count drops for silent removals
				// too.
				game.item_manager.num_items--;
			}
		}
		/// <summary>
		/// Puts a reused slot into a fresh state at pos with type it and sub-type st. Common
		/// defaults are applied first, then the switch overrides them per type. LEVEL_TYPE gets
		/// zero size and scale and assigns no colours.
		/// </summary>
		public void Create(Vector2 pos, int i_num, ItemType it, int st)
		{
			this.on_screen = true;
			this.position = pos;
			this.item_num = i_num;
			this.entity_num = this.item_num;
			// This size of 10 and the 0.3 scales hold only until the switch. Every branch except
			// LEVEL_TYPE replaces them, and LEVEL_TYPE zeroes them.
			this.size = 10f;
			this.scale.x = (this.scale.y = 0.3f);
			this.scale2.x = (this.scale2.y = 0.3f);
			this.alpha = 0f;
			this.timer = 0f;
			this.type = it;
			this.rotation = 0f;
			this.alive = true;
			this.fade_die = false;
			this.alternate = false;
			this.fade_speed = 2f;
			this.pulse_out = 0f;
			this.attract_player = -1;
			this.speed = 0f;
			this.sub_type = st;
			this.movement = (this.direction = Vector2.zero);
			// Types that set a positive mass below are the ones pushed apart by item collisions:
			// power shard, key, missile, drone, health and the three gold sizes.
			this.mass = -1f;
			this.hidden = false;
			// The default branch covers every type not listed, giving it the generic textures and
			// a size of 15.
			switch(this.type)
			{
			default:
				this.texture_index = 88;
				this.texture_index2 = 87;
				this.scale.x = (this.scale.y = 0.4f);
				this.scale2.x = (this.scale2.y = 0.35f);
				this.size = 15f;
				this.color1 = this.game.C_ui_hi1;
				this.color2 = this.game.C_ui_hi2;
				this.color3 = this.game.C_ui_bg2;
				this.color4 = this.game.C_ui_fg1;
				break;
			case ItemType.LEVEL_TYPE:
				this.texture_index = 88;
				this.texture_index2 = 88;
				this.scale.x = (this.scale.y = 0f);
				this.scale2.x = (this.scale2.y = 0f);
				this.size = 0f;
				break;
			case ItemType.AUGMENT:
				this.texture_index = 129;
				this.texture_index2 = 7;
				this.scale.x = (this.scale.y = 0.45f);
				this.scale2.x = (this.scale2.y = 0.65f);
				this.size = 25f;
				this.color1 = this.game.C_ui_fg3;
				this.color2 = this.game.C_ui_hi2;
				this.color3 = this.game.C_ui_fg1;
				this.color4 = this.game.C_ui_fg2;
				break;
			case ItemType.ABILITY_UNLOCK:
				this.texture_index = 26;
				this.texture_index2 = 7;
				this.scale.x = (this.scale.y = 0.8f);
				this.scale2.x = (this.scale2.y = 0.65f);
				this.size = 25f;
				this.color1 = this.game.C_friendly1;
				this.color2 = this.game.C_friendly3;
				this.color3 = this.game.C_friendly2;
				this.color4 = this.game.C_friendly4;
				break;
			case ItemType.UPGRADE_STATION:
				this.texture_index = 13;
				this.texture_index2 = 7;
				this.scale.x = (this.scale.y = 0.55f);
				this.scale2.x = (this.scale2.y = 0.775f);
				this.size = 25f;
				this.color1 = this.game.C_ui_hi1;
				this.color2 = this.game.C_ui_hi3;
				this.color3 = this.game.C_ui_fg1;
				this.color4 = this.game.C_ui_fg2;
				break;
			case ItemType.XP_DOUBLER:
				this.texture_index = 116;
				this.texture_index2 = 68;
				this.scale.x = (this.scale.y = 0.82f);
				this.scale2.x = (this.scale2.y = 0.7f);
				this.size = 17f;
				this.color1 = this.game.C_f_alt4;
				this.color2 = this.game.C_f_alt6;
				this.color3 = this.game.C_f_alt3;
				this.color4 = this.game.C_f_alt2;
				break;
			case ItemType.POWER_SHARD:
				this.texture_index = 90;
				this.texture_index2 = 5;
				this.scale.x = (this.scale.y = 0.15f);
				this.scale2.x = (this.scale2.y = 0.35f);
				this.size = 10f;
				this.color1 = this.game.C_friendly3;
				this.color2 = this.game.C_f_alt4;
				this.color3 = this.game.C_friendly0;
				this.color4 = this.game.C_friendly2;
				// Lifetime countdown between 10 and 11, decreased by FRAMETIME_ACTUAL in Update.
				timer = UnityEngine.Random.Range(10f,11f);
				mass = 0.4f;
				break;
			case ItemType.WARP_PORTAL:
				this.texture_index = 72;
				this.texture_index2 = 90;
				this.scale.x = (this.scale.y = 0.5f);
				this.scale2.x = (this.scale2.y = 0.35f);
				this.size = 10f;
				this.color1 = this.game.C_ui_fg2;
				this.color2 = this.game.C_ui_hi2;
				this.color3 = this.game.C_ui_fg1;
				this.color4 = this.game.C_ui_fg3;
				// Portals fade in faster than the default rate of 2. This matters because warping
				// is enabled only after alpha reaches 1.
				this.fade_speed = 2.5f;
				break;
			case ItemType.AMMO_KEY:
				this.texture_index = 30;
				this.texture_index2 = 3;
				this.scale.x = (this.scale.y = 0.75f);
				this.scale2.x = (this.scale2.y = 0.4f);
				this.size = 25f;
				this.color1 = this.game.C_ui_hi1;
				this.color2 = this.game.C_ui_hi2;
				this.color3 = this.game.C_ui_bg2;
				this.color4 = this.game.C_ui_fg1;
				this.mass = 1.2f;
				break;
			case ItemType.AMMO_MISSILE:
				// The texture depends on the missile kind. For example, sub_type 2 uses texture
				// 110.
				this.texture_index = 108 + this.sub_type;
				this.texture_index2 = 90;
				this.scale.x = (this.scale.y = 0.6f);
				this.scale2.x = (this.scale2.y = 0.45f);
				this.size = 25f;
				this.color1 = this.game.C_f_alt4;
				this.color2 = this.game.C_friendly4;
				this.color3 = this.game.C_friendly2;
				this.color4 = this.game.C_f_alt2;
				this.mass = 0.9f;
				break;
			case ItemType.AMMO_DRONE:
				this.texture_index = 27;
				this.texture_index2 = 102;
				this.scale.x = (this.scale.y = 0.6f);
				this.scale2.x = (this.scale2.y = 0.5f);
				this.size = 15f;
				this.color1 = this.game.C_friendly6;
				this.color2 = this.game.C_friendly4;
				this.color3 = this.game.C_friendly1;
				this.color4 = this.game.C_friendly3;
				this.mass = 0.8f;
				break;
			case ItemType.HEALTH:
				this.texture_index = 29;
				this.texture_index2 = 5;
				this.scale.x = (this.scale.y = 0.55f);
				this.scale2.x = (this.scale2.y = 0.6f);
				this.size = 20f;
				this.color1 = this.game.C_friendly5;
				this.color2 = this.game.C_friendly3;
				this.color3 = this.game.C_friendly0;
				this.color4 = this.game.C_friendly2;
				this.mass = 0.8f;
				break;
			case ItemType.HINT:
				this.texture_index = 12;
				this.texture_index2 = 3;
				this.scale.x = (this.scale.y = 0.75f);
				this.scale2.x = (this.scale2.y = 0.775f);
				this.size = 45f;
				this.color1 = this.game.C_ui_fg1;
				this.color2 = this.game.C_ui_hi2;
				this.color3 = this.game.C_ui_bg1;
				this.color4 = this.game.C_ui_bg2;
				break;
            case ItemType.EXIT:
            case ItemType.BONUS_EXIT:
                this.hidden = false;
                this.texture_index = 8;
                this.texture_index2 = 3;
                // Both exit kinds share one setup. Only the bonus exit swaps in texture 9.
                if(this.type == ItemType.BONUS_EXIT)
                    this.texture_index = 9;
                this.scale.x = (this.scale.y = 0.75f);
                this.scale2.x = (this.scale2.y = 0.775f);
                this.size = 25f;
                this.color1 = this.game.C_ui_fg1;
                this.color2 = this.game.C_ui_fg2;
                this.color3 = this.game.C_ui_bg1;
                this.color4 = this.game.C_ui_bg2;
                break;
			case ItemType.GOLD_SMALL:
				this.texture_index = 117;
				this.texture_index2 = 11;
				this.scale.x = (this.scale.y = 0.26f);
				this.scale2.x = (this.scale2.y = 0.4f);
				this.size = 20f;
				this.color1 = this.game.C_friendly0;
				this.color2 = this.game.C_friendly1;
				this.color3 = this.game.C_friendly4;
				this.color4 = this.game.C_friendly2;
				// A random starting phase in [0, 2π) keeps coins from pulsing in unison. The
				// medium and large coin branches do the same.
				timer = UnityEngine.Random.Range(0f,6.2831855f);
				mass = 0.3f;
				break;
			case ItemType.GOLD_MED:
				this.texture_index = 117;
				this.texture_index2 = 11;
				this.scale.x = (this.scale.y = 0.42f);
				this.scale2.x = (this.scale2.y = 0.6f);
				this.size = 30f;
				this.color1 = this.game.C_friendly1;
				this.color2 = this.game.C_friendly3;
				this.color3 = this.game.C_friendly4;
				this.color4 = this.game.C_friendly3;
				timer = UnityEngine.Random.Range(0f,6.2831855f);
				mass = 0.6f;
				break;
			case ItemType.GOLD_LARGE:
				this.texture_index = 7;
				this.texture_index2 = 11;
				this.scale.x = (this.scale.y = 0.58f);
				this.scale2.x = (this.scale2.y = 0.8f);
				this.size = 40f;
				this.color1 = this.game.C_friendly2;
				this.color2 = this.game.C_friendly4;
				this.color3 = this.game.C_friendly5;
				this.color4 = this.game.C_friendly4;
				timer = UnityEngine.Random.Range(0f,6.2831855f);
				mass = 1f;
				break;
			}
		}
		/// <summary>
		/// Alpha rises by fade_speed × FRAMETIME_ACTUAL per call and is capped at 1. With the
		/// default fade_speed of 2, full opacity takes 0.5 accumulated FRAMETIME_ACTUAL. Speed
		/// loses 2% per call, for example about 18% after 10 calls (0.98^10 ≈ 0.817). Movement is
		/// rebuilt from direction and speed before UpdateMotionSimple applies it.
		/// </summary>
		public void Update()
		{
			if (this.alpha < 1f)
			{
				this.alpha = Mathf.Min(1f, this.alpha + RGame.FRAMETIME_ACTUAL * this.fade_speed);
			}
			this.speed *= 0.98f;
			this.movement = this.direction * this.speed;
			base.UpdateMotionSimple();
			// Nothing below runs while off screen. In particular, a power shard's lifetime does
			// not count down there.
			if (this.on_screen)
			{
				switch (this.type)
				{
				case ItemType.GOLD_SMALL:
					// The phase wraps at 2π, so one full pulse takes about 314 FRAMETIME_RATIO
					// units at 0.02. Medium coins take about 349 and large coins about 419.
					this.timer = (this.timer + 0.02f * RGame.FRAMETIME_RATIO) % 6.2831855f;
					this.pulse_out = Mathf.Sin(this.timer);
					break;
				case ItemType.GOLD_MED:
					this.timer = (this.timer + 0.018f * RGame.FRAMETIME_RATIO) % 6.2831855f;
					this.pulse_out = Mathf.Sin(this.timer);
					break;
				case ItemType.GOLD_LARGE:
					this.timer = (this.timer + 0.015f * RGame.FRAMETIME_RATIO) % 6.2831855f;
					this.pulse_out = Mathf.Sin(this.timer);
					break;
				case ItemType.POWER_SHARD:
					this.timer -= RGame.FRAMETIME_ACTUAL;
					// During the last 2 units the shard flickers, with alpha drawn from [timer/2,
					// timer/2 + 0.25]. For example, at timer 1 the range is 0.5 to 0.75. Once
					// timer drops below zero the shard is removed silently.
					if (this.timer < 2f)
					{
						this.alpha = UnityEngine.Random.Range(this.timer * 0.5f, 0.25f + this.timer * 0.5f);
						if (this.timer <  0f)
						{
							this.Destroy(-1);
						}
					}
					break;
				case ItemType.WARP_PORTAL:
					this.timer = (this.timer + 0.03f * RGame.FRAMETIME_RATIO) % 6.2831855f;
					this.pulse_out = Mathf.Sin(this.timer);
					// The displayed scale jitters between 0.45 and 0.5 on every update.
					this.scale.x = (this.scale.y = UnityEngine.Random.Range(0.45f, 0.5f));
					// Sparks are emitted only after the portal is fully faded in. They fire every
					// third frame, using the same item_num % 3 stagger as OnScreenUpdate.
					if (this.game.frame_counter_3 == this.item_num % 3 && this.alpha >= 1f)
					{
						this.game.particle_manager[8].CreateSimpleExplosionRot(this.position, 1, this.color1, this.color2, -0.12f, 0.12f, 0.4f, 0.01f, 0.012f, 0.8f, 1.1f, UnityEngine.Random.Range(0.4f, 0.6f));
					}
					break;
				case ItemType.XP_DOUBLER:
					// Accumulates time and emits one flash per 0.15. Resetting timer to 0 rather
					// than subtracting drops any overshoot.
					this.timer += RGame.FRAMETIME_ACTUAL;
					if (this.timer > 0.15f)
					{
						this.timer = 0f;
						this.game.particle_manager[8].CreateSimpleExplosionRotFLASH(this.position,1,this.color1,this.color2,-0.02f,0.02f,0.4f,0.006f,0.008f,3.5f,4f,1.5f);
					}
					break;
				case ItemType.UPGRADE_STATION:
					this.timer += RGame.FRAMETIME_ACTUAL;
					if (this.timer > 0.3f)
					{
						this.timer = 0f;
						// Particle size follows scale2.x. At the station's 0.775 the size is 1.55.
						this.game.particle_manager[0].CreateSimpleExplosion(this.position,1,this.color3,this.color4,this.scale2.x * 2f,-0.025f,-0.022f,-0.6f,-0.5f,0f);
					}
					break;
				case ItemType.AUGMENT:
				case ItemType.ABILITY_UNLOCK:
					this.timer += RGame.FRAMETIME_ACTUAL;
					if (this.timer > 0.22f)
					{
						this.timer = 0f;
						// The same pattern on a 0.22 interval. With scale2.x at 0.65 the particle
						// size is 1.3.
						this.game.particle_manager[0].CreateSimpleExplosion(this.position,1,this.color1,this.color2,this.scale2.x * 2f,-0.03f,-0.025f,-0.6f,-0.5f,0f);
					}
					break;
                case ItemType.EXIT:
                case ItemType.BONUS_EXIT:
                    // Hidden exits emit no rings, matching CollideWithPlayers, where hidden exits
                    // are ignored.
                    if(!hidden)
                    {
                        this.timer += RGame.FRAMETIME_ACTUAL;
                        if (this.timer > 0.4f)
                        {
                            this.timer = 0f;
                            this.game.pm_ring.FullRing(89,this.position,55f,0.8f,4f,-0.05f,this.color1,this.color2,0.25f,0.5f,false);
                        }
                    }
                    break;
				default:
					break;
				}
			}
		}
		/// <summary>
		/// Pushes overlapping items apart. Only slots below item_num are scanned, so a given pair
		/// is examined from the higher-numbered item's call. Overlap means the distance is below
		/// the sum of sizes, compared in squared form. For example, sizes 20 and 30 overlap when
		/// the squared distance is under 2500.
		/// </summary>
		public void CollideWithItems()
		{
			Item item = null;
			for (int i = this.item_num - 1; i >= 0; i--)
			{
				if (this.game.item_manager.item[i].alive && this.game.item_manager.item[i].mass > 0)
				{
					item =this.game.item_manager.item[i];
					Vector2 vector = this.position - item.position;
					if (vector.sqrMagnitude < (this.size + item.size) * (this.size + item.size))
					{
						// Items at the exact same position produce a zero vector. Unity normalises
						// that to zero, so neither item is pushed.
						vector.Normalize();
						// Equal and opposite nudges of 0.05 along the separation direction. The
						// other item is pushed only if its mass is positive.
						item.AddMotionSmooth(vector * -0.05f);
						this.AddMotionSmooth(vector * 0.05f);
					}
				}
			}
		}
		/// <summary>
		/// Returns at once while goto_type is set (SmallUIExplosion sets it), so no pickups happen
		/// during that transition. Contact means the distance is under item size plus 1.5 × player
		/// size. For example, an item of size 20 and a player of size 10 touch within 35, a squared
		/// distance of 1225.
		/// </summary>
		public void CollideWithPlayers()
		{
			if (this.game.goto_type > -1)
			{
				return;
			}
			Vector2 zero = Vector2.zero;
			// Every player slot is tested. Dead players and players at zero alpha are skipped.
			for (int i = 0; i < PlayerManager.MAX_PLAYERS; i++)
			{
				if (this.game.player_manager.player[i].alive && this.game.player_manager.player[i].alpha > 0f)
				{
					zero = this.game.player_manager.player[i].position - this.position;
					float num = zero.SqrMagnitude();
					float num2 = this.game.player_manager.player[i].size * 1.5f;
					if (num < (this.size + num2) * (this.size + num2))
					{
						switch (this.type)
						{
						case ItemType.POWER_SHARD:
							this.game.player_manager.player[i].AddPowerEnergy(0.025f);
							this.Destroy(i);
							this.game.audio.PlayCuePos(56,this.position,1,0);
							break;
						case ItemType.XP_DOUBLER:
							this.game.XPDoublerStart();
							this.Destroy(i);
							break;
						case ItemType.WARP_PORTAL:
							// Warping works only once the portal is fully faded in. Before that it
							// pushes nearby players away instead.
							if (this.alpha >= 1f)
							{
								// Snaps the player-to-portal vector to its dominant axis as a unit
								// step. For example, (3, -5) has the larger |y| with y negative,
								// so it becomes (0, -1). Ties in magnitude take the y branch.
								Vector2 move_dir = this.position - this.game.player_manager.player[i].position;
								if (Mathf.Abs(move_dir.x) > Mathf.Abs(move_dir.y))
								{
									if (move_dir.x > 0f)
									{
										move_dir.x =  1f;
										move_dir.y = 0f;
									}
									else
									{
										move_dir.x = -1f;
										move_dir.y = 0f;
									}
								}
								else if (move_dir.y > 0f)
								{
									move_dir.y =  1f;
									move_dir.x = 0f;
								}
								else
								{
									move_dir.y = -1f;
									move_dir.x = 0f;
								}
								this.game.audio.PlayCuePos(54, this.position, 1f, -0.2f);
								this.game.audio.PlayCuePos(54, this.position, 0.8f, 0.2f);
								this.game.item_manager.WarpToOtherWarp(this.item_num,move_dir,this.game.player_manager.player[i], this.sub_type);
							}
							else
							{
								this.game.PushNearbyPlayers(this.position,25,175,5);
							}
							break;
						case ItemType.AMMO_KEY:
							// The key is consumed only when AddKey accepts it. Otherwise it stays
							// and is re-tested on every later call while the player overlaps it.
							// Missile, drone and health pickups follow the same rule.
							if (this.game.player_manager.player[i].AddKey())
							{
								this.Destroy(i);
								this.game.audio.PlayCuePos(37,this.position,1,0);
							}
							break;
						case ItemType.AMMO_MISSILE:
							// Grants 20 missiles of this sub_type when crazy_mode[3] is set, and
							// 10 otherwise.
							if (this.game.player_manager.player[i].AddMissile(this.sub_type, this.game.crazy_mode[3] ? 20 : 10))
							{
								this.Destroy(i);
								this.game.audio.PlayCuePos(38,this.position,1,0);
								Player val = game.player_manager.player[i];
								// After a successful pickup, achievement 8 is added when all four
								// missile slots equal their maximums.
								if(val.ammo_missiles[0] == val.ammo_missile_max[0] && val.ammo_missiles[1] == val.ammo_missile_max[1] && val.ammo_missiles[2] == val.ammo_missile_max[2] && val.ammo_missiles[3] == val.ammo_missile_max[3])
									game.achievements.AchieveAdd(8);
							}
							break;
						case ItemType.AMMO_DRONE:
							if (this.game.player_manager.player[i].AddDrone())
							{
								this.Destroy(i);
								this.game.audio.PlayCuePos(32,this.position,1,0);
							}
							break;
						case ItemType.HEALTH:
							if (this.game.player_manager.player[i].AddHealth(-1f, true))
							{
								this.Destroy(i);
								this.game.audio.PlayCuePos(36,this.position,1,0);
								this.game.flash_armor = 1f;
								this.game.bg_flash_yellow = 0.2f;
							}
							break;
						case ItemType.GOLD_SMALL:
							this.game.AddToGold(this.game.gold_small);
							// The achievement value is the gold granted times ten. For example, a
							// gold_small of 5 adds 50.
							this.game.achievements.AchieveAddValue(4, this.game.gold_small * 10);
							this.Destroy(i);
							this.game.audio.PlayCuePos(33,this.position,1,0);
							break;
						case ItemType.GOLD_MED:
							this.game.AddToGold(this.game.gold_medium);
							this.game.achievements.AchieveAddValue(4, this.game.gold_medium * 10);
							this.Destroy(i);
							this.game.audio.PlayCuePos(35,this.position,1,0);
							break;
						case ItemType.GOLD_LARGE:
							this.game.AddToGold(this.game.gold_large);
							this.game.achievements.AchieveAddValue(4, this.game.gold_large * 10);
							this.Destroy(i);
							this.game.audio.PlayCuePos(34,this.position,1,0);
							break;
                        case ItemType.EXIT:
                        case ItemType.BONUS_EXIT:
                            // Touching a visible exit makes the player exit, ends the XP doubler
                            // and destroys the other exit type. Only the bonus exit sets
                            // bonus_exit. The touched exit itself is not destroyed here.
                            if (!this.hidden)
                            {
                                this.game.player_manager.player[i].Exit();
                                this.game.bg_flash_blue = 0.5f;
                                this.game.XPDoublerEnd();
                                if(this.type == ItemType.BONUS_EXIT)
                                {
                                    this.game.item_manager.DestroyType(ItemType.EXIT,i);
                                    this.game.bonus_exit = true;
                                }
                                else
                                    this.game.item_manager.DestroyType(ItemType.BONUS_EXIT,i);
                            }
                            break;
						case ItemType.ABILITY_UNLOCK:
							this.game.audio.PlayCuePos(31,this.position,0.8f,0.2f);
							this.Destroy(i);
							// If player 0 already has four or more powers, the unlock pays 50 XP
							// instead. Only otherwise does it start the type 0 transition.
							if (this.game.player_manager.player[0].PowerCount() >= 4)
							{
								this.game.AddXP(this.position,50,false,false,false);
								this.game.audio.PlayCue(60,0.9f,-0.2f);
							}
							else
							{
								this.SmallUIExplosion(0);
							}
							this.game.camera.PlayShake(CameraShakeType.EXIT,0.5f,false);
							// The flash is added rather than assigned, so overlapping triggers
							// stack. The augment and station branches do the same.
							this.game.bg_flash_blue += 0.2f;
							break;
						case ItemType.AUGMENT:
							this.game.audio.PlayCuePos(31,this.position,0.6f,0.1f);
							this.game.audio.PlayCuePos(58,this.position,0.8f,-0.1f);
							this.Destroy(i);
							this.SmallUIExplosion(1);
							this.game.camera.PlayShake(CameraShakeType.EXIT,0.75f,false);
							this.game.bg_flash_blue += 0.3f;
							break;
						case ItemType.UPGRADE_STATION:
							this.game.audio.PlayCuePos(31,this.position,0.7f,0.3f);
							this.game.audio.PlayCuePos(59,this.position,0.5f,0.1f);
							this.Destroy(i);
							this.SmallUIExplosion(2);
							this.game.camera.PlayShake(CameraShakeType.EXIT,0.75f,false);
							this.game.bg_flash_blue += 0.3f;
							break;
						case ItemType.HINT:
                            // Hints are never consumed. ShowHint runs on every call while a player
                            // overlaps, with alternate passed through.
                            this.game.ShowHint(alternate);
							break;
						}
					}
					else if (this.type == ItemType.GOLD_SMALL || this.type == ItemType.POWER_SHARD || (this.type == ItemType.GOLD_MED && (this.game.second_half || this.game.new_game_plus)))
					{
						// Outside pickup range, small gold, power shards and (in the second half
						// or new game plus) medium gold are drawn toward the player. The squared
						// range is multiplied by 20 for small gold, about 4.47 times the radius,
						// and by 16 for the others, 4 times the radius. At a combined radius of 35
						// that gives about 156.5 and 140.
						if (num < (this.size + num2) * (this.size + num2) * ((this.type == ItemType.GOLD_SMALL)?20:16))
						{
							zero.Normalize();
							// The pull is 0.4, or 0.3 for medium gold, applied along the
							// normalised direction toward the player.
							this.AddMotionSmooth(zero * ((this.type != ItemType.GOLD_MED)?(0.4f):(0.3f)));
						}
					}
				}
			}
		}
		/// <summary>
		/// Starts a 0.75 goto transition of type gt_type. The exception is type 0 when player 0
		/// already has four or more powers. While goto_type is set, CollideWithPlayers returns
		/// early.
		/// </summary>
		public void SmallUIExplosion(int gt_type)
		{
			if (gt_type != 0 || this.game.player_manager.player[0].PowerCount() < 4)
			{
				this.game.goto_timer = 0.75f;
				this.game.goto_type = gt_type;
			}
			// Max keeps any longer damage_timer already running and guarantees at least 1.
			this.game.player_manager.player[0].damage_timer = Mathf.Max(this.game.player_manager.player[0].damage_timer, 1f);
			this.game.particle_manager[7].CreateSimpleExplosionFLASH(position,1,this.game.C_f_alt3,this.game.C_friendly2,0.6f,0.004f,0.005f,1.3f,1.5f,1f);
			this.game.pm_ring.FullRing(106,this.position,30f,2f,10f,-0.2f,this.game.C_friendly1,this.game.C_f_alt3,1.2f,0.5f,false);
			this.game.CreateExplosion(this.position,50,400,50,10,1);
		}
	}
}
