/*
 * Builds two fixed levels on the partial SpawnManager by issuing literal placement calls to
 * helpers of the same class, with no branching, loops or values read back. Each method first calls
 * SetLevelSize, then lays out crates, decorators, hole pills, blockers, enemies, the player start
 * and items in grouped runs. Positions are plain coordinate pairs, and many objects share a point
 * with an entry in another group, such as a decorator on each crate or item. Moving one entry
 * therefore often means moving its partner too.
 */
using UnityEngine;
using Ralvelia;

namespace Ralvelia
{
    public partial class SpawnManager
    {
        /// <summary>
        /// Fills one level entirely through calls on this instance. Every call passes literal
        /// values, so changing the layout means editing these numbers, and nothing here checks for
        /// overlaps or bounds.
        /// </summary>
        public void Level16()
        {
            // Called before any placement, as in Level17. The edge corners below sit at x 1150 or
            // -1150, which is this first argument minus the third. Level17 follows the same
            // pattern with 1100 and 1050.
            SetLevelSize(1200,800,50);

            // In every box and laser-box call in this file, the last number is 1 exactly when the
            // third argument is larger than the fourth, and 0 otherwise. Here 15 by 100 takes 0,
            // while Level17's 100 by 15 takes 1.
            AddBlockerLaserBox(950,400,15,100,0);
            
            // Each of the three crates has a decorator at the same point below, so a moved crate
            // needs its decorator moved too.
            AddCrate(800,700,0);
            
            AddCrate(1100,700,0);
            
            AddCrate(-1100,-700,0);
            
            // Each of these 13 decorators sits exactly on a crate, an item or the player start.
            // For instance, (1100,-700) is PlayerStart, (800,-700) is the AUGMENT item and
            // (-1100,400) is the EXIT.
            AddDecorator(1100,-700,50,0,2);
            AddDecorator(800,-700,50,0,2);
            AddDecorator(-1100,400,50,0,2);
            AddDecorator(800,100,50,0,2);
            AddDecorator(-900,400,50,0,2);
            AddDecorator(-500,400,50,0,2);
            AddDecorator(800,400,50,0,2);
            AddDecorator(-1100,100,50,0,2);
            AddDecorator(500,-400,50,0,2);
            AddDecorator(-1100,-700,50,0,2);
            AddDecorator(1100,700,50,0,2);
            AddDecorator(800,700,50,0,2);
            AddDecorator(-1100,700,50,0,2);
            
            // Pills come in two shapes: 50 by 100 or 50 by 200 when tall, and 100 by 50 when wide.
            // Unlike the boxes, the last argument stays 0 for both.
            AddHolePill(950,0,50,200,0);            
            AddHolePill(650,-400,50,100,0);
            AddHolePill(150,0,50,200,0);
            AddHolePill(-950,0,50,200,0);
            AddHolePill(500,550,100,50,0);
            AddHolePill(-500,250,100,50,0);
            AddHolePill(-500,550,100,50,0);
            AddHolePill(-800,-550,100,50,0);

            // All 29 circles share the radius argument 50 and false. Only the last number varies,
            // ranging from 0 to 14.
            AddBlockerCircle(150,550,50,false,0);
            AddBlockerCircle(150,250,50,false,0);
            AddBlockerCircle(150,-250,50,false,12);
            AddBlockerCircle(-650,-250,50,false,12);
            AddBlockerCircle(-150,-250,50,false,11);
            AddBlockerCircle(-350,250,50,false,6);
            AddBlockerCircle(350,550,50,false,9);
            AddBlockerCircle(650,550,50,false,11);
            AddBlockerCircle(650,-550,50,false,3);
            AddBlockerCircle(350,-550,50,false,14);
            AddBlockerCircle(150,-550,50,false,3);
            AddBlockerCircle(-150,-550,50,false,6);
            AddBlockerCircle(-350,-550,50,false,9);
            AddBlockerCircle(-650,-550,50,false,0);
            AddBlockerCircle(-950,-550,50,false,9);
            AddBlockerCircle(-950,-250,50,false,3);
            AddBlockerCircle(-650,550,50,false,12);
            AddBlockerCircle(-350,550,50,false,9);
            AddBlockerCircle(-150,550,50,false,0);
            AddBlockerCircle(-150,250,50,false,0);
            AddBlockerCircle(950,550,50,false,14);
            AddBlockerCircle(650,250,50,false,7);
            AddBlockerCircle(950,250,50,false,12);
            AddBlockerCircle(950,-250,50,false,0);
            AddBlockerCircle(650,-250,50,false,12);
            AddBlockerCircle(350,-250,50,false,11);
            AddBlockerCircle(-350,-250,50,false,0);
            AddBlockerCircle(350,250,50,false,6);
            AddBlockerCircle(-650,250,50,false,12);

            // All 17 boxes end in false. Their fifth argument follows the width-versus-height rule
            // noted at the laser box.
            AddBlockerBox(-150,-400,50,150,0,false);
            AddBlockerBox(-350,400,50,150,0,false);
            AddBlockerBox(-950,550,300,50,1,false);
            AddBlockerBox(250,-550,100,50,1,false);
            AddBlockerBox(-350,-700,50,150,0,false);
            AddBlockerBox(950,-550,300,50,1,false);
            AddBlockerBox(800,550,150,50,1,false);
            AddBlockerBox(350,-400,50,150,0,false);
            AddBlockerBox(500,-250,150,50,1,false);
            AddBlockerBox(800,250,150,50,1,false);
            AddBlockerBox(650,400,50,150,0,false);
            AddBlockerBox(350,400,50,150,0,false);
            AddBlockerBox(-950,250,300,50,1,false);
            AddBlockerBox(950,700,50,150,0,false);
            AddBlockerBox(0,-250,150,50,1,false);
            AddBlockerBox(-950,-700,50,150,0,false);
            AddBlockerBox(-800,-250,150,50,1,false);
            
            // All 18 corners use size 50 and false, and the fourth argument is one of 0 to 3. The
            // corners at (-1150,350) and (-1150,450) lie 50 below and above the EXIT's row at y
            // 400.
            AddBlockerCorner(1150,-450,50,1,false);
            AddBlockerCorner(1150,-650,50,2,false);
            AddBlockerCorner(-1150,650,50,0,false);
            AddBlockerCorner(-1150,350,50,0,false);
            AddBlockerCorner(-1150,450,50,3,false);
            AddBlockerCorner(-1150,150,50,3,false);
            AddBlockerCorner(750,450,50,3,false);
            AddBlockerCorner(750,350,50,0,false);
            AddBlockerCorner(450,-350,50,3,false);
            AddBlockerCorner(250,-450,50,1,false);
            AddBlockerCorner(-250,-750,50,0,false);
            AddBlockerCorner(-450,-750,50,1,false);
            AddBlockerCorner(-50,-350,50,3,false);
            AddBlockerCorner(-850,-750,50,0,false);
            AddBlockerCorner(-1050,-750,50,1,false);
            AddBlockerCorner(850,750,50,2,false);
            AddBlockerCorner(850,650,50,1,false);
            AddBlockerCorner(1050,750,50,3,false);

            // There are twenty enemy calls, three of them through AddEnemyNGP. The two TANKs at y
            // -100 and 100 flank the SURPRESSOR at (1100,0). They are the only enemies here
            // passing 6 as the third argument.
            AddEnemy(1100,-100,6,EnemyType.TANK,0);
            AddEnemy(1100,0,0,EnemyType.SURPRESSOR,0);
            AddEnemy(50,0,0,EnemyType.FIGHTER,0);
            AddEnemy(-800,-100,0,EnemyType.DASHER,0);
            AddEnemy(-850,0,2,EnemyType.FIGHTER,0);
            AddEnemy(-450,150,0,EnemyType.FIGHTER,0);
            AddEnemy(500,700,0,EnemyType.DASHER,0);
            AddEnemy(1100,100,6,EnemyType.TANK,0);
            AddEnemy(-900,700,0,EnemyType.DASHER,0);
            AddEnemy(-800,100,0,EnemyType.DASHER,0);
            // AddEnemyNGP takes the same argument shape as AddEnemy, and its three calls are
            // interleaved with the ordinary ones.
            AddEnemyNGP(-100,-100,0,EnemyType.FIGHTER,0);
            AddEnemyNGP(0,400,0,EnemyType.CHASER,0);
            AddEnemy(-100,700,0,EnemyType.FIGHTER,0);
            AddEnemy(-500,-400,0,EnemyType.SURPRESSOR,0);
            AddEnemy(500,400,0,EnemyType.FIGHTER,0);
            AddEnemy(-500,700,0,EnemyType.FIGHTER,0);
            // Three FIGHTERs on the x -1100 column, at y -250, -550 and -100 (the last via
            // AddEnemyNGP), all pass 2 as the third argument.
            AddEnemy(-1100,-250,2,EnemyType.FIGHTER,0);
            AddEnemy(-1100,-550,2,EnemyType.FIGHTER,0);
            AddEnemyNGP(-1100,-100,2,EnemyType.FIGHTER,0);
            AddEnemy(100,700,0,EnemyType.FIGHTER,0);

            // The third argument 6 matches the value given to the TANKs above and to Level17's
            // start.
            PlayerStart(1100,-700,6);
            
            // The LEVEL_TYPE item sits on x 0 at y -875, beyond the 800 given to SetLevelSize.
            AddItem(0,-875,ItemType.LEVEL_TYPE,0); 
            AddItem(-150,450,ItemType.GOLD_MED,0);
            AddItem(-1100,400,ItemType.EXIT,0);
            AddItem(800,-700,ItemType.AUGMENT,0);
            AddItem(-150,350,ItemType.GOLD_MED,0);
            AddItem(800,100,ItemType.HINT,0);
            AddItem(-900,400,ItemType.ABILITY_UNLOCK,0);
            // Both WARP_PORTAL items here pass 0 as the last argument, whereas Level17 has one
            // pair passing 0 and another passing 1.
            AddItem(800,400,ItemType.WARP_PORTAL,0);
            AddItem(-500,400,ItemType.WARP_PORTAL,0); 
            AddItem(-1100,100,ItemType.AMMO_KEY,0);
            // Shares (800,-700) with the AUGMENT item and its decorator, so two items occupy one
            // point.
            AddItemNGP(800,-700,ItemType.GOLD_LARGE,0); 
            AddItem(500,-400,ItemType.UPGRADE_STATION,0);
            AddItem(-1100,700,ItemType.GOLD_LARGE,0);
            // Each group of three AMMO_DRONE items steps 50 along both axes diagonally, beside a
            // GOLD_MED placed on a corner's coordinates. Here the drones are (-450,-650),
            // (-500,-700) and (-550,-750), and the gold is at (-450,-750), matching
            // AddBlockerCorner(-450,-750,...).
            AddItem(-450,-750,ItemType.GOLD_MED,0);
            AddItem(-450,-650,ItemType.AMMO_DRONE,0);
            AddItem(-500,-700,ItemType.AMMO_DRONE,0);
            AddItem(-550,-750,ItemType.AMMO_DRONE,0);
            // Mirrors the cluster above: a GOLD_MED on the corner at (-850,-750), with drones at
            // (-750,-750), (-800,-700) and (-850,-650).
            AddItem(-850,-750,ItemType.GOLD_MED,0);
            AddItem(-750,-750,ItemType.AMMO_DRONE,0);
            AddItem(-800,-700,ItemType.AMMO_DRONE,0);
            AddItem(-850,-650,ItemType.AMMO_DRONE,0);
            // This GOLD_MED pair at y 450 and 350 sits between the circles at (150,550) and
            // (150,250). It matches the pair at x -150, which lies between the circles at
            // (-150,550) and (-150,250).
            AddItem(150,450,ItemType.GOLD_MED,0);
            AddItem(150,350,ItemType.GOLD_MED,0);
        }

        /// <summary>
        /// The second layout puts the exit at (-1000,0) and the player start at (1000,900). Like
        /// Level16, it consists purely of placement calls with literal arguments.
        /// </summary>
        public void Level17()
        {
            SetLevelSize(1100,1000,50);
            AddCrate(900,-600,0);
            AddBlockerLaserBox(1000,-150,100,15,1);
            AddCrate(-1050,950,0);
            // This is the only decorator with 25 instead of 50 as its third argument. It sits on
            // the crate at (-1050,950), a point also shared with a corner. The other three
            // decorators match the crate at (900,-600), the EXIT and the AMMO_KEY.
            AddDecorator(-1050,950,25,0,2);
            AddDecorator(900,-600,50,0,2);
            AddDecorator(-1000,0,50,0,2);
            AddDecorator(-800,-300,50,0,2);
            
            AddHolePill(-750,-600,50,100,0); 
            AddHolePill(0,450,100,50,0);
            AddHolePill(-450,600,50,100,0);
            AddHolePill(300,-450,100,50,0);
            AddHolePill(-300,-50,100,50,0);
            AddHolePill(300,-50,100,50,0);

            // There are thirty-eight circles in three runs, all with radius 50 and false, and last
            // arguments between 0 and 14.
            AddBlockerCircle(-150,-150,50,false,6);
            AddBlockerCircle(-150,150,50,false,13);
            AddBlockerCircle(150,150,50,false,11);
            AddBlockerCircle(450,-50,50,false,9);
            AddBlockerCircle(150,-750,50,false,0);
            AddBlockerCircle(-950,-450,50,false,7);
            AddBlockerCircle(-950,450,50,false,9);
            AddBlockerCircle(-450,-150,50,false,14);

            AddBlockerCircle(150,-450,50,false,14);
            AddBlockerCircle(-150,-450,50,false,11);
            AddBlockerCircle(-150,-750,50,false,14);
            AddBlockerCircle(-750,-450,50,false,12);
            AddBlockerCircle(-450,-450,50,false,0);
            AddBlockerCircle(-750,450,50,false,6);
            AddBlockerCircle(-450,450,50,false,9);
            AddBlockerCircle(-150,450,50,false,0);
            AddBlockerCircle(150,450,50,false,7);
            AddBlockerCircle(150,750,50,false,9);
            AddBlockerCircle(-150,750,50,false,6);
            AddBlockerCircle(-450,750,50,false,12);
            AddBlockerCircle(-750,750,50,false,11);
            AddBlockerCircle(-950,750,50,false,6);
            AddBlockerCircle(450,450,50,false,12);
            AddBlockerCircle(750,450,50,false,6);
            AddBlockerCircle(950,450,50,false,0);
            AddBlockerCircle(950,750,50,false,3);
            AddBlockerCircle(750,750,50,false,13);
            AddBlockerCircle(450,750,50,false,7);
            AddBlockerCircle(450,-450,50,false,0);
            AddBlockerCircle(750,-450,50,false,11);
            AddBlockerCircle(950,-450,50,false,12);
            AddBlockerCircle(950,-750,50,false,12);
            AddBlockerCircle(750,-750,50,false,7);
            AddBlockerCircle(450,-750,50,false,0);
            AddBlockerCircle(-950,-750,50,false,3);
            
            AddBlockerCircle(450,-150,50,false,7);
            AddBlockerCircle(-450,-50,50,false,9);
            AddBlockerCircle(850,-150,50,false,12);

            // There are twenty-eight boxes, again with fifth argument 1 when wider than tall and 0
            // otherwise.
            AddBlockerBox(-800,-150,350,50,1,false);
            AddBlockerBox(-650,150,500,50,1,false);
            AddBlockerBox(-150,0,50,150,0,false);
            AddBlockerBox(-950,-300,50,150,0,false);
            AddBlockerBox(-950,300,50,150,0,false);
            AddBlockerBox(650,150,500,50,1,false);
            AddBlockerBox(650,-150,200,50,1,false);
            AddBlockerBox(150,-150,50,300,0,false);
            AddBlockerBox(0,-450,150,50,1,false);
            AddBlockerBox(-150,-600,50,150,0,false);
            AddBlockerBox(-550,-750,400,50,1,false);
            AddBlockerBox(-850,-450,100,50,1,false);
            AddBlockerBox(850,-450,100,50,1,false);
            AddBlockerBox(750,-600,50,150,0,false);
            AddBlockerBox(450,900,50,150,0,false);
            AddBlockerBox(1050,750,100,50,1,false);
            AddBlockerBox(600,750,150,50,1,false);
            AddBlockerBox(150,600,50,150,0,false);
            AddBlockerBox(300,450,150,50,1,false);
            AddBlockerBox(-150,900,50,150,0,false);
            AddBlockerBox(-450,300,50,150,0,false);
            AddBlockerBox(-750,600,50,150,0,false);
            AddBlockerBox(-600,750,150,50,1,false);
            AddBlockerBox(750,600,50,150,0,false);
            AddBlockerBox(850,-750,100,50,1,false);
            AddBlockerBox(-950,900,50,150,0,false);
            // These are the only square boxes, and both take 0. Each lies between two circles 100
            // apart on its column: (450,-150) and (450,-50), or (-450,-150) and (-450,-50).
            AddBlockerBox(450,-100,50,50,0,false);
            AddBlockerBox(-450,-100,50,50,0,false);
            
            // All 34 corners use size 50 and false. Two points get two corners each: (-1050,-250)
            // with 2 and 3, and (-1050,250) with 1 here and 0 further down. Both points also hold
            // a WARP_PORTAL.
            AddBlockerCorner(1050,50,50,2,false);
            AddBlockerCorner(-250,50,50,2,false);
            AddBlockerCorner(1050,650,50,2,false);
            AddBlockerCorner(1050,850,50,1,false);
            AddBlockerCorner(1050,250,50,1,false);
            AddBlockerCorner(550,850,50,0,false);
            AddBlockerCorner(550,950,50,3,false);
            AddBlockerCorner(350,950,50,2,false);
            AddBlockerCorner(650,650,50,2,false);
            AddBlockerCorner(250,550,50,0,false);
            AddBlockerCorner(-50,950,50,3,false);
            AddBlockerCorner(-250,950,50,2,false);
            AddBlockerCorner(-650,650,50,3,false);
            AddBlockerCorner(-850,250,50,0,false);
            AddBlockerCorner(-1050,250,50,1,false);
            AddBlockerCorner(-550,250,50,1,false);
            AddBlockerCorner(-350,250,50,0,false);
            AddBlockerCorner(-850,-350,50,0,false);
            AddBlockerCorner(-850,-250,50,3,false);
            AddBlockerCorner(-1050,-250,50,2,false);
            AddBlockerCorner(-1050,-250,50,3,false);
            AddBlockerCorner(-250,-650,50,1,false);
            AddBlockerCorner(-50,-550,50,3,false);
            AddBlockerCorner(50,-350,50,1,false);
            AddBlockerCorner(250,50,50,3,false);
            AddBlockerCorner(850,-550,50,3,false);
            AddBlockerCorner(850,-650,50,0,false);
            AddBlockerCorner(-850,950,50,3,false);
            AddBlockerCorner(-1050,950,50,2,false);
            AddBlockerCorner(-1050,50,50,3,false);
            AddBlockerCorner(-1050,-50,50,0,false);
            AddBlockerCorner(-1050,250,50,0,false);
            AddBlockerCorner(-550,-50,50,1,false);
            AddBlockerCorner(550,-50,50,0,false);
            
            // There are eighteen enemies, three of them through AddEnemyNGP, with third arguments
            // of 0, 2 or 6. The four FIGHTERs passing 6 all lie at y -300 or -900.
            AddEnemy(-900,-600,2,EnemyType.TANK,0);
            AddEnemy(300,600,2,EnemyType.FIGHTER,0);
            AddEnemy(0,100,0,EnemyType.CHASER,0);
            AddEnemyNGP(-600,-300,2,EnemyType.CREEP,0);
            AddEnemyNGP(-300,900,2,EnemyType.CREEP,0);
            AddEnemyNGP(-800,0,2,EnemyType.TANK,0);
            AddEnemy(-600,600,2,EnemyType.TANK,0);
            AddEnemy(300,-300,0,EnemyType.TANK,0);
            AddEnemy(0,900,2,EnemyType.FIGHTER,0);
            AddEnemy(-300,-300,2,EnemyType.FIGHTER,0);
            AddEnemy(-600,-600,2,EnemyType.FIGHTER,0);
            AddEnemy(600,-300,6,EnemyType.FIGHTER,0);
            AddEnemy(900,-900,6,EnemyType.FIGHTER,0);
            AddEnemy(300,-900,6,EnemyType.FIGHTER,0);
            AddEnemy(-200,-900,6,EnemyType.FIGHTER,0);
            AddEnemy(-1000,600,0,EnemyType.CHASER,0);
            AddEnemy(600,-600,0,EnemyType.CHASER,0);
            AddEnemy(600,0,0,EnemyType.CHASER,0);
        
            PlayerStart(1000,900,6);
            AddItem(-1000,0,ItemType.EXIT,0);
            AddItem(250,-150,ItemType.GOLD_MED,0);
            AddItem(1050,-950,ItemType.GOLD_MED,0);
            AddItem(-1050,-950,ItemType.GOLD_MED,0);  
            AddItem(-50,-550,ItemType.GOLD_MED,0);
            // The four WARP_PORTAL items form two pairs by last argument: these two at x -1050
            // pass 0, and the pair at (-250,50) and (250,50) passes 1. Each portal shares its
            // point with at least one corner.
            AddItem(-1050,-250,ItemType.WARP_PORTAL,0);      
            AddItem(-1050,250,ItemType.WARP_PORTAL,0);        
            // As in Level16, LEVEL_TYPE lies on x 0 past the second SetLevelSize argument, here at
            // y -1100 against 1000.
            AddItem(0,-1100,ItemType.LEVEL_TYPE,0);         
            AddItem(-800,-300,ItemType.AMMO_KEY,0);         
            // The drones form the same 50-step diagonals as in Level16, though their calls are
            // spread through the list. One group is (1050,350), (1000,300) and (950,250) beside
            // the GOLD_MED on the corner at (1050,250). The other is (-650,250), (-600,300) and
            // (-550,350) beside the GOLD_MED on the corner at (-550,250).
            AddItem(1050,350,ItemType.AMMO_DRONE,0);        
            AddItem(600,900,ItemType.UPGRADE_STATION,0);
            AddItem(1050,250,ItemType.GOLD_MED,0);
            
            AddItem(1000,300,ItemType.AMMO_DRONE,0);        
            AddItem(-250,-650,ItemType.GOLD_MED,0);
            AddItem(-250,50,ItemType.WARP_PORTAL,1);      
            AddItem(250,50,ItemType.WARP_PORTAL,1);   
            // Mirrored GOLD_MED pairs lie at y -150, at x -250 and -350 and at x 250 and 350. Each
            // pair sits between the blocker at x -150 or 150 and the circle at x -450 or 450.
            AddItem(-250,-150,ItemType.GOLD_MED,0);
            AddItem(-350,-150,ItemType.GOLD_MED,0);
            AddItem(950,250,ItemType.AMMO_DRONE,0);       
            AddItem(-550,250,ItemType.GOLD_MED,0);
            AddItem(-650,250,ItemType.AMMO_DRONE,0);      
            AddItem(-600,300,ItemType.AMMO_DRONE,0);        
            AddItem(-550,350,ItemType.AMMO_DRONE,0);  
            AddItem(350,-150,ItemType.GOLD_MED,0);
        }
    }
}
