/*
 * Builds two level layouts as methods of the partial SpawnManager class. Each method first calls
 * SetLevelSize and then makes a long, fixed series of Add… calls with literal coordinates, which
 * place crates, triggers, decorators, hole and enemy pills, blockers, enemies, the player start
 * and items. Nothing is computed or branched, so a layout changes only by editing these literals.
 * Many placements come in mirrored pairs: Level23 mirrors across y = 0, and Level24 mostly mirrors
 * across x = 0. Calls also reuse shared points, for example a decorator, a corner and an item on
 * the same coordinates.
 */
using UnityEngine;

namespace Ralvelia{
	/// a class for doing the level generation. It contains calls to a number of
	/// methods to place game items.
	public partial class SpawnManager{

		/// level 23
		public void Level23(){
			// This tells the game engine how big the level is.
			SetLevelSize(2100f, 700f, 100f);
			// The two crate triggers sit at (-700, 600) and (2000, -600). Decorators are also
			// placed at both points.
			AddCrateTrigger(-700f, 600f, 0);
			// The arguments follow the same pattern as the AddBlockerBox calls. With sizes 15 by
			// 100 the first size is smaller, so the last argument is 0. The Level24 laser boxes
			// use 100 by 15 and pass 1.
			AddBlockerLaserBox(550f, 600f, 15f, 100f, 0);
			AddCrateTrigger(2000f, -600f, 0);
			// Each crate shares its coordinates with a decorator placed below, for example (-2000,
			// -600) and (700, -600).
			AddCrate(-2000f, -600f, 0);
			AddCrate(-2000f, 600f, 0);
			AddCrate(700f, -600f, 0);
			// Every decorator here lands on a point that another call also uses. (-2000, -100) is
			// the player start, (-2000, 100) is the upgrade station, (0, 0) is the exit, and
			// (1000, ±100) holds the two large gold items. Moving one of these points without its
			// partner splits the pair.
			AddDecorator(-2000f, -100f, 75f, 0, 1);
			AddDecorator(-2000f, 100f, 75f, 0, 1);
			AddDecorator(-700f, 600f, 75f, 0, 1);
			AddDecorator(1000f, 100f, 75f, 0, 1);
			AddDecorator(1000f, -100f, 75f, 0, 1);
			AddDecorator(1500f, -600f, 75f, 0, 1);
			AddDecorator(0, 0, 75f, 0, 1);
			AddDecorator(2000f, -600f, 75f, 0, 1);
			AddDecorator(-2000f, 600f, 75f, 0, 1);
			AddDecorator(-2000f, -600f, 75f, 0, 1);
			AddDecorator(700f, -600f, 75f, 0, 1);
			// Each hole pill has a radius-50 blocker circle on the same point: (±150, ±250) and
			// (-850, ±150). The two at (1900, ±200) instead share their points with enemy pills.
			AddHolePill(150f, -250f, 100f, 100f, 0);
			AddHolePill(-150f, -250f, 100f, 100f, 0);
			AddHolePill(150f, 250f, 100f, 100f, 0);
			AddHolePill(-150f, 250f, 100f, 100f, 0);
			AddHolePill(-850f, 150f, 100f, 100f, 0);
			AddHolePill(1900f, -200f, 100f, 100f, 0);
			AddHolePill(1900f, 200f, 100f, 100f, 0);
			AddHolePill(-850f, -150f, 100f, 100f, 0);
			// The circle positions are mostly mirrored across y = 0, but the last argument often
			// differs within a pair. (-1600, -200) passes 6 while (-1600, 200) passes 9, so
			// mirroring a position does not mirror this value.
			AddBlockerCircle(-1600f, -200f, 100f, false, 6);
			AddBlockerCircle(-150f, -250f, 50f, false, 3);
			AddBlockerCircle(-1950f, 250f, 50f, false, 12);
			AddBlockerCircle(-550f, 450f, 50f, false, 7);
			AddBlockerCircle(-1600f, 200f, 100f, false, 9);
			AddBlockerCircle(-1750f, -450f, 50f, false, 12);
			AddBlockerCircle(-1250f, -450f, 50f, false, 14);
			AddBlockerCircle(-1250f, 450f, 50f, false, 13);
			AddBlockerCircle(-1750f, 450f, 50f, false, 12);
			AddBlockerCircle(-1450f, -450f, 50f, false, 3);
			AddBlockerCircle(-1450f, 450f, 50f, false, 3);
			AddBlockerCircle(-1950f, -450f, 50f, false, 3);
			AddBlockerCircle(-1950f, 450f, 50f, false, 3);
			AddBlockerCircle(-1950f, -250f, 50f, false, 12);
			AddBlockerCircle(-1250f, 150f, 50f, false, 6);
			AddBlockerCircle(-1250f, -150f, 50f, false, 9);
			AddBlockerCircle(150f, -250f, 50f, false, 12);
			AddBlockerCircle(-150f, 250f, 50f, false, 6);
			AddBlockerCircle(150f, 250f, 50f, false, 6);
			AddBlockerCircle(-150f, 450f, 50f, false, 13);
			AddBlockerCircle(150f, 450f, 50f, false, 11);
			AddBlockerCircle(-500f, 200f, 100f, false, 0);
			AddBlockerCircle(-500f, -200f, 100f, false, 0);
			AddBlockerCircle(550f, 450f, 50f, false, 12);
			AddBlockerCircle(-850f, -150f, 50f, false, 0);
			AddBlockerCircle(-850f, 150f, 50f, false, 0);
			AddBlockerCircle(500f, -200f, 100f, false, 9);
			AddBlockerCircle(500f, 200f, 100f, false, 0);
			AddBlockerCircle(850f, 250f, 50f, false, 11);
			AddBlockerCircle(850f, -250f, 50f, false, 7);
			AddBlockerCircle(1450f, -450f, 50f, false, 3);
			AddBlockerCircle(1650f, 450f, 50f, false, 13);
			AddBlockerCircle(1250f, 450f, 50f, false, 7);
			AddBlockerCircle(1650f, -450f, 50f, false, 14);
			AddBlockerCircle(1050f, -250f, 50f, false, 12);
			AddBlockerCircle(1050f, 250f, 50f, false, 12);
			AddBlockerCircle(-850f, -450f, 50f, false, 9);
			AddBlockerCircle(-850f, 450f, 50f, false, 6);
			AddBlockerCircle(850f, -450f, 50f, false, 9);
			// In every AddBlockerBox call in this file, the fifth argument is 1 when the first
			// size is larger than the second and 0 otherwise. For example, (100, 300) passes 0 and
			// (100, 50) passes 1. A new box should keep that pairing.
			AddBlockerBox(-150f, 350f, 50f,100f, 0, false);
			AddBlockerBox(500f, -500f, 100f,300f, 0, false);
			AddBlockerBox(-550f, 600f, 50f,150f, 0, false);
			AddBlockerBox(-1600f, 0, 100f,200f, 0, false);
			AddBlockerBox(-1350f, -450f, 100f,50f, 1, false);
			AddBlockerBox(-1850f, -450f, 100f,50f, 1, false);
			AddBlockerBox(-1850f, 450f, 100f,50f, 1, false);
			AddBlockerBox(-1350f, 450f, 100f,50f, 1, false);
			AddBlockerBox(-2050f, -250f, 100f,50f, 1, false);
			AddBlockerBox(-2050f, 250f, 100f,50f, 1, false);
			AddBlockerBox(-1250f, -300f, 50f,150f, 0, false);
			AddBlockerBox(-1250f, 300f, 50f,150f, 0, false);
			AddBlockerBox(0, -250f, 150f,50f, 1, false);
			AddBlockerBox(150f, 350f, 50f,100f, 0, false);
			AddBlockerBox(-350f, 450f, 200f,50f, 1, false);
			AddBlockerBox(350f, 450f, 200f,50f, 1, false);
			AddBlockerBox(850f, 0, 50f,250f, 0, false);
			AddBlockerBox(1550f, -450f, 100f,50f, 1, false);
			AddBlockerBox(1250f, 600f, 50f,150f, 0, false);
			AddBlockerBox(1450f, 450f, 200f,50f, 1, false);
			AddBlockerBox(1650f, 0, 50f,450f, 0, false);
			AddBlockerBox(950f, -250f, 100f,50f, 1, false);
			// The boxes passing true, (1650, -600) and (-700, 450), sit beside the corners that
			// also pass true, at (1500, -600), (1800, -600) and (-700, 600).
			AddBlockerBox(1650f, -600f, 50f,150f, 0, true);
			AddBlockerBox(950f, 250f, 100f,50f, 1, false);
			AddBlockerBox(-850f, 600f, 50f,150f, 0, false);
			AddBlockerBox(-850f, -600f, 50f,150f, 0, false);
			AddBlockerBox(-700f, 450f, 150f,50f, 1, true);
			AddBlockerBox(850f, -600f, 50f,150f, 0, false);
			// Several points receive more than one corner call with different fourth arguments.
			// (-400, 600) gets 3 and 0, and (1400, 600) gets 3 and 0, so each of those points
			// holds two corner pieces.
			AddBlockerCorner(-2000f, -100f, 100f,0, false);
			AddBlockerCorner(-2000f, -400f, 100f,3, false);
			AddBlockerCorner(-2000f, 100f, 100f,3, false);
			AddBlockerCorner(-2000f, 400f, 100f,0, false);
			AddBlockerCorner(-1400f, -300f, 100f,1, false);
			AddBlockerCorner(-1400f, 300f, 100f,2, false);
			AddBlockerCorner(-400f, 600f, 100f,3, false);
			AddBlockerCorner(-400f, 600f, 100f,0, false);
			AddBlockerCorner(-300f, 300f, 100f,2, false);
			AddBlockerCorner(300f, 300f, 100f,3, false);
			AddBlockerCorner(-700f, 600f, 100f,2, false);
			// The point (-700, 600) receives four corner calls in total, with fourth arguments 2,
			// 0, 3 and 1. Two of them pass true, and a crate trigger and a decorator use the same
			// point.
			AddBlockerCorner(-700f, 600f, 100f,0, true);
			AddBlockerCorner(1500f, -300f, 100f,1, false);
			AddBlockerCorner(1400f, 600f, 100f,3, false);
			AddBlockerCorner(1400f, 600f, 100f,0, false);
			AddBlockerCorner(1500f, 300f, 100f,2, false);
			// Three corners passing true cluster at (1500, -600) and (1800, -600). The ammo key
			// item is placed at (1500, -600) inside that group.
			AddBlockerCorner(1500f, -600f, 100f,1, true);
			AddBlockerCorner(1500f, -600f, 100f,2, true);
			AddBlockerCorner(1800f, -600f, 100f,0, true);
			AddBlockerCorner(1000f, 100f, 100f,3, false);
			AddBlockerCorner(1000f, -100f, 100f,0, false);
			AddBlockerCorner(300f, -600f, 100f,1, false);
			AddBlockerCorner(700f, -600f, 100f,0, false);
			AddBlockerCorner(1100f, 600f, 100f,2, false);
			AddBlockerCorner(-1000f, 600f, 100f,2, false);
			AddBlockerCorner(-700f, 600f, 100f,3, false);
			AddBlockerCorner(-700f, -600f, 100f,0, false);
			AddBlockerCorner(-1000f, -600f, 100f,1, false);
			AddBlockerCorner(-700f, 600f, 100f,1, true);
			AddBlockerCorner(700f, -600f, 100f,1, false);
			AddBlockerCorner(1000f, -600f, 100f,0, false);
			AddBlockerWindRect(100f, 600f, 450f,100f, 3);
			AddBlockerWindRect(1550f, 600f, 100f,100f, 1);
			// The pills at (±150, 0) flank the exit at (0, 0). The pair at (-1250, ±600) mirrors
			// across y = 0.
			AddEnemyPill(-150f, 0, 50f, 200f, 0);
			AddEnemyPill(150f, 0, 50f, 200f, 0);
			AddEnemyPill(-1250f, -600f, 50f,100f, 0);
			AddEnemyPill(-1250f, 600f, 50f,100f, 0);
			AddEnemyPill(1900f, 200f, 50f,50f, 0);
			AddEnemyPill(1900f, -200f, 50f,50f, 0);
			// The third argument takes only 0, 4 or 6 here. Every MINISPIN passes 0, while SKATER
			// and PINWHEEL pass 4 or 6.
			AddEnemy(-1000f, -600f, 0, EnemyType.MINISPIN, 0);
			AddEnemy(300f, -500f, 6, EnemyType.SKATER, 0);
			AddEnemy(-500f, 0, 6, EnemyType.PINWHEEL, 0);
			AddEnemy(-1000f, 600f, 0, EnemyType.MINISPIN, 0);
			AddEnemy(0, -500f, 6, EnemyType.SKATER, 0);
			AddEnemy(500f, 0, 6, EnemyType.PINWHEEL, 0);
			AddEnemy(-500f, -350f, 6, EnemyType.SKATER, 0);
			AddEnemy(-500f, 350f, 6, EnemyType.SKATER, 0);
			AddEnemy(1800f, -600f, 0, EnemyType.MINISPIN, 0);
			AddEnemy(2000f, 600f, 6, EnemyType.PINWHEEL, 0);
			AddEnemy(1750f, -350f, 4, EnemyType.SKATER, 0);
			AddEnemy(2050f, 0, 4, EnemyType.SKATER, 0);
			AddEnemy(1750f, 350f, 4, EnemyType.SKATER, 0);
			// The SUPERBLADE enemies all go through AddEnemyNGP rather than AddEnemy, and each
			// passes 0 as the third argument.
			AddEnemyNGP(-650f, -600f, 0, EnemyType.SUPERBLADE, 0);
			AddEnemyNGP(-400f, -600f, 0, EnemyType.SUPERBLADE, 0);
			AddEnemy(1500f, -300f, 0, EnemyType.MINISPIN, 0);
			AddEnemy(1500f, 300f, 0, EnemyType.MINISPIN, 0);
			AddEnemy(1100f, 600f, 6, EnemyType.SKATER, 0);
			AddEnemy(1000f, -600f, 4, EnemyType.SKATER, 0);
			AddEnemyNGP(700f, 600f, 0, EnemyType.SUPERBLADE, 0);
			AddEnemyNGP(1100f, 400f, 0, EnemyType.SUPERBLADE, 0);
			AddEnemyNGP(1300f, -600f, 0, EnemyType.SUPERBLADE, 0);
			AddEnemyNGP(1500f, 0, 0, EnemyType.SUPERBLADE, 0);
			// The start point matches a decorator and a corner call at (-2000, -100).
			PlayerStart(-2000f, -100f, 2);
			// This item sits at y = -800, beyond the ±600 rows that every other placement in this
			// level uses.
			AddItem(0, -800f, ItemType.LEVEL_TYPE, 0);
			AddItem(0, 0, ItemType.EXIT, 0);
			AddItem(1500f, -600f, ItemType.AMMO_KEY, 0);
			// Five ammo drones follow steps of 50 on each axis. (-1450, -350), (-1400, -300) and
			// (-1350, -250) run diagonally through the corner at (-1400, -300), and (-1350, 250)
			// to (-1450, 350) mirror them through (-1400, 300).
			AddItem(-1450f, -350f, ItemType.AMMO_DRONE, 0);
			AddItem(-2000f, 100f, ItemType.UPGRADE_STATION, 0);
			AddItem(-300f, 300f, ItemType.GOLD_MED, 0);
			AddItem(1000f, 100f, ItemType.GOLD_LARGE, 0);
			// The two warp portals both pass 0 as the last argument and sit at (-400, 600) and
			// (1400, 600). Each of those points also holds two corner calls.
			AddItem(-400f, 600f, ItemType.WARP_PORTAL, 0);
			AddItem(1400f, 600f, ItemType.WARP_PORTAL, 0);
			AddItem(1000f, -100f, ItemType.GOLD_LARGE, 0);
			AddItem(-1400f, -300f, ItemType.AMMO_DRONE, 0);
			AddItem(-1350f, -250f, ItemType.AMMO_DRONE, 0);
			AddItem(-1350f, 250f, ItemType.AMMO_DRONE, 0);
			AddItem(-1400f, 300f, ItemType.AMMO_DRONE, 0);
			AddItem(-1450f, 350f, ItemType.AMMO_DRONE, 0);
		}

		/// level 24
		public void Level24(){
			// The second size argument here is larger than the first, the reverse of Level23, and
			// the content runs from y = -1450 up to 1400. Most placements in this level mirror
			// across x = 0 instead.
			SetLevelSize(900f, 1500f, 100f);
			AddCrate(500f, 1100f, 0);
			// The two laser boxes stack at x = 800 with y = 950 and 1250. The trigger at (800,
			// 1050) lies between them.
			AddBlockerLaserBox(800f, 950f, 100f, 15f, 1);
			AddBlockerLaserBox(800f, 1250f, 100f, 15f, 1);
			AddCrate(-800f, -1400f, 0);
			AddCrate(800f, 500f, 0);
			// This trigger shares (200, -1400) with an ammo key and a decorator, and two corner
			// calls land on the same point.
			AddTrigger(200f, -1400f, 50f, 50f, 2);
			AddTrigger(800f, 1050f, 100f, 100f, 0);
			AddDecorator(800f, 500f, 75f, 0, 1);
			AddDecorator(-800f, 1400f, 75f, 0, 1);
			AddDecorator(-500f, 1400f, 75f, 0, 1);
			AddDecorator(-500f, -300f, 75f, 0, 1);
			AddDecorator(800f, 1400f, 75f, 0, 1);
			AddDecorator(500f, 1100f, 75f, 0, 1);
			AddDecorator(-800f, -1400f, 75f, 0, 1);
			AddDecorator(-200f, -1400f, 75f, 0, 1);
			AddDecorator(200f, -1400f, 75f, 0, 1);
			AddDecorator(500f, -1200f, 75f, 0, 1);
			AddDecorator(500f, -600f, 75f, 0, 1);
			// All three hole pills lie on x = 0. The radius-50 circles at x = 0 and the enemy
			// pills run along the same column.
			AddHolePill(0, -650f, 100f, 150f, 0);
			AddHolePill(0, 250f, 100f, 350f, 0);
			AddHolePill(0, 1150f, 100f, 150f, 0);
			// Circle positions come in x-mirrored pairs, such as (±650, -450) and (±350, -1250).
			// As in Level23, the last argument usually differs within a pair.
			AddBlockerCircle(-650f, 1250f, 50f, false, 0);
			AddBlockerCircle(0, -300f, 50f, false, 0);
			AddBlockerCircle(-350f, 950f, 50f, false, 14);
			AddBlockerCircle(-650f, 950f, 50f, false, 3);
			AddBlockerCircle(-350f, 650f, 50f, false, 13);
			AddBlockerCircle(-350f, -450f, 50f, false, 12);
			AddBlockerCircle(-650f, -150f, 50f, false, 11);
			AddBlockerCircle(350f, -450f, 50f, false, 11);
			AddBlockerCircle(650f, -450f, 50f, false, 12);
			AddBlockerCircle(-650f, 650f, 50f, false, 3);
			AddBlockerCircle(350f, 950f, 50f, false, 3);
			AddBlockerCircle(350f, 1250f, 50f, false, 3);
			AddBlockerCircle(650f, 1250f, 50f, false, 15);
			AddBlockerCircle(650f, 950f, 50f, false, 14);
			AddBlockerCircle(650f, 650f, 50f, false, 11);
			AddBlockerCircle(350f, 650f, 50f, false, 9);
			AddBlockerCircle(350f, 350f, 50f, false, 7);
			AddBlockerCircle(650f, 350f, 50f, false, 14);
			AddBlockerCircle(650f, 150f, 50f, false, 12);
			AddBlockerCircle(350f, 150f, 50f, false, 11);
			AddBlockerCircle(350f, -150f, 50f, false, 6);
			AddBlockerCircle(650f, -150f, 50f, false, 3);
			AddBlockerCircle(-650f, -450f, 50f, false, 7);
			AddBlockerCircle(-650f, 150f, 50f, false, 12);
			AddBlockerCircle(-650f, 350f, 50f, false, 0);
			AddBlockerCircle(-350f, -150f, 50f, false, 14);
			AddBlockerCircle(350f, -1250f, 50f, false, 14);
			AddBlockerCircle(-350f, -1250f, 50f, false, 7);
			AddBlockerCircle(-350f, -1050f, 50f, false, 13);
			AddBlockerCircle(350f, -1050f, 50f, false, 11);
			AddBlockerCircle(350f, -750f, 50f, false, 7);
			AddBlockerCircle(650f, -750f, 50f, false, 12);
			AddBlockerCircle(-650f, -1050f, 50f, false, 3);
			AddBlockerCircle(650f, -1050f, 50f, false, 13);
			AddBlockerCircle(-650f, -750f, 50f, false, 12);
			AddBlockerCircle(650f, -1250f, 50f, false, 6);
			AddBlockerCircle(-650f, -1250f, 50f, false, 12);
			AddBlockerCircle(0, 1200f, 50f, false, 0);
			AddBlockerCircle(0, 800f, 50f, false, 0);
			AddBlockerCircle(0, 400f, 50f, false, 0);
			AddBlockerCircle(0, 100f, 50f, false, 0);
			AddBlockerCircle(0, -700f, 50f, false, 0);
			// The fifth argument follows the size rule noted for Level23. For example, (50, 300)
			// passes 0 and (150, 50) passes 1.
			AddBlockerBox(650f, 1100f, 50f,150f, 0, false);
			AddBlockerBox(-350f, 1250f, 50f,300f, 0, false);
			AddBlockerBox(-500f, 950f, 150f,50f, 1, false);
			AddBlockerBox(-500f, -150f, 150f,50f, 1, false);
			AddBlockerBox(-650f, -300f, 50f,150f, 0, false);
			AddBlockerBox(650f, 1400f, 50f,150f, 0, false);
			AddBlockerBox(500f, 1250f, 150f,50f, 1, false);
			AddBlockerBox(500f, 950f, 150f,50f, 1, false);
			AddBlockerBox(-500f, 650f, 150f,50f, 1, false);
			AddBlockerBox(-350f, 250f, 50f,400f, 0, false);
			AddBlockerBox(0, -1250f, 350f,50f, 1, false);
			AddBlockerBox(-350f, -1150f, 50f,100f, 0, false);
			AddBlockerBox(350f, -1150f, 50f,100f, 0, false);
			AddBlockerBox(-500f, -450f, 150f,50f, 1, false);
			AddBlockerBox(350f, -600f, 50f,150f, 0, false);
			AddBlockerBox(500f, -450f, 150f,50f, 1, false);
			AddBlockerBox(500f, -750f, 150f,50f, 1, false);
			AddBlockerBox(-500f, -1050f, 150f,50f, 1, false);
			AddBlockerBox(500f, -1050f, 150f,50f, 1, false);
			AddBlockerBox(350f, 0, 50f,150f, 0, false);
			AddBlockerBox(500f, 150f, 150f,50f, 1, false);
			AddBlockerBox(650f, 500f, 50f,150f, 0, false);
			AddBlockerBox(500f, 350f, 150f,50f, 1, false);
			AddBlockerBox(350f, 500f, 50f,150f, 0, false);
			AddBlockerBox(800f, -150f, 150f,50f, 1, false);
			AddBlockerBox(-800f, 150f, 150f,50f, 1, false);
			AddBlockerBox(-800f, -750f, 150f,50f, 1, false);
			AddBlockerBox(650f, -1150f, 50f,100f, 0, false);
			AddBlockerBox(-800f, -1250f, 150f,50f, 1, false);
			AddBlockerBox(0, -1400f, 100f,150f, 0, false);
			AddBlockerBox(800f, 650f, 150f,50f, 1, false);
			// The three boxes passing true, at (350, -900), (650, -600) and (500, 650), are beside
			// the corners passing true at (500, -600), (500, -900) and (500, 500).
			AddBlockerBox(350f, -900f, 50f,150f, 0, true);
			AddBlockerBox(650f, -600f, 50f,150f, 0, true);
			AddBlockerBox(500f, 650f, 150f,50f, 1, true);
			// Several points again take two or more corner calls with different fourth arguments.
			// (500, 1100) gets 2 and 1, and (-500, -300) gets 3 and 0.
			AddBlockerCorner(-500f, 0, 100f,1, false);
			AddBlockerCorner(-500f, -300f, 100f,3, false);
			AddBlockerCorner(500f, 1100f, 100f,2, false);
			AddBlockerCorner(-500f, 1100f, 100f,1, false);
			AddBlockerCorner(-500f, 1400f, 100f,2, false);
			AddBlockerCorner(-800f, -1100f, 100f,0, false);
			AddBlockerCorner(-200f, 1400f, 100f,3, false);
			AddBlockerCorner(-500f, 500f, 100f,2, false);
			AddBlockerCorner(500f, 1100f, 100f,1, false);
			AddBlockerCorner(500f, 1400f, 100f,1, false);
			AddBlockerCorner(500f, 1400f, 100f,2, false);
			AddBlockerCorner(800f, 1400f, 100f,3, false);
			AddBlockerCorner(-500f, -300f, 100f,0, false);
			AddBlockerCorner(500f, 500f, 100f,1, false);
			AddBlockerCorner(500f, 500f, 100f,0, false);
			AddBlockerCorner(800f, 500f, 100f,3, false);
			AddBlockerCorner(800f, 500f, 100f,2, false);
			AddBlockerCorner(800f, 800f, 100f,1, false);
			AddBlockerCorner(500f, 0, 100f,3, false);
			AddBlockerCorner(800f, 0, 100f,1, false);
			AddBlockerCorner(800f, -300f, 100f,2, false);
			AddBlockerCorner(500f, -600f, 100f,3, false);
			AddBlockerCorner(500f, -600f, 100f,0, false);
			AddBlockerCorner(500f, -1200f, 100f,3, false);
			AddBlockerCorner(500f, -1200f, 100f,2, false);
			AddBlockerCorner(200f, -1100f, 100f,1, false);
			AddBlockerCorner(-200f, -1100f, 100f,0, false);
			AddBlockerCorner(200f, -1400f, 100f,3, false);
			AddBlockerCorner(200f, -1400f, 100f,0, false);
			AddBlockerCorner(-200f, -1400f, 100f,1, false);
			AddBlockerCorner(-200f, -1400f, 100f,2, false);
			// These calls complete (500, -600) with fourth arguments 1 and 2, joining the earlier
			// 3 and 0 there. The XP doubler item is placed on this point.
			AddBlockerCorner(500f, -600f, 100f,1, true);
			AddBlockerCorner(500f, -600f, 100f,2, true);
			AddBlockerCorner(500f, -900f, 100f,0, true);
			AddBlockerCorner(500f, -900f, 100f,3, true);
			AddBlockerCorner(-800f, -1400f, 100f,3, false);
			AddBlockerCorner(-500f, -1200f, 100f,2, false);
			AddBlockerCorner(-800f, -900f, 100f,3, false);
			AddBlockerCorner(-800f, -600f, 100f,0, false);
			AddBlockerCorner(-800f, 300f, 100f,0, false);
			AddBlockerCorner(-800f, 0, 100f,3, false);
			// These calls add two true corners at (500, 500), which already holds corners 1 and 0
			// plus a CHASER enemy.
			AddBlockerCorner(500f, 500f, 100f,3, true);
			AddBlockerCorner(500f, 500f, 100f,2, true);
			// The enemy pills at y = 600, 1000, -500 and -100 sit on x = 0, between the hole pills
			// at y = 1150, 250 and -650.
			AddEnemyPill(0, 600f, 50f,150f, 0);
			AddEnemyPill(0, 1000f, 50f,150f, 0);
			AddEnemyPill(0, -500f, 50f,150f, 0);
			AddEnemyPill(0, -100f, 50f,150f, 0);
			// Every BULK enemy in this level passes 4 as the third argument and 2 as the last. No
			// other enemy type passes 2.
			AddEnemy(550f, 250f, 4, EnemyType.BULK, 2);
			AddEnemy(-200f, -100f, 4, EnemyType.BULK, 2);
			AddEnemy(-200f, -1100f, 0, EnemyType.CHASER, 0);
			AddEnemy(200f, -1100f, 0, EnemyType.CHASER, 0);
			AddEnemy(-800f, 0, 0, EnemyType.JUMPER, 0);
			AddEnemy(500f, -900f, 0, EnemyType.JUMPER, 0);
			AddEnemy(500f, 500f, 0, EnemyType.CHASER, 0);
			AddEnemy(500f, 1400f, 0, EnemyType.JUMPER, 0);
			AddEnemy(800f, 0, 0, EnemyType.JUMPER, 0);
			// Four BULK enemies form a row at y = -1450, mirrored as x = ±350 and ±650.
			AddEnemy(-350f, -1450f, 4, EnemyType.BULK, 2);
			AddEnemy(350f, -1450f, 4, EnemyType.BULK, 2);
			AddEnemy(650f, -1450f, 4, EnemyType.BULK, 2);
			AddEnemy(-650f, -1450f, 4, EnemyType.BULK, 2);
			AddEnemy(-500f, -1200f, 4, EnemyType.FIGHTER, 0);
			AddEnemy(0, -1100f, 4, EnemyType.FIGHTER, 0);
			AddEnemy(500f, 0, 4, EnemyType.FIGHTER, 0);
			AddEnemy(-800f, -600f, 4, EnemyType.BULK, 2);
			AddEnemy(200f, 1400f, 4, EnemyType.BULK, 2);
			AddEnemy(200f, -900f, 4, EnemyType.BULK, 2);
			// The SKATER enemies are the only ones added through AddEnemyNGP in this level.
			AddEnemyNGP(-200f, -800f, 4, EnemyType.SKATER, 0);
			AddEnemyNGP(200f, 300f, 4, EnemyType.SKATER, 0);
			AddEnemyNGP(800f, -1200f, 4, EnemyType.SKATER, 0);
			// The start point (-800, 1400) also holds a decorator. The exit at (800, 1400) mirrors
			// it across x = 0.
			PlayerStart(-800f, 1400f, 0);
			// As in Level23, this item is placed past the rest of the content, at y = -1600 below
			// the lowest row at -1450.
			AddItem(0, -1600f, ItemType.LEVEL_TYPE, 0);
			AddItem(800f, 1400f, ItemType.EXIT, 0);
			AddItem(200f, -1400f, ItemType.AMMO_KEY, 0);
			AddItem(-450f, 1150f, ItemType.AMMO_DRONE, 0);
			AddItem(-500f, 1400f, ItemType.UPGRADE_STATION, 0);
			AddItem(500f, -1150f, ItemType.GOLD_MED, 0);
			AddItem(-500f, -300f, ItemType.GOLD_LARGE, 0);
			AddItem(500f, -600f, ItemType.XP_DOUBLER, 0);
			// The four warp portals form two pairs, with the last argument 0 at (±100, 800) and 1
			// at (±100, -300). Each pair flanks a radius-50 circle on x = 0.
			AddItem(-100f, 800f, ItemType.WARP_PORTAL, 0);
			AddItem(100f, 800f, ItemType.WARP_PORTAL, 0);
			AddItem(-100f, -300f, ItemType.WARP_PORTAL, 1);
			AddItem(100f, -300f, ItemType.WARP_PORTAL, 1);
			AddItem(-200f, -1400f, ItemType.AMMO_KEY, 0);
			AddItem(-500f, 1100f, ItemType.AMMO_DRONE, 0);
			AddItem(-550f, 1050f, ItemType.AMMO_DRONE, 0);
			// Three ammo drones step by 50 diagonally through the corner at (-800, 300), from
			// (-750, 250) to (-850, 350).
			AddItem(-750f, 250f, ItemType.AMMO_DRONE, 0);
			AddItem(-800f, 300f, ItemType.AMMO_DRONE, 0);
			AddItem(-850f, 350f, ItemType.AMMO_DRONE, 0);
			// With the gold item at (500, -1150), these three place medium gold 50 units away from
			// (500, -1200) on each side. That point also holds a decorator and two corner calls.
			AddItem(450f, -1200f, ItemType.GOLD_MED, 0);
			AddItem(500f, -1250f, ItemType.GOLD_MED, 0);
			AddItem(550f, -1200f, ItemType.GOLD_MED, 0);
		}
	}
}
