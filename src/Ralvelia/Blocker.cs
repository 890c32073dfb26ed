/*
 * Holds one pooled level obstacle and the per-type rules for building, drawing, damaging and
 * removing it. A single Create* call fills the fields that type needs and sets alive, so one
 * instance can be reused as a circle, box, pill, crate, trigger, wind zone, laser or corner.
 * Several fields change meaning with the type: cap_pos1 holds pill end caps, trigger range margins
 * or wind spread extents, and hp can be a health pool or a countdown. The rest of the game drives
 * an instance through OnScreenUpdate, FlashingResize, WindSweep, ApplyDamage and MaybeDie. Removal
 * ends in Destroy, either at once or after Deactivate starts a fade that MaybeDie counts down.
 */
using UnityEngine;
	
namespace Ralvelia {
	public class Blocker
	{	
		public const float WIND_SPEED = 1.2F;
		public const float WIND_SPEED_PROJ = 0.2F;
		public int item_num;
		public int texture_index;
		public Vector2 position;
		public float alpha;
		public Color color;
		public Vector2 scale;
		
		public bool on_screen = true;
		/// <summary>
		/// Full width and height of box-shaped types. WithinRange adds it to each side of position,
		/// so it is measured as an offset from the centre.
		/// </summary>
		public Vector2 box;
		public Vector2 sprite_offset;
		/// <summary>
		/// Circle extent for round and pill types. Box types set it to -1, so it is only read where
		/// the type is round.
		/// </summary>
		public float size;
		/// <summary>
		/// Cached square of size, kept in step wherever size changes, so distance checks need no
		/// square root.
		/// </summary>
		public float size_sq;		
		public BlockerType type;
		public bool alive;
		public bool horizontal;
		public bool trap;
		public CornerType corner;
		public float sprite_rotation;
		public float edge_rotation;
		/// <summary>
		/// Health for breakable types. Flashing pills count it down as a timer instead.
		/// </summary>
		public float hp;
		public float long_draw;
		public float long_coll;
		/// <summary>
		/// Reused per type: pill end-cap centre, trigger range margins, wind spread extents, or
		/// missile box scale.
		/// </summary>
		public Vector2 cap_pos1;
		public Vector2 cap_pos2;
		/// <summary>
		/// Decorator layer or flashing pill pattern, depending on type.
		/// </summary>
		public int special;
		public Vector2 dir;
		public bool missile_only;
		public int circle_mask;
		public RGame game;
		public float max_size;
		public Color c1;
		public Color c2;
		public Color c3;
		public Color c4;
		public Color c5;
		public float max_hp;
		public bool dying;
		/// <summary>
		/// Runs between 0 and 1: MaybeDie lowers it while dying and raises it otherwise.
		/// </summary>
		public float death_timer;
		public float resize_timer;
		public bool play_sound;
		/// <summary>
		/// Frames between wind particle bursts, computed in CreateWindRect.
		/// </summary>
		public int freq_goal;
		public int freq_cnt;
		/// <summary>
		/// Hit flash level for damageable types. Decorators store their thickness here instead.
		/// </summary>
		public float flash;
		public Vector2 corner_offset;
		public Vector2 corner_pos;
		
		/// <summary>
		/// Starts dead, so the slot stays unused until a Create* call sets alive.
		/// </summary>
		public Blocker(RGame g)
		{
			game = g;
			alive = false;
		}
		
		/// <summary>
		/// Recomputes visibility only on frames where game.frame_counter_3 equals item_num % 3, and
		/// returns the cached flag on all other frames. This spreads the checks over frames:
		/// item_num 7 refreshes when the counter is 1. The extra argument widens the test radius
		/// beyond size.
		/// </summary>
		public bool OnScreenUpdate(float extra = 0f)
		{
			if (game.frame_counter_3 == item_num % 3) {
				on_screen = game.OnScreen(position, size + extra);
			}
			return on_screen;
		}
		
		/// <summary>
		/// Same staggered refresh as OnScreenUpdate, but tests the box extents rather than a
		/// radius.
		/// </summary>
		public bool OnScreenUpdate2()
		{
			if (game.frame_counter_3 == item_num % 3) {
				on_screen = game.OnScreen2(position, box);
			}
			return on_screen;
		}
		
		/// <summary>
		/// Scale maps the radius onto a 256-unit sprite: sz 128 gives scale 0.5. The mask is kept
		/// in circle_mask.
		/// </summary>
		public void CreateCircle(Vector2 pos, float sz, int mask)
		{
			position = pos;
			size = sz;
			size_sq = sz * sz;
			scale = Vector2.one * (sz / 256);
			
			alive = true;
			type = BlockerType.CIRCLE;
			trap = false;
			circle_mask = mask;
			on_screen = true;
			missile_only = false;
		}

		
		/// <summary>
		/// Box sprites are 64 units, so a 128 by 32 box gets scale (2, 0.5).
		/// </summary>
		public void CreateBox(Vector2 pos, float x, float y, bool horiz)
		{
			position = pos;
			size = -1f; // only meaningful for a Circle
			size_sq = -1f;
			box = Vector2.right * x + Vector2.up * y;
			scale = box / 64f;
			
			alive = true;
			type = BlockerType.BOX;
			horizontal = horiz; // width bigger if horizontal
			trap = false;
			on_screen = true;
			missile_only = false;
		}
		
		/// <summary>
		/// Health grows with size. sz 20 gives 50 + 60 = 110, or 82.5 when the circle can be hit
		/// only by missiles. The random rotation varies how each instance is drawn.
		/// </summary>
		public void CreateBreakableCircle(Vector2 pos, float sz, bool missile)
		{
			position = pos;
			size = sz;
			size_sq = sz * sz;
			scale = Vector2.one * (sz / 256);
			alive = true;
			hp = 50 + (sz * 3);
			sprite_rotation = UnityEngine.Random.Range(0f, Mathf.PI * 2);
			
			type = BlockerType.BREAKABLE;
			flash = 0f;
			on_screen = true;
			missile_only = missile;
			
			if (missile_only) {
				hp *= 0.75f;
			}
		}

		/// <summary>
		/// Decorators reuse flash to hold thickness: thick 2 gives 15. The layer goes into special.
		/// </summary>
		public void CreateDecorator(Vector2 pos, float sz, int layer, int thick)
		{
			position = pos;
			size = sz;
			size_sq = sz * sz;
			scale = Vector2.one * (sz / 256);
			alive = true;
			type = BlockerType.DECORATOR;
			flash = (thick + 1) * 5;
			on_screen = true;
			
			special = layer;
		}
		
		/// <summary>
		/// A pill is a rectangle with round ends, set up from a 256-unit sprite. For x=200, y=50 it
		/// is horizontal, scale is (0.78125, 0.1953125), long_draw is 1.171875, long_coll is 150
		/// and size is 50. The cap centres then sit at position.x ± 150.
		/// </summary>
		public void CreateHolePill(Vector2 pos, float x, float y)
		{
			position = pos;
			box = Vector2.right * x + Vector2.up * y;
			scale = box / 256;
			alive = true;
			type = BlockerType.HOLE_PILL;
			horizontal = (x > y); // width bigger if horizontal
			long_draw = 2 * (horizontal ? scale.x - scale.y : scale.y - scale.x);
			long_coll = horizontal ? box.x - box.y : box.y - box.x;
			size = horizontal ? box.y : box.x;
			size_sq = size * size;
			cap_pos1 = position;
			cap_pos2 = position;
			if (horizontal) {
				cap_pos1.x -= long_coll; cap_pos2.x += long_coll;
			} else {
				cap_pos1.y -= long_coll; cap_pos2.y += long_coll;
			}
			on_screen = true;
		}

		/// <summary>
		/// Uses the same pill layout as CreateHolePill but on a 64-unit sprite. The scale is
		/// enlarged by 1.1 only after long_draw has been taken, so the drawn length uses the
		/// smaller scale.
		/// </summary>
		public void CreateEnemyPill(Vector2 pos, float x, float y)
		{
			position = pos;
			box = Vector2.right * x + Vector2.up * y;
			scale = box / 64;
			alive = true;
			type = BlockerType.ENEMY_PILL;
			horizontal = (x > y); // width bigger if horizontal
			long_draw = 2 * (horizontal ? scale.x - scale.y : scale.y - scale.x);
			long_coll = horizontal ? box.x - box.y : box.y - box.x;
			size = horizontal ? box.y : box.x;
			size_sq = size * size;
			cap_pos1 = position;
			cap_pos2 = position;
			if (horizontal) {
				cap_pos1.x -= long_coll; cap_pos2.x += long_coll;
			} else {
				cap_pos1.y -= long_coll; cap_pos2.y += long_coll;
			}
			scale *= 1.1f;
			on_screen = true;
			missile_only = false;
		}

		/// <summary>
		/// Builds a pill whose thin dimension FlashingResize opens and closes. max_size keeps the
		/// full thickness to return to. hp starts as the first countdown, longer for pattern 1, and
		/// trap marks the solid state.
		/// </summary>
		public void CreateFlashingPill(Vector2 pos, float x, float y, int pattern)
		{
			position = pos;
			box = Vector2.right * x + Vector2.up * y;
			scale = box / 64;
			alive = true;
			type = BlockerType.FLASHING_PILL;
			horizontal = (x > y); // width bigger if horizontal
			long_draw = 2 * (horizontal ? scale.x - scale.y : scale.y - scale.x);
			long_coll = horizontal ? box.x - box.y : box.y - box.x;
			size = horizontal ? box.y : box.x;
			max_size = size;
			size_sq = size * size;
			cap_pos1 = position;
			cap_pos2 = position;
			if (horizontal) {
				cap_pos1.x -= long_coll; cap_pos2.x += long_coll;
			} else {
				cap_pos1.y -= long_coll; cap_pos2.y += long_coll;
			}
			on_screen = true;
			
			special = pattern;
			switch (special) {
				case 1:
					hp = 4.5f;
				break;
				default:
					hp = 0.5f;
				break;
			}
			trap = true;
			resize_timer = 1f;
			missile_only = false;
		}

		/// <summary>
		/// A box that is only drawn: it gets a fixed colour and full alpha, with the same 64-unit
		/// scaling as CreateBox.
		/// </summary>
		public void CreateFakeBox(Vector2 pos, float x, float y, bool horiz)
		{
			position = pos;
			size = -1f; // only meaningful for a Circle
			size_sq = -1f;
			box = Vector2.right * x + Vector2.up * y;
			scale = box / 64f;
			
			alive = true;
			color = game.C_enemy_cR_1;
			alpha = 1f;
			type = BlockerType.FAKE_BOX;
			horizontal = horiz; // width bigger if horizontal
			on_screen = true;	
			missile_only = false;
		}

		/// <summary>
		/// Health grows with the box edges: 100 by 40 gives 25 + 140 = 165. missile_only makes
		/// ApplyDamage ignore every hit that is not a missile.
		/// </summary>
		public void CreateMissileBox(Vector2 pos, float x, float y, bool horiz)
		{
			position = pos;
			size = -1f; // only meaningful for a Circle
			size_sq = -1f;
			box = Vector2.right * x + Vector2.up * y;
			scale = box / 64f;
			
			alive = true;
			flash = 0f;
			hp = 25 + (box.x + box.y);
			type = BlockerType.MISSILE_BOX;
			horizontal = horiz; // width bigger if horizontal
			
			if (horizontal) {
				cap_pos1 = scale + Vector2.one * WIND_SPEED_PROJ;
			} else {
				cap_pos1 = scale + Vector2.one * WIND_SPEED_PROJ;
			}
			on_screen = true;	
			missile_only = true;
		}
		
		/// <summary>
		/// A fixed-size crate of radius 35 with 200 hp. Its five colours come from the game's blue
		/// palette at steps of 0.1 and are used by ExplodeAndDestroy.
		/// </summary>
		public void CreateCrate(Vector2 pos, int flags)
		{
			position = pos;
			size = 35.0F;
			size_sq = size * size;
			scale = Vector2.one * (size / 256);
			alive = true;
			color = game.C_black;
			alpha = 1f;
			type = BlockerType.CRATE;
			on_screen = true;
			
			hp = 200;
			missile_only = false;
			flash = 0;
			
			c1 = game.EnemyColor1Blue(0f);
			c2 = game.EnemyColor2Blue(0.1f);
			c3 = game.EnemyColor3Blue(0.2f);
			c4 = game.EnemyColor4Blue(0.3f);
			c5 = game.EnemyColor5Blue(0.4f);
		}
		
		/// <summary>
		/// flags 2 builds a reactor crate of radius 45 with 800 hp, scaled on a 64-unit sprite, and
		/// records max_hp. Any other flags value builds a trigger crate of radius 35 with 200 hp.
		/// For a trigger crate, flags 0 or another value picks the square margin in cap_pos1 that
		/// TriggerTrap passes to WithinRange.
		/// </summary>
		public void CreateTriggerCrate(Vector2 pos, int flags)
		{
			position = pos;
			alive = true;
			color = game.C_black;
			alpha = 1f;
			on_screen = true;
			flash = 0;
			box = Vector2.zero;
			
			if (flags == 2) {
				size = 45f;
				size_sq = size * size;
				scale = Vector2.one * (size / 64f);
				
				hp = 800f;
				missile_only = false;
				type = BlockerType.CRATE_REACTOR;
				
				c1 = game.EnemyColor1Blue(0.2f);
				c2 = game.EnemyColor2Blue(0.5f);
				c3 = game.EnemyColor3Blue(0.8f);
				c4 = game.EnemyColor4Pink(0.9f);
				c5 = game.EnemyColor5Pink(0.85f);
				
				max_hp = hp;
			} else {
				size = 35f;
				size_sq = size * size;
				scale = Vector2.one * (size / 256);
				
				hp = 200;
				missile_only = false;
				type = BlockerType.CRATE_TRIGGER;
				
				c1 = game.EnemyColor1Blue(0.2f);
				c2 = game.EnemyColor2Blue(0.35f);
				c3 = game.EnemyColor3Blue(0.5f);
				c4 = game.EnemyColor4Blue(0.65f);
				c5 = game.EnemyColor5Blue(0.8f);
				if (flags == 0) {
					cap_pos1.x = cap_pos1.y = 551;
				} else {
					cap_pos1.x = cap_pos1.y = 1051;
				}
			}
		}

		/// <summary>
		/// The flags value picks the X and Y margins in cap_pos1 separately: 0 gives both the
		/// smaller value, 3 gives both the larger, and 1 and 2 mix them.
		/// </summary>
		public void CreateTrigger(Vector2 pos, float x, float y, int flags)
		{
			position = pos;
			size = -1f; // only meaningful for a Circle
			size_sq = -1f;
			box = Vector2.right * x + Vector2.up * y;
			scale = box / 64f;
			
			alive = true;
			color = game.C_black;
			alpha = 1f;
			type = BlockerType.TRIGGER;
			on_screen = true;
			cap_pos1.x = (flags == 0 || flags == 2) ? 501 : 1001;
			cap_pos1.y = (flags == 0 || flags == 1) ? 501 : 1001;
			missile_only = false;
		}
		
		/// <summary>
		/// rot 0 to 3 chooses a direction vector and a matching sprite rotation in quarter turns.
		/// Any other value leaves dir at zero and sprite_rotation unchanged, and takes the dir.y ==
		/// 0 branch. cap_pos1 becomes the box shortened by 100 along the axis the wind blows along,
		/// and is later used as the spread extents in WindSweep.
		/// </summary>
		public void CreateWindRect(Vector2 pos, float x, float y, int rot)
		{
			position = pos;
			box = Vector2.right * x + Vector2.up * y;
			scale = box / 64f;
			alive = true;
			type = BlockerType.WIND_RECT;
		
			dir = Vector2.zero;
			switch(rot) {
				case 0:
					dir.y = -1;
					sprite_rotation = 0;
				break;
				case 1:
					dir.x = 1;
					sprite_rotation = Mathf.PI / 2f;
				break;
				case 2:
					dir.y = 1;
					sprite_rotation = Mathf.PI;
				break;
				case 3:
					dir.x = -1;
					sprite_rotation = Mathf.PI * 3f / 2f;
				break;
			}
			cap_pos1 = box;
			if (dir.y == 0) {
				cap_pos1.x -= 100;
				texture_index = 17;
			} else {
				cap_pos1.y -= 100;
				texture_index = 18;
			}

			// Larger zones burst more often. 100 by 200 gives 250000 / 25000 = 10 frames, and a
			// zero-area zone gives 50.
			freq_goal = (int)(250000f / (x * y + 5000f));
			
			resize_timer = 1f;
			hp = 0f;
			on_screen = true;
			missile_only = false;
		}
		
		/// <summary>
		/// Scale uses a 64-unit sprite. dying is cleared so that MaybeDie fades the laser in.
		/// </summary>
		public void CreateLaserCircle(Vector2 pos, float sz)
		{			
			position = pos;
			texture_index = 70;
			size = sz;
			size_sq = sz * sz;
			scale = Vector2.one * (sz / 64);
			alive = true;
			color = game.C_black;
			alpha = 1f;
			dying = false;
			type = BlockerType.LASER_CIRCLE;
			on_screen = true;
			missile_only = false;
		}

		
		/// <summary>
		/// Pads each side by 2 and the long axis by a further 10, so x=100, y=4, horiz gives a box
		/// of (112, 6).
		/// </summary>
		public void CreateLaserBox(Vector2 pos, float x, float y, bool horiz)
		{
			position = pos;
			size = -1f; // only meaningful for a Circle
			size_sq = -1f;
			box = Vector2.right * (x + 2f) + Vector2.up * (y + 2f);
			if (horiz) {
				box.x += 10f;
			} else {
				box.y += 10f;
			}
			texture_index = horiz ? 17 : 18;
			scale = box / 64f;
			
			alive = true;
			color = game.C_black;
			alpha = 1f;
			dying = false;
			type = BlockerType.LASER_BOX;
			horizontal = horiz; // width bigger if horizontal
			on_screen = true;	
			missile_only = false;
		}

		/// <summary>
		/// The box is half of sz, and scale maps that onto a 60-unit sprite. sz 40 gives box (20,
		/// 20) and scale 1/3. The sprite offset is the diagonal corner vector times 0.522·sz, which
		/// is 20.88 for sz 40.
		/// </summary>
		public void CreateCorner(Vector2 pos, float sz, CornerType c)
		{
			position = pos;
			size = sz; // offset
			size_sq = sz * sz;
			box = Vector2.one * (sz * 0.5f);
			scale = box / 60f;
			
			alive = true;
			color = game.C_black;
			alpha = 1f;
			type = BlockerType.CORNER;
			corner = c;
			// Edge rotation is a quarter turn past the sprite rotation.
			sprite_rotation = GetCornerRotation(c);
			edge_rotation = sprite_rotation + (Mathf.PI / 2f);
			sprite_offset = GetCornerOffset(c) * (sz * 0.522f);
			trap = false;	
			on_screen = true;
			missile_only = false;
			
			// Must run after box and corner are set, because it derives corner_pos from them.
			UpdateCornerOffset();
		}

		/// <summary>
		/// Starts the fade-out rather than killing at once. dying and death_timer = 1 let MaybeDie
		/// clear alive about half a time unit later. The effects follow the shape: laser circles
		/// burst in rings, and boxes streak both ways across their long axis. When flash is true it
		/// also flashes the screen, tints the background and plays a positioned cue.
		/// </summary>
		public void Deactivate(bool flash)
		{
			dying = true;
			death_timer = 1f;
			if (type == BlockerType.LASER_CIRCLE) {
				game.particle_manager[8].CreateSimpleExplosionRot(position, 1, game.C_ui_fg2, game.C_ui_hi2, 0.1f, 0.2f, scale.x * 1.02f, 0.006f, 0.008f, 1.0f, 1.2f, 1.0f);
				game.particle_manager[8].CreateSimpleExplosionRot(position, 1, game.C_ui_fg2, game.C_ui_hi2, -0.2f, -0.1f, scale.x * 0.98f, -0.008f, 0.006f, 1.0f, 1.2f, 1.0f);	
				game.particle_manager[2].CreateGradientDebris(position, 40, 0.15f, 0.25f, game.C_ui_fg2, game.C_ui_hi2, -0.01f, -0.015f, 0.3f, 0.5f, 0.7f, 0f, 0f, size * 1.02f);
				game.particle_manager[2].CreateGradientDebris(position, 40, 0f, 0.15f, game.C_ui_fg2, game.C_ui_hi2, -0.01f, -0.015f, 0.3f, 0.5f, 0.7f, 0f, 0f, size * 0.97f);
			} else if(horizontal) {
				game.particle_manager[6].CreateParticles(position, 1, Vector2.zero, 0f, 0.7f, 0f, 0f, 0f, Vector2.up * 1f + Vector2.right * scale.x, Vector2.right * 0.03f, game.C_ui_hi1, game.C_ui_hi2, 0.8f);
				game.particle_manager[6].CreateParticles(position, 1, Vector2.zero, 0f, 0.7f, 0f, 0f, 0f, Vector2.up * 1.5f + Vector2.right * scale.x * 1.5f, Vector2.right * 0.01f, game.C_ui_fg1, game.C_ui_fg2, 0.8f);
				game.particle_manager[2].CreateDirectionalStreaks(position, box.x, 10f, 20, Mathf.PI / 2f, 1.0f, 7.0f, game.C_ui_fg2, game.C_ui_hi2, -0.02f, -0.015f, 0.4f, 0.8f, 1.0f, 0.5f);
				game.particle_manager[2].CreateDirectionalStreaks(position, box.x, 10f, 20, 4.712389f, 1.0f, 7.0f, game.C_ui_fg2, game.C_ui_hi2, -0.02f, -0.015f, 0.4f, 0.8f, 1.0f, 0.5f);
			} else {
				game.particle_manager[6].CreateParticles(position, 1, Vector2.zero, 0f, 0.7f, 0f, Mathf.PI / 2f, 0f, Vector2.up * 1f + Vector2.right * scale.x, Vector2.right * 0.03f, game.C_ui_hi1, game.C_ui_hi2, 0.8f);
				game.particle_manager[6].CreateParticles(position, 1, Vector2.zero, 0f, 0.7f, 0f, Mathf.PI / 2f, 0f, Vector2.up * 1.5f + Vector2.right * scale.x * 1.5f, Vector2.right * 0.01f, game.C_ui_fg1, game.C_ui_fg2, 0.8f);
				game.particle_manager[2].CreateDirectionalStreaks(position, 10f, box.y, 20, 0.0f, 1.0f, 7.0f, game.C_ui_fg2, game.C_ui_hi2, -0.02f, -0.015f, 0.4f, 0.8f, 1.0f, 0.5f);
				game.particle_manager[2].CreateDirectionalStreaks(position, 10f, box.y, 20, Mathf.PI, 1.0f, 7.0f, game.C_ui_fg2, game.C_ui_hi2, -0.02f, -0.015f, 0.4f, 0.8f, 1.0f, 0.5f);
			}			
			if (flash) {
				game.ScreenFlash(0.8f);
				game.bg_flash_blue = 0.4f;
				game.audio.PlayCuePos(3, position, 1.0f, 0f);
			}
		}
		
		/// <summary>
		/// hp counts down by frame time, 1.5 times faster in bonus levels. When it reaches 0,
		/// resize_timer eases size between 0 and max_size with Sinerp over about a third of a time
		/// unit. Closing ends at size 0 with trap false and hp 4.8, and opening ends at max_size
		/// with trap true and hp 3.2. play_sound plays each cue once per transition.
		/// </summary>
		public void FlashingResize()
		{
			hp -= RGame.FRAMETIME_ACTUAL * ((game.level_type == LevelType.BONUS) ? 1.5f : 1f);
			if (hp <= 0) {
				if (trap) {
					if (!play_sound) {
						play_sound = true;
						game.audio.PlayCuePos(20, position, 0.5f, 0f);
					}
					resize_timer -= RGame.FRAMETIME_ACTUAL * 3;
					size = Mathfx.Sinerp(0, max_size, resize_timer);
					if (resize_timer <= 0) {
						play_sound = false;
						size = 0;
						trap = false;
						hp = 4.8f;
						resize_timer = 0f;
					}			
					size_sq = size * size;
					// Only the thin axis is rescaled, so the pill keeps its length while its
					// thickness changes.
					if (horizontal) {
						scale.y = size / 64;
					} else {
						scale.x = size / 64;
					}			
				} else {
					if (!play_sound) {
						play_sound = true;
						game.audio.PlayCuePos(19, position, 0.5f, 0f);
					}
					resize_timer += RGame.FRAMETIME_ACTUAL * 3;
					size = Mathfx.Sinerp(0, max_size, resize_timer);
					if (resize_timer >= 1f) {
						play_sound = false;
						size = max_size;
						trap = true;
						hp = 3.2f;
						resize_timer = 1f;
					}		
					size_sq = size * size;
					if (horizontal) {
						scale.y = size / 64;
					} else {
						scale.x = size / 64;
					}
				}
			}		
		}
		
		
		/// <summary>
		/// Counts down freq_cnt only while visible, and emits one spread of particles 150 units
		/// upwind each time the count runs out, then reloads it from freq_goal.
		/// </summary>
		public void WindSweep()
		{
			if (on_screen) {
				freq_cnt--;
				if (freq_cnt <= 0) {
					game.particle_manager[1].CreateSpreadGradient2(
						position + dir * -150, 
						cap_pos1.x, cap_pos1.y, 1, sprite_rotation, 
						6f, 7.2f, 
						game.C_ui_fg1, game.C_ui_fg2, 
						-0.0012f, -0.001f, 0.25f, 0.4f, 0.45f);
					freq_cnt = freq_goal;
				}
			}
		}
		
		/// <summary>
		/// While dying, death_timer drops at twice the frame time and alive clears when it reaches
		/// 0. Otherwise it climbs back toward 1, which is how new lasers fade in.
		/// </summary>
		public void MaybeDie()
		{
			if (dying) {
				death_timer = Mathf.Max(0f, death_timer - RGame.FRAMETIME_ACTUAL * 2.0f);
				if (death_timer <= 0f) {
					alive = false;
				}
			} else {
				death_timer = Mathf.Min(1f, death_timer + RGame.FRAMETIME_ACTUAL * 2.0f);
			}
		}
		
		/// <summary>
		/// Objects marked missile_only ignore non-missile hits. Missiles do double damage to every
		/// other object: a 10-damage missile takes 20 times the multiplier for the current player
		/// count. flash is set to 1 on every hit that applies. The hit cue plays only while
		/// game.sound_hit is below 2, which limits overlapping sounds.
		/// </summary>
		public void ApplyDamage(float dmg, bool missile = false)
		{
			if (missile || !missile_only) {
				if (missile && !missile_only) {
					dmg *= 2;
				}
				hp -= dmg * game.damage_multiplier[game.player_manager.num_players];
				flash = 1.0f;
				if (hp <= 0) {
					ExplodeAndDestroy();
				} else {
					if (game.sound_hit < 2) {
						game.sound_hit++;
						game.audio.PlayCuePos(13, position, 0.9f, 0.1f);
					}
				}
			}
		}
		
		/// <summary>
		/// Emits a couple of small particles per call, along a circle for laser circles or along
		/// the long edge for boxes.
		/// </summary>
		public void SpawnParticles()
		{
			if (type == BlockerType.LASER_CIRCLE) {
				game.particle_manager[2].CreateGradientDebris(position, 2, -0.2f, 0.2f, color, color, -0.008f, -0.006f, 0.3f, 0.002f * size, 0.003f * size, -0.001f, 0.001f, size);
			} else if(horizontal) {
				game.particle_manager[2].CreateSpreadGradient(position, box.x, 2f, 2, Mathf.PI / 2f, -0.2f, 0.2f, color, color, -0.02f, -0.015f, 0.35f, 0.002f * box.x, 0.003f * box.x);
			} else {
				game.particle_manager[2].CreateSpreadGradient(position, 2f, box.y, 2, 0.0f, -0.2f, 0.2f, color, color, -0.02f, -0.015f, 0.35f, 0.002f * box.y, 0.003f * box.y);
			}
		}
		
		/// <summary>
		/// Runs each type's destruction effects and rewards, and always ends with a shared cue and
		/// Destroy.
		/// </summary>
		public void ExplodeAndDestroy()
		{
			switch (type) {
				case BlockerType.MISSILE_BOX:
					game.camera.PlayShake(CameraShakeType.BOSS_DIE, 0.8f, false);
					game.bg_flash_blue += 0.8f;
					game.ScreenFlash(0.8f);
					if (horizontal) {
						game.particle_manager[2].CreateDirectionalStreaks(position - Vector2.right * 50, box.x, box.y, 10 + (int)((box.x + box.y) * 0.02f), Mathf.PI / 2f, 1.0f, 5.0f, game.C_ui_fg2, game.C_ui_bg3, -0.02f, -0.015f, 0.35f, 0.5f, 0.7f, 0.7f);
						game.particle_manager[2].CreateDirectionalStreaks(position + Vector2.right * 50, box.x, box.y, 10 + (int)((box.x + box.y) * 0.02f), 4.712389f, 1.0f, 5.0f, game.C_ui_fg2, game.C_ui_bg3, -0.02f, -0.015f, 0.35f, 0.5f, 0.7f, 0.7f);
					} else {
						game.particle_manager[2].CreateDirectionalStreaks(position + Vector2.up * 50, box.x, box.y, 10 + (int)((box.x + box.y) * 0.02f), 0.0f, 1.0f, 5.0f, game.C_ui_fg2, game.C_ui_bg3, -0.02f, -0.015f, 0.35f, 0.5f, 0.7f, 0.7f);
						game.particle_manager[2].CreateDirectionalStreaks(position - Vector2.up * 50, box.x, box.y, 10 + (int)((box.x + box.y) * 0.02f), Mathf.PI, 1.0f, 5.0f, game.C_ui_fg2, game.C_ui_bg3, -0.02f, -0.015f, 0.35f, 0.5f, 0.7f, 0.7f);
					}
					game.player_manager.player[0].AddPowerEnergy(0.1f);
					game.audio.PlayCuePos(30, position, 1.0f, 0f);
				break;
				case BlockerType.CRATE_REACTOR:
					game.camera.PlayShake(CameraShakeType.BOSS_DIE, 1f, false);
					game.camera.PlayShake(CameraShakeType.ENEMY_DIE, 2f, false);
					game.bg_flash_blue = 1;
					game.bg_flash_yellow = 0.5f;
					game.ScreenFlash(1);
					game.AddXP(position, 10, false);
					game.audio.PlayCuePos(2, position, 1.0f, -0.1f);
					game.audio.PlayCuePos(2, position, 0.7f, 0.1f);
					
					game.particle_manager[10].CreateSimpleExplosionFLASH(position, 1, 
						c1, c2, 
						scale.x * 0.9f, 0.001f, 0.002f, 3.0f, 3.5f, 2.5f);
					game.particle_manager[7].CreateSimpleExplosionFLASH(position, 1, 
						c3, c5,
						scale.x * 1.2f, 0.001f, 0.0015f, 3.0f, 3.5f, 3f);
					game.particle_manager[10].CreateDotExplosion2(position, (game.slow_frametime ? 10 : 15), 0.5f, 1.5f, c3, c5, 
						0.13f, 0.15f, -0.002f, 3.0f, 3.5f, 3.5f);						
					game.particle_manager[0].CreateSimpleExplosionFLASH(position, 1, 
						c1, c3,
						scale.x * 1.2f, 0.008f, 0.01f, 2f, 2.5f, 1.7f);
					game.particle_manager[7].CreateSimpleExplosionFLASH(position, 1, 
						c1, c3,
						scale.x * 2f, -0.005f, -0.004f, 3.0f, 4.0f, 1.7f);
					game.particle_manager[3].CreateDotExplosion2FLASH(position, 10, 1.5f, 2.5f, c1, c2, 
						scale.x * 0.45f, scale.x * 0.6f, -0.004f, 0.8f, 1.0f, 1.0f);
					game.particle_manager[2].CreateStreakExplosion(position, 25, 4f, 7f, c3, c2,
						-0.025f, -0.018f, Vector2.right * 0.4f + Vector2.up * 0.7f);
					game.particle_manager[2].CreateStreakExplosion(position, 30, 7f, 12f, c4, c3,
						-0.025f, -0.018f, Vector2.right * 0.4f + Vector2.up * 0.8f);
					game.particle_manager[10].CreateDotExplosionOffsetFLASH(position, 25, 3.5f, 8f, c1, c3, 
						0.15f, 0.18f, -0.0035f, 3.5f, 5.5f, 2.5f, size * 0.9f);
					game.pm_ring.FullRing(86, position, size * 0.6f, 4.5f, size * 0.5f, size * -0.01f, c1, c3, 1.2f, 0.7f, false);
					game.pm_ring.FullRing(86, position, size * 1.0f, 1.5f, size * 0.8f, size * -0.015f, c1, c2, 1.2f, 0.5f, false);
					
					// Destroying a reactor lowers the game's reactor core count and releases ten
					// dasher enemies in random directions, each placed 15 units from the centre.
					game.reactor_cores--;
					game.flash_core = 1.5f;
					game.player_manager.player[0].AddPowerEnergy(0.1f);
					game.PushNearbyPlayers2(position, 50, 500f, 5f);
					for (int i = 0; i < 10; i++) {
						float direction = UnityEngine.Random.Range(0f, Mathf.PI * 2f);
						Vector2 displacement = game.AngleToVector(direction);
						game.enemy_manager.CreateEnemy(position + displacement * 15, direction, EnemyType.DASHER, 1);
					}
				break;
				case BlockerType.CRATE:
				case BlockerType.CRATE_TRIGGER:
					game.particle_manager[10].CreateDotExplosionOffsetFLASH(position, 15, 3.0f, 3.5f, c2, c4, 
						0.15f, 0.2f, -0.003f, 0.5f, 0.7f, 1.5f, scale.x * 8f);
					game.particle_manager[10].CreateSimpleExplosionFLASH(position, 1, 
						c3, c5,
						scale.x * 2f, -0.007f, -0.005f, 2f, 2.2f, 1.2f);
					game.particle_manager[7].CreateSimpleExplosionFLASH(position, 1, 
						c2, c3,
						scale.x * 4f, 0.01f, 0.012f, 1f, 1.2f, 0.9f);
					game.particle_manager[10].CreateDotExplosion2FLASH(position, 20, 2f, 3.0f, c3, c2, 
						0.09f, 0.11f, -0.0004f, 0.8f, 1.4f, 1.0f);
					game.particle_manager[7].CreateDotExplosion2(position, 20, 3f, 5.5f, c3, c2, 
						0.08f, 0.10f, -0.00035f, 0.8f, 1.5f, 1.0f);
					game.particle_manager[3].CreateDotExplosion2(position, (game.slow_frametime ? 6 : 9), 1.5f, 2.0f, c2, c4, 
						scale.x * 0.45f, scale.x * 0.6f, -0.002f, 1.0f, 1.3f, 1.2f);						
					game.camera.PlayShake(CameraShakeType.ENEMY_DIE, 2.5f, false);
					// Plain crates drop objects and XP. Trigger crates also fire TriggerTrap,
					// which clears matching trap blockers.
					if (type == BlockerType.CRATE) {		
						game.SpewCrateObjects(position);				
						game.particle_manager[3].CreateSimpleExplosion(position, 1, 
							c3, c4,
							scale.x * 6f, 0.02f, 0.025f, 1f, 1.2f, 0.9f);
						game.bg_flash_blue += 0.25f;
						game.AddXP(position, 5, false);
					} else {
						TriggerTrap();
						game.particle_manager[3].CreateSimpleExplosion(position, 1, c3, c4,
							scale.x * 6f, 0.02f, 0.025f, 1f, 1.2f, 0.9f);
						game.pm_ring.FullRing(106, position, size, 3.2f, size, 
							size * -0.02f, c3, c5, 1.2f, 0.5f, false);
							game.SpewCrateObjects(position);
					}
					game.audio.PlayCuePos(10, position, 0.8f, 0.25f);
					game.audio.PlayCuePos(1, position, 1.2f, -0.2f);
					game.achievements.AchieveAdd(7);
					game.PushNearbyPlayers2(position, 50, 350f, 3.5f);				
					game.player_manager.player[0].AddPowerEnergy(0.05f);
				break;
				default:
					// Generic Destroyed Object
					game.particle_manager[0].CreateSimpleExplosion(position, 1, 
						game.C_ui_fg1, game.C_ui_fg2,
						scale.x * 6f, 0.02f, 0.03f, 1f, 1.2f, 0.9f);
					game.pm_ring.FullRing(86, position, size * 0.95f, 2.2f, 5f, 
						-0.2f, game.C_ui_fg3, game.C_ui_hi2, 1.2f, 0.5f, false);			
					game.particle_manager[10].CreateDotExplosionOffsetFLASH(position, 20, 1.5f, 2.5f, game.C_ui_fg1, game.C_ui_fg3, 
						0.15f, 0.2f, -0.003f, 2f, 2.5f, 2.5f, size * 0.8f);
									
					game.camera.PlayShake(CameraShakeType.ENEMY_DIE, 0.3f, false);
					// Random.Range with integers excludes its upper bound, so missile-only objects
					// spew 1 to 3 items, and large objects get a value from -2 to 2.
					if (missile_only) {
						game.pm_ring.FullRing(86, position, size * 0.6f, 1.4f, size * 0.5f, 
							size * -0.012f, game.C_f_alt3, game.C_ui_hi1, 1.2f, 0.5f, false);	
						game.SpewMediumItems(position, UnityEngine.Random.Range(1, 4));
						game.AddXP(position, 2, false);
						game.player_manager.player[0].AddPowerEnergy(0.025f);	
						game.PushNearbyPlayers2(position, size, 300f + size, 3f);				
					} else if (size > 30) {
						game.SpewMediumItems(position, UnityEngine.Random.Range(-2, 3));
						game.AddXP(position, 1, false);
						game.player_manager.player[0].AddPowerEnergy(0.02f);		
						game.PushNearbyPlayers2(position, size, 250f + size, 2.5f);				
					} else {
						game.player_manager.player[0].AddPowerEnergy(0.01f);		
					}
				break;
			}
			game.audio.PlayCuePos(1, position, 1.0f, 0f);
			Destroy();
		}
		
		/// <summary>
		/// Sets alive to false at once, then clears trap-flagged boxes, circles and corners. Levels
		/// 80 and 99 clear every such blocker. Other levels clear only those whose centre lies
		/// within this blocker's box plus the cap_pos1 margins.
		/// </summary>
		public void TriggerTrap()
		{
			alive = false;
			game.ScreenFlash(1f);
			game.bg_flash_blue = 0.5f;
			game.camera.PlayShake(CameraShakeType.TRAP, 1f, false);
			game.audio.PlayCue(57, 1f, 0f);
			switch (game.level_num) {
				case 80:
				case 99:
					for (int i = 0; i < game.blocker_manager.num_blockers; i++) {
						Blocker b = game.blocker_manager.blocker[i];
						if (b.alive && b.trap) {
							if (b.type == BlockerType.BOX || b.type == BlockerType.CIRCLE || b.type == BlockerType.CORNER) {
								b.Destroy();
							}
						}
					}
				break;
				default:
					for (int i = 0; i < game.blocker_manager.num_blockers; i++) {
						Blocker b = game.blocker_manager.blocker[i];
						if (b.alive && b.trap 
							&& WithinRange(b.position, cap_pos1.x, cap_pos1.y)) {
							if (b.type == BlockerType.BOX || b.type == BlockerType.CIRCLE || b.type == BlockerType.CORNER) {
								b.Destroy();
							}
						}
					}
				break;
			}
		}
		
		/// <summary>
		/// Strict inequalities, so a point exactly on the edge is outside. With position (0,0), box
		/// (20,20) and XR 551, x must lie between -571 and 571.
		/// </summary>
		public bool WithinRange(Vector2 v, float XR, float YR)
		{
			if (v.x > position.x - box.x - XR && v.x < position.x + box.x + XR 
					&& v.y > position.y - box.y - YR && v.y < position.y + box.y + YR) {
				return true;
			}		
			return false;
		}
		
		/// <summary>
		/// Kills immediately with no fade. Deactivate is the path that fades out.
		/// </summary>
		public void Destroy()
		{
			alive = false;
		}
		
		/// <summary>
		/// Quarter-turn rotation per corner. Unknown values fall back to 0, the same as
		/// LOWER_RIGHT.
		/// </summary>
		public float GetCornerRotation(CornerType c) 
		{
			switch (c) {
				case CornerType.LOWER_LEFT:
					return Mathf.PI / 2;
				case CornerType.LOWER_RIGHT:
					return 0;
				case CornerType.UPPER_LEFT:
					return Mathf.PI;
				case CornerType.UPPER_RIGHT:
					return Mathf.PI * 3f / 2f;
				default:
					return 0;
			}
		}
		
		/// <summary>
		/// corner_pos is the diagonal from position scaled by box.x: sz 40 puts the corner 20 units
		/// out on each axis.
		/// </summary>
		public void UpdateCornerOffset()
		{
			corner_offset = GetCornerOffset(corner) * box.x;
			corner_pos = position + corner_offset;
		}
		
		/// <summary>
		/// Diagonal direction for each corner, with length √2 rather than 1, so callers scale it by
		/// half-sizes. Unknown values give zero.
		/// </summary>
		public Vector2 GetCornerOffset(CornerType c)
		{
			switch (c) {
				case CornerType.LOWER_LEFT:
					return (-Vector2.right + Vector2.up);
				case CornerType.LOWER_RIGHT:
					return (Vector2.right + Vector2.up);
				case CornerType.UPPER_LEFT:
					return (-Vector2.right - Vector2.up);
				case CornerType.UPPER_RIGHT:
					return (Vector2.right - Vector2.up);
				default:
					return Vector2.zero;
			}
		}
		
	}
}
