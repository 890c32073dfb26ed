/*
 * Builds two stages of a partial SpawnManager by calling its placement helpers with fixed
 * coordinates. Each Level method first calls SetLevelSize, then adds lasers, crates, breakables,
 * decorators, holes, circle, box and corner blockers, enemies, items and the player start. The
 * methods keep no state of their own and share only those helpers. Pieces are linked only by
 * sharing coordinates, so moving one usually means moving the decorators, blockers or items
 * stacked on the same point.
 */
using UnityEngine;

namespace Ralvelia{
	public partial class SpawnManager
	{
		
		
		/// <summary>
		/// Lays out a stage mirrored about y = 0: almost every placement off that axis has a twin
		/// at -y. The player start at x = 2400 faces the exit at x = -2400.
		/// </summary>
		public void Level41(){
			// All x positions below stay within ±2500, and all y positions except the LEVEL_TYPE
			// item's stay within ±725.
			SetLevelSize(2500,700,100);
			// Two laser circles share (-1400,0), one with third argument 200 and one with 100.
			// That point holds the XP_DOUBLER, and (-2200,0) holds a GOLD_LARGE, both placed
			// further down.
			AddBlockerLaserCircle(-1400,0,200);
			AddBlockerLaserCircle(-2200,0,100);
			AddBlockerLaserCircle(-1400,0,100);
			AddBlockerBreakable(1000,0, 50);
			AddCrate(500,-600);
			AddCrate(500,600);
			AddCrate(1800,0);
			AddBlockerBreakable(400,300, 50);
			AddBlockerBreakable(400,-300, 50);
			AddBlockerBreakable(-1700,200, 50);
			AddBlockerBreakable(-1700,-200, 50);
			// Each decorator with size 75 sits exactly on a crate, an item, the ammo-drone cluster
			// centre or the player start, for example (2200,-500) on the upgrade station.
			AddDecorator(2400,0,75);
			AddDecorator(2200,500,75);
			AddDecorator(-600,600,75);
			AddDecorator(-600,-600,75);
			AddDecorator(2200,-500,75);
			AddDecorator(0,0,75);
			AddDecorator(-2400,0,75);
			AddDecorator(1000,-600,75);
			AddDecorator(1000,600,75);
			AddDecorator(-2200,0,75);
			AddDecorator(1800,0,75);
			AddDecorator(500,600,75);
			AddDecorator(500,-600,75);
			// Each hole pill pairs with blocker circles. The wide (-600,±300,500,200) holes are
			// flanked by circles at x = -900 and -300, 300 either side of their centre.
			AddHolePill(1300,-300,200,200);
			AddHolePill(-600,300,500,200);
			AddHolePill(-600,-300,500,200);
			AddHolePill(1300,300,200,200);
			AddHolePill(700,300,200,200);
			AddHolePill(700,-300,200,200);
			AddBlockerCircle(-900,-300);
			// Mirrored circle twins do not share the final argument. (-1400,-300) takes 9 while
			// (-1400,300) takes 6, and the x = -2000 pair takes 13 and 14, so these values are not
			// simply copied across the mirror.
			AddBlockerCircle(-1400,-300,100,false,9);
			AddBlockerCircle(-300,-300);
			AddBlockerCircle(-900,300);
			AddBlockerCircle(-1400,300,100,false,6);
			AddBlockerCircle(1300,300,100,false,6);
			AddBlockerCircle(1300,-300,100,false,9);
			AddBlockerCircle(700,-300,100,false,9);
			AddBlockerCircle(200,300,100,false,9);
			AddBlockerCircle(-300,300);
			AddBlockerCircle(-2000,200,100,false,14);
			AddBlockerCircle(-2000,-200,100,false,13);
			AddBlockerCircle(700,300,100,false,6);
			AddBlockerCircle(200,-300,100,false,6);
			AddBlockerCircle(1800,-200);
			AddBlockerCircle(1800,200);
			AddBlockerCircle(2200,200,100,false,3);
			AddBlockerCircle(2200,-200,100,false,3);
			AddBlockerBox(700,525,100,225);
			// Sits between the circles at (200,±300), and its fourth argument of 300 equals their
			// y offset.
			AddBlockerBox(200,0,100,300);
			AddBlockerBox(-2275,475,275,375,1);
			AddBlockerBox(1300,-575,100,275);
			AddBlockerBox(-1400,525,100,225);
			AddBlockerBox(-1400,-525,100,225);
			AddBlockerBox(700,-525,100,225);
			
			AddBlockerBox(1850,725,475,125,1);
			AddBlockerBox(1300,575,100,275);
			AddBlockerBox(-2275,-475,275,375,1);
			AddBlockerBox(-2000,-525,100,325);
			AddBlockerBox(-1700,675,225,75,1);
			AddBlockerBox(-2000,525,100,325);
			AddBlockerBox(-1700,-675,225,75,1);
			AddBlockerBox(2425,-550,125,300);
			AddBlockerBox(2375,200,175,100,1);
			AddBlockerBox(1850,-725,475,125,1);
			AddBlockerBox(2425,550,125,300);
			AddBlockerBox(2375,-200,175,100,1);
			
			// Corners mostly come in ±y twins with different last arguments: default and 3 at x =
			// 900, 1 and 2 at x = 500 and 1100. The exit point (-2400,0) and the start point
			// (2400,0) each get two corners.
			AddBlockerCorner(900,-600);
			AddBlockerCorner(900,600,100,3);
			AddBlockerCorner(500,600,100,2);
			AddBlockerCorner(1500,-500);
			AddBlockerCorner(1100,-600,100,1);
			AddBlockerCorner(500,-600,100,1);
			AddBlockerCorner(1100,600,100,2);
			AddBlockerCorner(-1200,-600);
			AddBlockerCorner(-1200,600,100,3);
			AddBlockerCorner(-1800,-500);
			AddBlockerCorner(-1600,500,100,2);
			AddBlockerCorner(-2400,0,100,3);
			AddBlockerCorner(-2400,0);
			AddBlockerCorner(-1600,-500,100,1);
			AddBlockerCorner(-1800,500,100,3);			
			AddBlockerCorner(2400,0,100,1);
			AddBlockerCorner(2200,400,100,1);
			AddBlockerCorner(2400,0,100,2);
			AddBlockerCorner(2200,-400,100,2);
			AddBlockerCorner(2200,-500,100,1);
			AddBlockerCorner(2200,500,100,2);
			AddBlockerCorner(1500,500,100,3);
			// These larger decorators overlay the hole pills and circles at (1300,±300).
			AddDecorator(1300,300,150,1,1);
			AddDecorator(1300,-300,150,1,1);
			
			// Enemies come in ±y pairs, except the lone mine at (-600,0) and the two chasers on y
			// = 0.
			AddEnemy(1600,-200,0,EnemyType.MINE);
			AddEnemy(-1200,-300,0,EnemyType.SWARM,1);
			AddEnemy(-1200,300,0,EnemyType.SWARM,1);
			AddEnemy(0,300,0,EnemyType.SWARM,1);
			AddEnemy(0,-300,0,EnemyType.SWARM,1);
			AddEnemy(400,0,4,EnemyType.CHASER);
			AddEnemy(-400,600,0,EnemyType.MINE,1);
			AddEnemy(-800,600,0,EnemyType.MINE,1);
			AddEnemy(-1700,500,0,EnemyType.SWARM,1);
			AddEnemy(-2000,0,4,EnemyType.CHASER);
			AddEnemy(-800,-600,0,EnemyType.MINE,1);
			AddEnemy(-400,-600,0,EnemyType.MINE,1);
			AddEnemy(-600,0,0,EnemyType.MINE,1);
			AddEnemy(1000,300,0,EnemyType.SWARM,1);
			AddEnemy(1000,-300,0,EnemyType.SWARM,1);
			AddEnemy(1600,200,0,EnemyType.MINE);
			AddEnemy(-1700,-500,0,EnemyType.SWARM,1);
			// Every AddEnemyNGP call in this level passes 2 and SUPERBLADE. The pair at
			// (-1200,±600) coincides with corner blockers added above.
			AddEnemyNGP(-1150,-100,2,EnemyType.SUPERBLADE);
			AddEnemyNGP(-1150,100,2,EnemyType.SUPERBLADE);
			AddEnemyNGP(850,-550,2,EnemyType.SUPERBLADE);
			AddEnemyNGP(850,550,2,EnemyType.SUPERBLADE);
			AddEnemyNGP(-1200,600,2,EnemyType.SUPERBLADE);
			AddEnemyNGP(-1200,-600,2,EnemyType.SUPERBLADE);
			
			// Items reuse decorator and blocker coordinates: the AMMO_DRONE calls form a diamond
			// 50 units around (2200,500), and the GOLD_MED items at (1500,±500) sit on corners.
			AddItem(0,0,ItemType.AMMO_KEY);
			AddItem(-2400,0,ItemType.EXIT);
			AddItem(2200,-500,ItemType.UPGRADE_STATION);
			PlayerStart(2400,0,6);
			AddItem(2150,500,ItemType.AMMO_DRONE);
			AddItem(2200,450,ItemType.AMMO_DRONE);
			AddItem(2250,500,ItemType.AMMO_DRONE);
			// Its y of -800 lies beyond the 700 passed to SetLevelSize, just as Level42's
			// LEVEL_TYPE uses -1000 against 900.
			AddItem(0,-800,ItemType.LEVEL_TYPE);
			AddItem(2200,550,ItemType.AMMO_DRONE);
			AddItem(-600,-600,ItemType.AMMO_KEY);
			AddItem(1500,500,ItemType.GOLD_MED);
			AddItem(-600,600,ItemType.AMMO_KEY);
			AddItem(-1400,0,ItemType.XP_DOUBLER);
			AddItem(-2200,0,ItemType.GOLD_LARGE);
			AddItem(1000,600,ItemType.GOLD_LARGE);
			AddItem(1000,-600,ItemType.GOLD_LARGE);
			AddItem(1500,-500,ItemType.GOLD_MED);
			AddItem(2200,0,ItemType.HINT);
			
			
			
			
			
			
		}
		
		/// <summary>
		/// Lays out a stage that is not mirrored. The player starts at (1700,-800) and the exit is
		/// at (-1700,0), where a laser circle also sits.
		/// </summary>
		public void Level42(){
			SetLevelSize(1800,900,100);
			// Both laser circles sit on items: the exit at (-1700,0) and the XP_DOUBLER at
			// (100,0).
			AddBlockerLaserCircle(-1700,0,100);
			AddBlockerLaserCircle(100,0,100);
			AddCrate(300,800);
			AddCrate(-100,800);
			AddCrate(-1700,-800);
			AddCrate(-1700,800);
			AddBlockerBreakable(100,200, 50);
			AddBlockerBreakable(100,-200, 50);
			AddBlockerBreakable(-300,700, 50);
			AddBlockerBreakable(500,700, 50);
			// As in Level41, each decorator with size 75 marks a crate, an item, the drone cluster
			// centre or the player start.
			AddDecorator(1700,-800,75);
			AddDecorator(-1700,-800,75);
			AddDecorator(-350,-750,75);
			AddDecorator(-1700,800,75);
			
			AddDecorator(1700,200,75);
			AddDecorator(-100,800,75);
			AddDecorator(300,800,75);
			AddDecorator(1000,-800,75);
			AddDecorator(1700,-200,75);
			AddDecorator(-900,-200,75);
			AddDecorator(-900,200,75);
			
			
			AddHolePill(-600,0,200,200);
			AddHolePill(100,-500,200,200);
			// This tall hole covers the box at (800,250,100,250) and the circles at (800,0) and
			// (800,500), which lie 250 either side of its centre.
			AddHolePill(800,250,200,450);
			AddHolePill(1300,500,200,200);
			AddHolePill(1300,-500,200,200);
			
			// These two-argument calls rely on the helper's default size, and circles are added
			// below at the same three points.
			AddHolePill(-1100,-500);
			AddHolePill(-600,500);
			AddHolePill(-1100,500);
			
			AddBlockerCircle(-600,500);
			AddBlockerCircle(-1500,500);
			AddBlockerCircle(-1500,-200,100,false,12);
			AddBlockerCircle(800,-500,100,false,11);
			
			AddBlockerCircle(-1100,500,100,false,9);
			AddBlockerCircle(-600,0,100,false,12);
			AddBlockerCircle(-1500,200,100,false,12);
			
			AddBlockerCircle(-1100,-500,100,false,6);
			AddBlockerCircle(-1500,-500);
			AddBlockerCircle(100,-500,100,false,12);
			
			AddBlockerCircle(-600,-500,100,false,11);
			AddBlockerCircle(300,500,100,false,12);
			AddBlockerCircle(-100,0);
			AddBlockerCircle(300,0);
			AddBlockerCircle(800,0,100,false,7);
			
			AddBlockerCircle(-100,500,100,false,3);
			AddBlockerCircle(800,500,100,false,9);
			AddBlockerCircle(1300,-500,100,false,12);
			AddBlockerCircle(1300,500);
			AddBlockerBox(-1675,-200,175,100,1);
			AddBlockerBox(-825,0,225,100,1);
			AddBlockerBox(-1675,200,175,100,1);
			// Sits between the circles at (-1100,±500), with its fourth argument of 500 matching
			// their offset, as the (200,0) box does in Level41.
			AddBlockerBox(-1100,0,100,500);
			
			AddBlockerBox(800,-725,100,225);
			AddBlockerBox(800,250,100,250);
			AddBlockerBox(-250,-500,350,100,1);
			AddBlockerBox(-600,-725,100,225);
			
			AddBlockerBox(1325,0,525,100,1);
			AddBlockerBox(100,500,200,100,1);
			AddBlockerBox(1050,-500,250,100,1);
			AddBlockerBox(100,725,100,225);
			// (-1700,0) and (-1700,±400) get corners, and the exit and two circlers stand on the
			// same points.
			AddBlockerCorner(-1700,400);
			AddBlockerCorner(-1700,0);
			AddBlockerCorner(-1700,0,100,3);
			AddBlockerCorner(-1700,-400,100,3);
			
			AddBlockerCorner(-800,-800,100,1);
			AddBlockerCorner(-400,-700,100,3);
			AddBlockerCorner(-100,700,100,1);
			AddBlockerCorner(300,700);
			AddBlockerCorner(-400,-800);
			AddBlockerCorner(600,-800,100,1);
			AddBlockerCorner(1000,-800);
			
			AddBlockerCorner(-900,200);
			AddBlockerCorner(-900,-200,100,3);
			AddBlockerCorner(1700,-200,100,2);
			AddBlockerCorner(1700,200,100,1);
			AddBlockerCorner(1000,-700,100,3);
			
			AddBlockerCorner(-100,800,100,2);
			AddBlockerCorner(300,800,100,3);
			AddBlockerCorner(1000,200);
			// Every AddEnemyNGP call in this level passes 2 and FIGHTER, and four of the six stand
			// at x = -1500 to -1700 near the exit.
			AddEnemyNGP(-1700,-600,2,EnemyType.FIGHTER);
			AddEnemy(-800,-300,4,EnemyType.SWARM,1);
			AddEnemy(-1100,800,4,EnemyType.SWARM,1);
			
			AddEnemy(-300,500,0,EnemyType.PULSAR,1);
			AddEnemy(1300,200,4,EnemyType.SWARM,1);
			AddEnemy(1300,800,4,EnemyType.SWARM,1);
			// Circlers are the only enemies here given an explicit last argument of 0. Each sits
			// on y = 0 or on a corner at (-1700,±400).
			AddEnemy(500,0,4,EnemyType.CIRCLER,0);
			AddEnemy(-300,0,4,EnemyType.CIRCLER,0);
			
			AddEnemy(-150,-750,0,EnemyType.MINE,1);
			AddEnemy(500,500,0,EnemyType.PULSAR,1);
			AddEnemy(-1300,0,2,EnemyType.PULSAR,1);
			AddEnemy(-1700,-400,4,EnemyType.CIRCLER,0);
			AddEnemy(-1700,400,4,EnemyType.CIRCLER,0);
			AddEnemy(1550,200,0,EnemyType.MINE);
			AddEnemy(1700,350,0,EnemyType.MINE);
			AddEnemy(-800,300,4,EnemyType.SWARM,1);
			AddEnemy(-1100,-800,4,EnemyType.SWARM,1);
			AddEnemyNGP(-1500,-800,2,EnemyType.FIGHTER);
			AddEnemyNGP(-1700,600,2,EnemyType.FIGHTER);
			AddEnemyNGP(-1500,800,2,EnemyType.FIGHTER);
			AddEnemyNGP(-100,200,2,EnemyType.FIGHTER);
			AddEnemyNGP(-100,-200,2,EnemyType.FIGHTER);
			PlayerStart(1700,-800,4);
			AddItem(1700,-200,ItemType.UPGRADE_STATION);
			AddItem(100,-1000,ItemType.LEVEL_TYPE);
			AddItem(-1700,0,ItemType.EXIT);
			AddItem(1700,200,ItemType.AMMO_KEY);
			AddItem(-350,-750,ItemType.AMMO_KEY);
			// The four AMMO_DRONE items form a diamond 50 units around (1000,-800), where a
			// decorator and a corner also sit.
			AddItem(950,-800,ItemType.AMMO_DRONE);
			AddItem(1000,-850,ItemType.AMMO_DRONE);
			AddItem(1050,-800,ItemType.AMMO_DRONE);
			AddItem(1000,-750,ItemType.AMMO_DRONE);
			AddItem(-900,-200,ItemType.GOLD_LARGE);
			AddItem(-900,200,ItemType.GOLD_LARGE);
			AddItem(-800,-800,ItemType.GOLD_MED);
			AddItem(600,-800,ItemType.GOLD_MED);
			AddItem(1700,800,ItemType.GOLD_MED);
			AddItem(1100,200,ItemType.GOLD_MED);
			AddItem(100,0,ItemType.XP_DOUBLER);
		}
	}
}
