/*
 * Lays out a second level the same way, as a fixed run of placement calls with literal arguments
 * and no state, branches or loops. The layout follows a grid. Decorators, corners, crates and the
 * single-point items sit on multiples of 300. The 50-radius circles sit on odd multiples of 150.
 * Many calls share a point; for example, (0, -600) holds a trigger, a warp portal and four
 * corners.
 */
namespace Ralvelia
{
	public partial class SpawnManager
	{
		public void Level26()
		{
			SetLevelSize(1300f, 1300f, 100f);

			// All three laser boxes pass the same 100, 15, 1.
			AddBlockerLaserBox(0f, -150f, 100f, 15f, 1);

            // There are twenty-two breakable blockers spread over the groups below. Each passes 50
            // and 1, and each coordinate is an odd multiple of 50, e.g. (-50, -950).
            AddBlockerBreakable(-50f, -950f, 50f, 1);
			AddBlockerBreakable(50f, -950f, 50f, 1);
			AddBlockerBreakable(950f, -150f, 50f, 1);
			AddBlockerBreakable(850f, -750f, 50f, 1);
			AddBlockerBreakable(950f, -50f, 50f, 1);
			AddBlockerBreakable(650f, 150f, 50f, 1);
			AddBlockerBreakable(150f, 650f, 50f, 1);

			AddBlockerLaserBox(0f, 750f, 100f, 15f, 1);

			AddBlockerLaserBox(-900f, -450f, 100f, 15f, 1);
						
			// Each trigger shares its point with a warp portal and a cluster of corners: (-1200,
			// 900) passes 1 and (0, -600) passes 0.
			AddTrigger(-1200f, 900f, 50f, 50f, 1);
			AddTrigger(0f, -600f, 50f, 50f, 0);

			// The single crate trigger shares (1200, 900) with a decorator and two corners.
			AddCrateTrigger(1200f, 900f, 0);
			
			AddBlockerBreakable(50f, 550f, 50f, 1);
			AddBlockerBreakable(150f, 550f, 50f, 1);
			AddBlockerBreakable(350f, 1050f, 50f, 1);
			AddBlockerBreakable(350f, 1250f, 50f, 1);
			AddBlockerBreakable(-450f, -850f, 50f, 1);
			AddBlockerBreakable(50f, -1050f, 50f, 1);
			AddBlockerBreakable(-250f, -750f, 50f, 1);
			AddCrate(300f, 900f, 0);
			AddCrate(-1200f, 0f, 0);
			AddCrate(300f, -1200f, 0);
			AddBlockerBreakable(150f, 950f, 50f, 1);

			AddBlockerBreakable(650f, -1050f, 50f, 1);
			AddBlockerBreakable(750f, -1150f, 50f, 1);
			AddBlockerBreakable(550f, -1250f, 50f, 1);
			AddBlockerBreakable(150f, 350f, 50f, 1);
			AddBlockerBreakable(-650f, -1150f, 50f, 1);
			AddBlockerBreakable(450f, 1150f, 50f, 1);
			AddBlockerBreakable(150f, 450f, 50f, 1);
			// Every decorator passes 75f, 0, 1 and marks a point used by another call. These
			// include the player start, a crate or the crate trigger, the exit, an ammo key, the
			// augment, the XP doubler, the upgrade station, a large gold item, and the centre of
			// the four medals around (900, 900).
			AddDecorator(1200f, 0f, 75f, 0, 1);
			AddDecorator(600f, -600f, 75f, 0, 1);
			AddDecorator(1200f, 600f, 75f, 0, 1);
			AddDecorator(1200f, 900f, 75f, 0, 1);
			AddDecorator(900f, 900f, 75f, 0, 1);
			AddDecorator(300f, 900f, 75f, 0, 1);

			AddDecorator(-900f, 0f, 75f, 0, 1);
			AddDecorator(-900f, 300f, 75f, 0, 1);
			AddDecorator(-1200f, 600f, 75f, 0, 1);
			AddDecorator(0f, -1200f, 75f, 0, 1);
			AddDecorator(300f, -1200f, 75f, 0, 1);
			AddDecorator(-1200f, 0f, 75f, 0, 1);
			AddDecorator(300f, -300f, 75f, 0, 1);
			AddDecorator(-1200f, 300f, 75f, 0, 1);
			AddDecorator(900f, 300f, 75f, 0, 1);
			// Pill size and position go together. With (100, 25), x is a multiple of 300 and y an
			// odd multiple of 150, as at (-900, 150). With (25, 100) it is the other way round, as
			// at (150, -900). The enemy pills further down follow the same rule.
			AddHolePill(-900f, 150f, 100f, 25f, 0);
			AddHolePill(-300f, 750f, 100f, 25f, 0);
			AddHolePill(-900f, 1050f, 100f, 25f, 0);
			AddHolePill(300f, -150f, 100f, 25f, 0);
			AddHolePill(600f, 1050f, 100f, 25f, 0);
			AddHolePill(150f, -900f, 25f, 100f, 0);
			AddHolePill(-150f, -1200f, 25f, 100f, 0);
			AddHolePill(750f, -900f, 25f, 100f, 0);

			// Every circle passes false as the fourth argument. All except the 100-radius one at
			// (300, 300) and the two passing 15 have radius 50 and coordinates that are odd
			// multiples of 150.
			AddBlockerCircle(750f, 150f, 50f, false, 7);
			AddBlockerCircle(-1050f, -1050f, 50f, false, 0);
			AddBlockerCircle(750f, 450f, 50f, false, 9);
			AddBlockerCircle(750f, 750f, 50f, false, 3);
			AddBlockerCircle(750f, 1050f, 50f, false, 0);
			AddBlockerCircle(1050f, 1050f, 50f, false, 9);
			AddBlockerCircle(1050f, 450f, 50f, false, 3);
			AddBlockerCircle(1050f, 150f, 50f, false, 13);
			AddBlockerCircle(1050f, -150f, 50f, false, 7);
			AddBlockerCircle(450f, -1050f, 50f, false, 12);
			AddBlockerCircle(750f, -450f, 50f, false, 13);
			AddBlockerCircle(750f, -150f, 50f, false, 0);
			AddBlockerCircle(450f, -150f, 50f, false, 9);
			AddBlockerCircle(150f, -450f, 50f, false, 14);
			AddBlockerCircle(150f, -150f, 50f, false, 9);
			AddBlockerCircle(150f, 750f, 50f, false, 3);
			AddBlockerCircle(150f, 1050f, 50f, false, 6);
			AddBlockerCircle(450f, 1050f, 50f, false, 9);
			AddBlockerCircle(450f, 750f, 50f, false, 14);
			AddBlockerCircle(-150f, 150f, 50f, false, 9);
			AddBlockerCircle(-150f, -150f, 50f, false, 14);
			AddBlockerCircle(-150f, -450f, 50f, false, 11);
			AddBlockerCircle(-450f, -450f, 50f, false, 13);
			AddBlockerCircle(-750f, -450f, 50f, false, 3);
			AddBlockerCircle(-1050f, -450f, 50f, false, 9);
			AddBlockerCircle(-1050f, -150f, 50f, false, 7);
			AddBlockerCircle(-450f, 150f, 50f, false, 9);
			AddBlockerCircle(-750f, 150f, 50f, false, 6);
			AddBlockerCircle(-1050f, 150f, 50f, false, 9);
			AddBlockerCircle(-1050f, 750f, 50f, false, 12);
			AddBlockerCircle(-1050f, 1050f, 50f, false, 0);
			AddBlockerCircle(-750f, 1050f, 50f, false, 9);
			AddBlockerCircle(-150f, 450f, 50f, false, 0);
			AddBlockerCircle(-450f, 450f, 50f, false, 14);
			AddBlockerCircle(-450f, 750f, 50f, false, 9);
			AddBlockerCircle(-150f, 750f, 50f, false, 0);
			AddBlockerCircle(-150f, 1050f, 50f, false, 0);
			AddBlockerCircle(-450f, 1050f, 50f, false, 6);
			AddBlockerCircle(1050f, -750f, 50f, false, 0);
			// These two are the only circles that pass 15 and the only ones off the 150 grid. The
			// fake box further down is centred at x -1050, midway between them.
			AddBlockerCircle(-950f, 450f, 50f, false, 15);
			AddBlockerCircle(-1150f, 450f, 50f, false, 15);
			AddBlockerCircle(750f, -750f, 50f, false, 6);
			AddBlockerCircle(450f, -750f, 50f, false, 14);
			AddBlockerCircle(150f, -1050f, 50f, false, 11);
			AddBlockerCircle(-150f, -750f, 50f, false, 7);
			AddBlockerCircle(-150f, -1050f, 50f, false, 0);
			AddBlockerCircle(-450f, -750f, 50f, false, 14);
			AddBlockerCircle(750f, -1050f, 50f, false, 0);
			AddBlockerCircle(300f, 300f, 100f, false, 0);
			// As in Level25, the fifth argument is 1 when the third argument exceeds the fourth
			// and 0 otherwise. For example, (300, 750, 150, 50) passes 1. Five boxes pass true as
			// the last argument.
			AddBlockerBox(300f, 750f, 150f, 50f, 1, false);
			AddBlockerBox(750f, -600f, 50f, 150f, 0, false);
			AddBlockerBox(450f, 900f, 50f, 150f, 0, false);
			AddBlockerBox(900f, 150f, 150f, 50f, 1, false);
			AddBlockerBox(1050f, 750f, 300f, 50f, 1, false);
			AddBlockerBox(150f, -600f, 50f, 150f, 0, true);
			AddBlockerBox(750f, 300f, 50f, 150f, 0, false);
			AddBlockerBox(-700f, 450f, 250f, 50f, 1, false);
			AddBlockerBox(-750f, 600f, 50f, 450f, 0, false);
			AddBlockerBox(1050f, 0f, 50f, 150f, 0, false);
			AddBlockerBox(1200f, -150f, 150f, 50f, 1, false);
			AddBlockerBox(-1050f, 0f, 50f, 150f, 0, false);
			AddBlockerBox(-600f, 1050f, 150f, 50f, 1, true);
			AddBlockerBox(-450f, 1200f, 50f, 150f, 0, false);
			AddBlockerBox(-450f, 600f, 50f, 150f, 0, false);
			AddBlockerBox(-450f, 0f, 50f, 150f, 0, false);
			AddBlockerBox(150f, -300f, 50f, 150f, 0, false);
			AddBlockerBox(0f, -450f, 150f, 50f, 1, false);
			AddBlockerBox(-1200f, 750f, 150f, 50f, 1, false);
			AddBlockerBox(450f, -450f, 50f, 300f, 0, false);
			AddBlockerBox(150f, 1200f, 50f, 150f, 0, false);
			AddBlockerBox(1050f, 900f, 50f, 150f, 0, false);
			AddBlockerBox(-150f, 0f, 50f, 150f, 0, false);
			AddBlockerBox(-150f, -600f, 50f, 150f, 0, false);
			AddBlockerBox(600f, -450f, 150f, 50f, 1, false);
			AddBlockerBox(-450f, -600f, 50f, 150f, 0, false);
			AddBlockerBox(-1050f, -600f, 50f, 150f, 0, false);
			AddBlockerBox(-600f, -150f, 450f, 50f, 1, false);
			AddBlockerBox(300f, -1050f, 150f, 50f, 1, false);
			AddBlockerBox(750f, 900f, 50f, 150f, 0, true);
			AddBlockerBox(-1050f, 900f, 50f, 150f, 0, true);
			AddBlockerBox(-1200f, 1050f, 150f, 50f, 1, true);
			AddBlockerBox(-1250f, 450f, 100f, 50f, 1, false);
			AddBlockerBox(150f, -750f, 300f, 50f, 1, false);
			AddBlockerBox(150f, -1200f, 50f, 150f, 0, false);
			AddBlockerBox(-600f, -450f, 150f, 50f, 1, false);
			AddBlockerBox(-900f, -750f, 450f, 50f, 1, false);
			AddBlockerBox(1200f, 450f, 150f, 50f, 1, false);
			// Every corner passes size 100. At (0, -600), all four indices 0 to 3 appear, with 1
			// and 2 passing true. At (-1200, 900), indices 1, 2 and 3 pass true.
			AddBlockerCorner(300f, -1200f, 100f, 3, false);
			AddBlockerCorner(600f, -600f, 100f, 3, false);
			AddBlockerCorner(600f, -300f, 100f, 0, false);
			AddBlockerCorner(300f, -600f, 100f, 1, false);
			AddBlockerCorner(300f, -600f, 100f, 0, true);
			AddBlockerCorner(0f, -600f, 100f, 1, true);
			AddBlockerCorner(0f, -600f, 100f, 2, true);
			AddBlockerCorner(0f, -600f, 100f, 3, false);
			AddBlockerCorner(0f, -600f, 100f, 0, false);
			AddBlockerCorner(0f, -300f, 100f, 1, false);
			AddBlockerCorner(0f, -1200f, 100f, 1, false);
			AddBlockerCorner(-600f, -600f, 100f, 1, false);
			AddBlockerCorner(-1200f, -600f, 100f, 1, false);
			AddBlockerCorner(-900f, -600f, 100f, 0, false);
			AddBlockerCorner(-600f, -600f, 100f, 2, false);
			AddBlockerCorner(-900f, 0f, 100f, 0, false);
			AddBlockerCorner(-600f, 0f, 100f, 1, false);
			AddBlockerCorner(-300f, 0f, 100f, 1, false);
			AddBlockerCorner(-300f, 0f, 100f, 0, false);
			AddBlockerCorner(-900f, 300f, 100f, 2, false);
			AddBlockerCorner(-600f, 300f, 100f, 3, false);
			AddBlockerCorner(-600f, 600f, 100f, 0, false);
			AddBlockerCorner(-600f, 600f, 100f, 1, false);
			AddBlockerCorner(-900f, 600f, 100f, 1, false);
			AddBlockerCorner(-1200f, 600f, 100f, 0, false);
			AddBlockerCorner(-1200f, 600f, 100f, 3, false);
			AddBlockerCorner(-1200f, 900f, 100f, 0, false);
			AddBlockerCorner(-600f, 1200f, 100f, 1, true);
			AddBlockerCorner(-600f, 1200f, 100f, 2, false);
			AddBlockerCorner(-300f, 1200f, 100f, 3, false);
			AddBlockerCorner(0f, 1200f, 100f, 2, false);
			AddBlockerCorner(300f, 1200f, 100f, 3, false);
			AddBlockerCorner(300f, 900f, 100f, 1, false);
			AddBlockerCorner(-1200f, 300f, 100f, 3, false);
			AddBlockerCorner(1200f, 900f, 100f, 1, false);
			AddBlockerCorner(900f, 900f, 100f, 0, true);
			AddBlockerCorner(900f, 900f, 100f, 1, false);
			AddBlockerCorner(900f, 300f, 100f, 0, false);
			AddBlockerCorner(900f, 0f, 100f, 2, false);
			AddBlockerCorner(1200f, 600f, 100f, 2, false);
			AddBlockerCorner(1200f, 0f, 100f, 0, false);
			AddBlockerCorner(1200f, 0f, 100f, 1, false);
			AddBlockerCorner(1200f, -300f, 100f, 2, false);
			AddBlockerCorner(-600f, 900f, 100f, 3, true);
			AddBlockerCorner(1200f, 900f, 100f, 0, false);
			AddBlockerCorner(-1200f, 900f, 100f, 1, true);
			AddBlockerCorner(-1200f, 900f, 100f, 2, true);
			AddBlockerCorner(-1200f, 900f, 100f, 3, true);
			AddBlockerCorner(-1200f, 1200f, 100f, 0, true);
            // Corners for one point are not always listed together; (600, -600) gets index 2 here,
            // well after index 3.
            AddBlockerCorner(600f, -600f, 100f, 2, false);
            AddBlockerCorner(-1200f, -600f, 100f, 0, false);
            AddBlockerCorner(300f, -1200f, 100f, 0, false);
			AddBlockerCorner(-1200f, -900f, 100f, 3, false);
			AddBlockerCorner(1200f, 600f, 100f, 1, false);
			AddBlockerCorner(1200f, 300f, 100f, 2, false);
			AddBlockerFakeBox(-1050f, 450f, 100f, 50f, 1);
			AddEnemyPill(-450f, 300f, 25f, 100f, 0);
			AddEnemyPill(-1200f, 150f, 100f, 25f, 0);
			AddEnemyPill(-1050f, -900f, 25f, 100f, 0);
			AddEnemyPill(-150f, 900f, 25f, 100f, 0);
			AddEnemyPill(1200f, -750f, 100f, 25f, 0);

            // Every PULSAR passes 1 as the last argument, every BULK passes 2 and every other
            // enemy passes 0. The third argument is 0, 2 or 4.
            AddEnemy(300f, -600f, 4, EnemyType.PULSAR, 1);
			AddEnemy(-300f, 600f, 2, EnemyType.PULSAR, 1);
			AddEnemy(-900f, -900f, 0, EnemyType.MINISPIN, 0);
			AddEnemy(-900f, 600f, 4, EnemyType.PULSAR, 1);
			AddEnemy(-600f, 1200f, 0, EnemyType.MINISPIN, 0);
			AddEnemy(-300f, 0f, 0, EnemyType.MINISPIN, 0);
			AddEnemy(1200f, -300f, 0, EnemyType.CIRCLER, 0);
			AddEnemy(-1200f, -600f, 0, EnemyType.MINISPIN, 0);
			AddEnemy(600f, 1200f, 0, EnemyType.PULSAR, 1);
			AddEnemy(-300f, 1200f, 0, EnemyType.CIRCLER, 0);
			// All three BULK enemies go through AddEnemyNGP: one at (0, 0) and two near y = -1200.
			AddEnemyNGP(0f, 0f, 2, EnemyType.BULK, 2);
			AddEnemyNGP(750f, -1250f, 2, EnemyType.BULK, 2);
			AddEnemyNGP(-1200f, -1100f, 2, EnemyType.BULK, 2);
			AddEnemy(1200f, -1200f, 0, EnemyType.CIRCLER, 0);
			AddEnemy(300f, -900f, 2, EnemyType.PULSAR, 1);
			AddEnemy(-300f, -1200f, 4, EnemyType.PULSAR, 1);
			// Four GOLD_MED items ring the decorator at (900, 900), each 50 away from it. This one
			// is at (950, 900); the others are at (900, 850), (900, 950) and (850, 900).
			AddItem(950f, 900f, ItemType.GOLD_MED, 0);
			PlayerStart(1200f, 0f, 4);
			AddItem(0f, -1400f, ItemType.LEVEL_TYPE, 0);
            AddItem(300f, -300f, ItemType.EXIT, 0);
			AddItem(600f, -600f, ItemType.AMMO_KEY, 0);
			AddItem(550f, 900f, ItemType.AMMO_DRONE, 0);
			AddItem(900f, 300f, ItemType.AUGMENT, 0);
			AddItem(900f, 850f, ItemType.GOLD_MED, 0);
			AddItem(-900f, 300f, ItemType.GOLD_LARGE, 0);
			AddItem(0f, -1200f, ItemType.XP_DOUBLER, 0);
			// There are six warp portals. The last argument takes each of the values 0, 1 and 2 on
			// exactly two of them: (-1200, ±900) pass 0, (-600, -600) and (0, -600) pass 1, and
			// (-600, 600) and (-600, 300) pass 2.
			AddItem(-1200f, 900f, ItemType.WARP_PORTAL, 0);
			AddItem(-1200f, -900f, ItemType.WARP_PORTAL, 0);
			AddItem(-1200f, 600f, ItemType.AMMO_KEY, 0);
			AddItem(-600f, -600f, ItemType.WARP_PORTAL, 1);
			AddItem(0f, -600f, ItemType.WARP_PORTAL, 1);
			AddItem(-900f, 0f, ItemType.AMMO_KEY, 0);
			AddItem(-600f, 600f, ItemType.WARP_PORTAL, 2);
			AddItem(-600f, 300f, ItemType.WARP_PORTAL, 2);
			AddItem(900f, 950f, ItemType.GOLD_MED, 0);
			AddItem(850f, 900f, ItemType.GOLD_MED, 0);
			AddItem(600f, 950f, ItemType.AMMO_DRONE, 0);
			AddItem(650f, 900f, ItemType.AMMO_DRONE, 0);
			AddItem(550f, -250f, ItemType.AMMO_DRONE, 0);
			AddItem(600f, -300f, ItemType.AMMO_DRONE, 0);
			AddItem(650f, -350f, ItemType.AMMO_DRONE, 0);
			// This is the only AddItemNGP call in either level. It places GOLD_LARGE at (900,
			// 300), the same point as the AUGMENT item and a decorator.
			AddItemNGP(900f, 300f, ItemType.GOLD_LARGE, 0);
			AddItem(-1200f, 300f, ItemType.GOLD_LARGE, 0);
			AddItem(1200f, 600f, ItemType.UPGRADE_STATION, 0);
			AddItem(300f, 600f, ItemType.HINT, 0);
		}
	}
}
