/*
 * Builds one fixed level layout by a straight sequence of calls on the SpawnManager instance, with
 * no loops, branches or computed values. It sets the level size first. It then places breakables,
 * laser boxes, crates, decorators, holes, circle, box, corner and fake-box blockers, enemy pills,
 * enemies, the player start and items, each at literal coordinates. Changing the layout means
 * editing these constants.
 */
using UnityEngine;

namespace Ralvelia
{
	public partial class SpawnManager
	{
		/// <summary>
		/// Takes no input and returns nothing. Calling it twice would issue every placement call
		/// twice.
		/// </summary>
		public void Level53()
		{
			// Called before any placement. The outermost x used below is ±950 and the outermost y
			// ±1150, each 50 inside the first two arguments.
			this.SetLevelSize(1000f, 1200f, 50f);
			// Breakables come in sizes 25 and 50 and form four clusters. One is at x -425 to -225,
			// y 375 to 875; another at the right edge, x 825 to 950, y -25 to 275. Two lower
			// groups sit at x -325 to -225 and x 225 to 375, y -550 to -875. This first call
			// belongs to the lower-left group.
			this.AddBlockerBreakable(-225f, -625f, 25f, 0);
			this.AddBlockerBreakable(-400f, 550f, 50f, 0);
			// All three laser boxes pass 15, 100 and 0 and differ only in position: one at x -450
			// in the lower half, and two at x -750 near the top, 300 apart.
			this.AddBlockerLaserBox(-450f, -800f, 15f, 100f, 0);
			// Each crate and the crate trigger get a decorator at the same point further down. The
			// trigger alone passes 1 as its last argument.
			this.AddCrate(-900f, -1100f, 0);
			this.AddCrate(600f, 0f, 0);
			this.AddBlockerLaserBox(-750f, 1100f, 15f, 100f, 0);
			this.AddBlockerLaserBox(-750f, 800f, 15f, 100f, 0);
			this.AddCrateTrigger(-300f, -300f, 1);
			this.AddBlockerBreakable(-300f, 600f, 50f, 0);
			this.AddBlockerBreakable(-225f, 575f, 25f, 0);
			this.AddBlockerBreakable(-225f, 625f, 25f, 0);
			this.AddBlockerBreakable(-375f, 625f, 25f, 0);
			this.AddBlockerBreakable(-425f, 675f, 25f, 0);
			this.AddBlockerBreakable(-425f, 375f, 25f, 0);
			this.AddBlockerBreakable(-350f, 850f, 50f, 0);
			this.AddBlockerBreakable(-425f, 875f, 25f, 0);
			this.AddBlockerBreakable(850f, 150f, 50f, 0);
			this.AddBlockerBreakable(925f, 125f, 25f, 0);
			this.AddBlockerBreakable(950f, 50f, 50f, 0);
			this.AddBlockerBreakable(875f, -25f, 25f, 0);
			this.AddBlockerBreakable(950f, 200f, 50f, 0);
			this.AddBlockerBreakable(825f, 275f, 25f, 0);
			this.AddBlockerBreakable(-250f, -850f, 50f, 0);
			this.AddBlockerBreakable(350f, -750f, 50f, 0);
			this.AddBlockerBreakable(225f, -625f, 25f, 0);
			this.AddBlockerBreakable(375f, -825f, 25f, 0);
			this.AddBlockerBreakable(-325f, -875f, 25f, 0);
			this.AddBlockerBreakable(250f, -550f, 50f, 0);
			// All twelve decorators pass 50, 0 and 2, and each shares its point with a crate, the
			// crate trigger, the player start or an item. Items placed without one are the warp
			// portals, ammo drones, the XP doubler and the LEVEL_TYPE marker.
			this.AddDecorator(900f, 800f, 50f, 0, 2);
			this.AddDecorator(300f, 300f, 50f, 0, 2);
			this.AddDecorator(900f, -1100f, 50f, 0, 2);
			this.AddDecorator(-600f, 1100f, 50f, 0, 2);
			this.AddDecorator(-300f, -300f, 50f, 0, 2);
			this.AddDecorator(0f, -1100f, 50f, 0, 2);
			this.AddDecorator(-900f, -1100f, 50f, 0, 2);
			this.AddDecorator(600f, 0f, 50f, 0, 2);
			this.AddDecorator(900f, 1100f, 50f, 0, 2);
			this.AddDecorator(-900f, 300f, 50f, 0, 2);
			this.AddDecorator(-300f, 300f, 50f, 0, 2);
			this.AddDecorator(-900f, 600f, 50f, 0, 2);
			// Six hole pills are 50 by 200, in pairs mirrored about x 0 at y 800, 300 and -800. A
			// warp portal at (0, 800), a pinwheel at (0, 300) and a dasher at (0, -800) each sit
			// midway between a pair.
			this.AddHolePill(-150f, 800f, 50f, 200f, 0);
			this.AddHolePill(150f, 800f, 50f, 200f, 0);
			// The only hole pill laid out 200 by 50 still passes 0 last, unlike boxes, where a
			// wider shape takes 1.
			this.AddHolePill(0f, -150f, 200f, 50f, 0);
			this.AddHolePill(-150f, -800f, 50f, 200f, 0);
			this.AddHolePill(150f, -800f, 50f, 200f, 0);
			this.AddHolePill(-150f, 300f, 50f, 200f, 0);
			this.AddHolePill(150f, 300f, 50f, 200f, 0);
			// Every circle passes 50 and false, and only the last argument varies, from 0 to 15.
			// Values 3, 12 and 15 are the most frequent: 10, 8 and 8 calls.
			this.AddBlockerCircle(-750f, -50f, 50f, false, 15);
			this.AddBlockerCircle(-150f, 150f, 50f, false, 12);
			this.AddBlockerCircle(150f, 150f, 50f, false, 11);
			this.AddBlockerCircle(450f, -150f, 50f, false, 7);
			this.AddBlockerCircle(-750f, 650f, 50f, false, 9);
			this.AddBlockerCircle(-750f, 150f, 50f, false, 15);
			this.AddBlockerCircle(-450f, 150f, 50f, false, 3);
			this.AddBlockerCircle(-750f, -150f, 50f, false, 7);
			this.AddBlockerCircle(750f, -150f, 50f, false, 14);
			this.AddBlockerCircle(-750f, 950f, 50f, false, 3);
			this.AddBlockerCircle(-650f, -450f, 50f, false, 15);
			this.AddBlockerCircle(450f, -450f, 50f, false, 12);
			this.AddBlockerCircle(250f, -450f, 50f, false, 15);
			this.AddBlockerCircle(-450f, 950f, 50f, false, 14);
			this.AddBlockerCircle(-150f, 950f, 50f, false, 0);
			this.AddBlockerCircle(150f, 950f, 50f, false, 0);
			this.AddBlockerCircle(450f, 650f, 50f, false, 15);
			this.AddBlockerCircle(450f, 450f, 50f, false, 6);
			this.AddBlockerCircle(750f, 650f, 50f, false, 3);
			this.AddBlockerCircle(750f, 950f, 50f, false, 3);
			this.AddBlockerCircle(750f, -650f, 50f, false, 12);
			this.AddBlockerCircle(450f, -650f, 50f, false, 11);
			this.AddBlockerCircle(450f, -950f, 50f, false, 6);
			this.AddBlockerCircle(750f, -950f, 50f, false, 3);
			this.AddBlockerCircle(-150f, 650f, 50f, false, 3);
			this.AddBlockerCircle(150f, 650f, 50f, false, 12);
			this.AddBlockerCircle(750f, 150f, 50f, false, 9);
			this.AddBlockerCircle(150f, -150f, 50f, false, 15);
			this.AddBlockerCircle(-150f, -150f, 50f, false, 13);
			this.AddBlockerCircle(-150f, -450f, 50f, false, 14);
			this.AddBlockerCircle(150f, 450f, 50f, false, 0);
			this.AddBlockerCircle(-150f, 450f, 50f, false, 12);
			this.AddBlockerCircle(-150f, -650f, 50f, false, 0);
			this.AddBlockerCircle(150f, -650f, 50f, false, 6);
			this.AddBlockerCircle(150f, -950f, 50f, false, 9);
			this.AddBlockerCircle(-150f, -950f, 50f, false, 13);
			this.AddBlockerCircle(-450f, -650f, 50f, false, 12);
			this.AddBlockerCircle(-750f, -950f, 50f, false, 12);
			this.AddBlockerCircle(-450f, -950f, 50f, false, 3);
			this.AddBlockerCircle(-450f, -450f, 50f, false, 15);
			this.AddBlockerCircle(150f, 50f, 50f, false, 15);
			this.AddBlockerCircle(-750f, -650f, 50f, false, 3);
			this.AddBlockerCircle(650f, -450f, 50f, false, 3);
			this.AddBlockerCircle(-650f, -150f, 50f, false, 12);
			this.AddBlockerCircle(-450f, -150f, 50f, false, 3);
			this.AddBlockerCircle(450f, 250f, 50f, false, 9);
			// For boxes, whenever the third argument exceeds the fourth the int is 1, and whenever
			// the fourth exceeds the third it is 0; for example, 150 by 50 takes 1 and 50 by 250
			// takes 0. Squares of 50 by 50 appear with both, as here with 0 and at (200, -450)
			// with 1.
			this.AddBlockerBox(-750f, -100f, 50f, 50f, 0, false);
			this.AddBlockerBox(750f, 0f, 50f, 150f, 0, false);
			this.AddBlockerBox(-300f, -450f, 150f, 50f, 1, false);
			this.AddBlockerBox(0f, 650f, 150f, 50f, 1, false);
			this.AddBlockerBox(-300f, -150f, 150f, 50f, 1, false);
			this.AddBlockerBox(-450f, 1100f, 50f, 150f, 0, false);
			this.AddBlockerBox(200f, -450f, 50f, 50f, 1, false);
			this.AddBlockerBox(900f, -950f, 150f, 50f, 1, false);
			this.AddBlockerBox(-900f, -950f, 150f, 50f, 1, false);
			this.AddBlockerBox(600f, -150f, 150f, 50f, 1, false);
			this.AddBlockerBox(-150f, -300f, 50f, 150f, 0, false);
			this.AddBlockerBox(150f, -400f, 50f, 250f, 0, false);
			this.AddBlockerBox(850f, -450f, 200f, 50f, 1, false);
			this.AddBlockerBox(-850f, -450f, 200f, 50f, 1, false);
			this.AddBlockerBox(-600f, -650f, 150f, 50f, 1, false);
			this.AddBlockerBox(-300f, -950f, 150f, 50f, 1, false);
			this.AddBlockerBox(-150f, -1100f, 50f, 150f, 0, false);
			// The only box passing true. Every corner passing true also lies in this area, x -850
			// to -650 and y -850 to -550, around this box at (-750, -700).
			this.AddBlockerBox(-750f, -700f, 50f, 250f, 0, true);
			this.AddBlockerBox(600f, -650f, 150f, 50f, 1, false);
			this.AddBlockerBox(450f, -800f, 50f, 150f, 0, false);
			this.AddBlockerBox(-300f, 150f, 150f, 50f, 1, false);
			this.AddBlockerBox(300f, 150f, 150f, 50f, 1, false);
			this.AddBlockerBox(900f, 950f, 150f, 50f, 1, false);
			this.AddBlockerBox(-750f, 400f, 50f, 250f, 0, false);
			this.AddBlockerBox(-600f, 950f, 150f, 50f, 1, false);
			this.AddBlockerBox(450f, 50f, 50f, 200f, 0, false);
			this.AddBlockerBox(450f, 950f, 50f, 300f, 0, false);
			this.AddBlockerBox(-600f, 450f, 450f, 50f, 1, false);
			this.AddBlockerBox(900f, 650f, 150f, 50f, 1, false);
			this.AddBlockerBox(150f, -1100f, 50f, 150f, 0, false);
			this.AddBlockerBox(150f, 100f, 50f, 50f, 0, false);
			this.AddBlockerBox(-700f, -150f, 50f, 50f, 1, false);
			// Corners all pass 50 and an int from 0 to 3. Every centre coordinate is an odd
			// multiple of 50, such as 950 or -1150.
			this.AddBlockerCorner(-950f, 550f, 50f, 0, false);
			this.AddBlockerCorner(650f, -50f, 50f, 1, false);
			this.AddBlockerCorner(-850f, -550f, 50f, 2, true);
			this.AddBlockerCorner(-550f, 1150f, 50f, 2, false);
			this.AddBlockerCorner(-350f, 1150f, 50f, 3, false);
			this.AddBlockerCorner(-950f, 350f, 50f, 3, false);
			// Shares its point (-650, -550) with a later corner passing 0, so two corners with
			// different ints stand on one spot.
			this.AddBlockerCorner(-650f, -550f, 50f, 3, true);
			this.AddBlockerCorner(-250f, -350f, 50f, 1, false);
			this.AddBlockerCorner(550f, -50f, 50f, 0, false);
			this.AddBlockerCorner(250f, -350f, 50f, 0, false);
			this.AddBlockerCorner(950f, -350f, 50f, 1, false);
			this.AddBlockerCorner(-650f, -550f, 50f, 0, true);
			this.AddBlockerCorner(950f, -550f, 50f, 2, false);
			this.AddBlockerCorner(950f, -1050f, 50f, 2, false);
			this.AddBlockerCorner(950f, -850f, 50f, 1, false);
			this.AddBlockerCorner(-950f, -850f, 50f, 0, false);
			this.AddBlockerCorner(-950f, -1050f, 50f, 3, false);
			this.AddBlockerCorner(-250f, -1150f, 50f, 1, false);
			this.AddBlockerCorner(-50f, -1150f, 50f, 0, false);
			this.AddBlockerCorner(-850f, -850f, 50f, 1, true);
			this.AddBlockerCorner(-650f, -750f, 50f, 3, true);
			this.AddBlockerCorner(-250f, -1050f, 50f, 2, false);
			this.AddBlockerCorner(550f, -750f, 50f, 3, false);
			this.AddBlockerCorner(350f, 50f, 50f, 2, false);
			this.AddBlockerCorner(-250f, -250f, 50f, 2, false);
			this.AddBlockerCorner(950f, 1050f, 50f, 1, false);
			this.AddBlockerCorner(550f, 1150f, 50f, 3, false);
			this.AddBlockerCorner(350f, 1150f, 50f, 2, false);
			this.AddBlockerCorner(-550f, 1050f, 50f, 1, false);
			this.AddBlockerCorner(350f, 250f, 50f, 1, false);
			this.AddBlockerCorner(-850f, 350f, 50f, 2, false);
			this.AddBlockerCorner(-650f, 350f, 50f, 3, false);
			this.AddBlockerCorner(950f, 850f, 50f, 2, false);
			this.AddBlockerCorner(-650f, 550f, 50f, 0, false);
			this.AddBlockerCorner(950f, 550f, 50f, 2, false);
			this.AddBlockerCorner(950f, 750f, 50f, 1, false);
			this.AddBlockerCorner(250f, -1150f, 50f, 0, false);
			this.AddBlockerCorner(50f, -1150f, 50f, 1, false);
			this.AddBlockerCorner(-650f, -50f, 50f, 0, false);
			this.AddBlockerCorner(250f, 50f, 50f, 3, false);
			this.AddBlockerCorner(-850f, 550f, 50f, 1, false);
			this.AddBlockerCorner(-950f, -550f, 50f, 3, false);
			this.AddBlockerCorner(250f, -550f, 50f, 3, false);
			this.AddBlockerCorner(-950f, -350f, 50f, 0, false);
			// Fake boxes follow the same shape rule as real boxes: 100 by 50 takes 1 and 50 by 100
			// takes 0.
			this.AddBlockerFakeBox(350f, -450f, 100f, 50f, 1);
			this.AddBlockerFakeBox(450f, 550f, 50f, 100f, 0);
			this.AddBlockerFakeBox(-750f, 50f, 50f, 100f, 0);
			this.AddBlockerFakeBox(-550f, -450f, 100f, 50f, 1);
			this.AddBlockerFakeBox(150f, -50f, 50f, 100f, 0);
			// All three enemy pills pass the same 50 by 50 size and 0.
			this.AddEnemyPill(550f, -450f, 50f, 50f, 0);
			this.AddEnemyPill(-550f, -150f, 50f, 50f, 0);
			this.AddEnemyPill(450f, 350f, 50f, 50f, 0);
			// The last argument follows the type: 1 for every FIGHTER, 0 for every PINWHEEL and
			// CROSS, and 2 for every DASHER. The third argument is 4 for most calls, 2 for the two
			// fighters at x -600, and 0 only for the fighter at (300, 1100) and the dasher at
			// (-900, 1100).
			this.AddEnemy(-600f, 0f, 2, EnemyType.FIGHTER, 1);
			this.AddEnemy(-600f, 600f, 2, EnemyType.FIGHTER, 1);
			this.AddEnemy(300f, 1100f, 0, EnemyType.FIGHTER, 1);
			this.AddEnemy(-300f, -700f, 4, EnemyType.FIGHTER, 1);
			this.AddEnemy(900f, -700f, 4, EnemyType.FIGHTER, 1);
			this.AddEnemy(300f, -300f, 4, EnemyType.FIGHTER, 1);
			this.AddEnemy(0f, 300f, 4, EnemyType.PINWHEEL, 0);
			this.AddEnemy(-600f, -1100f, 4, EnemyType.PINWHEEL, 0);
			this.AddEnemy(-900f, -300f, 4, EnemyType.CROSS, 0);
			this.AddEnemy(600f, -800f, 4, EnemyType.CROSS, 0);
			this.AddEnemy(-300f, 1100f, 4, EnemyType.CROSS, 0);
			this.AddEnemy(-900f, 1100f, 0, EnemyType.DASHER, 2);
			this.AddEnemy(0f, -800f, 4, EnemyType.DASHER, 2);
			this.AddEnemy(600f, -300f, 4, EnemyType.DASHER, 2);
			this.AddEnemy(-600f, 300f, 4, EnemyType.CROSS, 0);
			// Two more pinwheels go through AddEnemyNGP rather than AddEnemy, with the same
			// argument pattern as the pinwheels above.
			this.AddEnemyNGP(600f, 300f, 4, EnemyType.PINWHEEL, 0);
			this.AddEnemyNGP(0f, 1100f, 4, EnemyType.PINWHEEL, 0);
			// The player starts at (900, 1100) in the top-right, on the same row as the EXIT item
			// at (-600, 1100).
			this.PlayerStart(900f, 1100f, 6);
			// The one placement outside the ±1200 y passed to SetLevelSize, at y -1300.
			this.AddItem(0f, -1300f, ItemType.LEVEL_TYPE, 0);
			this.AddItem(900f, 800f, ItemType.UPGRADE_STATION, 0);
			// Four ammo drones cluster within about 71 units of (900, 500). For example, (850,
			// 550) is 50 left and 50 up, and √(50² + 50²) ≈ 71.
			this.AddItem(850f, 550f, ItemType.AMMO_DRONE, 0);
			this.AddItem(900f, 500f, ItemType.AMMO_DRONE, 0);
			this.AddItem(950f, 450f, ItemType.AMMO_DRONE, 0);
			this.AddItem(950f, 550f, ItemType.AMMO_DRONE, 0);
			this.AddItem(-600f, 1100f, ItemType.EXIT, 0);
			// Warp portals split by last argument into two pairs: 1 for (-300, -1100) and (300,
			// -1100) on the bottom row, and 0 for (0, 800) and (0, -300) on the centre column.
			this.AddItem(-300f, -1100f, ItemType.WARP_PORTAL, 1);
			// The XP doubler at (-900, -800) lies just left of the area holding the true-flagged
			// box and corners.
			this.AddItem(-900f, -800f, ItemType.XP_DOUBLER, 0);
			this.AddItem(900f, -1100f, ItemType.AMMO_KEY, 0);
			this.AddItem(0f, 800f, ItemType.WARP_PORTAL, 0);
			this.AddItem(0f, -300f, ItemType.WARP_PORTAL, 0);
			this.AddItem(300f, -1100f, ItemType.WARP_PORTAL, 1);
			this.AddItem(-300f, 300f, ItemType.AMMO_KEY, 0);
			this.AddItem(-900f, 300f, ItemType.AMMO_KEY, 0);
			this.AddItem(300f, 300f, ItemType.GOLD_LARGE, 0);
			this.AddItem(-900f, 600f, ItemType.GOLD_LARGE, 0);
			this.AddItem(0f, -1100f, ItemType.GOLD_LARGE, 0);
		}
	}
}
