/*
 * Builds levels 99 and 100 and provides the helpers that every level layout uses to place objects
 * in the arena. SpawnLevel picks a layout method from game.level_num. Levels 99 and 100 call
 * SetLevelSize first, which sizes the arena around RGame.ARENA_CENTER, sets up the camera and
 * clears every blocker. Each layout then calls Add* helpers with x/y offsets from the arena
 * center. Each helper adds its offset to ARENA_CENTER and passes the world position to the
 * blocker, item, enemy or player manager on game. The game.new_game_plus flag changes which items
 * and enemies those helpers actually create.
 */
using UnityEngine;

namespace Ralvelia {
public partial class SpawnManager 
{
	/// <summary>
	/// Both sides of this level are shaped by the two 500x100 hole pills at x = ±1300. The left
	/// holds a breakable-blocker cluster, the right holds crates, trigger crates, circles and wind
	/// areas, and the items sit around the center.
	/// </summary>
	public void	Level99 ()
	{
		// This must come before any blocker is added, because SetLevelSize ends with DestroyAll.
		// Half extents 1900 and 600 give a 3800 x 1200 arena.
		SetLevelSize(1900, 600, 50);
		AddCrate(0, 100, 0);
		AddCrate(0, -100, 0);
		// A flags value of 1 becomes true in CreateBreakableBlocker (flags == 1); 0, or any other
		// value, becomes false.
		AddBlockerBreakable(-450, 150, 50, 1);
		AddBlockerBreakable(-450, 50, 50, 1);
		AddBlockerBreakable(-550, 50, 50, 1);
		AddBlockerBreakable(-725, 325, 75, 0);
		AddBlockerBreakable(-600, 350, 50, 0);
		AddBlockerBreakable(-650, 450, 50, 0);
		AddBlockerBreakable(-575, 175, 75, 1);
		AddBlockerBreakable(-725, 175, 75, 0);
		AddBlockerBreakable(-775, 425, 25, 0);

		AddCrate(300, 100, 0);
		AddCrate(300, -100, 0);
		AddCrate(500, 100, 0);
		AddCrate(500, -100, 0);
		AddCrateTrigger(800, 200, 2);
		AddCrateTrigger(800, 500, 2);
		AddCrateTrigger(400, -200, 0);

		AddHolePill(-1300, 0, 500, 100, 0);
		AddHolePill(1300, 0, 500, 100, 0);
		AddBlockerCircle(900, 0, 50, false, 0);
		AddBlockerCircle(400, 0, 50, false, 0);
		// The last argument is passed unchanged as the circle's mask, here 9 and 6. The trap field
		// is set to false after creation.
		AddBlockerCircle(1100, 300, 50, false, 9);
		AddBlockerCircle(1100, 0, 50, false, 6);
		// rot 0 gives false to CreateBoxBlocker, so the 50x150 box is not rotated.
		AddBlockerBox(1100, 150, 50, 150, 0, false);
		// Wind rects take rot as a raw int rather than a bool.
		AddBlockerWindRect(700, -300, 100, 100, 0);
		AddBlockerWindRect(950, -400, 50, 200, 0);
		AddBlockerWindRect(1200, -400, 100, 200, 0);
		AddBlockerWindRect(1600, -400, 200, 200, 0);
		AddBlockerWindRect(1600, 300, 300, 300, 0);

		AddEnemy(-1800, -500, 0, EnemyType.SWARM, 0);
		AddEnemy(-1800, -300, 0, EnemyType.SWARM, 0);
		PlayerStart(0, 500, 0);
		AddItem(-200, -100, ItemType.XP_DOUBLER, 0);
		AddItem(0, 300, ItemType.AMMO_DRONE, 0);
		// In new game plus, AddItem replaces this ABILITY_UNLOCK with a crate at the same spot,
		// and drops the HINT and both AUGMENT items below entirely.
		AddItem(-300, -200, ItemType.ABILITY_UNLOCK, 0);
		AddItem(0, 400, ItemType.AMMO_DRONE, 0);
		AddItem(-50, 350, ItemType.AMMO_DRONE, 0);
		AddItem(50, 350, ItemType.AMMO_DRONE, 0);
		AddItem(-400, -300, ItemType.UPGRADE_STATION, 0);
		AddItem(-500, -400, ItemType.HINT, 0);
		AddItem(0, -700, ItemType.LEVEL_TYPE, 0);
		AddItem(-100, 0, ItemType.AUGMENT, 0);
		AddItem(100, 0, ItemType.AUGMENT, 0);
		AddItem(100, 300, ItemType.AMMO_DRONE, 0);
		AddItem(50, 250, ItemType.AMMO_DRONE, 0);
		AddItem(0, 200, ItemType.AMMO_DRONE, 0);
		AddItem(-50, 250, ItemType.AMMO_DRONE, 0);
		AddItem(-100, 300, ItemType.AMMO_DRONE, 0);

		// EXIT and BONUS_EXIT are placed 200 units apart at y = -500.
		AddItem(-100, -500, ItemType.EXIT, 0);
		AddItem(-600, -300, ItemType.GOLD_LARGE, 0);
		AddItem(-650, -250, ItemType.GOLD_MED, 0);
		AddItem(-700, -200, ItemType.GOLD_SMALL, 0);
		AddItem(100, -500, ItemType.BONUS_EXIT, 0);
	}
	
	/// <summary>
	/// Uses the same arena size, center crates and hole pills as Level99, then places one enemy of
	/// each listed type. With r = 2, each gets a rotation of 2 * 0.7853982 = 1.5707964 rad (a
	/// quarter turn).
	/// </summary>
	public void	Level100 ()
	{
		SetLevelSize(1900, 600, 50);
		AddCrate(0, 100, 0);
		AddCrate(0, -100, 0);
		AddHolePill(-1300, 0, 500, 100, 0);
		AddHolePill(1300, 0, 500, 100, 0);
		// AddEnemy uses each type's numeric enum value to decide whether a spawner or an enemy is
		// created.
		AddEnemy(-1400, -500, 2, EnemyType.PULSAR, 0);
		AddEnemy(-1500, -300, 2, EnemyType.SWARM, 0);
		AddEnemy(-1300, -300, 2, EnemyType.BLASTER, 0);
		// BULK is the only enemy here with r = 6, giving 4.712 rad (three quarter turns), and the
		// only one with variant 1.
		AddEnemy(-1200, -500, 6, EnemyType.BULK, 1);
		AddEnemy(-1600, -500, 2, EnemyType.MINE, 0);
		AddEnemy(-1600, 200, 2, EnemyType.CHASER, 0);
		AddEnemy(-1400, 200, 2, EnemyType.ROCKET, 0);
		AddEnemy(-1200, 200, 2, EnemyType.WARPER, 0);
		AddEnemy(-1100, -300, 2, EnemyType.LEAPER, 0);
		AddEnemy(-800, 200, 2, EnemyType.CIRCLER, 0);
		AddEnemy(-1500, 400, 2, EnemyType.MINISPIN, 0);
		AddEnemy(-1300, 400, 2, EnemyType.CROSS, 0);
		AddEnemy(-1100, 400, 2, EnemyType.DASHER, 0);
		AddEnemy(-900, 400, 2, EnemyType.JUMPER, 0);
		AddEnemy(-700, 400, 2, EnemyType.CREEP, 0);
		AddEnemy(700, 200, 2, EnemyType.TANK, 0);
		AddEnemy(900, 200, 2, EnemyType.SPINNER, 0);
		AddEnemy(1100, 200, 2, EnemyType.SKATER, 0);
		AddEnemy(1300, 200, 2, EnemyType.JAMMER, 0);
		AddEnemy(1500, 200, 2, EnemyType.FIGHTER, 0);
		AddEnemy(800, 400, 2, EnemyType.SUPERBLADE, 0);
		AddEnemy(-1000, -500, 2, EnemyType.FRENZY, 0);
		AddEnemy(1000, 400, 2, EnemyType.PINWHEEL, 0);
		AddEnemy(1200, 400, 2, EnemyType.SURPRESSOR, 0);
		AddEnemy(1400, 400, 2, EnemyType.TWO_WAY, 0);
		
		
		// The player starts 500 units along the y axis from the arena center, with rotation 0.
		PlayerStart(0, 500, 0);
		AddItem(-150, 250, ItemType.AMMO_DRONE, 0);
		AddItem(-100, 300, ItemType.AMMO_DRONE, 0);
		AddItem(-100, 200, ItemType.AMMO_DRONE, 0);
		AddItem(-50, 250, ItemType.AMMO_DRONE, 0);
		AddItem(0, -700, ItemType.LEVEL_TYPE, 0);
		AddItem(-100, 0, ItemType.AUGMENT, 0);
		AddItem(100, 0, ItemType.AUGMENT, 0);
		AddItem(150, 250, ItemType.AMMO_DRONE, 0);
		AddItem(200, 200, ItemType.AMMO_DRONE, 0);
		AddItem(250, 250, ItemType.AMMO_DRONE, 0);
		AddItem(200, 300, ItemType.AMMO_DRONE, 0);
		AddItem(100, 300, ItemType.AMMO_DRONE, 0);
		AddItem(100, 200, ItemType.AMMO_DRONE, 0);
		AddItem(50, 250, ItemType.AMMO_DRONE, 0);
		AddItem(-200, 300, ItemType.AMMO_DRONE, 0);
		AddItem(-250, 250, ItemType.AMMO_DRONE, 0);
		AddItem(-200, 200, ItemType.AMMO_DRONE, 0);
		
	}
	
	/// <summary>
	/// Level numbers 1 to 100 each map to their own layout method.
	/// </summary>
	public void	SpawnLevel ()
	{
		switch (game.level_num) {
		case 1:  Level01();  break;
		case 2:  Level02();  break;
		case 3:  Level03();  break;
		case 4:  Level04();  break;
		case 5:  Level05();  break;
		case 6:  Level06();  break;
		case 7:  Level07();  break;
		case 8:  Level08();  break;
		case 9:  Level09();  break;
		case 10: Level10();  break;
		case 11: Level11();  break;
		case 12: Level12();  break;
		case 13: Level13();  break;
		case 14: Level14();  break;
		case 15: Level15();  break;
		case 16: Level16();  break;
		case 17: Level17();  break;
		case 18: Level18();  break;
		case 19: Level19();  break;
		case 20: Level20();  break;
		case 21: Level21();  break;
		case 22: Level22();  break;
		case 23: Level23();  break;
		case 24: Level24();  break;
		case 25: Level25();  break;
		case 26: Level26();  break;
		case 27: Level27();  break;
		case 28: Level28();  break;
		case 29: Level29();  break;
		case 30: Level30();  break;
		case 31: Level31();  break;
		case 32: Level32();  break;
		case 33: Level33();  break;
		case 34: Level34();  break;
		case 35: Level35();  break;
		case 36: Level36();  break;
		case 37: Level37();  break;
		case 38: Level38();  break;
		case 39: Level39();  break;
		case 40: Level40();  break;
		case 41: Level41();  break;
		case 42: Level42();  break;
		case 43: Level43();  break;
		case 44: Level44();  break;
		case 45: Level45();  break;
		case 46: Level46();  break;
		case 47: Level47();  break;
		case 48: Level48();  break;
		case 49: Level49();  break;
		case 50: Level50();  break;
		case 51: Level51();  break;
		case 52: Level52();  break;
		case 53: Level53();  break;
		case 54: Level54();  break;
		case 55: Level55();  break;
		case 56: Level56();  break;
		case 57: Level57();  break;
		case 58: Level58();  break;
		case 59: Level59();  break;
		case 60: Level60();  break;
		case 61: Level61();  break;
		case 62: Level62();  break;
		case 63: Level63();  break;
		case 64: Level64();  break;
		case 65: Level65();  break;
		case 66: Level66();  break;
		case 67: Level67();  break;
		case 68: Level68();  break;
		case 69: Level69();  break;
		case 70: Level70();  break;
		case 71: Level71();  break;
		case 72: Level72();  break;
		case 73: Level73();  break;
		case 74: Level74();  break;
		case 75: Level75();  break;
		case 76: Level76();  break;
		case 77: Level77();  break;
		case 78: Level78();  break;
		case 79: Level79();  break;
		case 80: Level80();  break;
		case 81: Level81();  break;
		case 82: Level82();  break;
		case 83: Level83();  break;
		case 84: Level84();  break;
		case 85: Level85();  break;
		case 86: Level86();  break;
		case 87: Level87();  break;
		case 88: Level88();  break;
		case 89: Level89();  break;
		case 90: Level90();  break;
		case 91: Level91();  break;
		case 92: Level92();  break;
		case 93: Level93();  break;
		case 94: Level94();  break;
		case 95: Level95();  break;
		case 96: Level96();  break;
		case 97: Level97();  break;
		case 98: Level98();  break;
		case 99: Level99();  break;
		case 100: Level100(); break;
		// Any number outside 1 to 100, including 0 or a negative value, loads Level01.
		default: Level01(); break;		
		}
	}

	/// <summary>
	/// x and y are half extents around ARENA_CENTER. For example, x = 1900 and y = 600 give a width
	/// of 3800 and a height of 1200, with left = center.x - 1900, right = center.x + 1900, top =
	/// center.y - 600 and bottom = center.y + 600. So top has the smaller y value.
	/// </summary>
	public void SetLevelSize ( float x, float y, float corner )
	{
		// Restarts spawn_counter at zero so counting begins fresh for the new layout.
		spawn_counter	= 0;
		
		game.arena_width 	= x*2;
		game.arena_height 	= y*2;
		game.arena_left 	= RGame.ARENA_CENTER.x - x;
		game.arena_right 	= RGame.ARENA_CENTER.x + x;
		game.arena_top 		= RGame.ARENA_CENTER.y - y;
		game.arena_bottom 	= RGame.ARENA_CENTER.y + y;
		game.arena_corner 	= corner;
		
		// ulc is built from left/top and lrc from right/bottom; these two corner points are the
		// bounds passed to the camera.
		Vector2 ulc 	= (Vector2.right*game.arena_left)  + (Vector2.up*game.arena_top);
		Vector2 lrc 	= (Vector2.right*game.arena_right) + (Vector2.up*game.arena_bottom);
		// The second argument is 60% of SCREEN_CENTER.x and 40% of SCREEN_CENTER.y. The scale is
		// always DEFAULT_CAMERA_SCALE.
		game.camera.InitializeCamera(RGame.ARENA_CENTER, (Vector2.right*RGame.SCREEN_CENTER.x*0.6f) +(Vector2.up*RGame.SCREEN_CENTER.y*0.4f),  ulc, lrc, RGame.SCREEN_CENTER, DEFAULT_CAMERA_SCALE);

		// Only blockers are cleared here; players, items and enemies are not removed by this
		// method.
		game.blocker_manager.DestroyAll();
	}
	
	/// <summary>
	/// r counts eighth turns: 0.7853982 is about π/4, so r = 2 gives about 1.5708 rad.
	/// </summary>
	public void PlayerStart ( float x, float y, int r = 0 )
	{
		game.player_manager.CreatePlayers(RGame.ARENA_CENTER + (Vector2.right*x) + (Vector2.up*y), r * 0.7853982f);
	}
	
	/// <summary>
	/// Creates the item only when new_game_plus is set; otherwise it does nothing.
	/// </summary>
	public void AddItemNGP ( float x, float y, ItemType it, int st = 0 )
	{
		if (game.new_game_plus) {
			game.item_manager.CreateItem(RGame.ARENA_CENTER + (Vector2.right*x) + (Vector2.up*y), it, st);
		}
	}
	
	/// <summary>
	/// Outside new game plus, every type is created as given. In new game plus, ABILITY_UNLOCK
	/// becomes a crate with flags 0 at the same offset, AUGMENT and HINT create nothing, and all
	/// other types are created normally with st.
	/// </summary>
	public void AddItem ( float x, float y, ItemType it, int st = 0 )
	{
		if (game.new_game_plus) {
			switch (it) {
				default: 
					game.item_manager.CreateItem(RGame.ARENA_CENTER + (Vector2.right*x) + (Vector2.up*y), it, st);
					break;
				case ItemType.ABILITY_UNLOCK:
					AddCrate(x,y,0);
					break;
				case ItemType.AUGMENT:
					break;
				case ItemType.HINT:
					break;
			}
		}
		else {
			game.item_manager.CreateItem(RGame.ARENA_CENTER + (Vector2.right*x) + (Vector2.up*y), it, st);
		}
	}
	
	/// <summary>
	/// Same placement rules as AddEnemy, but it creates nothing unless new_game_plus is set.
	/// </summary>
	public void AddEnemyNGP ( float x, float y, int r, EnemyType et, int variant = 0 )
	{
		if (game.new_game_plus) {
			if ((int)et >= 13 && (int)et < 25) {
				game.enemy_manager.CreateEnemySpawner(RGame.ARENA_CENTER + (Vector2.right*x) + (Vector2.up*y), r * 0.7853982f, et, variant);
			}
			else {
				game.enemy_manager.CreateEnemy(RGame.ARENA_CENTER + (Vector2.right*x) + (Vector2.up*y), r * 0.7853982f, et, variant);
			}
		}
	}
	
	public void AddEnemy ( float x, float y, int r, EnemyType et, int variant = 0 )
	{
		// Types whose integer value is 13 through 24 inclusive get a spawner; all others are
		// created directly. Both paths get the same position, rotation and variant.
		if ((int)et >= 13 && (int)et < 25) {
			game.enemy_manager.CreateEnemySpawner(RGame.ARENA_CENTER + (Vector2.right*x) + (Vector2.up*y), r * 0.7853982f, et, variant);
		}
		else {
			game.enemy_manager.CreateEnemy(RGame.ARENA_CENTER + (Vector2.right*x) + (Vector2.up*y), r * 0.7853982f, et, variant);
		}
	}
	
	public void AddBlockerCircle ( float x, float y, float radius = 50f, bool trap = false, int mask = 0 )
	{
		int		bi;

		// The create call returns an index into the blocker array, and trap is written to that
		// slot afterward, so the index must refer to the new blocker.
		bi 			= game.blocker_manager.CreateCircleBlocker(RGame.ARENA_CENTER + (Vector2.right*x) + (Vector2.up*y), radius, mask);
		game.blocker_manager.blocker[bi].trap  	= trap;
	}

	public void AddBlockerLaserCircle ( float x, float y, float radius )
	{		
		game.blocker_manager.CreateCircleLaserBlocker(RGame.ARENA_CENTER + (Vector2.right*x) + (Vector2.up*y), radius);
	}

	public void AddBlockerBreakable ( float x, float y, float radius, int flags = 0 )
	{		
		game.blocker_manager.CreateBreakableBlocker(RGame.ARENA_CENTER + (Vector2.right*x) + (Vector2.up*y), radius, flags == 1 );
	}

	public void AddDecorator ( float x, float y, float radius, int layer = 0, int thick = 1 )
	{		
		game.blocker_manager.CreateDecorator(RGame.ARENA_CENTER + (Vector2.right*x) + (Vector2.up*y), radius, layer, thick );
	}

	public void AddBlockerCorner ( float x, float y, float radius = 50f, int corner = 0, bool trap = false )
	{
		int		bi;
		
		// The int corner is cast straight to CornerType, so it must match one of that enum's
		// values.
		bi = game.blocker_manager.CreateCornerBlocker(RGame.ARENA_CENTER + (Vector2.right*x) + (Vector2.up*y), radius, (CornerType)corner);
		game.blocker_manager.blocker[bi].trap  = trap;
	}

	public void AddBlockerBox ( float x, float y, float w = 50f, float h = 50f, int rot = 0, bool trap = false )
	{
		int		bi;
		
		// Only rot == 1 rotates the box; 0, or any other value, does not.
		bi = game.blocker_manager.CreateBoxBlocker(RGame.ARENA_CENTER + (Vector2.right*x) + (Vector2.up*y), w, h, rot == 1);
		game.blocker_manager.blocker[bi].trap  = trap;
	}

	public void AddBlockerFakeBox ( float x, float y, float w, float h, int rot )
	{
		game.blocker_manager.CreateFakeBoxBlocker(RGame.ARENA_CENTER + (Vector2.right*x) + (Vector2.up*y), w, h, rot == 1);
	}

	/// <summary>
	/// With rot 1, the laser uses width w and a fixed thickness of 2.5, and h is not used.
	/// Otherwise it uses a fixed width of 2.5 and height h, and w is not used. For example, (0, 0,
	/// 200, 50, 1) gives a 200 x 2.5 laser.
	/// </summary>
	public void AddBlockerLaserBox ( float x, float y, float w, float h, int rot = 0 )
	{
		if (rot == 1) {
			game.blocker_manager.CreateBoxLaserBlocker(RGame.ARENA_CENTER + (Vector2.right*x) + (Vector2.up*y), w, 2.5f, true);
		}
		else { 
			game.blocker_manager.CreateBoxLaserBlocker(RGame.ARENA_CENTER + (Vector2.right*x) + (Vector2.up*y), 2.5f, h, false);
		}
	}

	public void AddBlockerMissileBox ( float x, float y, float w = 50f, float h = 50f, int rot = 0 )
	{
		// As with boxes, only rot == 1 passes true.
		game.blocker_manager.CreateMissileBoxBlocker(RGame.ARENA_CENTER + (Vector2.right*x) + (Vector2.up*y), w, h, rot == 1);
	}

	public void AddBlockerWindRect ( float x, float y, float w, float h, int rot )
	{
		// rot is forwarded as an int, unlike the box helpers, which convert it to a bool.
		game.blocker_manager.CreateWindRect(RGame.ARENA_CENTER + (Vector2.right*x) + (Vector2.up*y), w, h, rot);
	}

	public void AddEnemyPill ( float x, float y, float w = 50f, float h = 50f, int flags = 0 )
	{
		// Only the position and the w/h size reach CreateEnemyPill.
		game.blocker_manager.CreateEnemyPill(RGame.ARENA_CENTER + (Vector2.right*x) + (Vector2.up*y), w, h);
	}

	public void AddHolePill ( float x, float y, float w = 50f, float h = 50f, int flags = 0 )
	{
		// The hole pill likewise receives only the position and size.
		game.blocker_manager.CreateHolePill(RGame.ARENA_CENTER + (Vector2.right*x) + (Vector2.up*y), w, h);
	}

	public void AddFlashingPill ( float x, float y, float w = 50f, float h = 50f, int flags = 0 )
	{
		// This pill helper does forward flags along with the size.
		game.blocker_manager.CreateFlashingPill(RGame.ARENA_CENTER + (Vector2.right*x) + (Vector2.up*y), w, h, flags);
	}

	public void AddCrate ( float x, float y, int flags = 0 )
	{
		// flags is passed unchanged to CreateCrate; Level99 uses 0 for plain crates.
		game.blocker_manager.CreateCrate(RGame.ARENA_CENTER + (Vector2.right*x) + (Vector2.up*y), flags);
	}

	public void AddCrateTrigger ( float x, float y, int flags = 0 )
	{
		// Trigger crates take the same position and flags form; Level99 uses flags 2 and 0.
		game.blocker_manager.CreateTriggerCrate(RGame.ARENA_CENTER + (Vector2.right*x) + (Vector2.up*y), flags);
	}

	public void AddTrigger ( float x, float y, float w, float h = 50f, int flags = 0 )
	{
		// The height defaults to 50 when only the width is given, and flags goes straight to
		// CreateTriggerBlocker.
		game.blocker_manager.CreateTriggerBlocker(RGame.ARENA_CENTER + (Vector2.right*x) + (Vector2.up*y), w, h, flags );
	}


	
}
}
