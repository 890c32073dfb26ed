/*
 * Builds one level by sizing the play area and then placing every object with a fixed, literal
 * call: laser boxes, breakables, crates and triggers, decorators, hole pills, blocker circles,
 * boxes and corners, then enemies, then the player start and items. No state is read or branched
 * on, so the result depends only on call order and the literal arguments. Most placements come in
 * pairs that share an x and use opposite y values, so the layout is close to mirrored across the
 * horizontal axis.
 */
using UnityEngine;

namespace Ralvelia {
    public partial class SpawnManager {
      public void Level34 ()
      {
	// The level is sized before anything is added. After this call, every x stays within ±1850 and
	// every y within ±850, except the item placed at y = -1000 further down.
	SetLevelSize(1900, 900, 50);
	
	// The offsets resolve to x = 950 here and x = 750 on the next line. The other two laser boxes
	// resolve to x = 1350 and x = 1150, so there are four boxes at y = 0, spaced 200 apart from
	// 750 to 1350.
	AddBlockerLaserBox(1200-250,0,15,100,0);
	AddBlockerLaserBox(1200-450,0,15,100,0);

	// -1200+250 resolves to x = -950. This breakable and the one added later at (-950, 150) share
	// that x.
	AddBlockerBreakable(-1200+250,-750,50,0);
	// Crates sit at (-100, ±800) and (-800, ±800). The two crate triggers use 1 as their last
	// argument and sit at (1800, ±800), where crates use 0.
	AddCrate(-100,-800,0);
	AddCrateTrigger(1800,-800,1);
	AddBlockerLaserBox(1200+150,0,15,100,0);
	AddBlockerBreakable(-1350,-350,50,0);
	AddBlockerLaserBox(1200-50,0,15,100,0);
	AddCrateTrigger(1800,800,1);
	AddCrate(-100,800,0);
	// These triggers resolve to (-500, 0) and (300, 0). Together with the pair at (1750, ±450),
	// each trigger shares its exact position with an AMMO_KEY item placed at the end of the
	// method.
	AddTrigger(-700+200,0,100,150,0);
	AddTrigger(100+200,0,100,150,0);
	AddTrigger(1750,450,100,100,0);
	AddTrigger(1750,-450,100,100,0);
	AddBlockerBreakable(-1200+250,150,50,0);
	AddCrate(-800,-800,0);
	AddCrate(-800,800,0);
	// Each decorator shares its coordinates with something placed elsewhere in this method.
	// Examples are the player start (-1800, 800), the upgrade station (-1400, 800), the exit
	// (1800, 0), the crates, the crate triggers, the plain triggers and the large gold (-1800,
	// -800).
	AddDecorator(-1800,800,50,0,0);
	AddDecorator(-1400,800,50,0,0);
	AddDecorator(-800,800,50,0,0);
	AddDecorator(-800,-800,50,0,0);
	AddDecorator(-100,-800,50,0,0);
	AddDecorator(-100,800,50,0,0);
	AddDecorator(1800,800,50,0,0);
	AddDecorator(1800,-800,50,0,0);
	AddDecorator(1750,-450,50,0,0);
	AddDecorator(1800,0,50,0,0);
	AddDecorator(1750,450,50,0,0);
	AddDecorator(100+200,0,50,0,0);
	AddDecorator(-700+200,0,50,0,0);
	AddDecorator(-1800,-800,50,0,0);
	// The arithmetic gives positions (-1450, -150) and (-1450, 150) for the two hole pills with
	// third argument 150. The four smaller ones resolve to (-250, 250), (50, 250), (50, -250) and
	// (-250, -250), a square around the origin.
	AddHolePill(-1450, -300+150, 150,50,0);
	AddHolePill(-1450, 300-150, 150,50,0);
	AddHolePill(-250, 300-50, 50,50,0);
	AddHolePill(350-300, 300-50, 50,50,0);
	AddHolePill(50, -300+50, 50,50,0);
	AddHolePill(-250, -300+50, 50,50,0);
 	// -2550+2000 resolves to x = -550, and 450-300 and 150-300 give y = 150 and y = -150. Most
 	// circles below come in (x, y) and (x, -y) pairs, but the last argument does not always match
 	// within a pair: (-850, 250) uses 6 while (-850, -250) uses 9.
 	AddBlockerCircle(-2550+2000, 450-300, 50, false, 3);
	AddBlockerCircle(-850, 250, 50, false, 6);
	AddBlockerCircle(-2550+2000, 150-300, 50, false, 3);
	AddBlockerCircle(-850, -250, 50, false, 9);
	AddBlockerCircle(350, -150, 50, false, 12);
	AddBlockerCircle(850, -250, 50, false, 0);
	AddBlockerCircle(350, 150, 50, false, 12);
	AddBlockerCircle(850, 250, 50, false, 0);
	AddBlockerCircle(-1250, -250, 50, false, 0);
	AddBlockerCircle(-1250, 250, 50, false, 0);
	AddBlockerCircle(-1050, 250, 50, false, 0);
	AddBlockerCircle(1050, 250, 50, false, 0);
	AddBlockerCircle(1250, 250, 50, false, 0);
	AddBlockerCircle(1350, 150, 50, false, 3);
	AddBlockerCircle(1350, -150, 50, false, 3);
	AddBlockerCircle(1250, -250, 50, false, 0);
	AddBlockerCircle(1050, -250, 50, false, 0);
	AddBlockerCircle(-350, 150, 50, false, 12);
	AddBlockerCircle(150, 150, 50, false, 3);
	AddBlockerCircle(150, -150, 50, false, 3);
	AddBlockerCircle(-350, -150, 50, false, 12);
	AddBlockerCircle(-1650, -250, 50, false, 12);
	AddBlockerCircle(-1650, 250, 50, false, 0);
	AddBlockerCircle(1550, -150, 50, false, 12);
	AddBlockerCircle(1650, -250, 50, false, 3);
	AddBlockerCircle(1550, 150, 50, false, 12);
	AddBlockerCircle(1650, 250, 50, false, 3);
	AddBlockerCircle(-1650, -650, 50, false, 9);
	AddBlockerCircle(-1350, -550, 50, false, 0);
	AddBlockerCircle(-1250, -650, 50, false, 3);
	AddBlockerCircle(-1050, -650, 50, false, 12);
	AddBlockerCircle(-850, -650, 50, false, 7);
	AddBlockerCircle(-650, -650, 50, false, 13);
	// The circles passed true form mirrored pairs at (-550, ±550), (-350, ±550), (150, ±550),
	// (350, ±550) and (1250, ±650). Every other circle is passed false.
	AddBlockerCircle(-350, -550, 50, true, 0);
	AddBlockerCircle(-550, -550, 50, true, 0);
	AddBlockerCircle(-250, -650, 50, false, 9);
	AddBlockerCircle(50, -650, 50, false, 9);
	AddBlockerCircle(150, -550, 50, true, 0);
	AddBlockerCircle(350, -550, 50, true, 0);
	AddBlockerCircle(450, -650, 50, false, 9);
	AddBlockerCircle(850, -650, 50, false, 9);
	AddBlockerCircle(950, -550, 50, false, 3);
	AddBlockerCircle(1250, -650, 50, true, 0);
	AddBlockerCircle(1150, -550, 50, false, 12);
	AddBlockerCircle(1650, -650, 50, false, 3);
	AddBlockerCircle(1650, 650, 50, false, 3);
	AddBlockerCircle(1250, 650, 50, true, 0);
	AddBlockerCircle(850, 650, 50, false, 6);
	AddBlockerCircle(450, 650, 50, false, 6);
	AddBlockerCircle(150, 550, 50, true, 0);
	AddBlockerCircle(50, 650, 50, false, 6);
	AddBlockerCircle(-250, 650, 50, false, 6);
	AddBlockerCircle(-350, 550, 50, true, 0);
	AddBlockerCircle(-650, 650, 50, false, 14);
	AddBlockerCircle(-850, 650, 50, false, 11);
	AddBlockerCircle(-1250, 650, 50, false, 14);
	AddBlockerCircle(-1650, 650, 50, false, 12);
	AddBlockerCircle(-550, 550, 50, true, 0);
	AddBlockerCircle(350, 550, 50, true, 0);
	AddBlockerCircle(-650, 50, 50, false, 9);
	AddBlockerCircle(-650, -50, 50, false, 6);
	AddBlockerCircle(950, 150, 50, false, 0);
	AddBlockerCircle(750, -150, 50, false, 0);
	AddBlockerCircle(1150, 150, 50, false, 0);
	AddBlockerCircle(1150, -150, 50, false, 0);
	AddBlockerCircle(950, -150, 50, false, 0);
	AddBlockerCircle(750, 150, 50, false, 0);
	AddBlockerCircle(950, 550, 50, false, 3);
	AddBlockerCircle(1150, 550, 50, false, 12);
	AddBlockerCircle(450, -50, 50, false, 6);
	AddBlockerCircle(450, 50, 50, false, 9);
	AddBlockerCircle(-950, 750, 50, false, 0);
	AddBlockerCircle(-1450, 650, 50, false, 3);
	// Boxes also mirror across y = 0. The tall 50×150 boxes line both edges at y = ±800, and the
	// boxes passed true are (250, ±550), (-450, ±550) and (1250, ±800).
	AddBlockerBox(-850, 450, 50,200, 0, false);
	AddBlockerBox(-750, 650, 100,50, 1, false);
	AddBlockerBox(-450, -150, 100,50, 1, false);
	AddBlockerBox(-450, 150, 100,50, 1, false);
	AddBlockerBox(250, 150, 100,50, 1, false);
	AddBlockerBox(-650, 0, 50,50, 0, false);
	AddBlockerBox(250, -150, 100,50, 1, false);
	AddBlockerBox(450, 0, 50,50, 0, false);
	AddBlockerBox(250, 550, 100,50, 1, true);
	AddBlockerBox(50, 800, 50,150, 0, false);
	AddBlockerBox(450, 800, 50,150, 0, false);
	AddBlockerBox(50, -800, 50,150, 0, false);
	AddBlockerBox(450, -800, 50,150, 0, false);
	AddBlockerBox(250, -550, 100,50, 1, true);
	AddBlockerBox(-250, 800, 50,150, 0, false);
	AddBlockerBox(-250, -800, 50,150, 0, false);
	AddBlockerBox(-450, 550, 100,50, 1, true);
	AddBlockerBox(-450, -550, 100,50, 1, true);
	AddBlockerBox(-650, -800, 50,150, 0, false);
	AddBlockerBox(-650, 800, 50,150, 0, false);
	AddBlockerBox(-750, -650, 100,50, 1, false);
	AddBlockerBox(-850, -450, 50,200, 0, false);
	AddBlockerBox(1450, -150, 100,50, 1, false);
	AddBlockerBox(1450, 150, 100,50, 1, false);
	AddBlockerBox(1800, 250, 150,50, 1, false);
	AddBlockerBox(1800, -250, 150,50, 1, false);
	AddBlockerBox(1250, 800, 50,150, 0, true);
	AddBlockerBox(850, 800, 50,150, 0, false);
	AddBlockerBox(850, -800, 50,150, 0, false);
	AddBlockerBox(1250, -800, 50,150, 0, true);
	AddBlockerBox(1050, -550, 100,50, 1, false);
	AddBlockerBox(1050, 550, 100,50, 1, false);
	AddBlockerBox(1800, 650, 150,50, 1, false);
	AddBlockerBox(1800, -650, 150,50, 1, false);
	AddBlockerBox(-1350, 650, 100,50, 1, false);
	AddBlockerBox(-1800, 650, 150,50, 1, false);
	AddBlockerBox(-1250, 800, 50,150, 0, false);
	AddBlockerBox(-1800, -250, 150,50, 1, false);
	AddBlockerBox(-1150, -650, 100,50, 1, false);
	AddBlockerBox(-1650, -800, 50,150, 0, false);
 	// Across each y = ±850 or ±750 mirror pair, the fourth argument swaps 3 with 0 and 2 with 1.
 	// For example, (950, 850) uses 3 while (950, -850) uses 0, and (1850, 750) uses 1 while (1850,
 	// -750) uses 2.
 	AddBlockerCorner(950, 850, 50, 3, false);
	AddBlockerCorner(1850, -550, 50, 1, false);
	AddBlockerCorner(1850, -750, 50, 2, false);
	AddBlockerCorner(1850, -350, 50, 2, false);
	AddBlockerCorner(1850, -150, 50, 1, false);
	AddBlockerCorner(1850, 350, 50, 1, false);
	AddBlockerCorner(1850, 150, 50, 2, false);
	AddBlockerCorner(1850, 550, 50, 2, false);
	AddBlockerCorner(1850, 750, 50, 1, false);
	AddBlockerCorner(1350, 850, 50, 3, true);
	AddBlockerCorner(1150, 850, 50, 2, true);
	AddBlockerCorner(750, 850, 50, 2, false);
	AddBlockerCorner(750, -850, 50, 1, false);
	AddBlockerCorner(1150, -850, 50, 1, true);
	AddBlockerCorner(950, -850, 50, 0, false);
	AddBlockerCorner(1350, -850, 50, 0, true);
	AddBlockerCorner(550, 850, 50, 3, false);
	AddBlockerCorner(150, 850, 50, 3, false);
	AddBlockerCorner(-150, 850, 50, 3, false);
	AddBlockerCorner(-550, 850, 50, 3, false);
	AddBlockerCorner(-750, 850, 50, 2, false);
	AddBlockerCorner(-350, 850, 50, 2, false);
	AddBlockerCorner(-50, 850, 50, 2, false);
	AddBlockerCorner(350, 850, 50, 2, false);
	AddBlockerCorner(350, -850, 50, 1, false);
	AddBlockerCorner(550, -850, 50, 0, false);
	AddBlockerCorner(150, -850, 50, 0, false);
	AddBlockerCorner(-50, -850, 50, 1, false);
	AddBlockerCorner(-150, -850, 50, 0, false);
	AddBlockerCorner(-350, -850, 50, 1, false);
	AddBlockerCorner(-550, -850, 50, 0, false);
	AddBlockerCorner(-750, -850, 50, 1, false);
	AddBlockerCorner(-750, -550, 50, 0, false);
	AddBlockerCorner(-750, -750, 50, 2, false);
	AddBlockerCorner(-750, 750, 50, 1, false);
	AddBlockerCorner(-750, 550, 50, 3, false);
	AddBlockerCorner(-1350, 850, 50, 2, false);
	AddBlockerCorner(-1350, 750, 50, 1, false);
	AddBlockerCorner(-1150, 850, 50, 3, false);
	AddBlockerCorner(-1850, 750, 50, 0, false);
	AddBlockerCorner(-1850, 550, 50, 3, false);
	AddBlockerCorner(-1850, -350, 50, 3, false);
	AddBlockerCorner(-1850, -150, 50, 0, false);
	AddBlockerCorner(-1750, -850, 50, 1, false);
	AddBlockerCorner(-1550, -850, 50, 0, false);
	//enemies
 	AddEnemyPill(1550,-350,50,50,0);
 	AddFlashingPill(-750,150,50,50,0);
 	AddEnemyPill(1550,-550,50,50,0);
 	AddEnemyPill(1550,550,50,50,0);
 	AddEnemyPill(1550,350,50,50,0);
 	AddFlashingPill(-750,-150,50,50,0);
	// For the mirrored JUMPER, BULK and SKATER pairs, the +y copy passes 0 as the third argument
	// and the -y copy passes 4. The BULK pair at (1650, ±850) passes 0 for both, and the WARPER
	// pair at (1450, ±450) passes 6 for both.
	AddEnemy(-1650,-450,2,EnemyType.PULSAR,1);
	AddEnemy(1650,-850,0,EnemyType.BULK,2);
	AddEnemy(-1150,-450,4,EnemyType.JUMPER,0);
	AddEnemy(-100,0,6,EnemyType.PULSAR,1);
 	AddEnemy(1450,450,6,EnemyType.WARPER,0);
	AddEnemy(-450,750,0,EnemyType.JUMPER,0);
	AddEnemy(1650,850,0,EnemyType.BULK,2);
	AddEnemy(250,750,0,EnemyType.JUMPER,0);
	AddEnemy(250,-750,4,EnemyType.JUMPER,0);
	AddEnemy(-450,-750,4,EnemyType.JUMPER,0);
	AddEnemy(1050,750,0,EnemyType.JUMPER,0);
	AddEnemy(1050,-750,4,EnemyType.JUMPER,0);
	AddEnemy(-350,-650,4,EnemyType.BULK,2);
	AddEnemy(-350,650,0,EnemyType.BULK,2);
	AddEnemy(150,650,0,EnemyType.BULK,2);
	AddEnemy(150,-650,4,EnemyType.BULK,2);
	AddEnemy(1150,-650,4,EnemyType.BULK,2);
	AddEnemy(1150,650,0,EnemyType.BULK,2);
	AddEnemy(1450,-450,6,EnemyType.WARPER,0);
	// These SKATER placements go through AddEnemyNGP rather than AddEnemy. The same pairing of 0
	// for +y and 4 for -y holds for the first two.
	AddEnemyNGP(650,850,0,EnemyType.SKATER,0);
	AddEnemyNGP(650,-850,4,EnemyType.SKATER,0);
	AddEnemy(-800,0,6,EnemyType.WARPER,0);
	AddEnemyNGP(-1500,-800,4,EnemyType.SKATER,0);
	//specials
	PlayerStart(-1800,800,2);
 	// This item's y of -1000 lies outside the ±850 range that every other placement in the method
 	// stays within.
 	AddItem(-100,-1000,ItemType.LEVEL_TYPE,0);
 	AddItem(1800,0,ItemType.EXIT,0);
 	// Each of the four AMMO_KEY items shares its position with one of the triggers added near the
 	// top: (-500, 0), (300, 0) and (1750, ±450).
 	AddItem(-500,0,ItemType.AMMO_KEY,0);
 	// Six AMMO_DRONE items fill x = -1550, -1450 and -1350 at y = ±250. The circles at (-1650,
 	// ±250) and (-1250, ±250) are placed on either side of them.
 	AddItem(-1550,250,ItemType.AMMO_DRONE,0);
 	AddItem(-1400,800,ItemType.UPGRADE_STATION,0);
 	AddItem(-1850,-150,ItemType.GOLD_MED,0);
 	AddItem(-1800,-800,ItemType.GOLD_LARGE,0);
 	AddItem(-1850,550,ItemType.GOLD_MED,0);
 	AddItem(-1350,250,ItemType.AMMO_DRONE,0);
 	AddItem(-1350,-250,ItemType.AMMO_DRONE,0);
 	AddItem(-1550,-250,ItemType.AMMO_DRONE,0);
 	AddItem(-1450,-250,ItemType.AMMO_DRONE,0);
 	AddItem(-1450,250,ItemType.AMMO_DRONE,0);
 	AddItem(300,0,ItemType.AMMO_KEY,0);
 	AddItem(1750,450,ItemType.AMMO_KEY,0);
 	AddItem(1750,-450,ItemType.AMMO_KEY,0);
 	// The GOLD_MED items at y = -850 and y = 850 share x values of -550, -350, 150, 350 and 950 in
 	// mirrored pairs. Each one lands on the coordinates of a blocker corner added above.
 	AddItem(-550,-850,ItemType.GOLD_MED,0);
 	AddItem(-350,-850,ItemType.GOLD_MED,0);
 	AddItem(150,-850,ItemType.GOLD_MED,0);
 	AddItem(350,-850,ItemType.GOLD_MED,0);
 	AddItem(950,-850,ItemType.GOLD_MED,0);
 	AddItem(950,850,ItemType.GOLD_MED,0);
 	AddItem(350,850,ItemType.GOLD_MED,0);
 	AddItem(150,850,ItemType.GOLD_MED,0);
 	AddItem(-350,850,ItemType.GOLD_MED,0);
 	AddItem(-550,850,ItemType.GOLD_MED,0);
      }
    }
}
