/*
 * Builds level 33 by sizing the level and then placing every object through SpawnManager helpers,
 * one call per object, with no loops, branches or computed values. Level33 is part of the partial
 * SpawnManager class and keeps no state of its own. Positions are literal x and y pairs, nearly
 * all on a 50-unit grid. Several calls share an exact point, such as a crate and a decorator, or
 * an item and a corner. The calls run in source order, with SetLevelSize first.
 */
using System.Xml.Serialization;
using UnityEngine;

namespace Ralvelia
{
	public partial class SpawnManager
	{
	

		/// <summary>
		/// Takes no arguments and returns nothing. Some objects share a point with another call, as
		/// noted below, so moving one of them alone separates it from its partner.
		/// </summary>
		public void Level33()
		{
			// This is the only sizing call, and it runs before any object is placed. Nothing below
			// reads these numbers back.
			SetLevelSize(1500f, 1300f, 50f);

			// The crate trigger at (-400, 1200) shares its point with one of the size-50
			// decorators below.
			AddCrateTrigger(-400f, 1200f, 1);
			// In every laser box call the last argument pairs with the shape: 15 by 100 gives 0
			// and 100 by 15 gives 1. The four calls here alternate the two shapes.
			AddBlockerLaserBox(1250f, 0f, 15f, 100f, 0);
			AddBlockerBreakable(-750f, -450f, 50f, 1);
			AddBlockerLaserBox(0f, -250f, 100f, 15f, 1);
			AddBlockerLaserBox(450f, 0f, 15f, 100f, 0);
			AddBlockerLaserBox(0f, 850f, 100f, 15f, 1);
			// This trigger, the breakable blocker just below and the size-25 decorator near the
			// end all sit at (-550, -1150).
			AddTrigger(-550f, -1150f, 50f, 50f, 3);
			AddBlockerBreakable(-550f, -1050f, 50f, 1);
			AddBlockerBreakable(-550f, -1150f, 50f, 1);
			AddBlockerBreakable(-150f, -1050f, 50f, 1);
			AddBlockerBreakable(-450f, -1150f, 50f, 1);
			AddBlockerBreakable(-250f, 150f, 50f, 1);
			AddBlockerBreakable(-1150f, -1050f, 50f, 1);
			AddBlockerBreakable(-950f, -1250f, 50f, 1);
			AddBlockerBreakable(750f, -850f, 50f, 1);
			AddBlockerBreakable(650f, -950f, 50f, 1);

			// Crates and decorators
			AddCrate(1000f, 900f, 0);
			// Each of the three crates sits exactly on a size-50 decorator point: (1000, 900),
			// (-1400, -300) and (-1000, 1200).
			AddCrate(-1400f, -300f, 0);
			AddCrate(-1000f, 1200f, 0);
			// Most decorators share a point with another object. For example, (-1400, 0) is the
			// player start, (-1400, 300) the upgrade station, (-700, 1200) the bonus exit and
			// (1400, -700) a large gold item.
			AddDecorator(-1400f, -1200f, 50f, 0, 0);
			AddDecorator(-1000f, 1200f, 50f, 0, 0);
			AddDecorator(1400f, -700f, 50f, 0, 0);
			AddDecorator(-700f, 1200f, 50f, 0, 0);
			AddDecorator(-400f, 1200f, 50f, 0, 0);
			AddDecorator(1000f, 600f, 50f, 0, 0);
			AddDecorator(1100f, 1200f, 50f, 0, 0);
			AddDecorator(-1300f, 1200f, 50f, 0, 0);
			AddDecorator(500f, -1200f, 50f, 0, 0);
			AddDecorator(-1400f, 0f, 50f, 0, 0);
			AddDecorator(-1400f, 300f, 50f, 0, 0);
			AddDecorator(1000f, 900f, 50f, 0, 0);
			AddDecorator(-1400f, -300f, 50f, 0, 0);
			AddDecorator(-1400f, -600f, 50f, 0, 0);
			// Trap pills
			AddHolePill(950f, -850f, 50f, 50f, 0);
			// Every hole pill uses 50 by 50 and a last argument of 0.
			AddHolePill(350f, 250f, 50f, 50f, 0);
			AddHolePill(-250f, 950f, 50f, 50f, 0);
			// Blockers Circle
			AddBlockerCircle(-450f, 150f, 50f, false, 9);
			// All circles pass 50 as the third argument and have centres ending in 50. The last
			// argument takes only the values 0, 3, 6, 7, 9, 11, 12, 13 and 14.
			AddBlockerCircle(-250f, 350f, 50f, false, 0);
			AddBlockerCircle(-650f, 350f, 50f, false, 0);
			AddBlockerCircle(-450f, -150f, 50f, false, 6);
			AddBlockerCircle(-250f, -350f, 50f, false, 0);
			AddBlockerCircle(-650f, -350f, 50f, false, 11);
			AddBlockerCircle(450f, -150f, 50f, false, 3);
			AddBlockerCircle(250f, -350f, 50f, false, 9);
			AddBlockerCircle(850f, -150f, 50f, false, 12);
			AddBlockerCircle(450f, 150f, 50f, false, 0);
			AddBlockerCircle(250f, 350f, 50f, false, 0);
			AddBlockerCircle(650f, 350f, 50f, false, 6);
			AddBlockerCircle(-1050f, -350f, 50f, false, 0);
			AddBlockerCircle(-1250f, -150f, 50f, false, 12);
			AddBlockerCircle(-1250f, 150f, 50f, false, 12);
			AddBlockerCircle(-1350f, 450f, 50f, false, 12);
			AddBlockerCircle(-1050f, 350f, 50f, false, 0);
			AddBlockerCircle(1250f, 350f, 50f, false, 9);
			AddBlockerCircle(1250f, 150f, 50f, false, 6);
			AddBlockerCircle(1250f, -150f, 50f, false, 0);
			AddBlockerCircle(1150f, -250f, 50f, false, 0);
			AddBlockerCircle(1250f, -550f, 50f, false, 9);
			AddBlockerCircle(-1050f, 750f, 50f, false, 0);
			AddBlockerCircle(-1150f, 1050f, 50f, false, 14);
			AddBlockerCircle(950f, 1050f, 50f, false, 7);
			AddBlockerCircle(1150f, 1050f, 50f, false, 13);
			AddBlockerCircle(1050f, -750f, 50f, false, 0);
			AddBlockerCircle(850f, -950f, 50f, false, 0);
			AddBlockerCircle(850f, 550f, 50f, false, 12);
			AddBlockerCircle(1150f, 450f, 50f, false, 14);
			AddBlockerCircle(850f, 950f, 50f, false, 0);
			AddBlockerCircle(-850f, -550f, 50f, false, 0);
			AddBlockerCircle(-1050f, -750f, 50f, false, 0);
			AddBlockerCircle(-150f, -250f, 50f, false, 0);
			AddBlockerCircle(150f, -250f, 50f, false, 0);
			AddBlockerCircle(150f, 250f, 50f, false, 12);
			AddBlockerCircle(-150f, 250f, 50f, false, 3);
			AddBlockerCircle(1350f, -250f, 50f, false, 3);
			AddBlockerCircle(450f, 550f, 50f, false, 3);
			AddBlockerCircle(350f, 450f, 50f, false, 0);
			AddBlockerCircle(950f, 450f, 50f, false, 3);
			AddBlockerCircle(-350f, -250f, 50f, false, 0);
			AddBlockerCircle(-350f, 250f, 50f, false, 0);
			AddBlockerCircle(950f, -250f, 50f, false, 0);
			AddBlockerCircle(-850f, 150f, 50f, false, 9);
			AddBlockerCircle(-850f, -150f, 50f, false, 6);
			AddBlockerCircle(-750f, -250f, 50f, false, 0);
			AddBlockerCircle(-450f, -350f, 50f, false, 13);
			AddBlockerCircle(-450f, -550f, 50f, false, 6);
			AddBlockerCircle(-650f, -750f, 50f, false, 0);
			AddBlockerCircle(150f, 850f, 50f, false, 9);
			AddBlockerCircle(-150f, 850f, 50f, false, 0);
			AddBlockerCircle(150f, 450f, 50f, false, 6);
			// This is the only circle flagged true. It sits near other true flags: the box at
			// (-550, 1200) and the corners at (-650, 1250) and (-450, 1250). A warp portal sits at
			// (-550, 950).
			AddBlockerCircle(-550f, 1050f, 50f, true, 0);
			AddBlockerCircle(-250f, 1150f, 50f, false, 6);
			AddBlockerCircle(-750f, 1050f, 50f, false, 0);
			AddBlockerCircle(-650f, 950f, 50f, false, 0);
			AddBlockerCircle(1050f, -350f, 50f, false, 0);
			AddBlockerCircle(250f, -750f, 50f, false, 6);
			AddBlockerCircle(150f, -850f, 50f, false, 12);
			AddBlockerCircle(-150f, -850f, 50f, false, 3);
			AddBlockerCircle(-250f, -750f, 50f, false, 0);
			AddBlockerCircle(-1350f, 1050f, 50f, false, 3);
			AddBlockerCircle(-850f, 950f, 50f, false, 0);
			AddBlockerCircle(-650f, 750f, 50f, false, 0);
			AddBlockerCircle(-250f, 750f, 50f, false, 0);
			AddBlockerCircle(-1250f, 550f, 50f, false, 0);
			AddBlockerCircle(250f, -950f, 50f, false, 0);
			AddBlockerCircle(350f, -1050f, 50f, false, 11);
			AddBlockerCircle(550f, -1050f, 50f, false, 12);
			AddBlockerCircle(650f, -750f, 50f, false, 0);
			AddBlockerCircle(-450f, -950f, 50f, false, 0);
			AddBlockerCircle(-650f, -1150f, 50f, false, 0);
			AddBlockerCircle(-1050f, -1150f, 50f, false, 0);
			AddBlockerCircle(-1250f, -950f, 50f, false, 0);
			AddBlockerCircle(-1250f, -550f, 50f, false, 0);
			AddBlockerCircle(-1350f, -450f, 50f, false, 12);
			AddBlockerCircle(-1350f, -1050f, 50f, false, 12);
			AddBlockerCircle(-250f, -1150f, 50f, false, 0);
			AddBlockerCircle(1350f, -850f, 50f, false, 3);
			AddBlockerCircle(1250f, -750f, 50f, false, 6);
			AddBlockerCircle(1350f, 450f, 50f, false, 0);
			AddBlockerCircle(650f, 750f, 50f, false, 0);
			AddBlockerCircle(250f, 1150f, 50f, false, 0);
			AddBlockerCircle(-550f, 850f, 50f, false, 0);
			AddBlockerCircle(-450f, 950f, 50f, false, 0);
			AddBlockerCircle(-850f, 1150f, 50f, false, 6);
			AddBlockerCircle(-350f, 1050f, 50f, false, 0);
			AddBlockerCircle(-650f, -550f, 50f, false, 6);
			AddBlockerCircle(1350f, 1050f, 50f, false, 0);
			// Blockers Box
			AddBlockerBox(1050f, 450f, 100f, 50f, 1, false);
			// Boxes follow the same shape rule as laser boxes. The fifth argument is 1 when the
			// third value is larger than the fourth and 0 otherwise, so 100 by 50 gives 1 and 50
			// by 150 gives 0. Keep this pairing when resizing a box.
			AddBlockerBox(-1150f, 1200f, 50f, 150f, 0, false);
			AddBlockerBox(-1400f, 150f, 150f, 50f, 1, false);
			AddBlockerBox(-1400f, -150f, 150f, 50f, 1, false);
			AddBlockerBox(1050f, 1050f, 100f, 50f, 1, false);
			AddBlockerBox(1150f, 750f, 50f, 300f, 0, false);
			AddBlockerBox(1250f, 250f, 50f, 100f, 0, false);
			AddBlockerBox(950f, 1200f, 50f, 150f, 0, false);
			AddBlockerBox(1450f, -250f, 100f, 50f, 1, false);
			AddBlockerBox(650f, 550f, 200f, 50f, 1, false);
			AddBlockerBox(650f, 450f, 50f, 100f, 0, false);
			AddBlockerBox(0f, 250f, 150f, 50f, 1, false);
			AddBlockerBox(650f, -150f, 200f, 50f, 1, false);
			AddBlockerBox(1450f, -850f, 100f, 50f, 1, false);
			AddBlockerBox(-850f, 0f, 50f, 150f, 0, false);
			AddBlockerBox(-550f, -350f, 100f, 50f, 1, false);
			AddBlockerBox(-450f, -450f, 50f, 100f, 0, false);
			AddBlockerBox(-1450f, 450f, 100f, 50f, 1, false);
			AddBlockerBox(150f, 650f, 50f, 200f, 0, false);
			AddBlockerBox(-550f, 1200f, 50f, 150f, 0, true);
			AddBlockerBox(250f, -550f, 50f, 200f, 0, false);
			AddBlockerBox(350f, -1200f, 50f, 150f, 0, false);
			AddBlockerBox(450f, -1050f, 100f, 50f, 1, false);
			AddBlockerBox(1250f, -650f, 50f, 100f, 0, false);
			AddBlockerBox(-1450f, -450f, 100f, 50f, 1, false);
			AddBlockerBox(-1450f, -1050f, 100f, 50f, 1, false);
			AddBlockerBox(-850f, 1250f, 50f, 100f, 0, false);
			AddBlockerBox(-250f, 1250f, 50f, 100f, 0, false);
			AddBlockerBox(-650f, -450f, 50f, 100f, 0, false);
			// This second true box lies directly below the warp portal at (-550, -450). The boxes
			// at (-550, -350), (-450, -450) and (-650, -450) fill that point's other three sides.
			AddBlockerBox(-550f, -550f, 100f, 50f, 1, true);
			AddBlockerBox(-1250f, 1050f, 100f, 50f, 1, false);
			// Blockers Corner
			AddBlockerCorner(-1450f, -950f, 50f, 0, false);
			// Along x = -1450 the corners come in pairs 200 apart, with 3 on the lower point and 0
			// on the upper one. Examples are -1150/-950, -550/-350, -250/-50, 50/250 and 350/550.
			AddBlockerCorner(-1450f, -1150f, 50f, 3, false);
			AddBlockerCorner(-1450f, -550f, 50f, 3, false);
			AddBlockerCorner(-1450f, -250f, 50f, 3, false);
			AddBlockerCorner(-1450f, 50f, 50f, 3, false);
			AddBlockerCorner(-1450f, 350f, 50f, 3, false);
			AddBlockerCorner(-1450f, 550f, 50f, 0, false);
			AddBlockerCorner(-1450f, 250f, 50f, 0, false);
			AddBlockerCorner(-1450f, -50f, 50f, 0, false);
			AddBlockerCorner(-1450f, -350f, 50f, 0, false);
			// Along y = 1250 the corners pair up 200 apart, with 2 on the left and 3 on the right.
			// The pairs are -1250/-1050, -950/-750, -650/-450, -350/-150 and 850/1050.
			AddBlockerCorner(-1050f, 1250f, 50f, 3, false);
			AddBlockerCorner(-1250f, 1250f, 50f, 2, false);
			AddBlockerCorner(-650f, 1250f, 50f, 2, true);
			AddBlockerCorner(-450f, 1250f, 50f, 3, true);
			AddBlockerCorner(1050f, 1250f, 50f, 3, false);
			AddBlockerCorner(850f, 1250f, 50f, 2, false);
			AddBlockerCorner(1050f, 1150f, 50f, 0, false);
			AddBlockerCorner(1050f, 950f, 50f, 2, false);
			AddBlockerCorner(1050f, 550f, 50f, 1, false);
			AddBlockerCorner(750f, 450f, 50f, 3, false);
			AddBlockerCorner(550f, 450f, 50f, 2, false);
			AddBlockerCorner(-550f, -450f, 50f, 2, false);
			AddBlockerCorner(450f, -1150f, 50f, 3, false);
			AddBlockerCorner(450f, -1250f, 50f, 0, false);
			AddBlockerCorner(250f, -1250f, 50f, 1, false);
			AddBlockerCorner(1450f, -950f, 50f, 2, false);
			AddBlockerCorner(1450f, -750f, 50f, 1, false);
			AddBlockerCorner(1450f, -150f, 50f, 1, false);
			AddBlockerCorner(1450f, -350f, 50f, 2, false);
			AddBlockerCorner(-750f, 1250f, 50f, 3, false);
			AddBlockerCorner(-950f, 1250f, 50f, 2, false);
			AddBlockerCorner(-350f, 1250f, 50f, 2, false);
			AddBlockerCorner(-150f, 1250f, 50f, 3, false);
			// Together with the earlier corner passing 2, the point (-550, -450) gets four
			// corners, one for each value from 0 to 3. Those passing 0 and 1 are flagged true. The
			// same point also holds a warp portal.
			AddBlockerCorner(-550f, -450f, 50f, 3, false);
			AddBlockerCorner(-550f, -450f, 50f, 0, true);
			AddBlockerCorner(-550f, -450f, 50f, 1, true);
			AddBlockerCorner(-1250f, 1150f, 50f, 1, false);
			// Blockers Fake Box
			AddBlockerFakeBox(-450f, 0f, 50f, 150f, 0);
			// Fake boxes use the same shape rule: 50 by 150 gives 0 and 150 by 50 gives 1.
			AddBlockerFakeBox(0f, -850f, 150f, 50f, 1);
			// Enemy pills
			AddEnemyPill(-850f, -950f, 50f, 50f, 0);
			// Enemy pills and flashing pills are interleaved here. Every enemy pill passes 0 as
			// its last argument, while the flashing pills use 0 or 1.
			AddEnemyPill(-1150f, -250f, 50f, 50f, 0);
			AddFlashingPill(-1150f, 650f, 50f, 50f, 0);
			AddEnemyPill(-850f, 550f, 50f, 50f, 0);
			AddEnemyPill(850f, -550f, 50f, 50f, 0);
			AddEnemyPill(-450f, 550f, 50f, 50f, 0);
			AddEnemyPill(450f, 950f, 50f, 50f, 0);
			AddFlashingPill(-950f, 850f, 50f, 50f, 1);
			AddFlashingPill(-950f, -250f, 50f, 50f, 0);
			AddFlashingPill(350f, -250f, 50f, 50f, 1);
			AddFlashingPill(-1150f, -650f, 50f, 50f, 0);
			AddFlashingPill(-1150f, -850f, 50f, 50f, 1);
			// Small decorator
			AddDecorator(-550f, -1150f, 25f, 1, 0);
			// Enemies
			AddEnemy(0f, -550f, 0, EnemyType.SPINNER, 0);
			// Each AddEnemy call passes 0 as both its third and last arguments. The three
			// AddEnemyNGP calls all use 6, EnemyType.BULK and 2.
			AddEnemy(-1400f, 900f, 0, EnemyType.WARPER, 0);
			AddEnemy(-1000f, 1000f, 0, EnemyType.LEAPER, 0);
			AddEnemyNGP(1100f, -100f, 6, EnemyType.BULK, 2);
			AddEnemyNGP(800f, 1100f, 6, EnemyType.BULK, 2);
			AddEnemy(-600f, -200f, 0, EnemyType.LEAPER, 0);
			AddEnemy(950f, 150f, 0, EnemyType.SPINNER, 0);
			AddEnemy(-100f, 1000f, 0, EnemyType.LEAPER, 0);
			AddEnemy(650f, 650f, 0, EnemyType.LEAPER, 0);
			AddEnemy(1450f, -350f, 0, EnemyType.LEAPER, 0);
			AddEnemy(-1400f, -900f, 0, EnemyType.WARPER, 0);
			AddEnemy(400f, -900f, 0, EnemyType.LEAPER, 0);
			AddEnemy(1400f, -1100f, 0, EnemyType.WARPER, 0);
			AddEnemy(1350f, 850f, 0, EnemyType.SPINNER, 0);
			AddEnemyNGP(200f, -1100f, 6, EnemyType.BULK, 2);
			// Player start
			PlayerStart(-1400f, 0f, 2);
			// Items
			AddItem(0f, -1400f, ItemType.LEVEL_TYPE, 0);
			// The level has exactly one EXIT and one BONUS_EXIT. The bonus exit shares its point
			// (-700, 1200) with a decorator.
			AddItem(1100f, 1200f, ItemType.EXIT, 0);
			// All four ammo keys sit on decorator points: (-1400, -1200), (-1300, 1200), (1000,
			// 600) and (500, -1200).
			AddItem(-1400f, -1200f, ItemType.AMMO_KEY, 0);
			// Four of the six ammo drones surround the warp portal at (-550, 950): (-750, 950),
			// (-650, 850), (-450, 850) and (-350, 950). The other two are near the portal at
			// (-550, -450).
			AddItem(-750f, 950f, ItemType.AMMO_DRONE, 0);
			AddItem(-1400f, 300f, ItemType.UPGRADE_STATION, 0);
			// Most medium gold items sit on corner points: (-1450, 550), (550, 450), (-150, 1250),
			// (850, 1250), (250, -1250) and (1450, -950). The one at (1450, -1250) has no matching
			// corner.
			AddItem(-1450f, 550f, ItemType.GOLD_MED, 0);
			AddItem(-1300f, 1200f, ItemType.AMMO_KEY, 0);
			AddItem(-250f, 250f, ItemType.XP_DOUBLER, 0);
			// This is one of exactly two warp portals. The other is at (-550, 950), and both
			// points carry blockers flagged true nearby.
			AddItem(-550f, -450f, ItemType.WARP_PORTAL, 0);
			// Both large gold items sit on decorator points, here (-1400, -600) and later (1400,
			// -700).
			AddItem(-1400f, -600f, ItemType.GOLD_LARGE, 0);
			AddItem(550f, 450f, ItemType.GOLD_MED, 0);
			AddItem(-150f, 1250f, ItemType.GOLD_MED, 0);
			AddItem(850f, 1250f, ItemType.GOLD_MED, 0);
			AddItem(1000f, 600f, ItemType.AMMO_KEY, 0);
			AddItem(500f, -1200f, ItemType.AMMO_KEY, 0);
			AddItem(-700f, 1200f, ItemType.BONUS_EXIT, 0);
			AddItem(250f, -1250f, ItemType.GOLD_MED, 0);
			AddItem(-550f, 950f, ItemType.WARP_PORTAL, 0);
			AddItem(1450f, -950f, ItemType.GOLD_MED, 0);
			AddItem(1450f, -1250f, ItemType.GOLD_MED, 0);
			AddItem(-650f, 850f, ItemType.AMMO_DRONE, 0);
			AddItem(-450f, 850f, ItemType.AMMO_DRONE, 0);
			AddItem(-350f, 950f, ItemType.AMMO_DRONE, 0);
			AddItem(-850f, -250f, ItemType.AMMO_DRONE, 0);
			AddItem(-750f, -350f, ItemType.AMMO_DRONE, 0);
			AddItem(1400f, -700f, ItemType.GOLD_LARGE, 0);
		}


	}
}
