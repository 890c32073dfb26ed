/*
 * Builds three stage layouts by calling the SpawnManager placement helpers in a fixed sequence.
 * Each LevelNN method first calls SetLevelSize, then adds scenery (crates, decorators, hole pills
 * and blockers of several shapes), then the AddEnemy list, then the AddEnemyNGP list, and then
 * items with the player start. The methods keep no state of their own, so a level's content is
 * exactly the list of calls in its body. Coordinates take both signs and run up to about the first
 * two SetLevelSize arguments, so layouts are centred on (0,0); Level09 and Level10 are mostly
 * mirrored across x = 0, and Level11 is not.
 */
using UnityEngine;

namespace Ralvelia
{
  public partial class SpawnManager
  {
		/// <summary>
		/// Lays out the largest of the three stages, where almost every placement has a partner at
		/// its mirrored x position.
		/// </summary>
		public void Level09()
		{
      // The 1900 and 1000 here equal the largest |x| and |y| used by the blocker boxes, and the
      // 100 equals the radius of every blocker circle and corner in this method.
      SetLevelSize(1900, 1000, 100);
      ///////////////////////
      // bg:transform:enum //
      ///////////////////////
      AddBlockerLaserCircle(0,0,100);
      AddBlockerLaserCircle(0,0,150); 
      AddBlockerLaserCircle(0,0,200); 
      // Both crates sit at (±1600,-900), the same points as a decorator and a corner each.
      AddCrate(1600,-900,0);
      AddCrate(-1600,-900,0);
      // Each decorator in this method sits on a crate, key, upgrade station, ability unlock, exit
      // or player start position, or at the centre of a drone group, for example (1200,900) for
      // the drones at (1150..1250, 850..950).
      AddDecorator(1800,-700,75,0,0);
      AddDecorator(1200,900,75,0,0);
      AddDecorator(1600,-900,75,0,0);
      AddDecorator(-1600,-900,75,0,0);
      AddDecorator(-1800,-700,75,0,0);
      AddDecorator(0,0,75,0,0);
      AddDecorator(-1600,900,75,0,0);
      AddDecorator(1600,900,75,0,0);
      AddDecorator(1800,700,75,0,0);
      AddDecorator(-1800,700,75,0,0);
      AddDecorator(-1200,-900,75,0,0);
      // Two wide pills sit at y = ±300 and two tall ones at x = ±600. The tall ones share their
      // centres with the circles at (±600,0).
      AddHolePill(0,-300,400,100,0);
      AddHolePill(0,300,400,100,0);
      AddHolePill(600,0,100,400,0);
      AddHolePill(-600,0,100,400,0);
      ////////////////////
      // BLOCKER_CIRCLE //
      ////////////////////
      //                              x  y   rad  invert  texture
      AddBlockerCircle(500,-700,100,  false,   12);
      AddBlockerCircle(-500,-700,100, false,   3);
      AddBlockerCircle(-600,0,100,    false,   3);
      AddBlockerCircle(600,0,100,     false,   12);
      AddBlockerCircle(1000,500,100,  false,   9);
      AddBlockerCircle(500,700,100,   false,   12);
      AddBlockerCircle(-500,700,100,  false,   3);
      AddBlockerCircle(-1000,-500,100,  false,   6);
      AddBlockerCircle(-1000,500,100, false,   9);
      AddBlockerCircle(1000,-500,100, false,   6);
      AddBlockerCircle(1400,500,100,  false,   9);
      AddBlockerCircle(1400,-500,100, false,   6);
      AddBlockerCircle(-1400,500,100, false,   9);
      AddBlockerCircle(-1400,-500,100, false,   6);
      AddBlockerCircle(-1400,-900,100, false,   9);
      AddBlockerCircle(1400,-900,100, false,   9);
      AddBlockerCircle(1400,900,100, false,   6);
      AddBlockerCircle(-1400,900,100, false,   6);
      AddBlockerCircle(1600,0,100, false,   12);
      AddBlockerCircle(-1600,0,100, false,   3);
      AddBlockerCircle(-1800,500,100, false,   12);
      AddBlockerCircle(-1800,-500,100,false,   12);
      AddBlockerCircle(1800,-500,100, false,   3);
      AddBlockerCircle(1800,500,100, false,   3);
      AddBlockerCircle(-300,0,100, false,   12);
      AddBlockerCircle(300,0,100, false,   3);
  
      //////////////////
      // BLOCKER_BOX //
      //////////////////
      //                            x   y  width height  texture,  invert
      AddBlockerBox(0,-700,500,100,              1,    false);
      AddBlockerBox(0,700,500,100,              1,    false);
      AddBlockerBox(1000,0,100,500,             0,    false);
      AddBlockerBox(-1000,0,100,500,            0,    false);
      AddBlockerBox(1400,0,100,500,             0,    false);
      AddBlockerBox(-1400,0,100,500,            0,    false);
      AddBlockerBox(-1400,-1000,100,100,        0,    false);
      AddBlockerBox(1400,-1000,100,100,         0,    false);
      AddBlockerBox(1400,1000,100,100,          0,    false);
      AddBlockerBox(-1400,1000,100,100,         0,    false);
      AddBlockerBox(1500,0,100,100,             1,    false);
      AddBlockerBox(1900,-500,100,100,          1,    false);
      AddBlockerBox(1900,500,100,100,           1,    false);
      AddBlockerBox(-1900,500,100,100,          1,    false);
      AddBlockerBox(-1500,0,100,100,            1,    false);
      AddBlockerBox(-1900,-500,100,100,         1,    false);
      AddBlockerBox(450,0,150,100,              1,    false);
      AddBlockerBox(-450,0,150,100,             1,    false);
      /////////////////////
      // BLOCKER_CORNERS //
      /////////////////////
      //        x   y   radius texture invert
      AddBlockerCorner(1800,-300,100,     1,   false);
      AddBlockerCorner(1800,-700,100,     2,   false);
      AddBlockerCorner(1600,-900,100,     0,   false);
      AddBlockerCorner(1200,-900,100,     1,   false);
      AddBlockerCorner(1600,-200,100,     3,   false);
      AddBlockerCorner(1600,200,100,      0,   false);
      AddBlockerCorner(1800,300,100,      2,   false);
      AddBlockerCorner(1800,700,100,      1,   false);
      AddBlockerCorner(-1800,700,100,      0,   false);
      AddBlockerCorner(-1600,900,100,      2,   false);
      AddBlockerCorner(-1200,900,100,      3,   false);
      AddBlockerCorner(-1600,200,100,      1,   false);
      AddBlockerCorner(-1800,-300,100,      0,   false);
      AddBlockerCorner(-1600,-200,100,      2,   false);
      AddBlockerCorner(-1800,-700,100,      3,   false);
      AddBlockerCorner(-1200,-900,100,      0,   false);
      AddBlockerCorner(-1600,-900,100,      1,   false);
      AddBlockerCorner(1600,900,100,        3,   false);
      AddBlockerCorner(1200,900,100,        2,   false);
      AddBlockerCorner(-1800,300,100,       3,   false);

      //////////////////
      // BLOCKER_WIND //
      //////////////////
      AddBlockerWindRect(0,-500,300,100,1);
      AddBlockerWindRect(0,-900,500,100,3);
      AddBlockerWindRect(0,900,500,100,1);
      AddBlockerWindRect(0,500,300,100,3);
      AddBlockerWindRect(1200,0,100,500,0);
      AddBlockerWindRect(800,0,100,300,2);
      AddBlockerWindRect(-800,0,100,300,0);
      AddBlockerWindRect(-1200,0,100,500,2);
      

      
      //////////////////////
      // enemy:type:level //
      //////////////////////
      AddEnemy(-1200,900,0,EnemyType.BLASTER);
      AddEnemy(-1800,0,0,EnemyType.BLASTER);
      AddEnemy(600,900,0,EnemyType.SUPERBLADE);
      AddEnemy(1800,-900,5,EnemyType.PULSAR);
      AddEnemy(-1800,-900,3,EnemyType.PULSAR);
      AddEnemy(-1800,900,1,EnemyType.PULSAR);
      AddEnemy(1800,-300,0,EnemyType.FRENZY);
      AddEnemy(500,-500,0,EnemyType.FRENZY);
      AddEnemy(800,-500,0,EnemyType.SUPERBLADE);
      AddEnemy(1200,-900,0,EnemyType.BLASTER);
      AddEnemy(500,500,0,EnemyType.FRENZY);
      AddEnemy(-500,500,0,EnemyType.FRENZY);
      AddEnemy(-500,-500,0,EnemyType.FRENZY);
      AddEnemy(800,-900,0,EnemyType.SUPERBLADE);
      AddEnemy(-1800,300,0,EnemyType.FRENZY);
      AddEnemy(-1800,-300,0,EnemyType.FRENZY);
      AddEnemy(-600,900,0,EnemyType.SUPERBLADE);
      AddEnemy(1600,-300,0,EnemyType.FRENZY);
      AddEnemy(-800,-900,0,EnemyType.SUPERBLADE);
      AddEnemy(-800,900,0,EnemyType.SUPERBLADE);
      AddEnemy(800,900,0,EnemyType.SUPERBLADE);
      AddEnemy(600,-900,0,EnemyType.SUPERBLADE);
      AddEnemy(-600,-900,0,EnemyType.SUPERBLADE);
      AddEnemy(-800,500,0,EnemyType.SUPERBLADE);
      
      
      ////////////////////////
      // enemyNGP:type:wave //
      ////////////////////////
      AddEnemyNGP(-1200,600,0,EnemyType.SWARM);
      AddEnemyNGP(1200,-600,0,EnemyType.SWARM);
      AddEnemyNGP(-800,-500,0,EnemyType.FRENZY);
      AddEnemyNGP(800,500,0,EnemyType.FRENZY);
      AddEnemyNGP(1800,0,0,EnemyType.SWARM);
      
      
      /////////////////
      // item:point //
      ///////////////
      AddItem(1800,-700,ItemType.AMMO_KEY);
      AddItem(800,-100,ItemType.GOLD_MED);
      AddItem(1250,900,ItemType.AMMO_DRONE);
      PlayerStart(1600,900,0);
      // This is the only placement outside the size bounds: y = -1100 against the 1000 passed to
      // SetLevelSize. Level10 and Level11 place their LEVEL_TYPE item the same way, below their
      // bottom bound.
      AddItem(0,-1100,ItemType.LEVEL_TYPE);
      AddItem(-1800,700,ItemType.ABILITY_UNLOCK);
      AddItem(1800,700,ItemType.UPGRADE_STATION);
      // The exit sits at the common centre of the three laser circles.
      AddItem(0,0,ItemType.EXIT);
      // All three AMMO_KEY items sit on a decorator and corner pair: (1800,-700), (-1600,900) and
      // (-1800,-700).
      AddItem(-1600,900,ItemType.AMMO_KEY);
      AddItem(-1800,-700,ItemType.AMMO_KEY);
      AddItem(800,100,ItemType.GOLD_MED);
      // Four GOLD_MED items at (±100,±500) sit at the two ends of the central 300-wide wind rects
      // at y = ±500. The other GOLD_MED items sit at (±800,±100), beside the wind rects at x =
      // ±800.
      AddItem(100,500,ItemType.GOLD_MED);
      AddItem(-100,500,ItemType.GOLD_MED);
      AddItem(-100,-500,ItemType.GOLD_MED);
      AddItem(100,-500,ItemType.GOLD_MED);
      AddItem(-800,-100,ItemType.GOLD_MED);
      AddItem(-800,100,ItemType.GOLD_MED);
      AddItem(1200,850,ItemType.AMMO_DRONE);
      AddItem(1150,900,ItemType.AMMO_DRONE);
      AddItem(1200,950,ItemType.AMMO_DRONE);
      // This second drone group mirrors the first through the origin. It has four points 50 units
      // from (-1200,-900), which is a decorator and corner position.
      AddItem(-1150,-900,ItemType.AMMO_DRONE);
      AddItem(-1200,-950,ItemType.AMMO_DRONE);
      AddItem(-1250,-900,ItemType.AMMO_DRONE);
      AddItem(-1200,-850,ItemType.AMMO_DRONE);
    }

		/// <summary>
		/// Lays out a smaller mirrored stage. Some items here pass an extra argument, and the
		/// player start's third argument is non-zero.
		/// </summary>
		public void Level10()
		{
      // Size 1400 by 700 at radius 100. The 75-unit boxes below sit at x = ±1375 and y = ±675,
      // each 25 short of these bounds.
      SetLevelSize(1400, 700, 100);
      ///////////////////////
      // bg:transform:enum //
      ///////////////////////
      AddCrate(-1300,600,0);
      AddCrate(1300,600,0);
      AddDecorator(0,-600,75,0,0);
      AddDecorator(-1300,600,75,0,0);
      AddDecorator(1300,600,75,0,0);
      AddDecorator(-1300,-600,75,0,0);
      AddDecorator(1300,-600,75,0,0);
      AddDecorator(400,-600,75,0,0);
      AddDecorator(-400,-600,75,0,0);
      // Three pills run along y = 0: a 300-wide one at the centre and two 250-wide ones at x =
      // ±750.
      AddHolePill(0,0,300,100,0);
      AddHolePill(-750,0,250,100,0);
      AddHolePill(750,0,250,100,0);
      ////////////////////
      // BLOCKER_CIRCLE //
      ////////////////////
      //                              x  y   rad  invert  texture
      AddBlockerCircle(-600,0,100,    false,   0);
      AddBlockerCircle(600,0,100,     false,   0);
      AddBlockerCircle(-400,400,100,  false,   12);
      AddBlockerCircle(0,-400,100,    false,   0);
      AddBlockerCircle(400,400,100,   false,   3);
      AddBlockerCircle(-600,-600,100, false,   9);
      AddBlockerCircle(600,-600,100,  false,   9);
      AddBlockerCircle(0,600,100,     false,   6);
      AddBlockerCircle(-1300,0,100,    false,   12);
      AddBlockerCircle(1300,0,100, false,   3);
      AddBlockerCircle(800,400,100, false,   12);
      AddBlockerCircle(-800,400,100, false,   3);
      AddBlockerCircle(-1100,-400,100,false,   0);
      AddBlockerCircle(1100,-400,100,false,   0);
      //////////////////
      // BLOCKER_BOX //
      //////////////////
      //                            x   y  width height  texture,  invert
      AddBlockerBox(-600,-675,100,75,           0,    false);
      AddBlockerBox(600,-675,100,75,            0,    false);
      AddBlockerBox(0,675,100,75,               0,    false);
      AddBlockerBox(-1375,0,75,100,             1,    false);
      AddBlockerBox(1375,0,75,100,              1,    false);
      AddBlockerBox(600,400,200,100,            1,    false);
      AddBlockerBox(-600,400,200,100,           1,    false);
      /////////////////////
      // BLOCKER_CORNERS //
      /////////////////////
      //        x   y   radius texture invert
      AddBlockerCorner(-800,-600,100,     1,   false);
      AddBlockerCorner(-400,-600,100,     0,   false);
      AddBlockerCorner(800,-600,100,      0,   false);
      AddBlockerCorner(400,-600,100,     1,   false);
      AddBlockerCorner(-200,600,100,      2,   false);
      AddBlockerCorner(200,600,100,       3,   false);
      AddBlockerCorner(1300,-200,100,     2,   false);
      AddBlockerCorner(1300,200,100,      1,   false);
      AddBlockerCorner(-1300,200,100,     0,   false);
      AddBlockerCorner(-1300,-200,100,      3,   false);
      //////////////////////
      // enemy:type:level //
      //////////////////////
      AddDecorator(0,0,75 ,1,0);
      // Every enemy here passes 0 as its third argument. The BLASTERs at (±200,600), the SWARMs at
      // (±800,-600) and the SWARMs at (±1300,200) share coordinates with corners.
      AddEnemy(0,400,0,EnemyType.SUPERBLADE);
      AddEnemy(400,-200,0,EnemyType.FRENZY);
      AddEnemy(800,600,0,EnemyType.SUPERBLADE);
      AddEnemy(-800,600,0,EnemyType.SUPERBLADE);
      AddEnemy(-200,600,0,EnemyType.BLASTER);
      AddEnemy(200,600,0,EnemyType.BLASTER);
      AddEnemy(-800,-600,0,EnemyType.SWARM);
      AddEnemy(800,-600,0,EnemyType.SWARM);
      AddEnemy(-1300,200,0,EnemyType.SWARM);
      AddEnemy(1300,200,0,EnemyType.SWARM);
      AddEnemy(-600,200,0,EnemyType.PULSAR);
      AddEnemy(600,200,0,EnemyType.PULSAR);
      AddEnemy(1300,-400,0,EnemyType.SUPERBLADE);
      AddEnemy(-1300,-400,0,EnemyType.SUPERBLADE);
      AddEnemy(-400,-200,0,EnemyType.FRENZY);
      AddEnemy(-1100,400,0,EnemyType.FRENZY);
      AddEnemy(1100,400,0,EnemyType.FRENZY);
      ////////////////////////
      // enemyNGP:type:wave //
      ////////////////////////
      AddEnemyNGP(-1100,600,0,EnemyType.FIGHTER);
      AddEnemyNGP(1100,600,0,EnemyType.FIGHTER);
      AddEnemyNGP(0,-150,0,EnemyType.FIGHTER);
      AddEnemyNGP(-650,550,0,EnemyType.FIGHTER);
      AddEnemyNGP(650,550,0,EnemyType.FIGHTER);
      AddEnemyNGP(-1100,-600,0,EnemyType.BLASTER);
      AddEnemyNGP(1100,-600,0,EnemyType.BLASTER);
      AddEnemyNGP(1300,400,0,EnemyType.SWARM);
      AddEnemyNGP(-1300,400,0,EnemyType.SWARM);
      
      /////////////////
      // item:point //
      ///////////////
      
      AddItem(0,-200,ItemType.HINT,2);
      PlayerStart(0,-600,4);
      // The LEVEL_TYPE item is placed 125 below the 700 bound, matching how the other two levels
      // place it outside their bounds.
      AddItem(0,-825,ItemType.LEVEL_TYPE,2);

      // The GOLD_LARGE items sit on the decorators at (±1300,-600). The GOLD_MED items below sit
      // on the corners at (±1300,-200).
      AddItem(-1300,-600,ItemType.GOLD_LARGE);
      AddItem(1300,-600,ItemType.GOLD_LARGE);
      // Two drone groups of four points each lie 50 units from (-400,-600) and (400,-600). Both
      // centres are decorator and corner positions.
      AddItem(-400,-550,ItemType.AMMO_DRONE,2);
      AddItem(-450,-600,ItemType.AMMO_DRONE,2);
      AddItem(-400,-650,ItemType.AMMO_DRONE,2);
      AddItem(-350,-600,ItemType.AMMO_DRONE,2);
      AddItem(350,-600,ItemType.AMMO_DRONE,2);
      AddItem(400,-650,ItemType.AMMO_DRONE,2);
      AddItem(450,-600,ItemType.AMMO_DRONE,2);
      AddItem(400,-550,ItemType.AMMO_DRONE,2);
      AddItem(-1300,-200,ItemType.GOLD_MED);
      AddItem(1300,-200,ItemType.GOLD_MED);
    }
		
    /// <summary>
    /// Lays out a stage that is not mirrored, uses a finer 50/25 grid and adds breakable, laser-box
    /// and missile-box blockers.
    /// </summary>
    public void Level11()
		{
      // The third argument is 50 here, and every blocker circle and corner below also uses radius
      // 50. Most coordinates are odd multiples of 25 or 50, such as 350, -1050 and 575.
      SetLevelSize(1300, 700, 50);
      ///////////////////////
      // bg:transform:enum //
      ///////////////////////
      AddBlockerBreakable(350,0,50,0);
      // This 15x150 vertical laser box passes 0. The 150x15 horizontal one further down passes 1.
      AddBlockerLaserBox(850,-350,15,150,0);
      AddBlockerBreakable(-550,450,50,0);
      AddBlockerBreakable(-575,575,25,0);
      AddBlockerBreakable(275,-25,25,0);
      AddBlockerBreakable(225,-75,25,0);
      AddCrate(-1200,0,0);
      AddBlockerBreakable(-450,650,50,0);

      AddBlockerBreakable(-475,575,25,0);

      AddBlockerBreakable(-550,650,50,0);

      AddBlockerBreakable(-525,525,25,0);
      AddBlockerBreakable(-450,500,50,0);

      AddBlockerLaserBox(-350,-350,150,15,1);
      AddBlockerBreakable(50,650,50,0);

      AddBlockerBreakable(250,-150,50,0);
      AddBlockerBreakable(150,-250,50,0);

      AddBlockerBreakable(250,50,50,0);

      AddBlockerBreakable(300,-250,50,0);

      AddBlockerBreakable(225,-225,25,0);

      AddBlockerBreakable(250,150,50,0);

      AddBlockerBreakable(175,75,25,0);
      AddCrate(1200,300,0);

      AddBlockerBreakable(-850,-450,50,0);
      AddBlockerBreakable(-950,-500,50,0);

      AddBlockerBreakable(-875,-525,25,0);

      AddBlockerBreakable(-825,-625,25,0);

      AddBlockerBreakable(-1075,-475,25,0);

      AddBlockerBreakable(-950,-350,50,0);

      AddBlockerBreakable(-925,-425,25,0);
      AddBlockerBreakable(-425,325,25,0);

      AddBlockerBreakable(-675,675,25,0);
      AddBlockerBreakable(-300,600,50,0);

      AddBlockerBreakable(-225,575,25,0);
      AddBlockerBreakable(275,-325,25,0);
      AddBlockerBreakable(550,250,50,0);

      AddBlockerBreakable(650,200,50,0);
      AddBlockerBreakable(750,200,50,0);

      AddBlockerBreakable(725,125,25,0);
      AddBlockerBreakable(825,225,25,0);

      AddBlockerBreakable(625,75,25,0);
      AddBlockerBreakable(675,125,25,0);

      AddBlockerBreakable(625,325,25,0);

      AddBlockerBreakable(475,275,25,0);

      AddBlockerBreakable(25,475,25,0);
      // These decorators use 50 or 25 as the third argument and 2 as the fifth. Each sits on the
      // player start, exit, hint, upgrade station, a crate, a GOLD_LARGE or an AMMO_KEY position.
      AddDecorator(-1200,600,50,0,2);
      AddDecorator(1200,-600,50,0,2);
      AddDecorator(1200,-300,50,0,2);
      AddDecorator(-1200,300,50,0,2);
      AddDecorator(-1200,0,50,0,2);
      AddDecorator(1200,300,50,0,2);
      AddDecorator(750,650,25,0,2);
      AddDecorator(950,650,25,0,2);
      AddDecorator(1200,0,50,0,2);
      AddDecorator(1000,0,50,0,2);
      // Two tall pills sit at x = -1050 and 850, and two wide ones at y = 550 and -150.
      AddHolePill(-1050,0,50,200,0);
      AddHolePill(0,550,200,50,0);
      AddHolePill(0,-150,200,50,0);
      AddHolePill(850,0,50,200,0);
      ////////////////////
      // BLOCKER_CIRCLE //
      ////////////////////
      //                              x  y   rad  invert  texture
      AddBlockerCircle(-350,-150,50,  false,   14);
      AddBlockerCircle(-350,150,50,   false,   11);
      AddBlockerCircle(-150,-150,50,  false,   0);
      AddBlockerCircle(150,-350,50,   false,   13);
      AddBlockerCircle(350,-150,50,   false,   0);
      AddBlockerCircle(350,150,50,    false,   3);
      AddBlockerCircle(-550,-150,50,  false,   11);
      AddBlockerCircle(-550,350,50,   false,   12);
      AddBlockerCircle(-1050,550,50,  false,   6);
      AddBlockerCircle(-1050,350,50,  false,   11);
      AddBlockerCircle(-1050,150,50,  false,   14);
      AddBlockerCircle(-1050,-350,50,  false,   0);
      AddBlockerCircle(-850,-150,50,  false,   0);
      AddBlockerCircle(-850,550,50,   false,   0);
      AddBlockerCircle(-350,350,50,   false,   0);
      AddBlockerCircle(-150,350,50,   false,   6);
      AddBlockerCircle(-150,550,50,   false,   9);
      AddBlockerCircle(150,550,50,    false,   0);
      AddBlockerCircle(150,350,50,    false,   11);
      AddBlockerCircle(550,350,50,    false,   14);
      AddBlockerCircle(350,550,50,    false,   0);
      AddBlockerCircle(550,150,50,    false,   12);
      AddBlockerCircle(850,150,50,    false,   3);
      AddBlockerCircle(1050,550,50,   false,   12);
      AddBlockerCircle(1050,350,50,   false,   9);
      AddBlockerCircle(850,-150,50,   false,   3);
      AddBlockerCircle(850,-550,50,   false,   9);
      AddBlockerCircle(-1050,-550,50,  false,   0);
      AddBlockerCircle(950,-150,50,   false,   12);
      AddBlockerCircle(1250,-150,50,   false,   3);
      AddBlockerCircle(350,-550,50,   false,   0);
      AddBlockerCircle(550,-550,50,   false,   0);
      AddBlockerCircle(-150,-550,50,   false,   6);
      AddBlockerCircle(-350,-550,50,   false,   0);
      AddBlockerCircle(-550,-550,50,   false,   6);
      AddBlockerCircle(150,150,50,    false,   14);
      AddBlockerCircle(550,550,50,    false,   11);
      AddBlockerCircle(850,350,50,    false,   0);
      AddBlockerCircle(-150,-350,50,  false,   11);
      AddBlockerCircle(-850,-350,50,  false,   3);
      AddBlockerCircle(1050,-350,50,  false,   0);
      //////////////////
      // BLOCKER_BOX //
      //////////////////
      //                            x   y  width height  texture,  invert
      AddBlockerBox(-350,0,50,150,               0,    false);
      AddBlockerBox(-1200,150,150,50,            1,    false);
      AddBlockerBox(-1050,250,50,100,            0,    false);
      AddBlockerBox(450,150,100,50,              1,    false);
      AddBlockerBox(-450,-150,100,50,            1,    false);
      AddBlockerBox(-1050,650,50,100,            0,    false);
      AddBlockerBox(-800,350,250,50,             1,    false);
      AddBlockerBox(1100,150,250,50,             1,    false);
      AddBlockerBox(850,-650,50,100,             0,    false);
      AddBlockerBox(900,-150,50,50,              1,    false);
      AddBlockerBox(1300,-150,50,50,             1,    false);
      AddBlockerBox(-550,-350,50,200,            0,    false);
      AddBlockerBox(-100,150,250,50,             1,    false);
      AddBlockerBox(1050,250,50,100,             0,    false);
      AddBlockerBox(150,250,50,100,              0,    false);
      AddBlockerBox(350,350,200,50,              1,    false);
      AddBlockerBox(800,550,250,50,              1,    false);
      AddBlockerBox(850,650,50,100,              0,    false);
      AddBlockerBox(550,450,50,100,              0,    false);
      AddBlockerBox(0,-350,150,50,               1,    false);
      AddBlockerBox(150,-550,50,200,             0,    false);
      AddBlockerBox(-150,-450,50,100,            0,    false);
      AddBlockerBox(-150,450,50,100,             0,    false);
      AddBlockerBox(-700,-350,150,50,            1,    false);
      /////////////////////
      // BLOCKER_CORNERS //
      /////////////////////
      //        x   y   radius texture invert
      AddBlockerCorner(-1150,250,50,    1,   false);
      AddBlockerCorner(-450,-50,50,     1,   false);
      AddBlockerCorner(-450,-250,50,    3,   false);
      AddBlockerCorner(-1150,650,50,    2,   false);
      AddBlockerCorner(-950,650,50,     3,   false);
      AddBlockerCorner(-250,50,50,      3,   false);
      AddBlockerCorner(-50,-450,50,     3,   false);
      AddBlockerCorner(50,-450,50,      2,   false);
      AddBlockerCorner(250,-650,50,     0,   false);
      AddBlockerCorner(950,-650,50,      0,   false);
      AddBlockerCorner(750,-650,50,      1,   false);
      AddBlockerCorner(1250,50,50,      2,   false);
      AddBlockerCorner(1250,-50,50,      1,   false);
      AddBlockerCorner(1250,-250,50,      2,   false);
      AddBlockerCorner(1250,250,50,      1,   false);
      AddBlockerCorner(1150,250,50,      0,   false);
      AddBlockerCorner(950,250,50,      1,   false);
      // Two corners share (950,650) with textures 0 and 3, and the next two share (750,650) with 1
      // and 2. AMMO_KEY items and 25-radius decorators sit on both points.
      AddBlockerCorner(950,650,50,      0,   false);
      AddBlockerCorner(950,650,50,      3,   false);
      AddBlockerCorner(750,650,50,      1,   false);
      AddBlockerCorner(750,650,50,      2,   false);
      AddBlockerCorner(650,450,50,      3,   false);
      AddBlockerCorner(450,450,50,      1,   false);
      AddBlockerCorner(50,250,50,       1,   false);
      AddBlockerCorner(250,250,50,      3,   false);
      AddBlockerCorner(-650,-450,50,    2,   false);
      AddBlockerCorner(-650,-250,50,    1,   false);
      AddBlockerCorner(-1250,50,50,      3,   false);
      AddBlockerCorner(-950,250,50,      3,   false);
      AddBlockerCorner(-1250,250,50,      0,   false);
      AddBlockerCorner(50,-650,50,      1,   false);


      ///////////////////////
      // BLOCKER_MISSILE    //
      ///////////////////////
      AddBlockerMissileBox(1100,-150,150,50,1);

      //////////////////////
      // enemy:type:level //
      //////////////////////
      
      AddEnemy(350,650,6,EnemyType.TANK);
      // TANKs pass 6 except the one at (-750,-150), which passes 4. FRENZY enemies pass 4 and
      // DASHERs pass 0.
      AddEnemy(-1150,-350,4,EnemyType.FRENZY);
      AddEnemy(100,0,4,EnemyType.FRENZY);
      AddEnemy(-650,-450,0,EnemyType.DASHER);
      AddEnemy(350,450,6,EnemyType.TANK);
      // Six of the seven DASHERs share coordinates with a corner; the one at (750,-350) does not.
      AddEnemy(-50,-450,0,EnemyType.DASHER);
      AddEnemy(50,-450,0,EnemyType.DASHER);
      AddEnemy(-750,-150,4,EnemyType.TANK);
      AddEnemy(750,-550,6,EnemyType.TANK);
      AddEnemy(750,-150,6,EnemyType.TANK);
      AddEnemy(750,-350,0,EnemyType.DASHER);
      AddEnemy(250,-650,0,EnemyType.DASHER);
      AddEnemy(650,450,0,EnemyType.DASHER);
      AddEnemy(950,250,0,EnemyType.DASHER);
      AddEnemy(1050,-450,6,EnemyType.TANK);
      AddEnemy(1050,-250,6,EnemyType.TANK);
      AddEnemy(500,0,4,EnemyType.FRENZY);
      AddEnemy(500,-300,4,EnemyType.FRENZY);
      AddEnemy(-800,200,4,EnemyType.FRENZY);
      AddEnemy(1250,650,6,EnemyType.TANK);
      ////////////////////////
      // enemyNGP:type:wave //
      ////////////////////////
      
      AddEnemyNGP(1000,-600,4,EnemyType.FRENZY);
      // All three NGP enemies are FRENZY with 4 as the third argument, the same value the regular
      // FRENZY entries use.
      AddEnemyNGP(-100,0,4,EnemyType.FRENZY);
      AddEnemyNGP(-600,0,4,EnemyType.FRENZY);
      
      /////////////////
      // item:point //
      ///////////////
      PlayerStart(-1200,600,0);
      // The LEVEL_TYPE item sits 75 below the 700 bound.
      AddItem(0,-775,ItemType.LEVEL_TYPE);
      AddItem(-450,-50,ItemType.GOLD_MED);
      // The exit is at (1200,-600), the corner opposite the player start at (-1200,600).
      AddItem(1200,-600,ItemType.EXIT);
      // This is the only call to AddItemNGP in the file. Every other item goes through AddItem.
      AddItemNGP(-700,500,ItemType.AUGMENT);
      AddItem(950,650,ItemType.AMMO_KEY);
      AddItem(750,650,ItemType.AMMO_KEY);
      // These four drone items surround the (-1200,-600) point, which also carries one of them.
      AddItem(-1250,-650,ItemType.AMMO_DRONE);
      AddItem(-1200,-600,ItemType.AMMO_DRONE);
      AddItem(-1250,-550,ItemType.AMMO_DRONE);
      AddItem(-1150,-650,ItemType.AMMO_DRONE);
      AddItem(-1200,300,ItemType.UPGRADE_STATION);
      AddItem(1200,0,ItemType.GOLD_LARGE);
      AddItem(1000,0,ItemType.GOLD_LARGE);
      AddItem(-950,250,ItemType.GOLD_MED);
      AddItem(50,250,ItemType.GOLD_MED);
      AddItem(250,250,ItemType.GOLD_MED);
      AddItem(-250,50,ItemType.GOLD_MED);
      // The HINT item sits on the decorator at (1200,-300), one step above the exit decorator at
      // (1200,-600).
      AddItem(1200,-300,ItemType.HINT);
      AddItem(750,-650,ItemType.GOLD_MED);
      
    }
  }
}
