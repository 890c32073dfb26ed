/*
 * Builds the layout for level 38 as one fixed sequence of placement calls on this partial
 * SpawnManager: a size call, laser boxes, a crate and its triggers, decorators, hole pills,
 * circle, box, corner and missile blockers, enemies, and finally items and the player start. Every
 * argument is a literal, and the method branches on nothing, reads no state and returns nothing.
 * Most paired pieces mirror each other about x = 50; for example, hole pills at x = -1250 and 1350
 * average to 50. Editing one side of the map therefore usually means editing its partner too.
 */
using UnityEngine;

namespace Ralvelia
{
    public partial class SpawnManager
    {
        public void Level38()
         {
			// Almost every x lies within ±2000 and almost every y within ±1000, matching the first
			// two arguments here; the item at y = -1100 near the end is the exception.
			SetLevelSize(2000,1000,50);
			// Both laser boxes sit on the centre column x = 50, at y = -550 and y = -750, with
			// identical remaining arguments.
			AddBlockerLaserBox(50,-550,150,15,1);
			AddCrate(-1800,900,0);
			// Of the four triggers at y = -900, this one at x = -1800 is the only one without a
			// decorator placed at the same spot below.
			AddCrateTrigger(-1800,-900,0);
			AddBlockerLaserBox(50,-750,150,15,1);
			AddCrateTrigger(-600,-900,0);
			AddCrateTrigger(700,-900,0);
			AddCrateTrigger(1900,-900,0);
			// Decorators reuse positions of other placements: the player start (1900,900), the
			// crate, three of the triggers, the upgrade station and both large gold items use size
			// 50. The two ammo keys and the exit use size 25.
			AddDecorator(1900,900,50,0,0);
			AddDecorator(-600,-900,50,0,0);
			AddDecorator(1900,-900,50,0,0);
			AddDecorator(1200,900,50,0,0);
			AddDecorator(200,900,50,0,0);
			AddDecorator(-100,900,50,0,0);
			AddDecorator(-1800,900,50,0,0);
			AddDecorator(-450,-50,25,0,0);
			AddDecorator(550,-50,25,0,0);
			AddDecorator(50,350,25,0,0);
			AddDecorator(700,-900,50,0,0);
			// Hole pills come in pairs mirrored about x = 50, for example -1250/1350, -450/550 and
			// -1650/1750. Their third and fourth arguments are either 150,50 or 50,150.
			AddHolePill(-1250,50,150,50,0);
			AddHolePill(-1250,-150,150,50,0);
			AddHolePill(1350,-150,150,50,0);
			AddHolePill(1350,50,150,50,0);
			AddHolePill(550,-150,150,50,0);
			AddHolePill(450,-50,50,150,0);
			AddHolePill(550,50,150,50,0);
			AddHolePill(-350,-50,50,150,0);
			AddHolePill(-450,-150,150,50,0);
			AddHolePill(-450,50,150,50,0);
			AddHolePill(1250,550,50,50,0);
			AddHolePill(-1150,550,50,50,0);
			AddHolePill(-1150,-650,50,50,0);
			AddHolePill(1250,-650,50,50,0);
			AddHolePill(-1650,-950,50,50,0);
			AddHolePill(1750,-950,50,50,0);
			// Every circle blocker uses 50 and false for its third and fourth arguments; only the
			// last argument varies between calls.
			AddBlockerCircle(50,50,50,false,0);
			AddBlockerCircle(150,150,50,false,6);
			AddBlockerCircle(1050,-550,50,false,0);
			AddBlockerCircle(50,-150,50,false,0);
			AddBlockerCircle(150,-250,50,false,9);
			AddBlockerCircle(150,-450,50,false,6);
			AddBlockerCircle(-950,-350,50,false,0);
			AddBlockerCircle(-1650,-450,50,false,6);
			AddBlockerCircle(-950,250,50,false,0);
			AddBlockerCircle(1150,-450,50,false,3);
			AddBlockerCircle(950,-450,50,false,12);
			AddBlockerCircle(-50,-450,50,false,6);
			AddBlockerCircle(-50,-250,50,false,9);
			AddBlockerCircle(1050,-350,50,false,0);
			AddBlockerCircle(1050,250,50,false,0);
			AddBlockerCircle(-1750,-750,50,false,0);
			AddBlockerCircle(-50,150,50,false,6);
			AddBlockerCircle(1750,350,50,false,13);
			AddBlockerCircle(-850,-450,50,false,3);
			AddBlockerCircle(1750,150,50,false,6);
			AddBlockerCircle(-950,-550,50,false,0);
			AddBlockerCircle(1750,750,50,false,0);
			AddBlockerCircle(-850,350,50,false,3);
			AddBlockerCircle(-950,450,50,false,6);
			AddBlockerCircle(-1050,350,50,false,12);
			AddBlockerCircle(-1650,350,50,false,11);
			AddBlockerCircle(-1650,750,50,false,0);
			AddBlockerCircle(450,-550,50,false,0);
			AddBlockerCircle(1750,-450,50,false,6);
			AddBlockerCircle(950,350,50,false,12);
			AddBlockerCircle(1150,350,50,false,3);
			AddBlockerCircle(1050,450,50,false,6);
			AddBlockerCircle(150,350,50,false,11);
			AddBlockerCircle(50,450,50,false,0);
			AddBlockerCircle(-50,350,50,false,13);
			AddBlockerCircle(-1050,-450,50,false,12);
			AddBlockerCircle(-250,550,50,false,12);
			AddBlockerCircle(350,550,50,false,3);
			AddBlockerCircle(-1450,-450,50,false,3);
			AddBlockerCircle(750,550,50,false,12);
			AddBlockerCircle(550,-450,50,false,3);
			AddBlockerCircle(1550,-450,50,false,12);
			AddBlockerCircle(550,-650,50,false,11);
			AddBlockerCircle(350,-450,50,false,0);
			AddBlockerCircle(-150,-550,50,false,0);
			AddBlockerCircle(750,-650,50,false,12);
			AddBlockerCircle(-950,50,50,false,9);
			AddBlockerCircle(-950,-150,50,false,6);
			AddBlockerCircle(1050,50,50,false,9);
			AddBlockerCircle(1050,-150,50,false,6);
			AddBlockerCircle(-650,550,50,false,3);
			AddBlockerCircle(-650,-650,50,false,3);
			AddBlockerCircle(-450,-650,50,false,13);
			AddBlockerCircle(-350,-550,50,false,0);
			AddBlockerCircle(-450,-450,50,false,12);
			AddBlockerCircle(-250,-450,50,false,0);
			AddBlockerCircle(-50,-650,50,false,0);
			AddBlockerCircle(1050,-750,50,false,9);
			AddBlockerCircle(-950,-750,50,false,9);
			AddBlockerCircle(1750,-250,50,false,9);
			AddBlockerCircle(1850,450,50,false,3);
			AddBlockerCircle(-1650,-250,50,false,9);
			AddBlockerCircle(-1650,150,50,false,6);
			AddBlockerCircle(1550,750,50,false,0);
			AddBlockerCircle(-1450,750,50,false,0);
			AddBlockerCircle(-1650,-850,50,false,0);
			AddBlockerCircle(-1550,-750,50,false,0);
			AddBlockerCircle(-1750,-550,50,false,0);
			AddBlockerCircle(-1750,450,50,false,12);
			AddBlockerCircle(1850,-550,50,false,0);
			AddBlockerCircle(1850,-750,50,false,0);
			AddBlockerCircle(1750,-850,50,false,0);
			AddBlockerCircle(1650,-750,50,false,0);
			AddBlockerCircle(1550,-650,50,false,0);
			AddBlockerCircle(1650,-550,50,false,0);
			AddBlockerCircle(150,-650,50,false,0);
			AddBlockerCircle(250,-550,50,false,0);
			AddBlockerCircle(-1450,-650,50,false,0);
			AddBlockerCircle(-1550,-550,50,false,0);
			AddBlockerCircle(-50,550,50,false,0);
			AddBlockerCircle(250,-750,50,false,0);
			AddBlockerCircle(-150,-750,50,false,0);
			AddBlockerCircle(150,550,50,false,0);
			AddBlockerCircle(-50,750,50,false,0);
			AddBlockerCircle(150,750,50,false,0);
			// In these box calls, the fifth argument is 1 when the third argument is the larger
			// dimension (200,50) and 0 when the fourth is larger (50,100).
			AddBlockerBox(-50,250,50,100,0,false);
			AddBlockerBox(-50,-350,50,100,0,false);
			AddBlockerBox(-1250,-450,200,50,1,false);
			AddBlockerBox(-650,-450,200,50,1,false);
			AddBlockerBox(1050,750,50,300,0,false);
			AddBlockerBox(1450,350,300,50,1,false);
			AddBlockerBox(1050,-900,50,150,0,false);
			AddBlockerBox(750,-450,200,50,1,false);
			AddBlockerBox(1350,-450,200,50,1,false);
			AddBlockerBox(550,-850,50,200,0,false);
			AddBlockerBox(1050,-50,50,100,0,false);
			AddBlockerBox(-950,-900,50,150,0,false);
			AddBlockerBox(-1350,350,300,50,1,false);
			AddBlockerBox(-950,-50,50,100,0,false);
			AddBlockerBox(-950,750,50,300,0,false);
			AddBlockerBox(150,250,50,100,0,false);
			AddBlockerBox(150,-350,50,100,0,false);
			// This tall box at the far left edge, 75 by 1025 at x = -1975, has no mirrored
			// counterpart about x = 50, unlike most blockers.
			AddBlockerBox(-1975,0,75,1025,0,false);
			AddBlockerBox(-450,350,400,50,1,false);
			AddBlockerBox(-450,550,200,50,1,false);
			AddBlockerBox(1750,250,50,100,0,false);
			AddBlockerBox(1750,-350,50,100,0,false);
			AddBlockerBox(550,350,400,50,1,false);
			// The boxes here and at the end of this group are the only ones passed true. They
			// cluster around x = -150..250 and the two outer columns near y = -650..-850.
			AddBlockerBox(250,-900,50,150,0,true);
			AddBlockerBox(-150,-900,50,150,0,true);
			AddBlockerBox(-550,-650,100,50,1,false);
			AddBlockerBox(550,550,200,50,1,false);
			AddBlockerBox(650,-650,100,50,1,false);
			AddBlockerBox(1950,450,100,50,1,false);
			AddBlockerBox(-1650,250,50,100,0,false);
			AddBlockerBox(-1650,-350,50,100,0,false);
			AddBlockerBox(-450,-850,50,200,0,false);
			AddBlockerBox(-1850,450,100,50,1,false);
			AddBlockerBox(-1850,-750,100,50,1,true);
			AddBlockerBox(1950,-750,100,50,1,true);
			AddBlockerBox(1850,-650,50,100,0,true);
			AddBlockerBox(-1750,-650,50,100,0,true);
			// Corners at (1950,-650) and (-1850,-650) are each added twice with different fourth
			// arguments (0 and 1), so two corner pieces share each of those positions.
			AddBlockerCorner(1950,-650,50,1,true);
			AddBlockerCorner(-1850,-950,50,0,false);
			AddBlockerCorner(450,-950,50,1,false);
			AddBlockerCorner(1150,950,50,3,false);
			AddBlockerCorner(1950,-650,50,0,true);
			AddBlockerCorner(1950,-850,50,2,true);
			AddBlockerCorner(-850,950,50,3,false);
			AddBlockerCorner(1650,250,50,2,false);
			AddBlockerCorner(1950,550,50,1,false);
			AddBlockerCorner(1950,350,50,2,false);
			AddBlockerCorner(-1850,550,50,0,false);
			AddBlockerCorner(-1850,350,50,3,false);
			AddBlockerCorner(-1850,-650,50,0,true);
			AddBlockerCorner(-1850,-650,50,1,true);
			AddBlockerCorner(-1850,-850,50,3,true);
			AddBlockerCorner(-1050,950,50,2,false);
			AddBlockerCorner(950,950,50,2,false);
			AddBlockerCorner(-150,250,50,2,false);
			AddBlockerCorner(250,250,50,3,false);
			AddBlockerCorner(650,-750,50,3,false);
			AddBlockerCorner(-550,-750,50,2,false);
			// The corners passed true along y = -950 span x = -250..350, matching the true-flagged
			// boxes above.
			AddBlockerCorner(-250,-950,50,1,true);
			AddBlockerCorner(-550,-950,50,1,false);
			AddBlockerCorner(-1050,-950,50,1,false);
			AddBlockerCorner(-850,-950,50,0,false);
			AddBlockerCorner(-350,-950,50,0,false);
			AddBlockerCorner(-50,-950,50,0,true);
			AddBlockerCorner(350,-950,50,0,true);
			AddBlockerCorner(650,-950,50,0,false);
			AddBlockerCorner(1150,-950,50,0,false);
			AddBlockerCorner(950,-950,50,1,false);
			AddBlockerCorner(-1850,950,50,3,false);
			AddBlockerCorner(150,-950,50,1,true);
			AddBlockerCorner(-1550,250,50,3,false);
			// The two missile boxes flank the XP doubler item placed at (50,650).
			AddBlockerMissileBox(-50,650,50,100,0);
			AddBlockerMissileBox(150,650,50,100,0);
			// Three enemy pills share x values with other centre and side columns (-950, 50,
			// 1050). The fourth sits at the top edge at (50,900) with a taller 50 by 100 size.
			AddEnemyPill(-950,150,50,50,0);
			AddEnemyPill(50,-50,50,50,0);
			AddEnemyPill(1050,150,50,50,0);
			AddEnemyPill(50,900,50,100,0);
			// Each enemy type always gets the same last argument: SUPERBLADE 1, LEAPER 0, BULK 2.
			// The third argument is 0 except for two BULK enemies below.
			AddEnemy(1600,-300,0,EnemyType.SUPERBLADE,1);
			AddEnemy(-1800,300,0,EnemyType.LEAPER,0);
			AddEnemy(150,-50,0,EnemyType.LEAPER,0);
			AddEnemy(-50,-50,0,EnemyType.LEAPER,0);
			AddEnemy(450,850,0,EnemyType.BULK,2);
			AddEnemy(900,900,0,EnemyType.BULK,2);
			AddEnemy(-350,850,0,EnemyType.BULK,2);
			AddEnemy(1900,300,0,EnemyType.LEAPER,0);
			AddEnemy(-1500,-300,0,EnemyType.SUPERBLADE,1);
			AddEnemy(1600,200,0,EnemyType.SUPERBLADE,1);
			// PULSAR enemies go through AddEnemyNGP instead of AddEnemy, each with third argument
			// 4 and last argument 1.
			AddEnemyNGP(-450,650,4,EnemyType.PULSAR,1);
			AddEnemy(900,-900,0,EnemyType.LEAPER,0);
			AddEnemy(-800,-900,0,EnemyType.LEAPER,0);
			// This BULK and the one at (-250,-50), which gets 6, are the only AddEnemy calls with
			// a non-zero third argument.
			AddEnemy(350,-50,2,EnemyType.BULK,2);
			AddEnemyNGP(550,650,4,EnemyType.PULSAR,1);
			AddEnemyNGP(50,-950,4,EnemyType.PULSAR,1);
			AddEnemy(-800,900,0,EnemyType.BULK,2);
			AddEnemy(-250,-50,6,EnemyType.BULK,2);
			AddEnemy(-1500,200,0,EnemyType.SUPERBLADE,1);
			AddEnemy(-1100,900,0,EnemyType.SUPERBLADE,1);
			AddEnemy(-1600,500,0,EnemyType.SUPERBLADE,1);
			AddEnemy(1600,-900,0,EnemyType.SUPERBLADE,1);
			AddEnemy(-1500,-900,0,EnemyType.SUPERBLADE,1);
			// Warp portals are grouped by their last argument. Group 0 has eight portals, groups 1
			// and 2 have two each, and group 3 has four, and every group is made of pairs mirrored
			// about x = 50. Changing a portal's last argument moves it to another group.
			AddItem(-1050,-50,ItemType.WARP_PORTAL,0);
			// The player start is placed among the item calls, at the top-right corner (1900,900).
			PlayerStart(1900,900,0);
			// This item uses x = 0 and y = -1100, off the 50-offset grid the other placements
			// follow and beyond the 1000 passed to SetLevelSize.
			AddItem(0,-1100,ItemType.LEVEL_TYPE,0);
			AddItem(50,350,ItemType.EXIT,0);
			AddItem(550,-50,ItemType.AMMO_KEY,0);
			AddItem(1950,550,ItemType.AMMO_DRONE,0);
			AddItem(1200,900,ItemType.UPGRADE_STATION,0);
			AddItem(-100,900,ItemType.GOLD_LARGE,0);
			AddItem(1150,-50,ItemType.WARP_PORTAL,0);
			AddItem(-1050,450,ItemType.WARP_PORTAL,0);
			// Group 1 pairs this portal with the one at (-450,-550).
			AddItem(550,-550,ItemType.WARP_PORTAL,1);
			AddItem(200,900,ItemType.GOLD_LARGE,0);
			AddItem(1150,450,ItemType.WARP_PORTAL,0);
			AddItem(1150,-550,ItemType.WARP_PORTAL,0);
			AddItem(550,450,ItemType.WARP_PORTAL,0);
			AddItem(-450,450,ItemType.WARP_PORTAL,0);
			AddItem(-450,-550,ItemType.WARP_PORTAL,1);
			AddItem(-1050,-550,ItemType.WARP_PORTAL,0);
			// Group 2's two portals both sit on the centre column x = 50, one above and one below
			// the enemy pill at (50,-50).
			AddItem(50,150,ItemType.WARP_PORTAL,2);
			AddItem(50,-250,ItemType.WARP_PORTAL,2);
			// Group 3 runs along y = -650 as two mirrored pairs, 450/-350 and 1650/-1550.
			AddItem(450,-650,ItemType.WARP_PORTAL,3);
			AddItem(1650,-650,ItemType.WARP_PORTAL,3);
			AddItem(-350,-650,ItemType.WARP_PORTAL,3);
			AddItem(-1550,-650,ItemType.WARP_PORTAL,3);
			// This ammo key mirrors the one at (550,-50), and each shares its spot with a size-25
			// decorator.
			AddItem(-450,-50,ItemType.AMMO_KEY,0);
			AddItem(50,650,ItemType.XP_DOUBLER,0);
			// The ammo drones form two mirrored three-drone clusters, near (1950,550) on the right
			// and (-1850,550) on the left.
			AddItem(1950,650,ItemType.AMMO_DRONE,0);
			AddItem(1850,550,ItemType.AMMO_DRONE,0);
			AddItem(-1750,550,ItemType.AMMO_DRONE,0);
			AddItem(-1850,550,ItemType.AMMO_DRONE,0);
			AddItem(-1850,650,ItemType.AMMO_DRONE,0);
		}
    }
}
