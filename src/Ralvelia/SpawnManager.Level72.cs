/*
 * Builds one fixed level through a straight run of calls on the partial SpawnManager: first the
 * size, then crates, a laser box, breakable blocks, decorators, hole pills, circle, box and corner
 * blockers, pills, enemies, the player start and items. Every value is a literal, so the layout is
 * identical each time Level72 runs. Coordinates take both signs on each axis. Blockers sit on odd
 * multiples of 50, while most enemies and items sit on multiples of 100. Several placements share
 * one point, which ties decorators, corners and items together as noted below.
 */
using UnityEngine;

namespace Ralvelia{
	public partial class SpawnManager {
		/// <summary>
		/// Takes no input and returns nothing. Its effect is whatever state the called Add methods
		/// keep on this SpawnManager, and it holds no state of its own.
		/// </summary>
		public void Level72(){
			// Runs before every placement, so any Add method that reads the size set here sees
			// this level's values. In the calls below, x stays within -1550..1550 and y almost
			// entirely within -1150..1150.
			SetLevelSize(1600f,1200f,50f);
			// Each of the three crates shares its exact point with a decorator placed further
			// down: (1500,-200), (400,800) and (-1500,200).
			AddCrate(1500f, -200f,0);
			AddBlockerLaserBox(-850f, -150f,150f,15f,1);
			AddCrate(400f, 800f,0);
			// Six breakable blockers, each of size 50 with final argument 0. None shares its point
			// with any other placement.
			AddBlockerBreakable(-1150f, -850f,50f,0);
			AddBlockerBreakable(-1350f, 450f,50f,0);
			AddBlockerBreakable(-350f, 850f,50f,0);
			AddBlockerBreakable(350f, -450f,50f,0);
			AddBlockerBreakable(1150f, -850f,50f,0);
			AddBlockerBreakable(550f, 650f,50f,0);
			AddCrate(-1500f, 200f,0);
			// Each of the ten decorators sits on the exact point of another placement. These are
			// the exit (-400,-1100), the player start (1500,-1100), the ammo key (-300,-800), the
			// XP doubler (-100,-1100), three GOLD_LARGE items and the three crates. Moving one of
			// those placements without its decorator separates the pair.
			AddDecorator(-400f, -1100f,50f, 0, 0);
			AddDecorator(1500f, -1100f,50f, 0, 0);
			AddDecorator(-300f, -800f,50f, 0, 0);
			AddDecorator(400f, 800f,50f, 0, 0);
			AddDecorator(1500f, -200f,50f, 0, 0);
			AddDecorator(-1500f, 200f,50f, 0, 0);
			AddDecorator(-100f, -1100f,50f, 0, 0);
			AddDecorator(-1500f, -1100f,50f, 0, 0);
			AddDecorator(500f, -300f,50f, 0, 0);
			AddDecorator(-1500f, 500f,50f, 0, 0);
			// Hole pills pass 50 for both size arguments, as do the enemy and flashing pills
			// further down.
			AddHolePill(650f, 350f,50f,50f, 0);
			AddHolePill(-850f, -950f,50f,50f, 0);
			AddHolePill(-950f, -650f,50f,50f, 0);
			AddHolePill(550f, -650f,50f,50f, 0);
			// Every circle blocker uses size 50 and false, with its centre on odd multiples of 50,
			// so circles fall on a 100-unit grid. The last argument varies per circle among 0, 3,
			// 6, 7, 9, 11, 12, 13 and 14, and 0 is the most common.
			AddBlockerCircle(-450f, 150f,50f,false, 9);
			AddBlockerCircle(-1250f, 550f,50f,false, 6);
			AddBlockerCircle(-650f, -150f,50f,false, 3);
			AddBlockerCircle(-450f, -550f,50f,false, 13);
			AddBlockerCircle(-1050f, -150f,50f,false, 12);
			AddBlockerCircle(450f, -150f,50f,false, 3);
			AddBlockerCircle(450f, -550f,50f,false, 0);
			AddBlockerCircle(650f, -350f,50f,false, 0);
			AddBlockerCircle(450f, 150f,50f,false, 0);
			AddBlockerCircle(-1050f, -350f,50f,false, 0);
			AddBlockerCircle(-1450f, -350f,50f,false, 0);
			AddBlockerCircle(-1250f, -150f,50f,false, 7);
			AddBlockerCircle(-1250f, 150f,50f,false, 9);
			AddBlockerCircle(-1450f, 350f,50f,false, 12);
			AddBlockerCircle(-1050f, 350f,50f,false, 0);
			AddBlockerCircle(1250f, 150f,50f,false, 0);
			AddBlockerCircle(1250f, -150f,50f,false, 0);
			AddBlockerCircle(1250f, -550f,50f,false, 0);
			AddBlockerCircle(1150f, -250f,50f,false, 0);
			AddBlockerCircle(-150f, 1050f,50f,false, 6);
			AddBlockerCircle(-1350f, -450f,50f,false, 0);
			AddBlockerCircle(-350f, 250f,50f,false, 0);
			AddBlockerCircle(550f, 850f,50f,false, 0);
			AddBlockerCircle(-450f, 550f,50f,false, 0);
			AddBlockerCircle(-1250f, -550f,50f,false, 0);
			AddBlockerCircle(250f, -350f,50f,false, 0);
			AddBlockerCircle(-350f, -250f,50f,false, 0);
			AddBlockerCircle(-250f, 350f,50f,false, 6);
			AddBlockerCircle(250f, 350f,50f,false, 0);
			AddBlockerCircle(-450f, -950f,50f,false, 7);
			AddBlockerCircle(-1250f, -950f,50f,false, 0);
			AddBlockerCircle(650f, -750f,50f,false, 0);
			AddBlockerCircle(1050f, -750f,50f,false, 0);
			AddBlockerCircle(1450f, -350f,50f,false, 3);
			AddBlockerCircle(1450f, 950f,50f,false, 0);
			AddBlockerCircle(1450f, 350f,50f,false, 3);
			AddBlockerCircle(450f, 950f,50f,false, 12);
			AddBlockerCircle(-450f, 950f,50f,false, 12);
			AddBlockerCircle(-1250f, 950f,50f,false, 11);
			AddBlockerCircle(-1450f, -950f,50f,false, 12);
			AddBlockerCircle(1350f, 850f,50f,false, 0);
			AddBlockerCircle(-150f, -650f,50f,false, 0);
			AddBlockerCircle(650f, -150f,50f,false, 12);
			AddBlockerCircle(750f, -250f,50f,false, 0);
			AddBlockerCircle(650f, 150f,50f,false, 0);
			AddBlockerCircle(750f, 250f,50f,false, 3);
			AddBlockerCircle(450f, 550f,50f,false, 0);
			AddBlockerCircle(350f, -250f,50f,false, 0);
			AddBlockerCircle(-250f, 750f,50f,false, 9);
			AddBlockerCircle(-150f, 850f,50f,false, 0);
			AddBlockerCircle(-50f, 950f,50f,false, 3);
			AddBlockerCircle(-50f, -950f,50f,false, 12);
			AddBlockerCircle(-350f, -450f,50f,false, 0);
			AddBlockerCircle(1150f, 250f,50f,false, 12);
			AddBlockerCircle(-850f, -550f,50f,false, 3);
			AddBlockerCircle(-850f, 150f,50f,false, 0);
			AddBlockerCircle(-1050f, -750f,50f,false, 0);
			AddBlockerCircle(-1350f, -850f,50f,false, 0);
			AddBlockerCircle(-750f, -1050f,50f,false, 9);
			AddBlockerCircle(-750f, -850f,50f,false, 0);
			AddBlockerCircle(-450f, -350f,50f,false, 0);
			AddBlockerCircle(-1050f, 950f,50f,false, 14);
			AddBlockerCircle(-650f, 950f,50f,false, 3);
			AddBlockerCircle(-750f, 850f,50f,false, 0);
			AddBlockerCircle(-1450f, 950f,50f,false, 0);
			AddBlockerCircle(50f, -850f,50f,false, 0);
			AddBlockerCircle(850f, -950f,50f,false, 9);
			AddBlockerCircle(1250f, -950f,50f,false, 0);
			AddBlockerCircle(350f, -950f,50f,false, 9);
			AddBlockerCircle(250f, -850f,50f,false, 0);
			AddBlockerCircle(1150f, 850f,50f,false, 0);
			AddBlockerCircle(650f, 750f,50f,false, 0);
			AddBlockerCircle(-450f, -150f,50f,false, 14);
			AddBlockerCircle(1050f, 950f,50f,false, 6);
			AddBlockerCircle(1350f, -1050f,50f,false, 9);
			// The fifth argument follows the box's shape. It is 0 for each box that is 50 wide and
			// taller, such as 50 by 150, and 1 for each box that is 50 tall and wider, such as 200
			// by 50. A new box that keeps this pairing matches all the others.
			AddBlockerBox(-1250f, 0f,50f,150f, 0, false);
			AddBlockerBox(-650f, -550f,200f,50f, 1, false);
			AddBlockerBox(-150f, 1150f,50f,100f, 0, false);
			AddBlockerBox(-550f, -150f,100f,50f, 1, false);
			AddBlockerBox(-1250f, 750f,50f,200f, 0, false);
			AddBlockerBox(-1150f, -150f,100f,50f, 1, false);
			AddBlockerBox(-1550f, -950f,100f,50f, 1, false);
			AddBlockerBox(550f, -150f,100f,50f, 1, false);
			AddBlockerBox(-250f, 550f,50f,200f, 0, false);
			AddBlockerBox(-250f, -1100f,50f,150f, 0, false);
			AddBlockerBox(-250f, -950f,200f,50f, 1, false);
			AddBlockerBox(-450f, -750f,50f,200f, 0, false);
			AddBlockerBox(950f, 250f,200f,50f, 1, false);
			AddBlockerBox(850f, -1100f,50f,150f, 0, false);
			AddBlockerBox(-750f, -1150f,50f,100f, 0, false);
			AddBlockerBox(-1050f, 1100f,50f,150f, 0, false);
			AddBlockerBox(-1150f, 950f,100f,50f, 1, false);
			AddBlockerBox(-550f, 950f,100f,50f, 1, false);
			AddBlockerBox(-1550f, 350f,100f,50f, 1, false);
			AddBlockerBox(1550f, -350f,100f,50f, 1, false);
			AddBlockerBox(350f, -1100f,50f,150f, 0, false);
			AddBlockerBox(-450f, 0f,50f,150f, 0, false);
			AddBlockerBox(200f, 950f,250f,50f, 1, false);
			AddBlockerBox(1350f, -1150f,50f,100f, 0, false);
			AddBlockerBox(1550f, 350f,100f,50f, 1, false);
			AddBlockerBox(1050f, 1100f,50f,150f, 0, false);
			// Corners pass size 50 and false, with a third int from 0 to 3. Seven corners sit on
			// item points: GOLD_MED at (-1150,-50), (-1150,850), (1550,450), (750,-1150) and
			// (450,-1150), and AMMO_DRONE at (950,-1150) and (1250,-1150).
			AddBlockerCorner(-250f, 1150f,50f, 2, false);
			AddBlockerCorner(-50f, 1150f,50f, 3, false);
			AddBlockerCorner(-1550f, -850f,50f, 0, false);
			AddBlockerCorner(-550f, -50f,50f, 1, false);
			AddBlockerCorner(-1150f, -50f,50f, 0, false);
			AddBlockerCorner(750f, -1150f,50f, 1, false);
			AddBlockerCorner(-550f, -650f,50f, 2, false);
			AddBlockerCorner(-1550f, -1050f,50f, 3, false);
			AddBlockerCorner(-850f, -1150f,50f, 1, false);
			AddBlockerCorner(950f, -1150f,50f, 0, false);
			AddBlockerCorner(-650f, -1150f,50f, 0, false);
			AddBlockerCorner(-350f, -1150f,50f, 1, false);
			AddBlockerCorner(-350f, -1050f,50f, 2, false);
			AddBlockerCorner(-150f, -1050f,50f, 3, false);
			AddBlockerCorner(-150f, -1150f,50f, 0, false);
			AddBlockerCorner(250f, -1150f,50f, 1, false);
			AddBlockerCorner(450f, -1150f,50f, 0, false);
			AddBlockerCorner(1550f, -450f,50f, 2, false);
			AddBlockerCorner(1550f, -250f,50f, 1, false);
			AddBlockerCorner(-950f, 1150f,50f, 3, false);
			AddBlockerCorner(-1150f, 1150f,50f, 2, false);
			AddBlockerCorner(-1150f, 1050f,50f, 1, false);
			AddBlockerCorner(-1150f, 850f,50f, 3, false);
			AddBlockerCorner(-1550f, 450f,50f, 0, false);
			AddBlockerCorner(-1550f, 250f,50f, 3, false);
			AddBlockerCorner(-350f, -850f,50f, 0, false);
			AddBlockerCorner(1450f, -1150f,50f, 0, false);
			AddBlockerCorner(1250f, -1150f,50f, 1, false);
			AddBlockerCorner(1550f, 450f,50f, 1, false);
			AddBlockerCorner(1550f, 250f,50f, 2, false);
			AddBlockerCorner(950f, 1150f,50f, 2, false);
			AddBlockerCorner(1150f, 1150f,50f, 3, false);
			// Enemy pills and flashing pills are interleaved here. Only the flashing pill at
			// (1350,-250) passes 1 as its last argument; every other one passes 0.
			AddEnemyPill(-1150f, -650f,50f, 50f, 0);
			AddFlashingPill(550f, 450f,50f,50f, 0);
			AddEnemyPill(-1350f, 250f,50f, 50f, 0);
			AddEnemyPill(1150f, -650f,50f, 50f, 0);
			AddFlashingPill(1350f, -250f,50f,50f, 1);
			AddEnemyPill(1250f, 750f,50f, 50f, 0);
			AddFlashingPill(1350f, 250f,50f,50f, 0);
			AddFlashingPill(150f, -950f,50f,50f, 0);
			// Every AddEnemy call ends with 1. The third argument is 4 for skaters, except 0 at
			// (900,1000) and 2 at (-100,650). Swarm and minispin enemies all pass 0.
			AddEnemy(-800f, 0f, 4, EnemyType.SKATER, 1);
			AddEnemy(900f, 1000f, 0, EnemyType.SKATER, 1);
			AddEnemy(900f, -500f, 4, EnemyType.SKATER, 1);
			AddEnemy(0f, -200f, 4, EnemyType.SKATER, 1);
			AddEnemy(1500f, 200f, 0, EnemyType.MINISPIN, 1);
			AddEnemy(1200f, 1100f, 0, EnemyType.SWARM, 1);
			AddEnemy(-100f, 650f, 2, EnemyType.SKATER, 1);
			AddEnemy(1500f, 1100f, 0, EnemyType.SWARM, 1);
			AddEnemy(-300f, -600f, 0, EnemyType.SWARM, 1);
			AddEnemy(-100f, -800f, 0, EnemyType.SWARM, 1);
			AddEnemy(-300f, 1100f, 0, EnemyType.MINISPIN, 1);
			AddEnemy(-900f, 1100f, 0, EnemyType.MINISPIN, 1);
			AddEnemy(-600f, 0f, 0, EnemyType.SWARM, 1);
			AddEnemy(-1500f, -800f, 0, EnemyType.SWARM, 1);
			AddEnemy(-1500f, 0f, 0, EnemyType.MINISPIN, 1);
			AddEnemy(-600f, -700f, 0, EnemyType.MINISPIN, 1);
			AddEnemy(300f, 1100f, 0, EnemyType.MINISPIN, 1);
			AddEnemy(-900f, -1100f, 0, EnemyType.SWARM, 1);
			// The six FRENZY enemies go through AddEnemyNGP rather than AddEnemy. Each passes 4
			// and 1, the same pair most skaters use.
			AddEnemyNGP(-400f, 700f, 4, EnemyType.FRENZY, 1);
			AddEnemyNGP(-900f, 400f, 4, EnemyType.FRENZY, 1);
			AddEnemyNGP(-200f, -300f, 4, EnemyType.FRENZY, 1);
			AddEnemyNGP(-200f, 200f, 4, EnemyType.FRENZY, 1);
			AddEnemyNGP(1300f, 400f, 4, EnemyType.FRENZY, 1);
			AddEnemyNGP(800f, 400f, 4, EnemyType.FRENZY, 1);
			// The start point (1500,-1100) is also a decorator point. It lies near the six
			// AMMO_DRONE items grouped around x 950..1250, y -1150..-1050.
			PlayerStart(1500f, -1100f,4);
			// At y = -1300, this LEVEL_TYPE item lies past -1150, the limit every other y
			// coordinate in the level stays within.
			AddItem(0f, -1300f, ItemType.LEVEL_TYPE,0);
			AddItem(-400f, -1100f, ItemType.EXIT,0);
			AddItem(-300f, -800f, ItemType.AMMO_KEY,0);
			AddItem(-1500f, 500f, ItemType.GOLD_LARGE,0);
			AddItem(-100f, -1100f, ItemType.XP_DOUBLER,0);
			// Both WARP_PORTAL items sit on the row y = 1100, at x = 0 and x = -1200.
			AddItem(0f, 1100f, ItemType.WARP_PORTAL, 0);
			AddItem(-1200f, 1100f, ItemType.WARP_PORTAL, 0);
			AddItem(1500f, -500f, ItemType.UPGRADE_STATION,0);
			// Five AMMO_DRONE items appear here and a sixth at the end of the list. They occupy
			// points 100 apart near the bottom-right corner, and two of them share points with
			// corners placed above.
			AddItem(1250f, -1150f, ItemType.AMMO_DRONE,0);
			AddItem(1150f, -1150f, ItemType.AMMO_DRONE,0);
			AddItem(1050f, -1150f, ItemType.AMMO_DRONE,0);
			AddItem(950f, -1150f, ItemType.AMMO_DRONE,0);
			AddItem(950f, -1050f, ItemType.AMMO_DRONE,0);
			// Three GOLD_LARGE items sit on decorator points. Of the six GOLD_MED items, five sit
			// on corner points, and the one at (900,1100) sits next to the skater spawned at
			// (900,1000).
			AddItem(-1500f, -1100f, ItemType.GOLD_LARGE,0);
			AddItem(500f, -300f, ItemType.GOLD_LARGE,0);
			AddItem(900f, 1100f, ItemType.GOLD_MED,0);
			AddItem(750f, -1150f, ItemType.GOLD_MED,0);
			AddItem(450f, -1150f, ItemType.GOLD_MED,0);
			AddItem(-1150f, -50f, ItemType.GOLD_MED,0);
			AddItem(-1150f, 850f, ItemType.GOLD_MED,0);
			AddItem(1550f, 450f, ItemType.GOLD_MED,0);
			// The last drone is listed apart from the other five but keeps their 100-unit spacing,
			// directly above the drone at (1250,-1150).
			AddItem(1250f, -1050f, ItemType.AMMO_DRONE,0);
		}
	}
}
