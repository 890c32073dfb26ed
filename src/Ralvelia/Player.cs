/*
 * Holds one player ship's progression and combat state and runs its behaviour each frame.
 * Progression covers XP, unlocks, upgrade levels, augments and ammo; combat state covers armor,
 * power energy, warp, refire timers and the drone slots it owns. InitializePlayerData resets
 * progression, with new game plus rolling a random loadout, and UpdatePlayerPostLoad then rebuilds
 * derived stats from the upgrade arrays, so it must run again whenever those arrays change. Create
 * and Respawn place the ship and set the first_friend..last_friend drone range that the power,
 * firing, colour and death code iterates. Update warps, fades in or runs live play, where
 * ProcessInput dispatches to movement, firing and power methods; upgrade levels are read as x % 2
 * == 1 for bigger caps or rates and (x % 4) >= 2 for stronger variants.
 */
using UnityEngine;
using Ralvelia;


namespace Ralvelia
{
	public class Player : EntityBase
	{
		// CONSTANTS
		public const int MAX_SHIP_LEVEL = 81;
		/// <summary>
		/// Base armor cap. UpdateMaxArmor adds 4 per armor augment level, so augment 2 gives a cap
		/// of 20. MaybeFireMissile also uses this value as the 12-unit sideways offset for phantom
		/// missile launch points.
		/// </summary>
		public const float ARMOR_DEFAULT = 12.0f;
		/// <summary>
		/// Compared against a squared distance in AvoidPlayers, so no square root is needed for the
		/// range check.
		/// </summary>
		public const float PLAYER_RANGE_SQ = 1369.0f;
		/// <summary>
		/// Per-missile-type ammo caps. UpdateMissileMax copies the upgrade row when a missile's
		/// upgrade level is odd and the default row otherwise.
		/// </summary>
		public static int[] AMMO_MISSILE_DEFAULT = new int[] { 50, 50, 50, 50 };
		public static int[] AMMO_MISSILE_UPGRADE = new int[] { 100, 100, 100, 100 };
		/// <summary>
		/// Blend weights for movement smoothing. They are static, so every Player instance shares
		/// them. SetMoveSpeed overwrites both on each call, so these initial values only hold
		/// before the first call.
		/// </summary>
		private static float quick_in = 0.2f;
		private static float quick_out = 1.0f - quick_in;
		/// <summary>
		/// UpdatePowerUsage turns these durations into per-second rates by taking reciprocals, so
		/// 40 seconds becomes 0.025 per second.
		/// </summary>
		public static float[] POWER_REFILL_DEFAULT = new float[] { 40.0f, 40.0f, 40.0f, 40.0f }; // Time until full, for normal pickups
		public static float[] POWER_REFILL_UPGRADE = new float[] { 30.0f, 30.0f, 30.0f, 30.0f }; // Faster charge for normal pickups
		/// <summary>
		/// Power index 0 drains in 7.5 seconds by default. UpdatePowerUsage turns this into a drain
		/// of 1/7.5, about 0.133 of the energy bar per second.
		/// </summary>
		public static float[] POWER_USE_DEFAULT = new float[] { 7.5f, 9.0f, 9.0f, 9.0f }; // seconds of use until empty
		public static float[] POWER_USE_UPGRADE = new float[] { 10.0f, 12.0f, 12.0f, 12.0f };

		// Player
		public int player_num;
		/// <summary>
		/// Respawn resets this to 0, and GetPlayerConfig returns it.
		/// </summary>
		public int ship_shape; // color config
		/// <summary>
		/// 0 while warping or just spawned. Update raises it by 0.8 per second (about 1.25 seconds
		/// to full). ApplyDamage only removes armor once it reaches 1.
		/// </summary>
		public float alpha; // alpha
		public Color color0; // color config
		public Color color1; // color config
		public Color color2; // color config - trail
		public Color color3; // color config
		public Vector2 scale; // render scale
		/// <summary>
		/// Phase in radians, wrapped at 2π in Update. pulse_out is derived from it as 0.5 +
		/// 0.5·sin, which keeps it within 0..1.
		/// </summary>
		public float pulse; // pulse
		public float pulse_out; // pulse 0to1
		public bool damage_flash;
		/// <summary>
		/// Remaining invincibility in seconds. ApplyDamage ignores hits while it is above 0, and
		/// damage_flash mirrors whether it is still running.
		/// </summary>
		public float damage_timer;

		// Score, Upgrades
		public bool can_weapon_switch, can_missile_switch;
		/// <summary>
		/// Besides the HUD fade, any value above 0 makes ApplyDamage scale incoming damage by 0.75.
		/// </summary>
		public float fade_missile; // high light whole missile & armor bars
		public float fade_switch; // high light selected
		public bool extra_augment;
		/// <summary>
		/// AddDrone caps this at 99 and UseDrone stops at 0. Exit increments it directly for each
		/// active drone it sends away.
		/// </summary>
		public int ammo_drones;
		/// <summary>
		/// AddKey caps this at 10 and UseKey stops at 0.
		/// </summary>
		public int ammo_keys;
		// XP stuff
		public int xp;
		/// <summary>
		/// Cumulative XP totals taken from XP_LEVEL_GOALS. A current goal of -1 marks the last
		/// level and stops AddXP from levelling further.
		/// </summary>
		public int xp_goal_current, xp_goal_prev;
		/// <summary>
		/// Set by AddXP on a level-up. In this class it is only cleared by InitializePlayerData.
		/// </summary>
		public bool xp_level_up;
		public int ship_level; // number of levels gotten
		/// <summary>
		/// Cumulative XP totals filled by GenerateXPLevels2. Entry 0 is always 0 and entry
		/// ship_level+1 is the next goal.
		/// </summary>
		public int[] XP_LEVEL_GOALS = new int[Player.MAX_SHIP_LEVEL]; // XP needed to get to each level
		// Armor stuff
		public float armor_amt;
		/// <summary>
		/// Recomputed as 12 + 4 × armor augment by UpdateMaxArmor. armor_amt is kept at or below it
		/// by the healing and clamping paths.
		/// </summary>
		public float armor_max;
		/// <summary>
		/// Update multiplies this by 0.9 each frame before adding it to motion. A push therefore
		/// shrinks to about 35% after 10 frames.
		/// </summary>
		public Vector2 push_by_explode = Vector2.zero; // decays each frame
		// Powers
		public int power_mask;
		/// <summary>
		/// Ranges from 0 to 1. ActivatePower needs exactly full energy (&gt;= 1), UseActivePower
		/// drains it to 0, and AddPowerEnergy clamps additions at 1.
		/// </summary>
		public float power_energy; // energy stat
		public bool power_active; // if power is active (key down)
		public bool dash_active; // if player is currently dashing
		/// <summary>
		/// Set to 0, 1 or 2 by ActivatePower and used as an index into the repulse_dist,
		/// repulse_strength and repulse_proj_dist arrays.
		/// </summary>
		public int repulsor_str; // strength of repulse
		public int electro_str; // strength of electro
		/// <summary>
		/// Update reads this to pick the pitch and volume of the electro sound, then zeroes it
		/// every frame while electro is active.
		/// </summary>
		public int lightning_count; // count number of enemies hit, to manage sound effects
		public bool weapon_reflect; // true if reflecting enemy projectiles
		public bool shield_dash = true; // allowed to dash through shield
		// Warp stuff
		public float warp_timer;
		/// <summary>
		/// Update interpolates the position from warp_start_pos to warp_end_pos while warp_timer
		/// counts down. On arrival the ship is launched along warp_dir.
		/// </summary>
		public Vector2 warp_start_pos, warp_end_pos, warp_dir; // start, goal, direction
		/// <summary>
		/// warp_timer falls by warp_speed per second of frame time, so a larger value gives a
		/// shorter warp.
		/// </summary>
		public float warp_speed = 3.0f;
		/// <summary>
		/// Update sets this item's alpha when the warp finishes, so it must be assigned whenever
		/// warp_timer is started.
		/// </summary>
		public Item warp_item;
		// Friendlies
		public int first_friend, last_friend;

		// Fire
		public int fire_mask;
		public bool fire_super;
		/// <summary>
		/// Set by InitCurrentWeapon and passed to both player projectiles and drone Fire calls.
		/// </summary>
		public ProjectileType fire_weapon = ProjectileType.PLAYER_SPREAD;
		public float fire_spread; // vulcan: 0.08f; homing: 0.12f; spread: 0.04f; reflex: 0.02f
		public bool fire_alternate = true; // vulcan, reflex
		/// <summary>
		/// Countdown in frame-ratio units. MaybeFire subtracts about 1.05 per frame and fires once
		/// it reaches 0, then reloads it with refire_speed. With refire_speed at 10, that is one
		/// shot every 10 frames at a ratio of 1.
		/// </summary>
		public float refire; // refire stat
		public float refire_speed = 10.0f; // 6f homing, 9f spread, 8f reflex, 4f vulcan
		public float homing_curve;
		// Drone stuff
		public bool drone_alternate;
		// Respawn
		public float respawn_delay;
		// Other Counters (like animations, gui)
		public bool exited; // have won level, on exit explode
		public bool alternate;
		public float spawn_effects;
		public float cell_effects;
		/// <summary>
		/// Ensures the spawn cue plays once per fade-in. Update sets it after playing the cue, and
		/// Create clears it.
		/// </summary>
		private bool spawn_sound;
		/// <summary>
		/// Per-weapon arrays indexed by weapon_current, which InitCurrentWeapon and MaybeFire cast
		/// to WeaponType.
		/// </summary>
		public int[] upgrade_weapons = new int[4];
		public bool[] weapon_unlocked = new bool[4];
		public bool[] weapon_super = new bool[4];
		/// <summary>
		/// -1 means no weapon is selected. InitCurrentWeapon then leaves the fire settings
		/// unchanged.
		/// </summary>
		public int weapon_current = -1;
		public int[] upgrade_missiles = new int[4];
		public bool[] missile_unlocked = new bool[4];
		public int missile_current = -1;
		/// <summary>
		/// UpdateMissileMax overwrites these caps from the static rows. AddMissile clamps ammo to
		/// them.
		/// </summary>
		public int[] ammo_missile_max = new int[] { 50, 50, 50, 50 };
		public int[] ammo_missiles = new int[4];
		/// <summary>
		/// Indexed by game.difficulty. AddHealth uses the entry whenever it is given an amount of 0
		/// or less.
		/// </summary>
		public float[] d_armor_heal = new float[] { 3.5f, 3.0f, 2.5f }; // what cells heal for, per difficulty
		public int[] upgrade_powers = new int[4];
		public bool[] power_unlocked = new bool[4];
		public int power_current = -1;
		/// <summary>
		/// Entry 3 indexes max_normal_speed and entry 1 sets the drone slot count. The randomizer
		/// assigns values 0..2 and the four levels always sum to 4.
		/// </summary>
		public int[] ship_augments = new int[4]; // 0 is armor, 1 is drone, 2 is fire augment, 3 is speed
		/// <summary>
		/// Indexed by the speed augment level (0..3). SetMoveSpeed then applies further modifiers
		/// on top of the chosen value.
		/// </summary>
		public float[] max_normal_speed = new float[] { 5.25f, 6.3f, 7.35f, 8.4f };
		/// <summary>
		/// Per-second rates that UpdatePowerUsage replaces with reciprocals of the static duration
		/// tables.
		/// </summary>
		public float[] power_refill = new float[] { 0.025f, 0.025f, 0.025f, 0.025f };
		public float[] power_use = new float[] { 0.1f, 0.1f, 0.1f, 0.1f };
		/// <summary>
		/// Indexed by repulsor_str. Entry 0 is a zero radius, so the repulse only reaches anything
		/// at strength 1 or 2.
		/// </summary>
		public float[] repulse_dist = new float[] { 0.0f, 170.0f, 260f }; // used for repulse and fx
		public float[] repulse_strength = new float[] { 0.0f, 0.5f, 0.65f };
		public float[] repulse_proj_dist = new float[] { 0.0f, 130.0f, 220.0f };
		/// <summary>
		/// Missile countdown in frame-ratio units. MaybeFireMissile lowers it each frame while ammo
		/// remains and adds 15 after an automatic switch to another missile type.
		/// </summary>
		public float missile_refire;
		// Game mode
		public bool overdrive;
		/// <summary>
		/// Set by ProcessInput when the fire stick is centred. SetMoveSpeed then adds speed, or
		/// under one crazy mode adds 3 when idle and subtracts 1 when firing.
		/// </summary>
		public bool not_firing;
		public bool speed_cheat;
		/// <summary>
		/// Chooses between missile firing and gun firing in ProcessInput. Whether it toggles, holds
		/// or is derived depends on game.opt_missile_toggle.
		/// </summary>
		public bool missile_toggle_on;
		// Crazy Stuff
		public float crazy_damage_timer;
		/// <summary>
		/// Crazy-mode timers, in seconds of frame time, ticked by Update. Respawn zeroes the damage
		/// and XP timers and re-rolls the spawn timer between 0.25 and 2 seconds.
		/// </summary>
		public float crazy_xp_timer;
		public float crazy_spawn_timer;

		/// <summary>
		/// The ship starts dead. Create or Respawn must run before Update treats it as active.
		/// </summary>
		public Player( RGame g ) : base()
		{
			game = g;
			alive = false;
		}

		/// <summary>
		/// Resets all progression for a new run. UpdateMaxArmor must come before armor_amt is
		/// copied from armor_max, and GenerateXPLevels2 must run before goals 0 and 1 are read. In
		/// the new game plus branch, NGPRandomize overwrites the freshly zeroed upgrades and
		/// UpdatePlayerPostLoad then rebuilds the derived stats from them.
		/// </summary>
		public void InitializePlayerData()
		{
			// everything in here has to be persistent
			this.xp_level_up = false;
			this.ship_level = 0;
			this.xp = 0;
			this.ammo_drones = 0;
			this.ammo_keys = 0;
			if ( game.new_game_plus == true )
			{
				this.can_missile_switch = true;
				this.can_weapon_switch = true;
				for ( int i=0; i<4; i++ )
				{
					this.weapon_unlocked[i] = true;
					this.upgrade_weapons[i] = 0;
					this.weapon_super[i] = false;
				}
				for ( int i=0; i<4; i++ )
				{
					this.missile_unlocked[i] = true;
					this.upgrade_missiles[i] = 0;
					// Half of the default cap of 50, so new game plus starts with partly filled
					// missile ammo.
					this.ammo_missiles[i] = 25;
					this.ammo_missile_max[i] = Player.AMMO_MISSILE_DEFAULT[i];
				}
				for ( int i=0; i<4; i++ )
				{
					this.power_unlocked[i] = true;
					this.upgrade_powers[i] = 0;
				}
				for ( int i=0; i<4; i++ )
				{
					this.ship_augments[i] = 0;
				}
				this.extra_augment = false;
				this.power_energy = 0.0f;
				this.warp_timer = 0.0f;
				this.power_active = false;
				// Augments were zeroed just above, so the cap comes out at the base value of 12
				// and the armor set on the next line is full.
				this.UpdateMaxArmor(false);
				this.armor_amt = this.armor_max;
				this.GenerateXPLevels2();
				// With new game plus the first goal is 200 XP. In the normal branch it is 100.
				this.xp_goal_current = this.XP_LEVEL_GOALS[1];
				this.xp_goal_prev = this.XP_LEVEL_GOALS[0];
				// Must follow the reset loops because it writes the upgrade, augment and
				// current-selection values. It must come before UpdatePlayerPostLoad, which
				// derives stats from them.
				this.NGPRandomize();
				this.UpdatePlayerPostLoad();
			}
			else
			{
				// Will be overwritten immediately from Loading a game save or preferences save.
				this.can_missile_switch = false;
				this.can_weapon_switch = false;
				for ( int i=0; i<4; i++ )
				{
					this.weapon_unlocked[i] = false;
					this.upgrade_weapons[i] = 0;
					this.weapon_super[i] = false;
				}
				for ( int i=0; i<4; i++ )
				{
					this.missile_unlocked[i] = false;
					this.upgrade_missiles[i] = 0;
					this.ammo_missiles[i] = 0;
					this.ammo_missile_max[i] = Player.AMMO_MISSILE_DEFAULT[i];
				}
				for ( int i=0; i<4; i++ )
				{
					this.power_unlocked[i] = false;
					this.upgrade_powers[i] = 0;
				}
				for ( int i=0; i<4; i++ )
				{
					this.ship_augments[i] = 0;
				}
				this.extra_augment = false;
				this.power_energy = 0.0f;
				this.warp_timer = 0.0f;
				this.power_active = false;
				this.UpdateMaxArmor(false);
				this.armor_amt = this.armor_max;
				this.weapon_current = -1;
				this.missile_current = -1;
				this.power_current = -1;
				
				// Only the normal branch zeroes the points. In new game plus, NGPRandomize sets
				// them to between 1 and 5.
				this.game.upgrade_points = 0;
				this.GenerateXPLevels2();
				this.xp_goal_current = this.XP_LEVEL_GOALS[1];
				this.xp_goal_prev = this.XP_LEVEL_GOALS[0];
			}
		}

		/// <summary>
		/// Rebuilds every value derived from the saved level and upgrade arrays. UpdateXPLevels
		/// reads XP_LEVEL_GOALS, so those goals must already be generated. InitCurrentWeapon reads
		/// weapon_current and its upgrade.
		/// </summary>
		public void UpdatePlayerPostLoad()
		{
			UpdateXPLevels();
			UpdateMaxArmor(false);
			UpdateMissileMax();
			UpdatePowerUsage();
			InitCurrentWeapon();
			UpdateCanMissileSwitch();
			UpdateCanWeaponSwitch();
		}

		/// <summary>
		/// Rolls a random loadout and sets game.upgrade_points to 1 plus a bonus for each less
		/// focused branch taken. For example, two-weapon mode (+1), mixed missiles (+1) and two
		/// powers (+2) give 5, while the weapon-dominant, missile-dominant and single-power choices
		/// give 1.
		/// </summary>
		public void NGPRandomize() // all hard-coded in here for now
		{
			game.upgrade_points = 1;
			// pick a mode
			float rand = UnityEngine.Random.Range(0.0f, 1.0f);

			// About 20% of rolls take this two-weapon branch.
			if (rand < 0.2f)
			{
				// Two mode
				for ( int i=0; i<4; i++ )
				{
					// Levels 3 and 5 are both odd. 3 % 4 is 3, which selects the strong variant; 5
					// % 4 is 1, but 5 has the 4 bit that MaybeFire checks for the homing blast.
					this.upgrade_weapons[i] = ( game.RandomBool() ? 3 : 5 );
				}

				// One weapon is zeroed and the next index wraps to become current. For example,
				// zeroing 3 makes weapon 0 current.
				int switch00 = UnityEngine.Random.Range(0,4);
				this.upgrade_weapons[switch00] = 0;
				this.weapon_current = ( switch00 + 1 ) % 4;
				game.upgrade_points += 1;
			}
			else
			{
				// weapon dominant
				for ( int i=0; i<4; i++ )
				{
					this.upgrade_weapons[i] = 0;
				}
				
				int weapon_choice = UnityEngine.Random.Range(0,4);
				// 7 sets the 1, 2 and 4 bits, so this weapon gets every variant the fire code
				// checks.
				this.upgrade_weapons[weapon_choice] = 7;
				this.weapon_current = weapon_choice;
				// The integer Range(1,4) returns 1..3, so the secondary pick is always a different
				// index from the first.
				weapon_choice = ( weapon_choice + UnityEngine.Random.Range(1,4) ) % 4;
				this.upgrade_weapons[weapon_choice] = ( game.RandomBool() ? 3 : 5 ); // Alt1
			}

			if ( UnityEngine.Random.Range(0.0f,1.0f) < 0.5f )
			{
				// missile/power mix
				for ( int i=0; i<4; i++ )
				{
					// Level 1 (odd) raises the ammo cap to 100, while level 2 selects the (fm % 4)
					// >= 2 variant in MaybeFireMissile.
					this.upgrade_missiles[i] = ( game.RandomBool() ? 1 : 2 );
				}

				this.missile_current = UnityEngine.Random.Range(0,4);
				game.upgrade_points += 1;
			}
			else
			{
				// power dominant
				for ( int i=0; i<4; i++ )
				{
					this.upgrade_missiles[i] = 0;
				}
				int missile_choice = UnityEngine.Random.Range(0,4);
				// 3 is odd and 3 % 4 is 3, so the main missile gets both the larger cap and the
				// stronger firing pattern.
				this.upgrade_missiles[missile_choice] = 3;
				this.missile_current = missile_choice;
				missile_choice = ( missile_choice + UnityEngine.Random.Range(1,4) ) % 4;
				this.upgrade_missiles[missile_choice] = ( game.RandomBool() ? 1 : 2 );
			}

			// Power optional-ish
			if ( UnityEngine.Random.Range(0.0f,1.0f) < 0.5f )
			{
				// both alternate
				for ( int i=0; i<4; i++ )
				{
					this.upgrade_powers[i] = 0;
				}
				// The two picks are always different indices, and the second one becomes current.
				int power_choice = UnityEngine.Random.Range(0,4);
				this.upgrade_powers[power_choice] = ( game.RandomBool() ? 1 : 2 );
				power_choice = ( power_choice + UnityEngine.Random.Range(1,4) ) % 4;
				this.upgrade_powers[power_choice] = ( game.RandomBool() ? 1 : 2 );

				this.power_current = power_choice;
				game.upgrade_points += 2;
			}
			else
			{
				// single shot
				for ( int i=0; i<4; i++ )
				{
					this.upgrade_powers[i] = 0;
				}
				int power_choice = UnityEngine.Random.Range(0,4);
				// 3 gives both the faster power rates (odd level) and the strong variant ((level %
				// 4) >= 2).
				this.upgrade_powers[power_choice] = 3;
				this.power_current = power_choice;
			}

			// Augments
			if ( UnityEngine.Random.Range(0.0f,1.0f) < 0.5f )
			{
				// Optimize
				for ( int i=0; i<4; i++ )
				{
					this.ship_augments[i] = 1;
				}
			}
			else
			{
				// 2, 1, 1, 0
				for ( int i=0; i<4; i++ )
				{
					this.ship_augments[i] = 1;
				}
				int aug_choice = UnityEngine.Random.Range(0,4);
				// The result has one slot at 2, one at 0 and two at 1. It has the same total of 4
				// as the all-1 Optimize branch.
				this.ship_augments[aug_choice] = 2;
				aug_choice = ( aug_choice + UnityEngine.Random.Range(1,4) ) % 4;
				this.ship_augments[aug_choice] = 0;
			}

			// Drone slots run from index 0 to 1 + drone augment, i.e. 4 drones at augment 2.
			this.last_friend = 1 + this.ship_augments[ 1 ];
		}

		// DEBUG
		public void DebugUnlock()
		{
			for ( int i=0; i<4; i++ )
			{
				this.weapon_unlocked[i] = true;
				this.upgrade_weapons[i] = ( game.RandomBool() ? 1 : 3 );
			}
			for ( int i=0; i<4; i++ )
			{
				this.missile_unlocked[i] = true;
				this.upgrade_missiles[i] = 1;
				this.ammo_missiles[i] = Player.AMMO_MISSILE_DEFAULT[i]; // 50
			}
			for ( int i=0; i<4; i++ )
			{
				this.power_unlocked[i] = true;
				this.upgrade_powers[i] = 1;
			}
			for ( int i=0; i<4; i++ )
			{
				this.ship_augments[i] = 1; // default to Optimize
			}
			ammo_drones = 20;
			UpdateCanMissileSwitch();
			UpdateCanWeaponSwitch();
			UpdateMaxArmor(false);
			UpdateColor();
			armor_amt = armor_max;
			// switches
			if ( missile_current < 0 )
			{
				// Power defaults to 0 only when no missile was selected. A run that already has a
				// missile keeps its existing power_current.
				missile_current = 0;
				power_current = 0;
			}
			UpdateMissileMax();
			UpdatePowerUsage();
		}

		public void UpdateCanMissileSwitch()
		{
			// Switching needs at least two unlocked entries. With one or none, MissileSwitch and
			// the automatic switch in MaybeFireMissile do nothing.
			can_missile_switch = ( MissileCount() > 1 );
		}

		public void UpdateCanWeaponSwitch()
		{
			can_weapon_switch = ( WeaponCount() > 1 );
		}

		public void GenerateXPLevels2() // Generates from stepwise
		{
			// The per-level increment starts at 100 (200 in new game plus) and grows by 25 until
			// it reaches 700. It then grows by 50 until 1700 (1600 in new game plus), then by 100.
			// Normal trace: goal 1 is 100, goal 2 is 100 + 125 = 225, goal 3 is 225 + 150 = 375.
			int countTemp = ( game.new_game_plus ? 200 : 100 );
			this.XP_LEVEL_GOALS[ 0 ] = 0;
			this.XP_LEVEL_GOALS[ 1 ] = countTemp;
			for ( int i=2; i<Player.MAX_SHIP_LEVEL; i++ )
			{
				if ( game.new_game_plus == true ) {
					if ( countTemp < 700 )
						countTemp += 25;
					else if ( countTemp < 1600 )
						countTemp += 50;
					else
						countTemp += 100;
				}
				else {
					if ( countTemp < 700 )
						countTemp += 25;
					else if ( countTemp < 1700 )
						countTemp += 50;
					else
						countTemp += 100;
				}
				// Goals are cumulative, so each entry is the previous total plus the current
				// increment.
				this.XP_LEVEL_GOALS[ i ] = this.XP_LEVEL_GOALS[ i-1 ] + countTemp;
				Debug.Log ( "XP for level " + i.ToString() + ": " + XP_LEVEL_GOALS[ i ].ToString() + " (" + countTemp.ToString() + " more than previous)" );
			}
		}

		/// <summary>
		/// Gains at most one level per call even when x crosses several goals. xp stays above the
		/// new goal, so later calls keep levelling. Example: xp 90, goal 100, AddXP(300) gives xp
		/// 390 and level 1 with goal 225, and the next call reaches level 2.
		/// </summary>
		public void AddXP( int x ) // Add XP to the player's current level (Normal behavior)
		{
			this.xp += x;
			game.achievements.AchieveMax(5, this.xp);
			if ( this.xp >= this.xp_goal_current && this.xp_goal_current > -1 )
			{
				this.xp_level_up = true;
				game.upgrade_points++;
				this.ship_level++;
				this.UpdateXPLevels();
				
				game.audio.PlayCue(21, 0.8f, 0.2f);
				game.audio.PlayCue(21, 1.0f, 0.0f);
				
				// CreateUIElement returns -1 on failure, so the lifetime is set only when an
				// element was created.
				int u = game.ui_manager[1].CreateUIElement(RGame.SCREEN_CENTER + (Vector2.up*50.0f), 8000, UIElementType.LEVEL_UP_TEXT, "LEVEL UP!");
				if ( u > -1 )
				{
					game.ui_manager[1].ui_element[u].death_timer = 3.0f;
				}
			}
		}

		public void UpdateXPLevels() // Updates the goals (usually called after loading)
		{
			// ship_level must stay within 0..80 to index the goal array. At 80 the current goal
			// becomes -1.
			xp_goal_prev = XP_LEVEL_GOALS[ship_level];
			if ( ship_level >= Player.MAX_SHIP_LEVEL - 1 )
				xp_goal_current = -1;
			else
				xp_goal_current = XP_LEVEL_GOALS[ship_level+1];
		}

		public void Create(Vector2 p, float rot, int p_num)
		{
			// Respawn runs first, and Create then sets the position, rotation and a fresh spawn
			// sound.
			Respawn(p, p_num);
			spawn_sound = false;
			position = p;
			rotation = rot;

			// Multiplayer ships get one drone slot, their own index; single player takes slots
			// 0..1+augment, two drones and one more per augment level.
			first_friend = player_num;
			last_friend = player_num;
			if ( game.player_manager.num_players == 1 )
			{
				last_friend = 1 + ship_augments[1];
			}
		}

		/// <summary>
		/// Resets the ship to an invisible, stationary, invincible state. Update's fade-in creates
		/// the drones once alpha starts from 0. All friendlies are destroyed here, so the fade-in
		/// can recreate them in their slots.
		/// </summary>
		public void Respawn( Vector2 p, int p_num ) // spawns player
		{
			player_num = p_num;
			ship_shape = 0;
			entity_num = player_num;
			entity_type = EntityType.PLAYER;
			alpha = 0.0f;
			UpdateColor();
			warp_timer = 0.0f;
			size = 35.0f;
			scale.x = 0.44f;
			scale.y = 0.44f;
			direction = Vector2.zero;
			movement = Vector2.zero;
			speed = 0.0f;
			// Only a starting value. SetMoveSpeed recomputes max_speed from the speed augment on
			// every input frame.
			max_speed = max_normal_speed[ 0 ];
			refire = 0.0f;
			pulse = 0.0f;
			pulse_out = 0.5f;
			respawn_delay = 0.0f;
			alive = true;
			// A full invincibility window from the spawn. Update also keeps refilling it until the
			// fade-in completes.
			damage_timer = game.d_player_flash[game.difficulty];
			power_active = false;
			damage_flash = false;
			exited = false;
			fade_missile = 0.0f;
			fade_switch = 0.0f;
			crazy_damage_timer = 0.0f;
			crazy_xp_timer = 0.0f;
			crazy_spawn_timer = UnityEngine.Random.Range(0.25f, 2.0f);

			game.friendly_manager.DestroyAll();
			// friendlies are respawned on timer

			if ( game.player_manager.num_players == 1 )
			{
				this.last_friend = 1 + this.ship_augments[1];
			}
		}

		public int GetPlayerConfig() { return ship_shape; }

		public int WeaponCount() // Count number of unlocked weapons
		{
			int num = 0;
			for ( int i=0; i<4; i++ )
			{
				num += ( weapon_unlocked[i] ? 1 : 0 );
			}
			return num;
		}

		public int MissileCount() // same
		{
			int num = 0;
			for ( int i=0; i<4; i++ )
			{
				num += ( missile_unlocked[i] ? 1 : 0 );
			}
			return num;
		}

		public int PowerCount() // same
		{
			int num = 0;
			for ( int i=0; i<4; i++ )
			{
				num += ( power_unlocked[i] ? 1 : 0 );
			}
			return num;
		}

		public void SpawnHeal() // Spawn onto half armor
		{
			// Raises armor to at least half the cap and never lowers it. With a cap of 16, armor 3
			// becomes 8 and armor 10 stays 10.
			this.armor_amt = Mathf.Max( this.armor_amt, this.armor_max*0.5f );
			this.game.flash_armor = 1.0f;
		}

		public void UpdateMissileMax() // Update the cap for missiles
		{
			for ( int i=0; i<4; i++ )
			{
				// Odd upgrade levels (1, 3, 5, 7) get the 100 cap and even levels get 50.
				if ( (upgrade_missiles[i] % 2) == 1 )
				{
					ammo_missile_max[i] = Player.AMMO_MISSILE_UPGRADE[i];
				}
				else
				{
					ammo_missile_max[i] = Player.AMMO_MISSILE_DEFAULT[i];
				}
			}
		}
		
		public void UpdatePowerUsage() // Update the full refill & usage stat
		{
			for ( int i=0; i<4; i++ )
			{
				// Odd levels use the upgraded durations. Level 0 on index 0 gives a use rate of
				// 1/7.5 ≈ 0.133 and a refill of 1/40 = 0.025; level 1 gives 0.1 and 1/30.
				if ( (upgrade_powers[i] % 2) == 1 )
				{
					power_use[i] = 1.0f / Player.POWER_USE_UPGRADE[i]; // Usage-per-second
					power_refill[i] = 1.0f / Player.POWER_REFILL_UPGRADE[i];
				}
				else
				{
					power_use[i] = 1.0f / Player.POWER_USE_DEFAULT[i]; // Usage-per-second
					power_refill[i] = 1.0f / Player.POWER_REFILL_DEFAULT[i];
				}
			}
		}

		public void UpdateMaxArmor(bool full = false) // Update max armor
		{
			// Each armor augment level adds 4, so levels 0, 1 and 2 give caps of 12, 16 and 20.
			armor_max = ARMOR_DEFAULT + ( this.ship_augments[0] * 4);
			if ( full == true )
			{
				this.armor_amt = this.armor_max; // Heal up
			}
			else if ( this.armor_amt > this.armor_max ) // You have too much armor on; remove the extra
			{
				this.armor_amt = this.armor_max;
			}
		}

		public bool CanAddArmor() // returns true if can spawn a heal pickup
		{
			return this.armor_amt < this.armor_max;
		}

		public bool CanAddEnergy() // same but with power
		{
			// True until energy reaches the full value of 1.
			return this.power_energy < 1.0f;
		}

		/// <summary>
		/// Ends the level for this ship. It grants a 25 XP bonus plus any challenge reward, plays
		/// the exit effects, and refunds each active drone in its range as one drone of ammo.
		/// Inactive slots get a 2-second respawn timer instead.
		/// </summary>
		public void Exit()
		{
			alive = false;
			exited = true;
			game.AddXP( position, 25, false, false, false ); // exit bonus
			game.ui_manager[1].DestroyType( UIElementType.RULES_POPUP ); // force destroy rules popup if it exists

			if ( game.rule_mode == RuleMode.CHALLENGE )
			{
				game.AddXP( position, game.chal_reward_xp[ game.chal_choice ], false, false, true );
				game.AddToGold( game.chal_reward_gold[ game.chal_choice ] );
				
				int g = game.ui_manager[1].CreateUIElement( RGame.SCREEN_CENTER + (Vector2.up * (RGame.UI_BOTTOM-40.0f)), 8000, UIElementType.MEDIUM_TEXT, 
					"CHALLENGE COMPLETE", game.chal_reward_xp[ game.chal_choice ].ToString() + " XP AND " + game.ConvertGoldString( game.chal_reward_gold[ game.chal_choice ] ) + " GOLD AWARDED" );
				if ( g > -1 )
				{
					game.ui_manager[1].ui_element[g].death_timer = 5.0f;
				}
			}

			game.camera.PlayShake( CameraShakeType.EXIT, 1.0f, true );
			game.particle_manager[10].CreateDotExplosion2FLASH( position, 20, 1.0f, 5.0f, color0, color2, 0.15f, 0.2f, -0.004f, 0.45f, 0.65f, 1.5f );
			game.particle_manager[10].CreateDotExplosion2FLASH( position, 20, 0.25f, 1.5f, color0, color2, 0.25f, 0.3f, -0.004f, 0.4f, 0.6f, 1.5f );
			game.particle_manager[6].CreateFlareExplosion( position, color1, color0, 0.03f, 0.04f, Vector2.right * 1.5f + Vector2.up * 1.5f, 0.8f );
			game.particle_manager[6].CreateFlareExplosion( position, color1, color2, 0.04f, 0.05f, Vector2.right * 1.0f + Vector2.up * 1.0f, 1.0f );
			game.particle_manager[8].CreateSimpleExplosionRot( position, 1, color2, color0, 0.13f, 0.18f, 0.6f, 0.03f, 0.035f, 1.0f, 1.2f, 1.1f );
			game.particle_manager[8].CreateSimpleExplosionRot( position, 1, color2, color0, -0.18f, -0.13f, 0.7f, 0.035f, 0.04f, 1.0f, 1.2f, 1.1f );
			game.particle_manager[7].CreateSimpleExplosionFLASH( position, 1, color3, color2, 1.0f, 0.02f, 0.02f, 1.9f, 2.5f, 1.1f );
			// drones go off into space
			for ( int i=first_friend; i<=last_friend; i++ )
			{
				if ( game.friendly_manager.friendly[i].active == true )
				{
					game.friendly_manager.friendly[i].Destroy(true);
					ammo_drones ++;
				}
				else
				{
					game.friendly_manager.friendly[i].respawn_timer = 2.0f;
				}
			}
			// The 0.1 is scaled by AddPowerEnergy's upgrade, difficulty and crazy-mode factors,
			// and nothing is added when no power is selected.
			AddPowerEnergy( 0.1f );
			// -1 falls back to the difficulty heal. The invincibility timer is set only when armor
			// was below the cap, because AddHealth does nothing at full armor.
			AddHealth( -1.0f, true ); // invincible while exploding
			game.audio.PlayCuePitchedVolume(43, -0.4f, 0.8f);
			game.audio.PlayCue(43, 1.0f, 0.0f);

			game.MaybeFadeMusicOnExit();

			game.ScreenFlash(0.5f);
			game.bg_flash_blue = 0.5f;
		}

		/// <summary>
		/// Kills the ship without refunding drones (unlike Exit). Active drones in its range are
		/// destroyed, inactive slots get a 2-second respawn timer, and the item HUD is removed.
		/// </summary>
		public void Destroy()
		{
			alive = false;
			game.achievements.AchieveAdd(6);
			
			game.particle_manager[0].CreateSimpleExplosionFLASH( position, 1, color1, color2, 0.6f, 0.04f, 0.05f, 0.8f, 0.9f, 1.0f );
			game.particle_manager[3].CreateSimpleExplosion( position, 1, color3, color2, 0.2f, 0.02f, 0.025f, 1.0f, 1.5f, 1.0f );
			game.particle_manager[3].CreateSimpleExplosion( position, 1, color3, color2, 0.15f, 0.03f, 0.04f, 1.2f, 1.8f, 1.1f );
			game.particle_manager[10].CreateDotExplosion2FLASH( position, 30, 3.5f, 6.5f, game.C_f_alt2, color3, 0.2f, 0.25f, -0.005f, 0.4f, 0.7f, 1.5f );
			game.particle_manager[10].CreateDotExplosion2FLASH( position, 30, 2.5f, 3.5f, game.C_f_alt0, color2, 0.25f, 0.3f, -0.006f, 0.5f, 0.7f, 1.5f );
			game.particle_manager[7].CreateSimpleExplosionFLASH( position, 1, color1, color2, 0.9f, 0.01f, 0.012f, 1.0f, 1.2f, 0.8f );
			game.particle_manager[7].CreateSimpleExplosionFLASH( position, 1, game.C_f_alt3, color2, 0.7f, 0.01f, 0.012f, 2.0f, 2.2f, 1.0f );
			game.particle_manager[8].CreateSimpleExplosionRot( position, 1, color1, color2, 0.08f, 0.12f, 0.2f, 0.1f, 0.12f, 1.0f, 1.4f, 0.8f );
			game.particle_manager[8].CreateSimpleExplosionRot( position, 1, color1, color2, -0.12f, -0.08f, 0.25f, 0.14f, 0.16f, 1.0f, 1.4f, 0.8f );
			
			game.pm_ring.FullRing( 106, position, size, 3.2f, size*0.7f, size * -0.013f, color1, color3, 1.2f, 0.4f, false );
			game.pm_ring.FullRing( 86, position, size, 1.2f, size*0.8f, size * -0.015f, color0, color2, 1.2f, 0.6f, false );
			
			game.camera.PlayShake( CameraShakeType.PLAYER_DIE, 1.2f, true );
			game.audio.PlayCue(41, 1.0f, 0.0f);
			// With alpha at 0 the ship is invisible. A later Respawn restarts the fade-in from
			// this same zero value.
			alpha = 0.0f; // Invisible
			// friendlies are now unchained and may explode freely
			for ( int i=first_friend; i<=last_friend; i++ )
			{
				if ( game.friendly_manager.friendly[i].active == true )
				{
					game.friendly_manager.friendly[i].Destroy(true);
				}
				else
				{
					game.friendly_manager.friendly[i].respawn_timer = 2.0f;
				}
			}
			
			game.ui_manager[1].DestroyType( UIElementType.ITEM_HUD );

			game.ScreenFlash(0.6f);
			game.bg_flash_blue = 0.7f;
			// Sets only the slowdown goal. How game time eases toward it is handled by the game.
			game.slowdown_goal = 0.95f;
		}

		public void Update()
		{
			// A positive warp_timer overrides everything else: the ship is invisible and moved
			// along the warp path. Input, collisions and power drain are skipped until it ends.
			if ( warp_timer > 0.0f )
			{
				warp_timer -= RGame.FRAMETIME_ACTUAL * warp_speed;
				// The cosine-eased ratio weights the start position. As the timer falls to 0 the
				// ship slides fully onto warp_end_pos.
				float warp_ratio = Mathfx.Coserp(0.0f, 1.0f, warp_timer);
				position = warp_start_pos*warp_ratio + warp_end_pos*(1.0f-warp_ratio);
				game.bg_flash_blue = 0.5f;
				if ( warp_timer <= 0.0f ) // finish warp
				{
					alpha = 1.0f;
					position = warp_end_pos;
					// Only 20% of the normal invincibility is given after a warp. The ship is then
					// launched 5 units along warp_dir at speed 5.
					damage_timer = game.d_player_flash[game.difficulty] * 0.2f; // give a bit of invincibility to start with
					movement = warp_dir * 5.0f;
					position += movement;
					speed = 5.0f;
					direction = warp_dir;
					warp_item.alpha = 0.1f;
					// Asks the friendly manager to finish the warp for the drones at the ship's
					// new position.
					game.friendly_manager.WarpToPlayerEnd();

					game.particle_manager[8].CreateSimpleExplosionRot( position, 3, game.C_ui_fg2, game.C_ui_hi1, 0.06f, 0.12f, 0.25f, 0.025f, 0.03f, 1.0f, 1.5f, 1.0f );
					game.particle_manager[8].CreateSimpleExplosionRot( position, 3, game.C_ui_bg3, game.C_ui_hi1, -0.12f, -0.06f, 0.3f, 0.03f, 0.04f, 1.0f, 1.5f, 1.0f );
					game.particle_manager[7].CreateSimpleExplosion( position, 1, game.C_ui_bg3, game.C_ui_fg2, 1.0f, 0.03f, 0.04f, 2.0f, 3.0f, 1.2f );
					game.bg_flash_blue = 0.5f;
					game.audio.PlayCuePos(54, position, 0.7f, 0.4f);
					game.audio.PlayCuePos(54, position, 0.6f, 0.8f);
					game.camera.PlayShake( CameraShakeType.MISSILE, 1.5f, false );
				}
				else // still in-warp effect
				{
					alpha = 0.0f;
				}
			}
			else
			{
				// The fade-in phase. Invincibility is refilled every frame, so it only starts
				// counting down once the ship is fully visible.
				if ( alpha < 1.0f )
				{
					damage_timer = game.d_player_flash[game.difficulty];
					// Alpha is exactly 0 only on the first fade-in frame, so the drones for this
					// ship's slots are created once per spawn.
					if ( alpha == 0.0f )
					{
						UpdateColor();
						for ( int i=first_friend; i<=last_friend; i++ )
						{
							game.friendly_manager.CreateFriendly(position, rotation, i);
							game.friendly_manager.friendly[i].player = this;
							game.friendly_manager.friendly[i].SetColor();
						}
					}
					if ( alpha > 0.0f )
					{
						if ( spawn_sound == false )
						{
							game.audio.PlayCue(53, 1.0f, 0.0f);
							spawn_sound = true;
						}
						spawn_effects -= RGame.FRAMETIME_RATIO;
						if ( alternate == true )
						{
							game.particle_manager[9].CreateSimpleExplosionRotFLASH( position, 1, color1, game.C_f_alt0, -0.02f, 0.02f, 0.7f+Random.Range(0.2f*alpha, 0.3f*alpha), 0.001f, 0.002f, 1.0f, 1.2f, 0.5f*alpha+0.1f );
							game.particle_manager[6].CreateFlareExplosion( position, color1, color0, -0.03f, -0.02f, Vector2.one * (0.8f+(alpha * 0.6f)), Random.Range(4.0f, 6.0f) );
						}
						else
						{
							game.particle_manager[10].CreateDotExplosion2FLASH( position, 2, 1.0f + (1.5f*alpha), 1.5f + (3.0f*alpha), color0, color2, 0.14f, 0.16f, -0.003f, 0.8f, 1.0f, 1.4f );
						}
						alternate = !alternate;
					}
					// Rises by 0.8 per second of frame time and is clamped at 1. The burst below
					// therefore fires only on the frame alpha first reaches 1, since the next
					// frame takes the live branch.
					alpha = Mathf.Min( 1.0f, alpha + 0.8f * RGame.FRAMETIME_ACTUAL );
					if ( alpha == 1.0f )
					{
						game.particle_manager[10].CreateDotExplosion2FLASH( position, 20, 3.0f, 4.5f, color1, color2, 0.17f, 0.2f, -0.003f, 0.4f, 0.5f, 1.5f );
						game.particle_manager[7].CreateSimpleExplosionFLASH( position, 1, game.C_f_alt5, game.C_f_alt3, 1.5f, 0.01f, 0.012f, 2.5f, 3.0f, 1.2f );
						game.pm_ring.FullRing( 106, position, size * 1.1f, 2.5f, size*0.7f, size * -0.015f, color1, color2, 1.2f, 0.6f, false );
					}
				}
				else
				{
					damage_timer = Mathf.Max( 0.0f, damage_timer-RGame.FRAMETIME_ACTUAL );
					if ( damage_timer > 0.0f )
						damage_flash = true;
					else
						damage_flash = false;
					
					// Wrapped at 2π so pulse stays bounded. At a frame ratio of 1, a full cycle
					// takes about 126 frames.
					pulse = ( pulse + (0.05f*RGame.FRAMETIME_RATIO) ) % 6.2831855f;
					pulse_out = 0.5f + Mathf.Sin( pulse ) * 0.5f;
					ProcessInput();
					UpdateMotionPlayer();
					// Recomputed after ProcessInput. SetMoveSpeed and MaybeFire inside this
					// frame's input therefore still see the previous frame's overdrive state.
					overdrive = ( power_current == 0 && power_active == true );
			
					AvoidPlayers();
					CollideWithBorders();
					CollideWithBlockers(false);

					if ( power_active == true && power_current == 1 ) // Play electric sound after electric enemies
					{
						// game.sound_electro limits how often the electro cue plays. It is only
						// incremented here, and the cue plays only while it is below 1.
						if ( game.sound_electro < 1 )
						{
							game.sound_electro ++;
							if ( lightning_count > 0 )
							{
								game.audio.PlayCuePitchedVolume(42, Random.Range(-0.2f, 0.2f), 0.7f);
							}
							else
							{
								game.audio.PlayCuePitchedVolume(42, Random.Range(-0.5f, -0.2f), 0.4f);
							}
						}
						lightning_count = 0;
					}

					if ( UnityManager.iglows > 0 )
					{
						game.particle_manager[0].CreateSimpleExplosion( position, 1, color0, color0, 0.45f, -0.0025f, -0.002f, 0.14f, 0.15f, 0.03f+(0.006f*speed) );
					}
				}
				// The XP doubler counts down in every non-warp frame, including during the
				// fade-in.
				if ( game.xp_doubler > 0.0f )
				{
					game.xp_doubler -= RGame.FRAMETIME_ACTUAL;
					if ( game.xp_doubler <= 0.0f )
					{
						game.XPDoublerEnd();
					}
				}

				// Local effects
				push_by_explode *= 0.9f;
				this.AddMotionSmooth(push_by_explode);

				// Crazy Mode effects
				if ( game.crazy_mode[10] == true ) // Worm
				{
					crazy_damage_timer += RGame.FRAMETIME_ACTUAL;
					if ( crazy_damage_timer > 1.0f )
					{
						// Takes 0.2 armor each second only while armor is above 0.2, so this drain
						// alone cannot reach the death check in ApplyDamage.
						if ( armor_amt > 0.2f )
						{
							armor_amt -= 0.2f;
							game.flash_armor = Mathf.Max(game.flash_armor, 0.5f);
						}
						crazy_damage_timer = 0.0f;
					}
				}
				else if ( game.crazy_mode[21] == true ) // Wormity
				{
					crazy_xp_timer += RGame.FRAMETIME_ACTUAL;
					if ( crazy_xp_timer > 2.0f )
					{
						// Adds -1 XP every 2 seconds through the game's XP routine.
						game.AddXP( position, -1, false, false, false );
						crazy_xp_timer = 0.0f;
					}
				}
				if ( game.crazy_mode[16] == true || ( game.new_game_plus == true && game.level_type == LevelType.BONUS ) ) // Bunnies // Malevolence
				{
					crazy_spawn_timer -= RGame.FRAMETIME_ACTUAL;
					// Spawns a mini swarmer at the ship after a random delay of 0.25 to 2 seconds,
					// then re-rolls the delay.
					if ( crazy_spawn_timer <= 0.0f )
					{
						game.enemy_manager.SpawnMiniSwarmer(position);
						crazy_spawn_timer = UnityEngine.Random.Range( 0.25f, 2.0f );
					}
				}
			}
		}

		/// <summary>
		/// An amount of 0 or less means the difficulty heal from d_armor_heal. Returns false,
		/// changing nothing, when armor is already at the cap. Example: cap 12, armor 11, heal 3.5
		/// gives 12.
		/// </summary>
		public bool AddHealth( float amt = -1.0f, bool inv = true ) // Healing from a cell
		{
			if ( amt <= 0.0f )
			{
				amt = d_armor_heal[game.difficulty];
			}
			if ( armor_amt < armor_max ) // don't spawn cells if full armor
			{
				this.armor_amt += amt;
				if ( this.armor_amt > this.armor_max )
					this.armor_amt = this.armor_max;
				// make invincible
				if ( inv == true )
					damage_timer = game.d_player_flash[game.difficulty];

				return true;
			}
			return false;
		}

		public bool UseDrone()
		{
			if ( ammo_drones > 0 )
			{
				ammo_drones --;
				game.flash_drone = 1.0f;
				return true;
			}
			return false;
		}

		public bool AddDrone() 
		{
			if ( ammo_drones < 99 )
			{
				ammo_drones ++;
				game.flash_drone = 1.0f;
				return true;
			}
			return false;
		}

		/// <summary>
		/// mt must be a missile index 0..3. Each shot adds 0.1 to the missile flash, while a pickup
		/// sets it to 1.
		/// </summary>
		public bool UseMissile( int mt )
		{
			if ( ammo_missiles[mt] > 0 )
			{
				ammo_missiles[mt] --;
				game.flash_missile[mt] += 0.1f;
				return true;
			}
			return false;
		}

		public bool AddMissile( int mt, int amt = 1 )
		{
			if ( ammo_missiles[mt] < ammo_missile_max[mt] )
			{
				// The addition is clamped to the cap. With ammo 95, cap 100 and amt 10 the result
				// is 100 and true; at 100 it returns false.
				ammo_missiles[mt] = Mathf.Min( ammo_missile_max[mt], ammo_missiles[mt] + amt );
				game.flash_missile[mt] = 1.0f;
				return true;
			}
			return false;
		}

		public bool UseKey()
		{
			if ( ammo_keys > 0 )
			{
				ammo_keys --;
				game.flash_key = 1.0f;
				return true;
			}
			return false;
		}
		
		public bool AddKey()
		{
			if ( ammo_keys < 10 )
			{
				ammo_keys ++;
				game.flash_key = 1.0f;
				return true;
			}
			return false;
		}

		public void AvoidPlayers()
		{
			Vector2 d;
			// Each pair of players is handled once, by the lower-numbered player. Both ships are
			// pushed 0.8 apart along their offset. Identical positions normalize to a zero vector,
			// so no push is applied.
			for ( int i=player_num+1; i<PlayerManager.MAX_PLAYERS; i++ )
			{
				if ( game.player_manager.player[i].alive == true )
				{
					d = game.player_manager.player[i].position - position;
					if ( d.SqrMagnitude() < PLAYER_RANGE_SQ ) // 37f for each (74x74f)
					{
						d.Normalize();
						this.AddMotionSmooth(d * -0.8f);
						game.player_manager.player[i].AddMotionSmooth(d * 0.8f);
					}
				}
			}
		}

		public void UpdateColor() // from player to friendly colors
		{
			// Ship colours come from the game's friendly palette. Each drone slot in range is then
			// re-linked to this player and recoloured.
			color0 = game.C_friendly0;
			color1 = game.C_friendly2;
			color2 = game.C_friendly4;
			color3 = game.C_friendly6;

			for ( int i=first_friend; i<=last_friend; i++ )
			{
				game.friendly_manager.friendly[i].player = this;
				game.friendly_manager.friendly[i].SetColor();
			}
		}

		public void UpdateMotionPlayer()
		{
			speed = movement.magnitude;
			// A NaN speed means movement was corrupted, so motion is zeroed rather than spreading
			// NaN into the position.
			if ( float.IsNaN(speed) == true )
			{
				movement = Vector2.zero;
				speed = 0.0f;
			}
			direction = movement;
			if ( speed > 0.0f ) { direction.x = movement.x / speed; direction.y = movement.y / speed; }
			else { direction.x = 0.0f; direction.y = 0.0f; }
			movement.x = direction.x * speed;
			movement.y = direction.y * speed;
			// Movement is per frame at a ratio of 1, so the step scales with FRAMETIME_RATIO to
			// keep speed independent of frame time.
			position.x += movement.x * RGame.FRAMETIME_RATIO;
			position.y += movement.y * RGame.FRAMETIME_RATIO;
		}

		public bool SuperOverdrive() {
			// These helpers read power_mask, the upgrade level captured when the power was
			// activated. (power_mask % 4) >= 2 marks the strong variant.
			return ( overdrive == true && (power_mask % 4) >= 2 );
		}

		public float OverdriveDamage() {
			// Overdrive damage multiplier: 1.0 when overdrive is off, 1.4 for the normal variant
			// and 2.0 for the strong variant.
			return ( overdrive == true ? ( (power_mask % 4) >= 2 ? 2.0f : 1.4f ) : 1.0f );
		}

		public bool SuperSlowMo() {
			return ( power_active == true && power_current == 3 && (power_mask % 4) >= 2 );
		}

		public float SlowMoRefire() { // refire reduction cap for slowmotion
			// A speed-up factor for the refire countdown in MaybeFire: 1.3, or 1.5 when strong,
			// while slow motion is active, and 1.0 otherwise.
			return ( power_active == true && power_current == 3 ? ( (power_mask % 4) >= 2 ? 1.5f : 1.3f ) : 1.0f );
		}

		public bool Shielded() {
			// True while any power is active with a strong-variant mask, not only a particular
			// power index.
			return ( power_active == true && (power_mask % 4) >= 2 );
		}

		/// <summary>
		/// Returns true whenever the ship is alive and not invincible, even while still fading in
		/// and taking no damage. Otherwise it returns false and, for projectiles, shows a deflect
		/// burst. Damage 2 with both the missile fade and a shield becomes 2 × 0.75 × 0.5 = 0.75.
		/// </summary>
		public bool ApplyDamage( Vector2 pos, Vector2 dir, bool proj, float dmg = 2.0f ) // damage, with optional projectile smashing (for projectiles entering damage circle)
		{
			if ( alive == true && damage_timer <= 0.0f )
			{
				if ( alpha >= 1.0f )
				{
					game.no_damage = false;
					game.flash_armor = 1.0f;
					game.bg_flash_yellow = 0.7f;
					if ( fade_missile > 0.0f ) dmg *= 0.75f;
					if ( Shielded() == true ) dmg *= 0.5f;
					this.armor_amt -= dmg;

					// Armor reaching 0 or below calls Destroy. Survivable hits reset invincibility
					// and may trigger one crazy-mode side effect.
					if ( armor_amt <= 0.0f )
					{
						Destroy();
					}
					else
					{
						game.audio.PlayCue(40, 1.0f, 0.0f);
						
						game.particle_manager[7].CreateSimpleExplosionFLASH( position, 1, color1, game.C_f_alt3, 0.8f, 0.005f, 0.007f, 2.0f, 2.5f, 1.8f );
						game.particle_manager[3].CreateSimpleExplosion( position, 1, color0, color1, 0.4f, 0.012f, 0.014f, 1.4f, 1.6f, 1.0f );
						game.particle_manager[0].CreateSimpleExplosionFLASH( position, 1, color0, color2, 0.5f, 0.025f, 0.03f, 1.0f, 1.2f, 1.0f );
						game.particle_manager[10].CreateDotExplosion2FLASH( position, 20, 2.5f, 4.5f, game.C_f_alt0, color2, 0.2f, 0.25f, -0.005f, 1.6f, 2.0f, 2.0f );
						game.particle_manager[8].CreateSimpleExplosionRot( position, 1, color3, color2, 0.08f, 0.12f, 0.2f, 0.1f, 0.12f, 1.5f, 2.0f, 0.8f );
						game.particle_manager[8].CreateSimpleExplosionRot( position, 1, color1, color2, -0.12f, -0.08f, 0.25f, 0.14f, 0.16f, 1.5f, 2.0f, 0.8f );
						
						game.pm_ring.FullRing( 106, position, size, 2.2f, size*0.7f, size * -0.015f, color1, color3, 1.2f, 0.4f, false );

						game.camera.PlayShake( CameraShakeType.PLAYER_HIT, 1.5f, false );
						damage_timer = game.d_player_flash[game.difficulty];

						// Special Effects
						if ( game.crazy_mode[26] == true ) // Guardian Angel
						{
							game.AddXP( position, 10, false, false, false );
						}
						else if ( game.crazy_mode[25] == true ) // juice fan
						{
							AddPowerEnergy( 0.2f );
						}
						else if ( game.crazy_mode[27] == true ) // Switcheroo
						{
							this.WeaponSwitch();
							this.InitCurrentWeapon();
						}
						else if ( game.crazy_mode[28] == true ) // Powerswitch
						{
							// This acts on player 0's power and missile selection whichever ship
							// was hit.
							game.player_manager.player[0].PowerSwitch();
							this.UpdatePowerUsage();
						}
						else if ( game.crazy_mode[29] == true ) // Missileswitch
						{
							game.player_manager.player[0].MissileSwitch();
						}
					}
				}
				return true;
			}
			else
			{
				if ( proj == true )
				{
					game.particle_manager[2].CreateStreakExplosion( pos, (game.slow_frametime == true ? 4 : 6), 2.0f, 3.0f, color2, color1, -0.015f, -0.012f, Vector2.right * 0.35f + Vector2.up * 0.5f );
					// game.sound_player_shield limits the shield cue. It plays only while the
					// counter is below 1, and this method only increments it.
					if ( game.sound_player_shield < 1 )
					{
						game.audio.PlayCue(50, 1.0f, 0.0f);
						game.sound_player_shield ++;
					}
				}
				return false;
			}
		}

		public void SetMoveSpeed( Vector2 move )
		{
			// quick_in is 0.15 per frame at a ratio of 1, so movement closes 15% of the gap to the
			// goal velocity each frame.
			quick_in = 0.15f * RGame.FRAMETIME_RATIO;
			quick_out = 1.0f - quick_in;
			Vector2 movegoal;
			// Stacks in order: augment base, overdrive ×1.1 or ×1.21 when strong, a bonus when not
			// firing, +1 in the second half or new game plus, then a 0.75 crazy-mode factor.
			// Augment 0, idle, first half gives 5.25 + 1 = 6.25.
			max_speed = max_normal_speed[ ship_augments[3] ];
			max_speed *= ( overdrive == true ? ( (power_mask % 4) >= 2 ? 1.21f : 1.1f ) : 1.0f );
			if ( game.crazy_mode[23] == true ) // Loser
			{
				max_speed += ( not_firing == true ? 3.0f : -1.0f );
			}
			else
			{
				max_speed += ( not_firing == true ? 1.0f : 0.0f ); // Get speed back when not firing
			}
			max_speed += ( game.second_half == true || game.new_game_plus == true ? 1.0f : 0.0f );

			if ( game.crazy_mode[19] == true ) // Gridlock, reduced speed globally by 25%
				max_speed *= 0.75f;
			movegoal = move * max_speed * ( speed_cheat == true ? 2.5f : 1.0f );
			movement = movement*quick_out + movegoal*quick_in;
		}

		public void SmoothTurnTowardsDirection( float cap, float accel, Vector2 dir ) // turning function
		{
			// Adding π turns the angle half a circle. This matches ProcessInput, which negates the
			// fire stick before VectorToAngle.
			float rot = game.VectorToAngle(dir) + 3.1415927f;
			this.rotation = SmoothTurnTowardsRotation(cap, accel, this.rotation, rot);
		}

		public float SmoothTurnTowardsRotation( float cap, float accel, float old_rot, float rot )
		{
			// The turn step is accel × angle difference, clamped to ±cap, each scaled by
			// FRAMETIME_RATIO. It is subtracted from old_rot and wrapped with %, which keeps the
			// sign of a negative angle.
			float diff = game.AngleDiff( rot, old_rot );
			diff = (accel * diff) * RGame.FRAMETIME_RATIO;
			if ( diff < -cap * RGame.FRAMETIME_RATIO ) diff = -cap * RGame.FRAMETIME_RATIO;
			else if ( diff > cap * RGame.FRAMETIME_RATIO ) diff = cap * RGame.FRAMETIME_RATIO;
			return ( old_rot - diff ) % 6.2831855f;
		}
	
		/// <summary>
		/// Runs once per live frame in this order: aim, power, missile mode, firing and speed,
		/// weapon and missile switching, pause, then cheat keys. The fire stick is negated before
		/// use, so rotation points along the inverted stick.
		/// </summary>
		public void ProcessInput()
		{
			Vector2 move = game.input.stick_move;
			Vector2 fire = game.input.stick_fire; fire.x *= -1.0f; fire.y *= -1.0f; // invert
			
			// Fire & Movement
			not_firing = false;
			if ( fire != Vector2.zero )
			{
				// While aiming, the ship snaps straight to the fire direction. With no aim it
				// turns gradually toward its movement instead.
				rotation = game.VectorToAngle(fire);
			}
			else
			{
				not_firing = true;
				// if movement is high, ship will rotate towards the direction of motion too
				if ( move != Vector2.zero )
					SmoothTurnTowardsDirection(0.6f * RGame.FRAMETIME_RATIO, 0.1f * RGame.FRAMETIME_RATIO, move);
			}

			// Power check
			if ( power_active == true )
			{
				UseActivePower();
			}
			else if ( game.input.button_special == 1 )
			{
				ActivatePower(); // actives the power if you have one
			}

			// Missile or weapon fire
			if ( game.opt_missile_toggle == 1 || 
			     game.opt_missile_toggle == 3 || 
			     game.opt_missile_toggle == 4 )
			{
				// In these modes a value of 1 flips missile mode.
				if ( game.input.button_missile_mode == 1 )
				{
					missile_toggle_on = ( ! missile_toggle_on );
				}
			}
			else if ( game.opt_missile_toggle == 2 )
			{
				// Missile mode is on only while touch button 0 is not held and the move stick is
				// centred.
				missile_toggle_on = ( game.input.touch_button[0].frames <= 0 && move == Vector2.zero );
			}
			else
			{
				// Otherwise missile mode lasts only while the missile button reads above 0.
				if ( game.input.button_missile_mode > 0 )
				{
					missile_toggle_on = true;
				}
				else
				{
					missile_toggle_on = false;
				}
			}

			if ( missile_current > -1 && missile_toggle_on == true )
			{
				fade_missile = Mathf.Min( fade_missile + (RGame.FRAMETIME_ACTUAL*6.0f), 1.0f );
				// Firing missiles holds the ship still, because its speed goal is set to zero.
				if ( not_firing == false )
				{
					MaybeFireMissile();
					SetMoveSpeed(Vector2.zero);
				}
				else
				{
					SetMoveSpeed(move);
				}
			}
			else
			{
				if ( not_firing == false )
				{
					MaybeFire();
				}
				SetMoveSpeed(move);
				fade_missile = Mathf.Max( fade_missile - (RGame.FRAMETIME_ACTUAL*3.0f), 0.0f );
			}
			fade_switch = Mathf.Max( fade_switch - (RGame.FRAMETIME_ACTUAL*3.0f), 0.0f );

			if ( game.input.button_missile_switch == 1 )
				MissileSwitch();
			if ( game.input.button_weapon_switch == 1 )
			{
				// UpdateColor and InitCurrentWeapon must follow a switch so the colours, fire
				// settings and refire speed match the new weapon.
				WeaponSwitch();
				UpdateColor();
				InitCurrentWeapon();
			}

			// Game button stuff
			if ( game.input.button_pause == -1 || Input.GetKeyDown(KeyCode.Escape) ) // Press start during game
			{
				game.MakeGamePause();
			}

			// Debug
			if ( game.cheats == true )
			{
				if ( Input.GetKeyDown(KeyCode.JoystickButton10) == true )
				{
					speed_cheat = true;
				}
				else
				{
					speed_cheat = false;
				}
				
				if ( Input.GetKeyDown(KeyCode.Tab) == true ) // TAB FOR DEBUGGING
				{
					game.AddToGold(1000);
				}
				if ( Input.GetKeyDown(KeyCode.X) == true && game.cheats == true )
				{
					// Moves every live exit item onto the ship.
					for ( int i=0; i<ItemManager.MAX_ITEMS; i++ )
					{
						if ( game.item_manager.item[i].alive == true && game.item_manager.item[i].type == ItemType.EXIT )
						{
							game.item_manager.item[i].position = position;
						}
					}
				}
				if ( Input.GetKeyDown(KeyCode.P) )
				{
					power_current = (power_current+1) % 4;
				}
				if ( Input.GetKeyDown(KeyCode.Alpha1) == true )
				{
					AddXP(100);
				}
				if ( Input.GetKeyDown(KeyCode.Alpha2) == true )
				{
					AddXP(1000);
				}
				if ( Input.GetKeyDown(KeyCode.Alpha3) == true )
				{
					game.ActivateAugmentMenu();
				}
				if ( Input.GetKeyDown(KeyCode.Alpha4) == true )
				{
					game.UnlockNextAbility();
				}
				if ( Input.GetKeyDown(KeyCode.Alpha5) == true )
				{
					DebugUnlock();
				}
			}
		}

		public void PowerSwitch() // cycles to the next power when none is active
		{
			if ( ! power_active )
			{
				// Wraps 0..3 and rebuilds the power rates. It is refused while a power is active,
				// so power_mask and the drain stay consistent.
				power_current = (power_current+1) % 4;
				this.UpdatePowerUsage();
			}
		}
		
		public void MissileSwitch()
		{
			// Switching needs two or more unlocked missiles and is blocked in challenge mode.
			if ( can_missile_switch == true && game.rule_mode != RuleMode.CHALLENGE )
			{
				MissileNext();
				fade_switch = 1.0f;
				game.audio.PlayCue(26, 1.0f, 0.0f);
			}
		}
		
		public void MissileNext()
		{
			// Recurses past locked types. At least one missile must be unlocked for the recursion
			// to stop; callers check can_missile_switch or AnyMissileHasAmmo first.
			missile_current = missile_current + 1;
			if ( missile_current >= 4 ) missile_current = 0;
			if ( ! missile_unlocked[ missile_current ] ) MissileNext();
		}
		
		public void WeaponSwitch()
		{
			if ( can_weapon_switch == true && game.rule_mode != RuleMode.CHALLENGE )
			{
				WeaponNext();
				fade_switch = 1.0f;
				game.audio.PlayCue(26, 1.0f, 0.0f);
			}
		}
		
		public void WeaponNext()
		{
			weapon_current = weapon_current + 1;
			if ( weapon_current >= 4 ) weapon_current = 0;
			if ( ! weapon_unlocked[ weapon_current ] ) WeaponNext();
		}
		
		public void AddPowerEnergy( float pow )
		{
			if ( power_current > -1 )
			{
				// Odd upgrade levels give +20%, then the difficulty factor applies. An active
				// power rebuilds at 90%, and crazy mode multiplies by 1.2 while active or 3
				// otherwise. The cue plays on the call that fills the bar.
				pow *= ( ( this.upgrade_powers[ power_current ] % 2 ) == 1 ? 1.2f : 1.0f ) * game.d_power_amt[ game.difficulty ];
				if ( this.power_active == true )
				{
					pow *= 0.9f; // Rebuilds energy a bit slower while active
				}
				if ( game.crazy_mode[4] == true )
				{
					pow *= ( this.power_active == true ? 1.2f : 3.0f );
				}
				if ( power_energy < 1.0f )
				{
					power_energy = Mathf.Min(power_energy + pow, 1.0f);
					if ( power_energy >= 1.0f )
					{
						game.audio.PlayCue(55, 1.0f, 0.0f);
					}
				}
				// The HUD flash grows by 4 × pow even when energy is already full.
				game.flash_power += pow * 4.0f;
			}
		}
		
		public void ActivatePower()
		{
			// Requires a selected power, none already running, and a full bar. The first frame of
			// drain is taken immediately so energy drops below 1.
			if ( power_current > -1 && power_active == false && power_energy >= 1.0f )
			{
				// Captures the upgrade level at activation. Later upgrade changes do not alter a
				// power that is already running.
				power_mask = upgrade_powers[power_current];
				power_active = true;
				// Difficulty 0 drains 5% slower.
				power_energy -= RGame.FRAMETIME_ACTUAL * power_use[power_current] * ( game.difficulty > 0 ? 1.0f : 0.95f );
				repulsor_str = 0;
				electro_str = 0;
				switch ( power_current )
				{
				case 2: // Repulse
					repulsor_str = ( (power_mask % 4) >= 2 ? 2 : 1 );
					break;
				case 1: // electro
					electro_str = ( (power_mask % 4) >= 2 ? 2 : 1 );
					break;
				}

				game.particle_manager[4].CreateSimpleExplosion( position, 1, color2, color1, 0.65f, -0.01f, -0.015f, -2.0f, -1.5f, 0.0f );
				game.particle_manager[4].CreateSimpleExplosion( position, 1, color1, color2, 0.8f, -0.01f, -0.015f, -2.0f, -1.5f, 0.0f );
				
				game.particle_manager[3].CreateSimpleExplosion( position, 1, color3, color2, 0.5f, 0.007f, 0.01f, 1.5f, 1.8f, 0.8f );
				
				for ( int i=first_friend; i<=last_friend; i++ )
				{
					if ( game.friendly_manager.friendly[i].active == true )
					{
						// Active drones get their own power state, with the strong flag taken from
						// the same mask.
						game.friendly_manager.friendly[i].PowerOn( ( (power_mask % 4) >= 2 ? true : false ) );
					}
				}
				
				game.achievements.AchieveAdd(2);
				game.audio.PlayCue(52, 1.3f, 0.0f);
			}
		}
		
		public void UseActivePower() // drains energy and applies the active power's effect
		{
			if ( power_current > -1 && power_active == true && warp_timer <= 0.0f )
			{
				// Drains per second, so a default overdrive (1/7.5) lasts about 7.5 seconds, or
				// about 7.9 on difficulty 0. Nothing drains while warping.
				power_energy = Mathf.Max( 0.0f, power_energy - (RGame.FRAMETIME_ACTUAL * power_use[power_current] * ( game.difficulty > 0 ? 1.0f : 0.95f )) );
				switch ( power_current )
				{
				case 0: // overdrive
					break;
				case 2: // repulse
					game.StunNearbyEnemies(position, repulse_dist[repulsor_str], repulse_strength[repulsor_str]);
					game.projectile_manager.PlayerSplash(position, repulse_proj_dist[repulsor_str]);
					break;
				case 1: // electro
					if ( electro_str == 2 )
					{
						game.particle_manager[5].CreateStreakLightning( position, 1, direction, speed*0.5f, color2, color1, Random.Range(0.6f,0.7f), Random.Range(0.7f, 1.0f), 7.0f, 7.5f, 25.0f, 40.0f );
					}
					else
					{
						game.particle_manager[5].CreateStreakLightning( position, 1, direction, speed*0.5f, color1, color0, Random.Range(0.6f,0.7f), Random.Range(0.7f, 1.0f), 7.0f, 7.5f, 25.0f, 40.0f );
					}
					break;
				case 3: // slowmo
					game.slowdown = true;
					// Slow motion aims game speed at 0.68, or 0.51 with a strong-variant upgrade
					// level.
					game.slowdown_goal = ( (upgrade_powers[power_current] % 4) >= 2 ? 0.51f : 0.68f );
					break;

				}
				// Ends the power on the frame energy reaches 0, and the bar must then fill again
				// before reactivation.
				if ( power_energy <= 0.0f )
				{
					TerminatePower();
				}
			}
		}
		
		public void TerminatePower()
		{
			game.particle_manager[4].CreateSimpleExplosion( position, 2, color2, color1, 0.45f, 0.02f, 0.03f, 1.3f, 1.7f, 1.0f );
			game.particle_manager[3].CreateSimpleExplosion( position, 2, color3, color2, 0.5f, 0.012f, 0.02f, 1.3f, 1.5f, 1.0f );
			game.particle_manager[10].CreateDotExplosion2(position, (game.slow_frametime == true ? 5 : 10), 2.5f, 3.0f, color2, color3, 0.15f, 0.2f, -0.004f, 0.8f, 1.0f, 1.0f);

			// Clearing power_active lets PowerSwitch and ActivatePower work again, and active
			// drones are switched off to match.
			power_active = false;
			for ( int i=first_friend; i<=last_friend; i++ )
			{
				if ( game.friendly_manager.friendly[i].active == true )
				{
					game.friendly_manager.friendly[i].PowerOff();
				}
			}
			game.audio.PlayCue(49, 1.5f, -0.2f);
			game.audio.PlayCue(49, 1.5f, 0.2f);
		}

		public void MaybeFireMissile()
		{
			// Only spends the countdown while the current type has ammo. The else branch handles
			// an empty missile.
			if ( ammo_missiles[missile_current] > 0 )
			{
				// The countdown falls 1.05 per frame at a ratio of 1, or 1.25 with strong slow
				// motion. When overdrive or slow motion is active (sm), reloads are shorter, such
				// as 6 instead of 8.
				missile_refire = missile_refire - ( SuperSlowMo() ? 1.25f : 1.05f ) * RGame.FRAMETIME_RATIO;
				if ( missile_refire <= 0.0f )
				{
					ProjectileType pt;
					bool sm = ( ( power_current == 0 || power_current == 3 ) && power_active == true );
					int fm = upgrade_missiles[missile_current];
					Vector2 m2;
					bool missileFlag = true;
					switch ( (MissileType) missile_current )
					{
					case MissileType.PHANTOM:
						pt = ProjectileType.MISSILE_PHANTOM;
						// m2 is the aim vector turned a quarter circle. Successive shots alternate
						// between launch points 12 units either side of the ship.
						Vector2 dO = game.AngleToVector( rotation );
						m2.x = dO.y;
						m2.y = -dO.x;
						if ( fire_alternate == true )
						{
							game.projectile_manager.CreatePlayerProjectile( position + m2 * ARMOR_DEFAULT, rotation-0.01f, pt, fm, sm, this );
						}
						else
						{
							game.projectile_manager.CreatePlayerProjectile( position - m2 * ARMOR_DEFAULT, rotation+0.01f, pt, fm, sm, this );
						}
						fire_alternate = !fire_alternate;
						missile_refire = ( sm == true ? 6.0f : 8.0f );
						game.audio.PlayCue(46, 0.9f, 0.2f);
						game.audio.PlayCue(29, 0.9f, 0.2f);
						break;
					case MissileType.SEEKER:
						pt = ProjectileType.MISSILE_SWARM;
						// The strong variant fires three swarm missiles (centre and about ±0.34
						// radians) instead of two at about ±0.22.
						if ( ( fm % 4 ) >= 2 ) // Alt1
						{
							game.projectile_manager.CreatePlayerProjectile( position, rotation+Random.Range(-0.02f, 0.02f), pt, fm, sm, this );
							game.projectile_manager.CreatePlayerProjectile( position, rotation+Random.Range(0.32f, 0.36f), pt, fm, sm, this );
							game.projectile_manager.CreatePlayerProjectile( position, rotation-Random.Range(0.32f, 0.36f), pt, fm, sm, this );
						}
						else
						{
							game.projectile_manager.CreatePlayerProjectile( position, rotation+Random.Range(0.2f, 0.24f), pt, fm, sm, this );
							game.projectile_manager.CreatePlayerProjectile( position, rotation-Random.Range(0.2f, 0.24f), pt, fm, sm, this );
						}
						missile_refire = ( sm == true ? 6.0f : 8.0f );
						game.audio.PlayCue(46, 1.0f, 0.0f);
						game.audio.PlayCue(29, 1.0f, 0.0f);
						break;
					case MissileType.CREEPER:
						pt = ProjectileType.MISSILE_CREEPER;
						if ( fire_alternate == true )
						{
							game.projectile_manager.CreatePlayerProjectile( position, rotation+Random.Range(-0.1f, 0.1f), pt, fm, sm, this );
							game.projectile_manager.CreatePlayerProjectile( position, rotation+Random.Range(-0.15f, 0.15f), pt, fm, sm, this );
						}
						else
						{
							game.projectile_manager.CreatePlayerProjectile( position, rotation+Random.Range(-0.12f, 0.12f), pt, fm, sm, this );
						}
						fire_alternate = !fire_alternate;
						missile_refire = ( sm == true ? 6.0f : 8.0f );
						game.audio.PlayCue(46, 1.1f, -0.2f);
						game.audio.PlayCue(29, 1.1f, -0.2f);
						break;
					case MissileType.FLAK:
						pt = ProjectileType.MISSILE_CLUSTER;
						if ( fire_alternate == true )
						{
							game.projectile_manager.CreatePlayerProjectile( position, rotation+Random.Range(-0.45f, 0.45f), pt, fm, sm, this );
							game.audio.PlayCue(29, Random.Range(0.6f, 0.8f), Random.Range(-0.3f, -0.1f));
						}
						else
						{
							game.projectile_manager.CreatePlayerProjectile( position, rotation+Random.Range(-0.3f, 0.3f), pt, fm, sm, this );
							game.audio.PlayCue(46, Random.Range(0.7f,0.9f), Random.Range(-0.1f,0.0f));
							game.audio.PlayCue(29, Random.Range(0.7f,0.9f), Random.Range(-0.1f,0.0f));
							// Flak alternates shots and only every other shot spends ammo, so each
							// unit of ammo yields two projectiles.
							missileFlag = false;
						}
						fire_alternate = !fire_alternate;
						missile_refire = ( sm == true ? 3.0f : 4.0f );
						break;
					}
					
					if ( missileFlag == true )
					{
						UseMissile(missile_current); 
						game.achievements.AchieveAdd(3);
						if ( game.crazy_mode[9] == true )
						{
							game.AddXP( position - Vector2.up * Random.Range(25.0f, 45.0f) + 
							            Vector2.right * Random.Range(-10.0f, 10.0f), 1, false, false, false );
						}
					}
				}
				// Drones keep firing at gun rate during missile mode, but the ship's own gun does
				// not.
				MaybeFire(true);
			}
			else // no ammo; swap to another missile type that has ammo if possible, else fire the weapon
			{
				// An empty type switches to the next unlocked one. This frame fires nothing, and a
				// 15-frame delay is added if the new type has ammo. With no ammo anywhere, or
				// switching blocked, the gun fires instead.
				if ( can_missile_switch == true && game.rule_mode != RuleMode.CHALLENGE && AnyMissileHasAmmo() == true )
				{
					MissileNext();
					if ( ammo_missiles[ missile_current ] > 0 )
					{
						game.audio.PlayCue(58, 1.0f, 0.25f);
						missile_refire += 15.0f;
					}
					return; // avoid fire
				}
				MaybeFire(false);
			}
		}

		public bool AnyMissileHasAmmo()
		{
			for ( int i=0; i<4; i++ )
			{
				if ( ammo_missiles[i] > 0 ) return true;
			}
			return false;
		}

		public void InitCurrentWeapon()
		{
			// Copies the weapon's upgrade level and super flag, then sets the projectile type,
			// refire speed in frame units, drone spread and drone firing mode for that weapon.
			if ( weapon_current > -1 )
			{
				fire_mask = upgrade_weapons[weapon_current];
				fire_super = weapon_super[weapon_current];
				switch ( (WeaponType) weapon_current )
				{
				case WeaponType.SWARM: // homing
					fire_weapon = ProjectileType.PLAYER_HOMING;
					drone_alternate = false;
					refire_speed = 6.0f;
					fire_spread = 0.12f;
					break;
				case WeaponType.SPREAD: // spread
					fire_weapon = ProjectileType.PLAYER_SPREAD;
					drone_alternate = false;
					refire_speed = 9.0f;
					fire_spread = 0.04f;
					break;
				case WeaponType.REFLEX: // reflex
					fire_weapon = ProjectileType.PLAYER_REFLEX;
					drone_alternate = false;
					refire_speed = 8.0f;
					fire_spread = 0.02f;
					break;
				case WeaponType.VULCAN: // vulcan
					fire_weapon = ProjectileType.PLAYER_VULCAN;
					drone_alternate = true;
					// Strong vulcan reloads in 3 frames instead of 4.
					refire_speed = ( (fire_mask % 4) >= 2 ? 3.0f : 4.0f );
					fire_spread = 0.08f;
					break;
				}
			}
		}

		public void MaybeFire(bool drones_only = false)
		{
			// Spread at 9 frames reloads every 9 frames normally (9 / 1.05) and every 6 under
			// overdrive (9 / 1.575). Strong slow motion multiplies the 1.05 by 1.5 to the same
			// 1.575.
			refire = refire - SlowMoRefire() * ( overdrive == true ? 1.575f : 1.05f ) * RGame.FRAMETIME_RATIO;
			if ( refire <= 0.0f )
			{
				// When drones_only is true the ship's own shot is skipped. refire is still
				// reloaded, so drones keep the gun's rate.
				if ( drones_only == false ) // so the drones always fire with this
				{
					switch ( (WeaponType) weapon_current )
					{
					case WeaponType.SWARM:
						homing_curve = Random.Range(-0.1f, 0.15f) * ( fire_alternate ? -1.0f : 1.0f );
						game.projectile_manager.CreatePlayerProjectile( position, rotation+Random.Range(-0.1f, 0.1f), fire_weapon, fire_mask, false, this );
						game.projectile_manager.CreatePlayerProjectile( position, rotation+Random.Range(-0.2f, 0.2f), fire_weapon, fire_mask, false, this );
						// The 4 bit of the upgrade level adds a homing blast on every other
						// volley.
						if ( (fire_mask & 4) == 4 && fire_alternate == true )
							game.projectile_manager.CreatePlayerProjectile( position, rotation+Random.Range(-0.05f, 0.05f), ProjectileType.PLAYER_HOM_BLAST, fire_mask, false, this );
						game.audio.PlayCue(47, 1.0f, 0.0f);
						fire_alternate = !fire_alternate;
						break;
					case WeaponType.SPREAD:
						// The strong variant fires five shots 0.12 radians apart; otherwise four
						// at ±0.07 and ±0.21.
						if ( (fire_mask % 4) >= 2 )
						{
							game.projectile_manager.CreatePlayerProjectile( position, rotation+0.24f, fire_weapon, fire_mask, false, this );
							game.projectile_manager.CreatePlayerProjectile( position, rotation+0.12f, fire_weapon, fire_mask, false, this );
							game.projectile_manager.CreatePlayerProjectile( position, rotation, fire_weapon, fire_mask, false, this );
							game.projectile_manager.CreatePlayerProjectile( position, rotation-0.12f, fire_weapon, fire_mask, false, this );
							game.projectile_manager.CreatePlayerProjectile( position, rotation-0.24f, fire_weapon, fire_mask, false, this );
						}
						else
						{
							game.projectile_manager.CreatePlayerProjectile( position, rotation+0.21f, fire_weapon, fire_mask, false, this );
							game.projectile_manager.CreatePlayerProjectile( position, rotation+0.07f, fire_weapon, fire_mask, false, this );
							game.projectile_manager.CreatePlayerProjectile( position, rotation-0.07f, fire_weapon, fire_mask, false, this );
							game.projectile_manager.CreatePlayerProjectile( position, rotation-0.21f, fire_weapon, fire_mask, false, this );
						}
						game.audio.PlayCue(45, 1.0f, -0.1f);
						break;
					case WeaponType.REFLEX:
						Vector2 m2;
						Vector2 dO = game.AngleToVector( rotation );
						m2.x = dO.y;
						m2.y = -dO.x;
						// Two shots start 10 units either side of the ship, each turned 0.04
						// radians inward.
						game.projectile_manager.CreatePlayerProjectile( position + m2 * 10.0f, rotation-0.04f, fire_weapon, fire_mask, false, this );
						game.projectile_manager.CreatePlayerProjectile( position - m2 * 10.0f, rotation+0.04f, fire_weapon, fire_mask, false, this );
						game.audio.PlayCue(48, 1.0f, 0.0f);
						break;
					case WeaponType.VULCAN:
						if ( fire_alternate )
						{
							game.projectile_manager.CreatePlayerProjectile( position, rotation+(overdrive ? Random.Range(-0.06f, 0.06f) : Random.Range(-0.05f, 0.05f)), fire_weapon, fire_mask, false, this );
							game.audio.PlayCue(44, 0.8f, 0.0f);
						}
						else
						{
							game.projectile_manager.CreatePlayerProjectile( position, rotation+(overdrive ? Random.Range(-0.09f, 0.09f) : Random.Range(-0.07f, 0.07f)), fire_weapon, fire_mask, false, this );
							game.audio.PlayCue(44, 0.7f, -0.2f);
						}
						fire_alternate = !fire_alternate;
						break;
					}
				}
				refire = refire_speed;
				
				for ( int i=first_friend; i<=last_friend; i++ )
				{
					if ( game.friendly_manager.friendly[i].active == true )
					{
						if ( drone_alternate == false )
						{
							game.friendly_manager.friendly[i].Fire(fire_weapon, fire_spread, fire_mask);
						}
						else if ( fire_alternate == true && i % 2 == 1 || fire_alternate == false && i % 2 == 0 )
						{
							game.friendly_manager.friendly[i].Fire(fire_weapon, fire_spread, fire_mask);
						}
					}
				}
			}
		}
	}
}
