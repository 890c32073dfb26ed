/*
 * Builds level 77 by calling the shared SpawnManager helpers with fixed world coordinates. The
 * level size is set first, then crates, breakable and laser blockers, triggers, decorators,
 * circle, box and corner blockers, pills, enemies, the player start and items are added. The
 * method takes no input and keeps no local state, so each run makes the same calls in the same
 * order. Much of the layout repeats in pairs or groups, such as breakables mirrored about x = 50
 * and small blocker rings around a central point.
 */
using UnityEngine;
using System.Xml.Serialization;

namespace Ralvelia
{
	public partial class SpawnManager
	{
		public void Level77()
		{
			// Called before any Add call in this method. Most coordinates below fall within ±1700
			// on x and ±1300 on y, matching the first two arguments here.
			this.SetLevelSize(1700f, 1300f, 50f);
			this.AddCrate(200f, 1200f, 0);
			// The breakable blockers are mirrored about x = 50. For example, -450 and 550 on y =
			// -650 are each 500 from 50, so moving one of them without its partner breaks the
			// symmetry.
			this.AddBlockerBreakable(-450f, -650f, 50f, 0);
			this.AddCrate(-1500f, -900f, 0);
			this.AddCrate(500f, -1200f, 0);
			this.AddCrate(-400f, -1200f, 0);
			// This trigger's position (-100, 1200) is reused by the 25-size decorator below. It
			// sits just left of the box-and-corner cluster centred on (50, 1200).
			this.AddTrigger(-100f, 1200f, 100f, 100f, 0);
			// These two breakables are the only ones passed 1 as the last argument. They also
			// mirror about x = 50, since 650 - 50 = 50 - (-550) = 600.
			this.AddBlockerBreakable(650f, -950f, 50f, 1);
			this.AddBlockerBreakable(-550f, -950f, 50f, 1);
			// The three laser boxes share y = 1100 and the same size, stepping 400 apart on x:
			// -350, -750, -1150.
			this.AddBlockerLaserBox(-350f, 1100f, 15f, 200f, 0);
			this.AddBlockerLaserBox(-750f, 1100f, 15f, 200f, 0);
			this.AddBlockerLaserBox(-1150f, 1100f, 15f, 200f, 0);
			// Both triggers use the same coordinates as the warp portals at (450, -50) and (-350,
			// -50) added near the end.
			this.AddTrigger(450f, -50f, 50f, 50f, 0);
			this.AddTrigger(-350f, -50f, 50f, 50f, 0);
			this.AddBlockerBreakable(-250f, -850f, 50f, 0);
			this.AddBlockerBreakable(350f, -850f, 50f, 0);
			this.AddBlockerBreakable(1050f, 650f, 50f, 0);
			this.AddBlockerBreakable(-950f, 650f, 50f, 0);
			this.AddBlockerBreakable(-550f, 650f, 50f, 0);
			this.AddBlockerBreakable(650f, 650f, 50f, 0);
			this.AddCrate(800f, -1200f, 0);
			this.AddBlockerBreakable(1150f, -650f, 50f, 0);
			this.AddBlockerBreakable(550f, -650f, 50f, 0);
			this.AddBlockerBreakable(550f, 550f, 50f, 0);
			this.AddBlockerBreakable(1150f, 550f, 50f, 0);
			this.AddBlockerBreakable(-450f, 550f, 50f, 0);
			this.AddBlockerBreakable(-1050f, 550f, 50f, 0);
			this.AddBlockerBreakable(-1050f, -650f, 50f, 0);
			// Every decorator reuses the coordinates of another object in this method, such as a
			// crate, the player start, the exit, an item or the (-100, 1200) trigger. Moving that
			// object without its decorator leaves the two apart.
			this.AddDecorator(-1500f, -900f, 50f, 0, 0);
			this.AddDecorator(-1500f, -1200f, 50f, 0, 0);
			this.AddDecorator(-700f, -1200f, 50f, 0, 0);
			this.AddDecorator(1600f, -1000f, 50f, 0, 0);
			this.AddDecorator(1600f, 900f, 50f, 0, 0);
			this.AddDecorator(200f, 900f, 50f, 0, 0);
			this.AddDecorator(-100f, 900f, 50f, 0, 0);
			this.AddDecorator(1600f, 1200f, 50f, 0, 0);
			this.AddDecorator(-100f, 1200f, 25f, 0, 0);
			this.AddDecorator(-400f, -1200f, 50f, 0, 0);
			this.AddDecorator(500f, -1200f, 50f, 0, 0);
			this.AddDecorator(800f, -1200f, 50f, 0, 0);
			this.AddDecorator(200f, 1200f, 50f, 0, 0);
			// The last argument of every circle blocker here is one of 0, 3, 6, 9 or 12. The
			// boolean is true for only four of them.
			this.AddBlockerCircle(-1250f, 50f, 50f, false, 12);
			this.AddBlockerCircle(-1150f, -50f, 50f, false, 0);
			this.AddBlockerCircle(1350f, -150f, 50f, false, 3);
			this.AddBlockerCircle(-850f, -150f, 50f, false, 0);
			this.AddBlockerCircle(-650f, -350f, 50f, false, 0);
			this.AddBlockerCircle(-650f, 50f, 50f, false, 0);
			this.AddBlockerCircle(950f, -350f, 50f, false, 0);
			this.AddBlockerCircle(1350f, 50f, 50f, false, 3);
			this.AddBlockerCircle(-1050f, -1050f, 50f, false, 12);
			this.AddBlockerCircle(950f, 250f, 50f, false, 0);
			this.AddBlockerCircle(250f, 1050f, 50f, false, 12);
			this.AddBlockerCircle(-150f, 1050f, 50f, false, 3);
			this.AddBlockerCircle(-450f, 950f, 50f, false, 12);
			this.AddBlockerCircle(-650f, 950f, 50f, false, 3);
			// These four true-flagged circles flank the two central portals. For example, x = 350
			// and x = 550 lie 100 either side of the portal and trigger at x = 450.
			this.AddBlockerCircle(350f, -50f, 50f, true, 0);
			this.AddBlockerCircle(-450f, -50f, 50f, true, 0);
			this.AddBlockerCircle(550f, -50f, 50f, true, 0);
			this.AddBlockerCircle(-250f, -50f, 50f, true, 0);
			this.AddBlockerCircle(-850f, 250f, 50f, false, 0);
			this.AddBlockerCircle(-850f, -350f, 50f, false, 0);
			this.AddBlockerCircle(750f, -350f, 50f, false, 0);
			this.AddBlockerCircle(750f, 250f, 50f, false, 0);
			this.AddBlockerCircle(1250f, -50f, 50f, false, 0);
			this.AddBlockerCircle(-1250f, -150f, 50f, false, 12);
			this.AddBlockerCircle(-850f, -850f, 50f, false, 0);
			this.AddBlockerCircle(-1450f, -1050f, 50f, false, 12);
			this.AddBlockerCircle(-1350f, -950f, 50f, false, 0);
			this.AddBlockerCircle(-1250f, -1050f, 50f, false, 3);
			this.AddBlockerCircle(-250f, -1050f, 50f, false, 12);
			this.AddBlockerCircle(950f, 950f, 50f, false, 0);
			this.AddBlockerCircle(350f, -1050f, 50f, false, 3);
			this.AddBlockerCircle(1450f, -950f, 50f, false, 0);
			this.AddBlockerCircle(150f, -1050f, 50f, false, 0);
			this.AddBlockerCircle(-50f, -1050f, 50f, false, 0);
			this.AddBlockerCircle(1550f, 750f, 50f, false, 3);
			this.AddBlockerCircle(850f, 850f, 50f, false, 12);
			this.AddBlockerCircle(450f, 850f, 50f, false, 3);
			this.AddBlockerCircle(-350f, 850f, 50f, false, 0);
			this.AddBlockerCircle(-750f, 850f, 50f, false, 0);
			this.AddBlockerCircle(-1150f, 850f, 50f, false, 0);
			// This circle and the next three form a square at ±100 around (850, -50). That point
			// holds the DASHER, and the enemy pills sit at (850, ±100 from -50). The circles at
			// ±650 and ±850 near (-750, -50) mirror this group on the left.
			this.AddBlockerCircle(950f, 50f, 50f, false, 0);
			this.AddBlockerCircle(750f, 50f, 50f, false, 0);
			this.AddBlockerCircle(750f, -150f, 50f, false, 0);
			this.AddBlockerCircle(950f, -150f, 50f, false, 0);
			this.AddBlockerCircle(-650f, -150f, 50f, false, 0);
			this.AddBlockerCircle(-850f, 950f, 50f, false, 12);
			this.AddBlockerCircle(-650f, 250f, 50f, false, 0);
			this.AddBlockerCircle(-850f, 50f, 50f, false, 0);
			this.AddBlockerCircle(-1050f, 950f, 50f, false, 3);
			this.AddBlockerCircle(550f, -1050f, 50f, false, 12);
			this.AddBlockerCircle(750f, -1050f, 50f, false, 3);
			this.AddBlockerCircle(-450f, -1050f, 50f, false, 3);
			this.AddBlockerCircle(-650f, -1050f, 50f, false, 0);
			this.AddBlockerCircle(-550f, -1150f, 50f, false, 9);
			this.AddBlockerCircle(650f, -1150f, 50f, false, 9);
			this.AddBlockerCircle(-1550f, 850f, 50f, false, 12);
			this.AddBlockerCircle(950f, -1050f, 50f, false, 12);
			this.AddBlockerCircle(1550f, -850f, 50f, false, 3);
			this.AddBlockerCircle(1450f, 850f, 50f, false, 0);
			this.AddBlockerCircle(1350f, 950f, 50f, false, 0);
			this.AddBlockerCircle(1650f, 150f, 50f, false, 3);
			this.AddBlockerCircle(1550f, 50f, 50f, false, 12);
			this.AddBlockerCircle(1550f, -150f, 50f, false, 12);
			this.AddBlockerCircle(1650f, -250f, 50f, false, 3);
			this.AddBlockerCircle(-250f, 750f, 50f, false, 3);
			this.AddBlockerCircle(-1250f, 950f, 50f, false, 0);
			this.AddBlockerCircle(-1350f, 850f, 50f, false, 0);
			this.AddBlockerCircle(-250f, 950f, 50f, false, 0);
			this.AddBlockerCircle(350f, 950f, 50f, false, 0);
			this.AddBlockerCircle(350f, 750f, 50f, false, 12);
			this.AddBlockerCircle(1250f, 1050f, 50f, false, 12);
			this.AddBlockerCircle(1450f, 1250f, 50f, false, 6);
			this.AddBlockerCircle(150f, 750f, 50f, false, 3);
			this.AddBlockerCircle(-1450f, -350f, 50f, false, 0);
			this.AddBlockerCircle(-1450f, 250f, 50f, false, 0);
			this.AddBlockerCircle(-50f, 750f, 50f, false, 12);
			this.AddBlockerCircle(350f, -250f, 50f, false, 12);
			this.AddBlockerCircle(450f, -150f, 50f, false, 0);
			this.AddBlockerCircle(450f, 50f, 50f, false, 0);
			this.AddBlockerCircle(350f, 150f, 50f, false, 12);
			this.AddBlockerCircle(-250f, 150f, 50f, false, 3);
			this.AddBlockerCircle(-350f, 50f, 50f, false, 0);
			this.AddBlockerCircle(-350f, -150f, 50f, false, 0);
			this.AddBlockerCircle(-250f, -250f, 50f, false, 3);
			this.AddBlockerCircle(-1450f, 50f, 50f, false, 3);
			this.AddBlockerCircle(-1450f, -150f, 50f, false, 3);
			this.AddBlockerCircle(1050f, 1050f, 50f, false, 3);
			this.AddBlockerCircle(-1350f, 1250f, 50f, false, 6);
			this.AddBlockerCircle(-1250f, -1250f, 50f, false, 9);
			// Every box passed 1 as its fifth argument has a height of 50.
			this.AddBlockerBox(-1350f, -150f, 100f, 50f, 1, false);
			this.AddBlockerBox(-1350f, 50f, 100f, 50f, 1, false);
			this.AddBlockerBox(1450f, 50f, 100f, 50f, 1, false);
			this.AddBlockerBox(1450f, -150f, 100f, 50f, 1, false);
			this.AddBlockerBox(50f, 150f, 300f, 50f, 1, false);
			this.AddBlockerBox(650f, 850f, 200f, 50f, 1, false);
			this.AddBlockerBox(50f, -250f, 300f, 50f, 1, false);
			this.AddBlockerBox(1700f, 150f, 50f, 50f, 1, false);
			this.AddBlockerBox(1700f, -250f, 50f, 50f, 1, false);
			// This is the only box with a height beyond 150. Its 1350 equals the 1300 plus 50
			// passed to SetLevelSize.
			this.AddBlockerBox(-1700f, 0f, 100f, 1350f, 0, false);
			this.AddBlockerBox(1650f, -850f, 100f, 50f, 1, false);
			this.AddBlockerBox(450f, -1050f, 100f, 50f, 1, false);
			this.AddBlockerBox(-1600f, 850f, 50f, 50f, 1, false);
			this.AddBlockerBox(-350f, -1050f, 100f, 50f, 1, false);
			this.AddBlockerBox(-1150f, -1050f, 100f, 50f, 1, false);
			this.AddBlockerBox(650f, -1250f, 50f, 100f, 0, false);
			this.AddBlockerBox(-550f, -1250f, 50f, 100f, 0, false);
			this.AddBlockerBox(850f, -1050f, 100f, 50f, 1, false);
			this.AddBlockerBox(1650f, 750f, 100f, 50f, 1, false);
			this.AddBlockerBox(-150f, 750f, 100f, 50f, 1, false);
			this.AddBlockerBox(-1550f, -1050f, 100f, 50f, 1, false);
			// This is the only box passed true. It is centred on (50, 1200), and the four
			// true-flagged corners further down sit at x = 50 ± 100 and y = 1200 ± 50 around it.
			this.AddBlockerBox(50f, 1200f, 50f, 150f, 0, true);
			this.AddBlockerBox(50f, 1050f, 200f, 50f, 1, false);
			this.AddBlockerBox(1450f, 1300f, 50f, 50f, 0, false);
			this.AddBlockerBox(-550f, 950f, 100f, 50f, 1, false);
			this.AddBlockerBox(-950f, 950f, 100f, 50f, 1, false);
			this.AddBlockerBox(250f, 750f, 100f, 50f, 1, false);
			this.AddBlockerBox(1150f, 1050f, 100f, 50f, 1, false);
			this.AddBlockerBox(-1350f, 1300f, 50f, 50f, 0, false);
			this.AddBlockerBox(-1250f, -1300f, 50f, 50f, 0, false);
			// The fourth argument of every corner here is in the range 0 to 3.
			this.AddBlockerCorner(-1550f, -1250f, 50f, 0, false);
			this.AddBlockerCorner(1650f, -150f, 50f, 1, false);
			this.AddBlockerCorner(1650f, 250f, 50f, 1, false);
			this.AddBlockerCorner(1650f, 50f, 50f, 2, false);
			this.AddBlockerCorner(1650f, -350f, 50f, 2, false);
			this.AddBlockerCorner(-1550f, 1250f, 50f, 3, false);
			this.AddBlockerCorner(-1550f, 750f, 50f, 3, false);
			this.AddBlockerCorner(-1550f, 950f, 50f, 0, false);
			this.AddBlockerCorner(-1550f, -950f, 50f, 0, false);
			this.AddBlockerCorner(-1550f, -1150f, 50f, 3, false);
			this.AddBlockerCorner(1550f, 1250f, 50f, 3, false);
			this.AddBlockerCorner(1350f, 1250f, 50f, 2, false);
			this.AddBlockerCorner(1650f, -950f, 50f, 2, false);
			this.AddBlockerCorner(1650f, -750f, 50f, 1, false);
			this.AddBlockerCorner(750f, -1250f, 50f, 0, false);
			this.AddBlockerCorner(-450f, -1250f, 50f, 0, false);
			this.AddBlockerCorner(-650f, -1250f, 50f, 1, false);
			this.AddBlockerCorner(550f, -1250f, 50f, 1, false);
			this.AddBlockerCorner(1650f, 850f, 50f, 1, false);
			this.AddBlockerCorner(1650f, 650f, 50f, 2, false);
			// These four corners are the only ones passed true. Between them they use each of the
			// values 0, 1, 2 and 3 once, which ties them to the true-flagged box at (50, 1200).
			this.AddBlockerCorner(150f, 1150f, 50f, 0, true);
			this.AddBlockerCorner(150f, 1250f, 50f, 3, true);
			this.AddBlockerCorner(-50f, 1250f, 50f, 2, true);
			this.AddBlockerCorner(-50f, 1150f, 50f, 1, true);
			this.AddBlockerCorner(-1450f, 1250f, 50f, 2, false);
			this.AddBlockerCorner(-1250f, 1250f, 50f, 3, false);
			this.AddBlockerCorner(-1150f, -1250f, 50f, 0, false);
			this.AddBlockerCorner(-1350f, -1250f, 50f, 1, false);
			// The missile box sits on y = 750 between the boxes at x = -150 and x = 250. Each of
			// the three is 100 wide and 50 high.
			this.AddBlockerMissileBox(50f, 750f, 100f, 50f, 1);
			// The first and third flashing pills are 200 apart on x, at -750 and -950, both on y =
			// -950.
			this.AddFlashingPill(-750f, -950f, 50f, 50f, 0);
			this.AddFlashingPill(1350f, 1150f, 50f, 50f, 0);
			this.AddFlashingPill(-950f, -950f, 50f, 50f, 0);
			// These four pills lie at y = 50 and y = -150 on x = -750 and x = 850. Each pair
			// brackets the DASHER placed at y = -50 on the same x.
			this.AddEnemyPill(-750f, 50f, 50f, 50f, 0);
			this.AddEnemyPill(850f, -150f, 50f, 50f, 0);
			this.AddEnemyPill(-750f, -150f, 50f, 50f, 0);
			this.AddEnemyPill(850f, 50f, 50f, 50f, 0);
			// Every TANK in this level goes through AddEnemyNGP, and the only other NGP call is
			// the DASHER at (50, -50).
			this.AddEnemyNGP(-1450f, -550f, 2, EnemyType.TANK, 1);
			this.AddEnemyNGP(50f, -50f, 0, EnemyType.DASHER, 2);
			this.AddEnemy(850f, -50f, 0, EnemyType.DASHER, 2);
			this.AddEnemy(50f, 550f, 0, EnemyType.MINISPIN, 1);
			this.AddEnemy(50f, -650f, 0, EnemyType.MINISPIN, 1);
			this.AddEnemy(1300f, -1100f, 0, EnemyType.MINISPIN, 1);
			this.AddEnemy(-750f, -50f, 0, EnemyType.DASHER, 2);
			this.AddEnemy(-1500f, 1200f, 0, EnemyType.DASHER, 2);
			this.AddEnemy(1200f, 1200f, 0, EnemyType.DASHER, 2);
			this.AddEnemy(-200f, -1200f, 0, EnemyType.DASHER, 2);
			this.AddEnemy(300f, -1200f, 0, EnemyType.DASHER, 2);
			this.AddEnemy(-950f, 50f, 0, EnemyType.SKATER, 1);
			this.AddEnemy(-1450f, 850f, 0, EnemyType.SKATER, 1);
			this.AddEnemy(1350f, 850f, 0, EnemyType.SKATER, 1);
			this.AddEnemy(450f, 750f, 0, EnemyType.SKATER, 1);
			// These skaters, and the one at (250, -1250), are the only AddEnemy calls with a third
			// argument other than 0, using 6 or 4.
			this.AddEnemy(1550f, -550f, 6, EnemyType.SKATER, 1);
			this.AddEnemy(1550f, 450f, 6, EnemyType.SKATER, 1);
			this.AddEnemy(1450f, -1150f, 6, EnemyType.SKATER, 1);
			this.AddEnemy(250f, -1250f, 4, EnemyType.SKATER, 1);
			this.AddEnemyNGP(-1450f, 450f, 2, EnemyType.TANK, 1);
			this.AddEnemyNGP(1350f, -350f, 6, EnemyType.TANK, 1);
			this.AddEnemyNGP(1350f, 250f, 6, EnemyType.TANK, 1);
			this.AddEnemyNGP(-250f, 550f, 0, EnemyType.TANK, 1);
			this.AddEnemyNGP(350f, 550f, 0, EnemyType.TANK, 1);
			// The player starts at (-1500, -1200), in the corner diagonally opposite the EXIT item
			// at (1600, 1200).
			this.PlayerStart(-1500f, -1200f, 2);
			// Its y of -1400 is larger in size than the 1300 passed to SetLevelSize, unlike the
			// other positions in this method.
			this.AddItem(0f, -1400f, ItemType.LEVEL_TYPE, 0);
			this.AddItem(1600f, 1200f, ItemType.EXIT, 0);
			this.AddItem(-700f, -1200f, ItemType.UPGRADE_STATION, 0);
			// The three AMMO_KEY items form a column at x = 1650 with y = -150, -50 and 50, 100
			// apart. The first shares its coordinates with the corner at (1650, -150).
			this.AddItem(1650f, -150f, ItemType.AMMO_KEY, 0);
			// The four warp portals all lie on y = -50. The two at x = -350 and x = 450 also carry
			// the triggers added earlier, and the outer two sit inside the rings of circles at x =
			// -1250 and x = 1350.
			this.AddItem(-350f, -50f, ItemType.WARP_PORTAL, 0);
			this.AddItem(-1250f, -50f, ItemType.WARP_PORTAL, 0);
			this.AddItem(450f, -50f, ItemType.WARP_PORTAL, 0);
			this.AddItem(1350f, -50f, ItemType.WARP_PORTAL, 0);
			this.AddItem(-100f, 900f, ItemType.GOLD_LARGE, 0);
			this.AddItem(1650f, -50f, ItemType.AMMO_KEY, 0);
			this.AddItem(1650f, 50f, ItemType.AMMO_KEY, 0);
			// The XP doublers mirror about x = 50, at -550 and 650. The circles at y = -1150 and
			// the boxes at y = -1250 sit directly below them on the same x values.
			this.AddItem(-550f, -1050f, ItemType.XP_DOUBLER, 0);
			this.AddItem(650f, -1050f, ItemType.XP_DOUBLER, 0);
			this.AddItem(200f, 900f, ItemType.GOLD_LARGE, 0);
			this.AddItem(1600f, 900f, ItemType.GOLD_LARGE, 0);
			this.AddItem(1600f, -1000f, ItemType.GOLD_LARGE, 0);
			// The eight AMMO_DRONE items form two rows of four on y = -1250, spaced 100 apart. One
			// row runs from x = -1150 to -850 and the other from x = 950 to 1250.
			this.AddItem(-1150f, -1250f, ItemType.AMMO_DRONE, 0);
			this.AddItem(-1050f, -1250f, ItemType.AMMO_DRONE, 0);
			this.AddItem(-950f, -1250f, ItemType.AMMO_DRONE, 0);
			this.AddItem(-850f, -1250f, ItemType.AMMO_DRONE, 0);
			this.AddItem(950f, -1250f, ItemType.AMMO_DRONE, 0);
			this.AddItem(1050f, -1250f, ItemType.AMMO_DRONE, 0);
			this.AddItem(1150f, -1250f, ItemType.AMMO_DRONE, 0);
			this.AddItem(1250f, -1250f, ItemType.AMMO_DRONE, 0);
		}
	}
}
