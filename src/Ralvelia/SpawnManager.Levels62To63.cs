/*
 * Builds two fixed levels by calling the partial SpawnManager's placement helpers with literal
 * coordinates, sizes and small integer codes. Neither method takes input or returns a value, so
 * everything they produce goes through those helpers. Each method calls SetLevelSize first, then
 * places laser boxes, crates, decorators, hole pills, blocker circles, boxes and corners, enemies,
 * the player start and items, mostly in that order. Many placements share exact points with one
 * another, so moving one coordinate often means moving its partners too.
 */
using UnityEngine;

namespace Ralvelia
{
	public partial class SpawnManager
	{
		/// <summary>
		/// Places every element of this level at a literal point. All twelve decorators, the
		/// crates, key items, portals and the player start line up on a 100-unit grid, so new
		/// entries that follow the same grid will line up with them.
		/// </summary>
		public void Level62()
		{
			// Every later position in this method stays within x ±1550 and y ±1150, inside the
			// 1600 and 1200 passed here, except the LEVEL_TYPE item at y -1300.
			SetLevelSize(1600f, 1200f, 100f);
			AddBlockerLaserBox(-400f, 650f, 200f, 15f, 1);
			// Each of these four crate points also gets a decorator in the next group, for example
			// (0, -500) and (-1200, -800).
			AddCrate(0f, -500f, 0);
			AddCrate(-300f, -500f, 0);
			AddCrate(400f, 1100f, 0);
			AddCrate(-1200f, -800f, 0);
			// Both trigger points match warp portal points added at the end: (-1500, -800) and
			// (-1200, 800). Moving a trigger without its portal splits that pair.
			AddTrigger(-1500f, -800f, 50f, 50f, 3);
			AddTrigger(-1200f, 800f, 50f, 50f, 3);
			// Each of the twelve decorators shares its point with a crate, an item or the player
			// start. For example, (1500, -1100) is the start, (1200, -1100) the upgrade station
			// and (-1200, -500) the exit.
			AddDecorator(-500f, -500f, 75f, 0, 1);
			AddDecorator(1200f, -1100f, 75f, 0, 1);
			AddDecorator(-1200f, -500f, 75f, 0, 1);
			AddDecorator(1500f, -800f, 75f, 0, 1);
			AddDecorator(400f, 800f, 75f, 0, 1);
			AddDecorator(-1200f, -1100f, 75f, 0, 1);
			AddDecorator(-1200f, -800f, 75f, 0, 1);
			AddDecorator(1500f, -1100f, 75f, 0, 1);
			AddDecorator(400f, 1100f, 75f, 0, 1);
			AddDecorator(-300f, -500f, 75f, 0, 1);
			AddDecorator(200f, -1100f, 75f, 0, 1);
			AddDecorator(0f, -500f, 75f, 0, 1);
			// Each of these six hole pills has a 50-sized blocker circle at the same centre in the
			// list below, for example (1350, 350) and (50, -950).
			AddHolePill(1350f, 350f, 100f, 100f, 0);
			AddHolePill(1350f, -350f, 100f, 100f, 0);
			AddHolePill(-1350f, 350f, 100f, 100f, 0);
			AddHolePill(-1350f, -350f, 100f, 100f, 0);
			AddHolePill(350f, -950f, 100f, 100f, 0);
			AddHolePill(50f, -950f, 100f, 100f, 0);
			// Circles use size 50 or 100. Every 100-sized circle sits on y 0 or ±300, for example
			// (-200, 0) and (800, -300). The last integer varies between 0 and 14 and is passed
			// through unchanged.
			AddBlockerCircle(1050f, 950f, 50f, false, 11);
			AddBlockerCircle(1050f, -950f, 50f, false, 9);
			AddBlockerCircle(-1050f, 950f, 50f, false, 13);
			AddBlockerCircle(-200f, 0f, 100f, false, 0);
			AddBlockerCircle(200f, 300f, 100f, false, 6);
			AddBlockerCircle(200f, -300f, 100f, false, 9);
			AddBlockerCircle(-150f, 650f, 50f, false, 3);
			AddBlockerCircle(550f, 650f, 50f, false, 14);
			AddBlockerCircle(-1050f, -350f, 50f, false, 3);
			AddBlockerCircle(550f, -650f, 50f, false, 12);
			AddBlockerCircle(200f, 0f, 100f, false, 0);
			AddBlockerCircle(-150f, -350f, 50f, false, 13);
			AddBlockerCircle(-150f, -650f, 50f, false, 7);
			AddBlockerCircle(-1350f, -350f, 50f, false, 9);
			AddBlockerCircle(1050f, 650f, 50f, false, 7);
			AddBlockerCircle(550f, 1050f, 50f, false, 6);
			AddBlockerCircle(550f, 850f, 50f, false, 9);
			AddBlockerCircle(1050f, -650f, 50f, false, 3);
			AddBlockerCircle(-1350f, -950f, 50f, false, 6);
			AddBlockerCircle(-1350f, 350f, 50f, false, 0);
			AddBlockerCircle(-1200f, 0f, 100f, false, 12);
			AddBlockerCircle(1350f, -950f, 50f, false, 0);
			AddBlockerCircle(1250f, 950f, 50f, false, 12);
			AddBlockerCircle(800f, -300f, 100f, false, 0);
			AddBlockerCircle(800f, 300f, 100f, false, 0);
			AddBlockerCircle(1350f, -350f, 50f, false, 0);
			AddBlockerCircle(1350f, 350f, 50f, false, 0);
			AddBlockerCircle(-150f, 850f, 50f, false, 0);
			AddBlockerCircle(50f, -950f, 50f, false, 9);
			AddBlockerCircle(350f, -950f, 50f, false, 9);
			AddBlockerCircle(-1250f, 950f, 50f, false, 3);
			AddBlockerCircle(-150f, 1050f, 50f, false, 0);
			AddBlockerCircle(-1050f, -650f, 50f, false, 12);
			AddBlockerCircle(-650f, 650f, 50f, false, 12);
			AddBlockerCircle(-800f, 0f, 100f, false, 0);
			// In every box call in this file, the fifth argument is 1 when the third argument is
			// larger than the fourth and 0 otherwise. Here (50, 300) gives 0 and (350, 50) gives
			// 1.
			AddBlockerBox(-1350f, -650f, 50f, 300f, 0, false);
			AddBlockerBox(200f, 475f, 100f, 175f, 0, false);
			AddBlockerBox(1050f, 800f, 50f, 150f, 0, false);
			AddBlockerBox(200f, 650f, 350f, 50f, 1, false);
			AddBlockerBox(200f, -475f, 100f, 175f, 0, false);
			AddBlockerBox(200f, -650f, 350f, 50f, 1, false);
			// Only two box calls in this method pass true as the last argument: this one at
			// (-1050, -800) and the one at (-650, 950).
			AddBlockerBox(-1050f, -800f, 50f, 450f, 0, true);
			AddBlockerBox(-1350f, -650f, 300f, 50f, 1, false);
			AddBlockerBox(-150f, -500f, 50f, 150f, 0, false);
			AddBlockerBox(-600f, -350f, 450f, 50f, 1, false);
			AddBlockerBox(1050f, -1100f, 50f, 150f, 0, false);
			AddBlockerBox(1350f, 650f, 300f, 50f, 1, false);
			AddBlockerBox(550f, 750f, 50f, 100f, 0, false);
			AddBlockerBox(550f, 1150f, 50f, 100f, 0, false);
			AddBlockerBox(1350f, -650f, 300f, 50f, 1, false);
			AddBlockerBox(-1150f, 650f, 500f, 50f, 1, false);
			AddBlockerBox(-1425f, 0f, 225f, 100f, 1, false);
			AddBlockerBox(-1050f, 800f, 50f, 150f, 0, false);
			AddBlockerBox(1150f, 950f, 100f, 50f, 1, false);
			AddBlockerBox(-1150f, 950f, 100f, 50f, 1, false);
			AddBlockerBox(350f, -1100f, 50f, 150f, 0, false);
			AddBlockerBox(50f, -1100f, 50f, 150f, 0, false);
			AddBlockerBox(-650f, -800f, 50f, 450f, 0, false);
			AddBlockerBox(-650f, 950f, 50f, 300f, 0, true);
			// The fourth argument of each corner is 0 to 3. Several points get two corners with
			// different values, for example (-1500, -500) with 1 and 0, and (-1200, -800) with 2
			// and 3. Deleting one of them leaves the other in place. The exit and all four warp
			// portals sit on such corner points.
			AddBlockerCorner(-900f, 800f, 100f, 0, false);
			AddBlockerCorner(-1500f, -500f, 100f, 1, false);
			AddBlockerCorner(1200f, 800f, 100f, 0, false);
			// The corners passed true cluster on the columns x -1200, -900 and -800 and at (-500,
			// 1100). All other corners pass false.
			AddBlockerCorner(-1200f, -500f, 100f, 1, true);
			AddBlockerCorner(-1500f, -800f, 100f, 3, false);
			AddBlockerCorner(-500f, -500f, 100f, 3, false);
			AddBlockerCorner(-300f, -500f, 100f, 2, false);
			AddBlockerCorner(0f, -500f, 100f, 1, false);
			AddBlockerCorner(400f, -500f, 100f, 0, false);
			AddBlockerCorner(-1500f, -500f, 100f, 0, false);
			AddBlockerCorner(-1200f, -500f, 100f, 0, false);
			AddBlockerCorner(400f, 500f, 100f, 3, false);
			AddBlockerCorner(0f, 500f, 100f, 2, false);
			AddBlockerCorner(400f, 800f, 100f, 1, false);
			AddBlockerCorner(400f, 1100f, 100f, 2, false);
			AddBlockerCorner(700f, 1100f, 100f, 3, false);
			AddBlockerCorner(1500f, 500f, 100f, 2, false);
			AddBlockerCorner(1500f, 800f, 100f, 1, false);
			AddBlockerCorner(1200f, 800f, 100f, 3, false);
			AddBlockerCorner(1200f, -1100f, 100f, 0, false);
			AddBlockerCorner(900f, -1100f, 100f, 1, false);
			AddBlockerCorner(1500f, -800f, 100f, 2, false);
			AddBlockerCorner(1500f, -500f, 100f, 1, false);
			AddBlockerCorner(-1200f, 800f, 100f, 1, false);
			AddBlockerCorner(0f, -500f, 100f, 0, false);
			AddBlockerCorner(-1500f, 500f, 100f, 3, false);
			AddBlockerCorner(-1500f, 800f, 100f, 0, false);
			AddBlockerCorner(-1500f, -200f, 100f, 3, false);
			AddBlockerCorner(-1500f, 200f, 100f, 0, false);
			AddBlockerCorner(-500f, -1100f, 100f, 0, false);
			AddBlockerCorner(-1200f, -1100f, 100f, 1, true);
			AddBlockerCorner(-1200f, -800f, 100f, 2, true);
			AddBlockerCorner(-1200f, -800f, 100f, 3, false);
			AddBlockerCorner(-1500f, -800f, 100f, 2, false);
			AddBlockerCorner(-1200f, 800f, 100f, 2, false);
			AddBlockerCorner(-100f, -1100f, 100f, 1, false);
			AddBlockerCorner(200f, -1100f, 100f, 1, false);
			AddBlockerCorner(500f, -1100f, 100f, 0, false);
			AddBlockerCorner(200f, -1100f, 100f, 0, false);
			AddBlockerCorner(-900f, -500f, 100f, 3, true);
			AddBlockerCorner(-800f, -500f, 100f, 2, false);
			AddBlockerCorner(-900f, -1100f, 100f, 0, true);
			AddBlockerCorner(-800f, -1100f, 100f, 1, false);
			AddBlockerCorner(-800f, 800f, 100f, 1, true);
			AddBlockerCorner(-800f, 1100f, 100f, 2, true);
			AddBlockerCorner(-500f, 1100f, 100f, 3, true);
			// Five pills are 50 by 50; the pill at (1350, 0) is 50 by 300. The pills at (-850,
			// -1050) and (-850, -550) have ROCKET enemies 100 further out on the same column, with
			// the gold cluster between them.
			AddEnemyPill(550f, 950f, 50f, 50f, 0);
			AddEnemyPill(200f, 150f, 50f, 50f, 0);
			AddEnemyPill(200f, -150f, 50f, 50f, 0);
			AddEnemyPill(1350f, 0f, 50f, 300f, 0);
			AddEnemyPill(-850f, -1050f, 50f, 50f, 0);
			AddEnemyPill(-850f, -550f, 50f, 50f, 0);
			// In this method every TANK and BULK passes 1 as the last argument and every ROCKET
			// passes 0. The third argument is always one of 0, 2, 4 or 6.
			AddEnemy(1500f, 800f, 6, EnemyType.TANK, 1);
			AddEnemy(-700f, -250f, 4, EnemyType.BULK, 1);
			AddEnemy(-1300f, 200f, 2, EnemyType.BULK, 1);
			AddEnemy(500f, 200f, 0, EnemyType.BULK, 1);
			AddEnemy(800f, 100f, 0, EnemyType.BULK, 1);
			AddEnemy(1400f, 500f, 0, EnemyType.BULK, 1);
			AddEnemy(1500f, 1100f, 6, EnemyType.TANK, 1);
			AddEnemy(-500f, -800f, 2, EnemyType.TANK, 1);
			AddEnemy(400f, -800f, 2, EnemyType.BULK, 1);
			AddEnemy(-100f, -1100f, 0, EnemyType.ROCKET, 0);
			AddEnemy(900f, 1100f, 0, EnemyType.BULK, 1);
			AddEnemy(1500f, 0f, 0, EnemyType.ROCKET, 0);
			AddEnemy(-1000f, 0f, 0, EnemyType.ROCKET, 0);
			AddEnemy(200f, 1100f, 0, EnemyType.ROCKET, 0);
			AddEnemy(200f, 800f, 0, EnemyType.ROCKET, 0);
			AddEnemy(800f, 500f, 0, EnemyType.ROCKET, 0);
			AddEnemy(-400f, 800f, 4, EnemyType.TANK, 1);
			AddEnemy(800f, -500f, 0, EnemyType.TANK, 1);
			AddEnemy(-1500f, -200f, 2, EnemyType.TANK, 1);
			AddEnemy(700f, 1100f, 0, EnemyType.BULK, 1);
			AddEnemy(-1400f, -200f, 4, EnemyType.BULK, 1);
			AddEnemy(-850f, -1150f, 2, EnemyType.ROCKET, 0);
			AddEnemy(-850f, -450f, 2, EnemyType.ROCKET, 0);
			AddEnemy(-1300f, 500f, 2, EnemyType.BULK, 1);
			AddEnemy(-500f, 0f, 4, EnemyType.TANK, 1);
			AddEnemy(-900f, 800f, 0, EnemyType.ROCKET, 0);
			// Uses a separate helper from AddEnemy. All ten calls are SUPERBLADE with last
			// argument 1, and the third argument is 0, 2 or 6.
			AddEnemyNGP(-800f, -200f, 2, EnemyType.SUPERBLADE, 1);
			AddEnemyNGP(250f, 950f, 6, EnemyType.SUPERBLADE, 1);
			AddEnemyNGP(800f, 1050f, 0, EnemyType.SUPERBLADE, 1);
			AddEnemyNGP(1550f, 950f, 6, EnemyType.SUPERBLADE, 1);
			AddEnemyNGP(950f, 650f, 0, EnemyType.SUPERBLADE, 1);
			AddEnemyNGP(650f, 650f, 0, EnemyType.SUPERBLADE, 1);
			AddEnemyNGP(-450f, -950f, 2, EnemyType.SUPERBLADE, 1);
			AddEnemyNGP(-250f, -750f, 2, EnemyType.SUPERBLADE, 1);
			AddEnemyNGP(-1100f, 200f, 2, EnemyType.SUPERBLADE, 1);
			AddEnemyNGP(-400f, -200f, 2, EnemyType.SUPERBLADE, 1);
			// The start point at (1500, -1100) also holds a decorator, 300 along x from the
			// upgrade station and 300 along y from the centre of the ammo drone ring.
			PlayerStart(1500f, -1100f, 4);
			// This is the only placement in the method outside the ±1200 y range, at -1300.
			AddItem(200f, -1300f, ItemType.LEVEL_TYPE, 0);
			AddItem(-1200f, -500f, ItemType.EXIT, 0);
			AddItem(1200f, -1100f, ItemType.UPGRADE_STATION, 0);
			// Four drones sit 50 from (1500, -800), which holds a corner and a decorator. The
			// fourth drone, at (1500, -850), is added after the first portal, but it still
			// completes the ring.
			AddItem(1450f, -800f, ItemType.AMMO_DRONE, 0);
			AddItem(1500f, -750f, ItemType.AMMO_DRONE, 0);
			AddItem(1550f, -800f, ItemType.AMMO_DRONE, 0);
			// Portals come in two groups by their last argument: 0 at (1200, 800) and (-1200,
			// 800), and 1 at (-1500, -500) and (-1500, -800). Each portal sits on a corner point.
			AddItem(1200f, 800f, ItemType.WARP_PORTAL, 0);
			AddItem(-500f, -500f, ItemType.AMMO_KEY, 0);
			AddItem(1500f, -850f, ItemType.AMMO_DRONE, 0);
			AddItem(-1200f, 800f, ItemType.WARP_PORTAL, 0);
			AddItem(-1500f, -500f, ItemType.WARP_PORTAL, 1);
			AddItem(-1500f, -800f, ItemType.WARP_PORTAL, 1);
			// The large gold at (-1200, -1100) and (200, -1100) each share a point with a
			// decorator.
			AddItem(-1200f, -1100f, ItemType.GOLD_LARGE, 0);
			AddItem(400f, 800f, ItemType.XP_DOUBLER, 0);
			AddItem(500f, -1100f, ItemType.GOLD_MED, 0);
			AddItem(200f, -1100f, ItemType.GOLD_LARGE, 0);
			AddItem(-1500f, 500f, ItemType.GOLD_MED, 0);
			AddItem(-1500f, 200f, ItemType.GOLD_MED, 0);
			AddItem(1500f, 500f, ItemType.GOLD_MED, 0);
			AddItem(1500f, -500f, ItemType.GOLD_MED, 0);
			AddItem(400f, -500f, ItemType.GOLD_MED, 0);
			AddItem(400f, 500f, ItemType.GOLD_MED, 0);
			AddItem(900f, -1100f, ItemType.GOLD_MED, 0);
			AddItem(-500f, -1100f, ItemType.GOLD_MED, 0);
			// These four large golds sit 50 from (-850, -800), between the enemy pills at y -1050
			// and -550.
			AddItem(-800f, -800f, ItemType.GOLD_LARGE, 0);
			AddItem(-900f, -800f, ItemType.GOLD_LARGE, 0);
			AddItem(-850f, -850f, ItemType.GOLD_LARGE, 0);
			AddItem(-850f, -750f, ItemType.GOLD_LARGE, 0);
		}
		/// <summary>
		/// This level is mostly mirrored about y = 0: most entries with a nonzero y have a twin at
		/// -y. Exceptions include the three crates, the circles at (-250, 150) and (450, 150), and
		/// the last integer of some circle pairs, such as (-50, ±150) with 9 and 14.
		/// </summary>
		public void Level63()
		{
			// Every later position stays within x ±2050 and y ±600 except the LEVEL_TYPE item at y
			// -800.
			SetLevelSize(2100f, 700f, 100f);
			// The two laser boxes stand 150 apart on x with height 100 and width 15. Their last
			// argument of 0 follows the same height-over-width pattern as the box calls.
			AddBlockerLaserBox(-1850f, 0f, 15f, 100f, 0);
			AddBlockerLaserBox(-1700f, 0f, 15f, 100f, 0);
			// None of the crates has a mirrored twin. Each shares its point with a decorator
			// below.
			AddCrate(-200f, -300f, 0);
			AddCrate(-1800f, 600f, 0);
			AddCrate(400f, -300f, 0);
			// As in Level62, each decorator shares its point with a crate, an item or the start.
			// For example, (2000, 100) is the start and (100, ±400) hold the ammo keys.
			AddDecorator(-1800f, -600f, 75f, 0, 1);
			AddDecorator(2000f, -100f, 75f, 0, 1);
			AddDecorator(2000f, 100f, 75f, 0, 1);
			AddDecorator(-1800f, 600f, 75f, 0, 1);
			AddDecorator(100f, 400f, 75f, 0, 1);
			AddDecorator(100f, -400f, 75f, 0, 1);
			AddDecorator(1700f, -600f, 75f, 0, 1);
			AddDecorator(1700f, 600f, 75f, 0, 1);
			AddDecorator(-200f, -300f, 75f, 0, 1);
			AddDecorator(400f, -300f, 75f, 0, 1);
			// The hole pills form four pairs at y ±150, centred on x 100, 1100, -900 and -1700.
			// Only the -1700 pair has blocker circles at the same centres. The warp portals at
			// (100, 0) and (-900, 0) sit midway between their pairs.
			AddHolePill(100f, -150f, 250f, 100f, 0);
			AddHolePill(1100f, -150f, 250f, 100f, 0);
			AddHolePill(1100f, 150f, 250f, 100f, 0);
			AddHolePill(100f, 150f, 250f, 100f, 0);
			AddHolePill(-900f, 150f, 250f, 100f, 0);
			AddHolePill(-1700f, 150f, 250f, 100f, 0);
			AddHolePill(-1700f, -150f, 250f, 100f, 0);
			AddHolePill(-900f, -150f, 250f, 100f, 0);
			// Every circle in this method uses size 50.
			AddBlockerCircle(-1050f, 150f, 50f, false, 0);
			AddBlockerCircle(-50f, -150f, 50f, false, 9);
			AddBlockerCircle(-1850f, -150f, 50f, false, 0);
			AddBlockerCircle(1850f, -250f, 50f, false, 3);
			AddBlockerCircle(1850f, 250f, 50f, false, 3);
			AddBlockerCircle(750f, -450f, 50f, false, 14);
			AddBlockerCircle(750f, 450f, 50f, false, 13);
			AddBlockerCircle(-1050f, -150f, 50f, false, 0);
			AddBlockerCircle(-1650f, -450f, 50f, false, 13);
			AddBlockerCircle(-1150f, -450f, 50f, false, 12);
			AddBlockerCircle(-1150f, 450f, 50f, false, 12);
			AddBlockerCircle(-1650f, 450f, 50f, false, 14);
			AddBlockerCircle(-1350f, -450f, 50f, false, 7);
			AddBlockerCircle(-1350f, 450f, 50f, false, 11);
			AddBlockerCircle(-1850f, -450f, 50f, false, 3);
			AddBlockerCircle(-1850f, 450f, 50f, false, 3);
			AddBlockerCircle(-1550f, -150f, 50f, false, 3);
			AddBlockerCircle(-1850f, 150f, 50f, false, 0);
			AddBlockerCircle(-1550f, 150f, 50f, false, 3);
			AddBlockerCircle(1250f, -150f, 50f, false, 9);
			AddBlockerCircle(1250f, 150f, 50f, false, 6);
			AddBlockerCircle(-1700f, -150f, 50f, false, 0);
			AddBlockerCircle(-1700f, 150f, 50f, false, 0);
			AddBlockerCircle(250f, -150f, 50f, false, 9);
			AddBlockerCircle(-50f, 150f, 50f, false, 14);
			AddBlockerCircle(250f, 150f, 50f, false, 7);
			AddBlockerCircle(-50f, 450f, 50f, false, 13);
			AddBlockerCircle(250f, 450f, 50f, false, 11);
			AddBlockerCircle(-750f, -150f, 50f, false, 3);
			AddBlockerCircle(-750f, 150f, 50f, false, 3);
			AddBlockerCircle(1550f, 250f, 50f, false, 9);
			AddBlockerCircle(1550f, -250f, 50f, false, 6);
			AddBlockerCircle(1550f, 450f, 50f, false, 6);
			AddBlockerCircle(1550f, -450f, 50f, false, 9);
			AddBlockerCircle(950f, -150f, 50f, false, 12);
			AddBlockerCircle(950f, 150f, 50f, false, 12);
			AddBlockerCircle(1850f, -450f, 50f, false, 0);
			AddBlockerCircle(-850f, 450f, 50f, false, 6);
			AddBlockerCircle(-850f, -450f, 50f, false, 9);
			AddBlockerCircle(950f, -450f, 50f, false, 0);
			AddBlockerCircle(950f, 450f, 50f, false, 0);
			AddBlockerCircle(1250f, 450f, 50f, false, 9);
			AddBlockerCircle(1250f, -450f, 50f, false, 6);
			AddBlockerCircle(-550f, -450f, 50f, false, 7);
			AddBlockerCircle(1850f, 450f, 50f, false, 0);
			AddBlockerCircle(-550f, 450f, 50f, false, 11);
			AddBlockerCircle(250f, -450f, 50f, false, 7);
			AddBlockerCircle(-50f, -450f, 50f, false, 14);
			AddBlockerCircle(-250f, 150f, 50f, false, 3);
			AddBlockerCircle(450f, 150f, 50f, false, 12);
			// The fifth-argument pattern holds here as well: (50, 150) gives 0 and (250, 50) gives
			// 1.
			AddBlockerBox(-50f, 300f, 50f, 150f, 0, false);
			AddBlockerBox(-1450f, -150f, 100f, 50f, 1, false);
			AddBlockerBox(2000f, 250f, 150f, 50f, 1, false);
			AddBlockerBox(2000f, -250f, 150f, 50f, 1, false);
			AddBlockerBox(-1350f, 0f, 50f, 450f, 0, false);
			AddBlockerBox(-550f, 0f, 50f, 450f, 0, false);
			AddBlockerBox(-1250f, -450f, 100f, 50f, 1, false);
			AddBlockerBox(-1750f, -450f, 100f, 50f, 1, false);
			AddBlockerBox(-1650f, 600f, 50f, 150f, 0, false);
			AddBlockerBox(-1250f, 450f, 100f, 50f, 1, false);
			AddBlockerBox(-1450f, 150f, 100f, 50f, 1, false);
			AddBlockerBox(-300f, 450f, 250f, 50f, 1, false);
			AddBlockerBox(250f, 300f, 50f, 150f, 0, false);
			AddBlockerBox(-300f, -450f, 250f, 50f, 1, false);
			AddBlockerBox(500f, 450f, 250f, 50f, 1, false);
			AddBlockerBox(-650f, -150f, 100f, 50f, 1, false);
			AddBlockerBox(-650f, 150f, 100f, 50f, 1, false);
			AddBlockerBox(-1650f, -600f, 50f, 150f, 0, false);
			AddBlockerBox(750f, 0f, 50f, 450f, 0, false);
			AddBlockerBox(1550f, 0f, 50f, 250f, 0, false);
			AddBlockerBox(1550f, 600f, 50f, 150f, 0, false);
			AddBlockerBox(-1750f, 450f, 100f, 50f, 1, false);
			AddBlockerBox(850f, -150f, 100f, 50f, 1, false);
			AddBlockerBox(1550f, -600f, 50f, 150f, 0, false);
			AddBlockerBox(850f, 150f, 100f, 50f, 1, false);
			AddBlockerBox(-850f, -600f, 50f, 150f, 0, false);
			AddBlockerBox(-850f, 600f, 50f, 150f, 0, false);
			AddBlockerBox(1250f, 300f, 50f, 150f, 0, false);
			AddBlockerBox(1250f, -300f, 50f, 150f, 0, false);
			AddBlockerBox(-50f, -300f, 50f, 150f, 0, false);
			AddBlockerBox(250f, -300f, 50f, 150f, 0, false);
			AddBlockerBox(500f, -450f, 250f, 50f, 1, false);
			AddBlockerBox(350f, 150f, 100f, 50f, 1, false);
			AddBlockerBox(-150f, 150f, 100f, 50f, 1, false);
			// Several points get two corners with different fourth arguments: (-1500, 0), (-700,
			// 0), (900, 0), (-1800, ±600), (400, 300) and (-200, 300). Portals sit at (-1500, 0),
			// (900, 0), (-200, 300) and (400, 300), and the exit sits at (-700, 0). Every corner
			// in this method passes false.
			AddBlockerCorner(-1200f, 300f, 100f, 3, false);
			AddBlockerCorner(2000f, -400f, 100f, 2, false);
			AddBlockerCorner(2000f, -100f, 100f, 1, false);
			AddBlockerCorner(-1200f, -300f, 100f, 0, false);
			AddBlockerCorner(2000f, 400f, 100f, 1, false);
			AddBlockerCorner(-1500f, 0f, 100f, 2, false);
			AddBlockerCorner(-1500f, 0f, 100f, 1, false);
			AddBlockerCorner(-400f, 300f, 100f, 3, false);
			AddBlockerCorner(-400f, -300f, 100f, 0, false);
			AddBlockerCorner(600f, -300f, 100f, 1, false);
			AddBlockerCorner(400f, 300f, 100f, 3, false);
			AddBlockerCorner(900f, 300f, 100f, 0, false);
			AddBlockerCorner(600f, 300f, 100f, 2, false);
			AddBlockerCorner(900f, -300f, 100f, 3, false);
			AddBlockerCorner(-200f, 300f, 100f, 2, false);
			AddBlockerCorner(-700f, 300f, 100f, 1, false);
			AddBlockerCorner(-700f, -300f, 100f, 2, false);
			AddBlockerCorner(-700f, 0f, 100f, 2, false);
			AddBlockerCorner(-700f, 0f, 100f, 1, false);
			AddBlockerCorner(-1500f, -300f, 100f, 2, false);
			AddBlockerCorner(-1500f, 300f, 100f, 1, false);
			AddBlockerCorner(-1800f, -600f, 100f, 1, false);
			AddBlockerCorner(-1800f, -600f, 100f, 2, false);
			AddBlockerCorner(1700f, 600f, 100f, 3, false);
			AddBlockerCorner(-1800f, 600f, 100f, 2, false);
			AddBlockerCorner(2000f, 100f, 100f, 2, false);
			AddBlockerCorner(-1800f, 600f, 100f, 1, false);
			AddBlockerCorner(1400f, -600f, 100f, 1, false);
			AddBlockerCorner(1700f, -600f, 100f, 0, false);
			AddBlockerCorner(900f, 0f, 100f, 3, false);
			AddBlockerCorner(900f, 0f, 100f, 0, false);
			AddBlockerCorner(1400f, 600f, 100f, 2, false);
			AddBlockerCorner(-700f, 600f, 100f, 3, false);
			AddBlockerCorner(-1000f, 600f, 100f, 2, false);
			AddBlockerCorner(-1000f, -600f, 100f, 1, false);
			AddBlockerCorner(-700f, -600f, 100f, 0, false);
			AddBlockerCorner(-200f, -300f, 100f, 1, false);
			AddBlockerCorner(400f, -300f, 100f, 0, false);
			AddBlockerCorner(-1500f, 600f, 100f, 3, false);
			AddBlockerCorner(-1500f, -600f, 100f, 0, false);
			AddBlockerCorner(400f, 300f, 100f, 0, false);
			AddBlockerCorner(-200f, 300f, 100f, 1, false);
			// Each edge gets two wind rects at the same centre, (100, -600) and (100, 600), with
			// widths 650 and 600. The last argument is 3 on the bottom edge and 1 on the top edge.
			// Removing one call leaves the other rect in place.
			AddBlockerWindRect(100f, -600f, 650f, 100f, 3);
			AddBlockerWindRect(100f, 600f, 650f, 100f, 1);
			AddBlockerWindRect(100f, 600f, 600f, 100f, 1);
			AddBlockerWindRect(100f, -600f, 600f, 100f, 3);
			// This decorator sits on the exit point and passes 50 and 1 where every other
			// decorator passes 75 and 0. It is also the only decorator added after the blocker
			// shapes.
			AddDecorator(-700f, 0f, 50f, 1, 1);
			// Every AddEnemy here passes 0 as the last argument. The third argument is 0 except
			// for the TWO_WAY at (-1200, -300), which passes 4 while its mirror at (-1200, 300)
			// passes 0.
			AddEnemy(950f, -350f, 0, EnemyType.LEAPER, 0);
			AddEnemy(950f, 350f, 0, EnemyType.LEAPER, 0);
			AddEnemy(-1000f, -600f, 0, EnemyType.LEAPER, 0);
			AddEnemy(-1000f, 600f, 0, EnemyType.LEAPER, 0);
			AddEnemy(1400f, 600f, 0, EnemyType.TWO_WAY, 0);
			AddEnemy(1400f, -600f, 0, EnemyType.TWO_WAY, 0);
			AddEnemy(-1200f, -300f, 4, EnemyType.TWO_WAY, 0);
			AddEnemy(-1200f, 300f, 0, EnemyType.TWO_WAY, 0);
			AddEnemy(-2000f, 300f, 0, EnemyType.ROCKET, 0);
			AddEnemy(-2000f, -300f, 0, EnemyType.ROCKET, 0);
			AddEnemy(1400f, 0f, 0, EnemyType.ROCKET, 0);
			AddEnemy(-400f, -300f, 0, EnemyType.LEAPER, 0);
			AddEnemy(600f, -300f, 0, EnemyType.LEAPER, 0);
			// The six FRENZY entries stand on the top and bottom rows (y ±600) at x -700, 900 and
			// -1500, where corners also sit at the -700 and -1500 points.
			AddEnemyNGP(-700f, 600f, 0, EnemyType.FRENZY, 1);
			AddEnemyNGP(-700f, -600f, 0, EnemyType.FRENZY, 1);
			AddEnemyNGP(900f, -600f, 0, EnemyType.FRENZY, 1);
			AddEnemyNGP(900f, 600f, 0, EnemyType.FRENZY, 1);
			AddEnemyNGP(-1500f, -600f, 0, EnemyType.FRENZY, 1);
			AddEnemyNGP(-1500f, 600f, 0, EnemyType.FRENZY, 1);
			// The start point at (2000, 100) mirrors the upgrade station at (2000, -100), and both
			// points hold decorators. The third argument is 6 here, while Level62 passes 4.
			PlayerStart(2000f, 100f, 6);
			AddItem(100f, -800f, ItemType.LEVEL_TYPE, 0);
			AddItem(-700f, 0f, ItemType.EXIT, 0);
			// The eight drones form two groups of four mirrored across y = 0, around (2000, -400)
			// and (2000, 400). For example, (1950, -350) pairs with (1950, 350). The calls are
			// interleaved with other items, so the groups are easier to check by coordinate than
			// by order.
			AddItem(1950f, -350f, ItemType.AMMO_DRONE, 0);
			AddItem(2000f, -100f, ItemType.UPGRADE_STATION, 0);
			// Portals passing 0 all lie on y = 0, at x 900, -1500, 100 and -900. The two passing 1
			// sit at (-200, 300) and (400, 300), which are both corner points.
			AddItem(900f, 0f, ItemType.WARP_PORTAL, 0);
			AddItem(-1500f, 0f, ItemType.WARP_PORTAL, 0);
			AddItem(100f, 0f, ItemType.WARP_PORTAL, 0);
			AddItem(-900f, 0f, ItemType.WARP_PORTAL, 0);
			AddItem(1950f, 350f, ItemType.AMMO_DRONE, 0);
			AddItem(2000f, -400f, ItemType.AMMO_DRONE, 0);
			AddItem(2050f, -450f, ItemType.AMMO_DRONE, 0);
			AddItem(2050f, -350f, ItemType.AMMO_DRONE, 0);
			AddItem(2000f, 400f, ItemType.AMMO_DRONE, 0);
			AddItem(2050f, 350f, ItemType.AMMO_DRONE, 0);
			AddItem(2050f, 450f, ItemType.AMMO_DRONE, 0);
			AddItem(-200f, 300f, ItemType.WARP_PORTAL, 1);
			AddItem(400f, 300f, ItemType.WARP_PORTAL, 1);
			// The ammo keys mirror each other at (100, ±400), each on a decorator point and 250
			// beyond the hole pills at (100, ±150).
			AddItem(100f, 400f, ItemType.AMMO_KEY, 0);
			AddItem(100f, -400f, ItemType.AMMO_KEY, 0);
			// The large golds at (1700, ±600) each sit on a decorator and a corner. The medium
			// golds form mirrored pairs at y ±300 and ±600.
			AddItem(1700f, 600f, ItemType.GOLD_LARGE, 0);
			AddItem(1700f, -600f, ItemType.GOLD_LARGE, 0);
			AddItem(-1500f, 300f, ItemType.GOLD_MED, 0);
			AddItem(-1500f, -300f, ItemType.GOLD_MED, 0);
			AddItem(-100f, 600f, ItemType.GOLD_MED, 0);
			AddItem(300f, 600f, ItemType.GOLD_MED, 0);
			AddItem(300f, -600f, ItemType.GOLD_MED, 0);
			AddItem(-100f, -600f, ItemType.GOLD_MED, 0);
			// The XP doubler shares (-1800, -600) with a decorator and two corners.
			AddItem(-1800f, -600f, ItemType.XP_DOUBLER, 0);
		}
	}
}
