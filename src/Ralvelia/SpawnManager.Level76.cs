/*
 * Fills in one level by calling the SpawnManager placement helpers with literal arguments, in a
 * fixed order. The order is level size, lasers, triggers, crates, decorators, hole pills, blocker
 * circles, boxes and corners, missile boxes, pills, enemies, player start, then items. There are
 * no branches, loops or reads of state, so the result depends only on these literals and on what
 * the helpers do with them.
 */
namespace Ralvelia
{
	public partial class SpawnManager
	{
		public void  Level76()
		{
			// Every position passed below is a multiple of 50, which matches the third argument
			// here. Every position also lies within ±1700 horizontally and ±1000 vertically, which
			// matches the first two. The one exception is the LEVEL_TYPE item at (0, −1100).
			SetLevelSize(1700, 1000, 50);
			// Both laser boxes share x 1550 and the size 150 by 15, and they sit 200 apart
			// vertically. Like every blocker box and missile box below, their final number is 1
			// because the width is at least the height.
			AddBlockerLaserBox(1550, - 550, 150, 15, 1);
			// The three triggers each sit beside one cluster of blockers whose boolean argument is
			// true: (−650, −50) by the circle and box at x −950 and −850, (200, 900) by the pieces
			// around (50, 950), and (1300, −900) by those around (1450, −950).
			AddTrigger(- 650, - 50, 50, 50, 0);
			AddBlockerLaserBox(1550, - 350, 150, 15, 1);
			// Three of the four crates share their exact position with a decorator; the crate at
			// (−400, 900) is the only one without one.
			AddCrate(1600, 900, 0);
			AddCrate(- 400, 900, 0);
			AddCrate(1600, 0, 0);
			AddCrate(100, - 600, 0);
			AddTrigger(200, 900, 50, 50, 0);
			AddTrigger(1300, - 900, 50, 50, 0);
			// Each of the eleven decorators sits on the exact position of another object: a crate,
			// trigger, item or the player start. Moving one without its partner separates them.
			// This first decorator, on the trigger, is the only one with 25 instead of 50.
			AddDecorator(- 650, - 50, 25, 0, 0);
			AddDecorator(- 1600, - 900, 50, 0, 0);
			AddDecorator(- 1200, 900, 50, 0, 0);
			AddDecorator(1600, 0, 50, 0, 0);
			AddDecorator(1600, 300, 50, 0, 0);
			AddDecorator(1600, 900, 50, 0, 0);
			AddDecorator(- 100, 900, 50, 0, 0);
			AddDecorator(1600, - 900, 50, 0, 0);
			AddDecorator(- 1600, - 400, 50, 0, 0);
			AddDecorator(400, - 500, 50, 0, 0);
			AddDecorator(100, - 600, 50, 0, 0);
			// The hole pills are point-symmetric about (50, −50): x mirrors to 100 − x and y to
			// −100 − y. For example, (800, 450) pairs with (−700, 450), (800, −550) and (−700,
			// −550).
			AddHolePill(800, 450, 100, 50, 0);
			AddHolePill(- 700, - 550, 100, 50, 0);
			AddHolePill(- 650, - 600, 50, 100, 0);
			AddHolePill(750, - 600, 50, 100, 0);
			AddHolePill(800, - 550, 100, 50, 0);
			AddHolePill(- 150, - 50, 50, 150, 0);
			AddHolePill(250, - 50, 50, 150, 0);
			AddHolePill(750, 500, 50, 100, 0);
			AddHolePill(- 700, 450, 100, 50, 0);
			AddHolePill(- 650, 500, 50, 100, 0);
			AddHolePill(50, - 50, 250, 50, 0);
			// The central circles mirror their positions in the same way, but not their final
			// numbers. For example, (650, 250) has 3 while its mirror (−550, 250) has 12, so
			// copying one quadrant will not reproduce the others.
			AddBlockerCircle(450, 250, 50, false, 0);
			AddBlockerCircle(650, 250, 50, false, 3);
			AddBlockerCircle(450, - 350, 50, false, 0);
			AddBlockerCircle(650, - 350, 50, false, 0);
			AddBlockerCircle(550, 550, 50, false, 9);
			AddBlockerCircle(- 350, - 350, 50, false, 0);
			AddBlockerCircle(- 550, - 350, 50, false, 12);
			AddBlockerCircle(450, 650, 50, false, 0);
			AddBlockerCircle(- 350, 250, 50, false, 0);
			AddBlockerCircle(- 550, 250, 50, false, 12);
			AddBlockerCircle(1350, - 350, 50, false, 13);
			AddBlockerCircle(1550, - 150, 50, false, 3);
			AddBlockerCircle(1150, - 150, 50, false, 0);
			AddBlockerCircle(1150, 50, 50, false, 0);
			AddBlockerCircle(1250, 150, 50, false, 3);
			AddBlockerCircle(1150, 250, 50, false, 0);
			AddBlockerCircle(- 1050, 250, 50, false, 3);
			AddBlockerCircle(- 1150, 150, 50, false, 0);
			AddBlockerCircle(- 1050, - 150, 50, false, 0);
			AddBlockerCircle(- 1150, - 250, 50, false, 0);
			AddBlockerCircle(- 1050, - 350, 50, false, 11);
			AddBlockerCircle(1650, - 650, 50, false, 3);
			AddBlockerCircle(- 150, - 750, 50, false, 0);
			// One of only three circles with true. It lines up on y −50 with the true box at
			// (−850, −50) and the trigger at (−650, −50).
			AddBlockerCircle(- 950, - 50, 50, true, 0);
			AddBlockerCircle(- 1450, 50, 50, false, 0);
			AddBlockerCircle(1350, - 750, 50, false, 0);
			AddBlockerCircle(150, 750, 50, false, 3);
			AddBlockerCircle(1450, 350, 50, false, 9);
			AddBlockerCircle(1350, 450, 50, false, 0);
			AddBlockerCircle(- 550, 750, 50, false, 3);
			AddBlockerCircle(1150, 650, 50, false, 6);
			AddBlockerCircle(1250, - 650, 50, false, 0);
			AddBlockerCircle(- 1250, 450, 50, false, 6);
			AddBlockerCircle(- 1250, 650, 50, false, 13);
			AddBlockerCircle(- 1550, 150, 50, false, 12);
			AddBlockerCircle(- 1450, - 150, 50, false, 0);
			AddBlockerCircle(- 1450, - 550, 50, false, 0);
			AddBlockerCircle(- 1450, - 750, 50, false, 9);
			// A true circle in the cluster next to the trigger at (1300, −900) and the exit at
			// (1600, −900).
			AddBlockerCircle(1450, - 850, 50, true, 0);
			AddBlockerCircle(- 250, - 850, 50, false, 9);
			AddBlockerCircle(350, - 850, 50, false, 9);
			AddBlockerCircle(1150, - 750, 50, false, 9);
			AddBlockerCircle(550, 350, 50, false, 6);
			AddBlockerCircle(250, 250, 50, false, 12);
			AddBlockerCircle(- 150, 250, 50, false, 3);
			AddBlockerCircle(- 50, - 650, 50, false, 0);
			AddBlockerCircle(- 50, - 450, 50, false, 0);
			AddBlockerCircle(50, - 350, 50, false, 3);
			AddBlockerCircle(- 150, - 350, 50, false, 0);
			AddBlockerCircle(550, - 450, 50, false, 9);
			AddBlockerCircle(- 450, - 450, 50, false, 0);
			AddBlockerCircle(250, - 750, 50, false, 0);
			AddBlockerCircle(50, - 750, 50, false, 0);
			AddBlockerCircle(350, 750, 50, false, 14);
			AddBlockerCircle(1050, - 50, 50, false, 0);
			AddBlockerCircle(850, - 350, 50, false, 3);
			AddBlockerCircle(550, - 650, 50, false, 6);
			AddBlockerCircle(450, - 750, 50, false, 0);
			AddBlockerCircle(950, 250, 50, false, 12);
			AddBlockerCircle(1350, - 550, 50, false, 6);
			AddBlockerCircle(- 450, 350, 50, false, 0);
			// A true circle in the cluster next to the trigger at (200, 900) and the bonus exit at
			// (−100, 900).
			AddBlockerCircle(50, 850, 50, true, 0);
			AddBlockerCircle(- 50, 750, 50, false, 12);
			AddBlockerCircle(- 750, - 50, 50, false, 0);
			AddBlockerCircle(- 1350, - 50, 50, false, 0);
			AddBlockerCircle(- 1550, - 250, 50, false, 12);
			AddBlockerCircle(- 1350, - 450, 50, false, 0);
			AddBlockerCircle(- 1350, 150, 50, false, 0);
			AddBlockerCircle(- 1450, 650, 50, false, 3);
			AddBlockerCircle(- 1150, 750, 50, false, 0);
			AddBlockerCircle(- 1050, 850, 50, false, 6);
			AddBlockerCircle(1450, 750, 50, false, 3);
			AddBlockerCircle(- 1050, 50, 50, false, 0);
			AddBlockerCircle(- 1450, 850, 50, false, 0);
			AddBlockerCircle(250, - 350, 50, false, 12);
			AddBlockerCircle(- 1050, - 750, 50, false, 6);
			// The fifth argument is 0 on every box whose width is 50 and whose height is larger,
			// and 1 on all the rest. The sixth is true only at (50, 950), (1450, −950) and (−850,
			// −50).
			AddBlockerBox(50, 950, 50, 100, 0, true);
			AddBlockerBox(350, 900, 50, 150, 0, false);
			AddBlockerBox(- 250, - 950, 50, 100, 0, false);
			AddBlockerBox(1500, 150, 250, 50, 1, false);
			AddBlockerBox(1450, 250, 50, 100, 0, false);
			AddBlockerBox(1700, - 650, 50, 50, 1, false);
			AddBlockerBox(1150, - 900, 50, 150, 0, false);
			AddBlockerBox(250, 750, 100, 50, 1, false);
			AddBlockerBox(1350, - 450, 50, 100, 0, false);
			AddBlockerBox(- 1050, 950, 50, 100, 0, false);
			AddBlockerBox(- 1650, 150, 100, 50, 1, false);
			AddBlockerBox(- 1650, - 250, 100, 50, 1, false);
			AddBlockerBox(1450, - 950, 50, 100, 0, true);
			AddBlockerBox(1650, - 150, 100, 50, 1, false);
			AddBlockerBox(800, 250, 150, 50, 1, false);
			AddBlockerBox(550, 450, 50, 100, 0, false);
			AddBlockerBox(50, 250, 200, 50, 1, false);
			AddBlockerBox(150, - 350, 100, 50, 1, false);
			AddBlockerBox(550, - 550, 50, 100, 0, false);
			AddBlockerBox(- 800, - 350, 250, 50, 1, false);
			AddBlockerBox(1100, - 350, 250, 50, 1, false);
			AddBlockerBox(350, - 950, 50, 100, 0, false);
			AddBlockerBox(- 800, 250, 250, 50, 1, false);
			AddBlockerBox(- 300, 750, 250, 50, 1, false);
			AddBlockerBox(- 250, 900, 50, 150, 0, false);
			AddBlockerBox(- 850, - 50, 100, 50, 1, true);
			AddBlockerBox(- 1450, - 900, 50, 150, 0, false);
			AddBlockerBox(- 1250, 550, 50, 100, 0, false);
			AddBlockerBox(- 1350, 650, 100, 50, 1, false);
			AddBlockerBox(1150, 850, 50, 200, 0, false);
			AddBlockerBox(1600, 750, 150, 50, 1, false);
			AddBlockerBox(- 1050, - 550, 50, 200, 0, false);
			// The fourth argument takes only the values 0 to 3 here. The four corners marked true
			// sit 100 to either side of the true boxes: x 150 and −50 at y 950, and x 1350 and
			// 1550 at y −950.
			AddBlockerCorner(1250, 950, 50, 3, false);
			AddBlockerCorner(150, 950, 50, 3, true);
			AddBlockerCorner(- 50, 950, 50, 2, true);
			AddBlockerCorner(450, 950, 50, 3, false);
			AddBlockerCorner(250, 950, 50, 2, false);
			AddBlockerCorner(250, 850, 50, 1, false);
			AddBlockerCorner(- 350, 850, 50, 1, false);
			AddBlockerCorner(1350, - 950, 50, 1, true);
			AddBlockerCorner(1550, - 950, 50, 0, true);
			AddBlockerCorner(1650, - 750, 50, 2, false);
			AddBlockerCorner(1650, - 550, 50, 1, false);
			AddBlockerCorner(1250, - 450, 50, 2, false);
			AddBlockerCorner(1050, - 950, 50, 1, false);
			AddBlockerCorner(1250, - 950, 50, 0, false);
			AddBlockerCorner(450, - 950, 50, 0, false);
			AddBlockerCorner(- 150, - 950, 50, 0, false);
			AddBlockerCorner(- 1350, - 950, 50, 0, false);
			AddBlockerCorner(- 1550, - 950, 50, 1, false);
			AddBlockerCorner(- 350, - 950, 50, 1, false);
			AddBlockerCorner(250, - 950, 50, 1, false);
			AddBlockerCorner(1650, - 250, 50, 2, false);
			AddBlockerCorner(1650, 50, 50, 2, false);
			AddBlockerCorner(1650, 650, 50, 2, false);
			AddBlockerCorner(1650, 250, 50, 1, false);
			AddBlockerCorner(1650, - 50, 50, 1, false);
			AddBlockerCorner(1650, 850, 50, 1, false);
			AddBlockerCorner(1050, 950, 50, 2, false);
			AddBlockerCorner(- 150, 850, 50, 0, false);
			AddBlockerCorner(- 150, 950, 50, 3, false);
			AddBlockerCorner(- 350, 950, 50, 2, false);
			AddBlockerCorner(- 950, 950, 50, 3, false);
			AddBlockerCorner(- 1150, 950, 50, 2, false);
			AddBlockerCorner(- 1350, 550, 50, 2, false);
			AddBlockerCorner(- 1650, 250, 50, 0, false);
			AddBlockerCorner(- 1650, 50, 50, 3, false);
			AddBlockerCorner(- 1650, - 350, 50, 3, false);
			AddBlockerCorner(- 1650, - 150, 50, 0, false);
			AddBlockerCorner(1350, 250, 50, 1, false);
			AddBlockerCorner(1550, 250, 50, 0, false);
			AddBlockerCorner(- 950, - 450, 50, 3, false);
			// The missile boxes follow the same rule for the final number as the blocker boxes: 0
			// for the 50-by-100 box and 1 for the 100-by-50 ones.
			AddBlockerMissileBox(- 50, - 550, 50, 100, 0);
			AddBlockerMissileBox(150, - 750, 100, 50, 1);
			AddBlockerMissileBox(- 1250, 150, 100, 50, 1);
			// Seven enemy pills and three flashing pills are interleaved here, all 50 by 50 with
			// 0. The four enemy pills at (350, 250), (−250, 250), (350, −350) and (−250, −350)
			// follow the central point symmetry.
			AddEnemyPill(350, 250, 50, 50, 0);
			AddEnemyPill(- 250, 250, 50, 50, 0);
			AddFlashingPill(1550, - 750, 50, 50, 0);
			AddEnemyPill(750, - 350, 50, 50, 0);
			AddFlashingPill(- 1450, - 650, 50, 50, 0);
			AddFlashingPill(1250, 550, 50, 50, 0);
			AddEnemyPill(1050, 250, 50, 50, 0);
			AddEnemyPill(- 250, - 350, 50, 50, 0);
			AddEnemyPill(- 1250, - 350, 50, 50, 0);
			AddEnemyPill(350, - 350, 50, 50, 0);
			// Fifteen enemies: six DASHER, all with 2 and 2; four CIRCLER, all with 2 and 1; and
			// five SKATER, with 6 or 2 and then 1. The dashers at (−800, −700), (900, −700), (900,
			// 600) and (−800, 600) mirror about (50, −50).
			AddEnemy(- 800, - 700, 2, EnemyType.DASHER, 2);
			AddEnemy(- 550, 900, 6, EnemyType.SKATER, 1);
			AddEnemy(900, - 700, 2, EnemyType.DASHER, 2);
			AddEnemy(900, 600, 2, EnemyType.DASHER, 2);
			AddEnemy(- 800, 600, 2, EnemyType.DASHER, 2);
			AddEnemy(50, 650, 2, EnemyType.CIRCLER, 1);
			AddEnemy(- 250, - 50, 2, EnemyType.DASHER, 2);
			AddEnemy(350, - 50, 2, EnemyType.DASHER, 2);
			AddEnemy(- 200, - 500, 2, EnemyType.CIRCLER, 1);
			AddEnemy(- 1600, 300, 2, EnemyType.CIRCLER, 1);
			AddEnemy(1300, 900, 2, EnemyType.CIRCLER, 1);
			AddEnemy(400, 400, 6, EnemyType.SKATER, 1);
			AddEnemy(500, 900, 2, EnemyType.SKATER, 1);
			AddEnemy(950, - 50, 6, EnemyType.SKATER, 1);
			AddEnemy(500, - 900, 2, EnemyType.SKATER, 1);
			// Every AddEnemyNGP call places a MINE with 2 and 1, ten in total, separate from the
			// AddEnemy list above.
			AddEnemyNGP(1150, - 250, 2, EnemyType.MINE, 1);
			AddEnemyNGP(- 1450, 950, 2, EnemyType.MINE, 1);
			AddEnemyNGP(1350, - 150, 2, EnemyType.MINE, 1);
			AddEnemyNGP(- 150, 150, 2, EnemyType.MINE, 1);
			AddEnemyNGP(- 450, 550, 2, EnemyType.MINE, 1);
			AddEnemyNGP(- 1450, 750, 2, EnemyType.MINE, 1);
			AddEnemyNGP(- 150, - 250, 2, EnemyType.MINE, 1);
			AddEnemyNGP(750, - 850, 2, EnemyType.MINE, 1);
			AddEnemyNGP(250, - 250, 2, EnemyType.MINE, 1);
			AddEnemyNGP(250, 150, 2, EnemyType.MINE, 1);
			// The start shares its y of −900 with the exit at x 1600 on the opposite side. It is
			// also covered by the decorator at (−1600, −900).
			PlayerStart(- 1600, - 900, 4);
			// The only item outside the ±1000 vertical range given to SetLevelSize.
			AddItem(0, - 1100, ItemType.LEVEL_TYPE, 0);
			AddItem(1600, - 900, ItemType.EXIT, 0);
			AddItem(- 1600, - 400, ItemType.UPGRADE_STATION, 0);
			// The warp portals fall into three groups by final number. Group 2 lies on y −50 at x
			// −1450, −1050 and 1150; group 1 is at (200, −900), (200, 900) and (1300, −900); group
			// 0 has four portals at the mirrored points (650, 350), (650, −450), (−550, 350) and
			// (−550, −450).
			AddItem(- 1450, - 50, ItemType.WARP_PORTAL, 2);
			AddItem(650, 350, ItemType.WARP_PORTAL, 0);
			AddItem(650, - 450, ItemType.WARP_PORTAL, 0);
			AddItem(- 550, 350, ItemType.WARP_PORTAL, 0);
			// Shares its position with a decorator, as do the exit, the upgrade station, both ammo
			// keys and the XP doubler.
			AddItem(- 100, 900, ItemType.BONUS_EXIT, 0);
			AddItem(200, - 900, ItemType.WARP_PORTAL, 1);
			AddItem(200, 900, ItemType.WARP_PORTAL, 1);
			AddItem(1300, - 900, ItemType.WARP_PORTAL, 1);
			AddItem(- 550, - 450, ItemType.WARP_PORTAL, 0);
			AddItem(- 1050, - 50, ItemType.WARP_PORTAL, 2);
			AddItem(1150, - 50, ItemType.WARP_PORTAL, 2);
			// The six large gold items form a two-column, three-row grid at x −1650 and −1550 and
			// y −150 to 50, next to the group-2 portal at (−1450, −50).
			AddItem(- 1650, - 150, ItemType.GOLD_LARGE, 0);
			AddItem(- 1550, - 150, ItemType.GOLD_LARGE, 0);
			AddItem(- 1550, - 50, ItemType.GOLD_LARGE, 0);
			AddItem(- 1550, 50, ItemType.GOLD_LARGE, 0);
			AddItem(- 1650, 50, ItemType.GOLD_LARGE, 0);
			AddItem(- 1650, - 50, ItemType.GOLD_LARGE, 0);
			// The five ammo drones, interleaved with the ammo keys, all lie between x −1350 and
			// −1150 and y −950 and −750, near the player start.
			AddItem(- 1350, - 850, ItemType.AMMO_DRONE, 0);
			AddItem(1600, 300, ItemType.AMMO_KEY, 0);
			AddItem(- 1200, 900, ItemType.AMMO_KEY, 0);
			AddItem(- 1350, - 950, ItemType.AMMO_DRONE, 0);
			AddItem(- 1250, - 950, ItemType.AMMO_DRONE, 0);
			AddItem(- 1350, - 750, ItemType.AMMO_DRONE, 0);
			AddItem(- 1150, - 950, ItemType.AMMO_DRONE, 0);
			// Seven medium gold items, mostly along the top and bottom rows at y ±900.
			AddItem(- 1600, 900, ItemType.GOLD_MED, 0);
			AddItem(- 900, 900, ItemType.GOLD_MED, 0);
			AddItem(1000, 900, ItemType.GOLD_MED, 0);
			AddItem(1600, 600, ItemType.GOLD_MED, 0);
			AddItem(1000, - 900, ItemType.GOLD_MED, 0);
			AddItem(- 100, - 900, ItemType.GOLD_MED, 0);
			// The XP doubler sits on the decorator at (400, −500).
			AddItem(400, - 500, ItemType.XP_DOUBLER, 0);
			AddItem(- 400, - 900, ItemType.GOLD_MED, 0);
		}
	}
}
