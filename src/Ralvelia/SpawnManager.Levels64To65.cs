/*
 * Builds two fixed levels as methods on the partial SpawnManager class. Each method is a straight
 * run of placement calls with literal coordinates, with no branching and no state of its own. Each
 * one calls SetLevelSize first, then places triggers, crates, decorators, holes, blockers, enemy
 * pills, enemies, the player start and items. Many calls share a point with another call, such as
 * a hole under a circle or an item on a corner, so those pieces stay aligned only if both calls
 * are edited together. Many pieces come in pairs mirrored across x = 0.
 */
using UnityEngine;

namespace Ralvelia {
    public partial class SpawnManager {

		/// <summary>
		/// SetLevelSize gets 900 and 1600. Every placement here keeps x within ±850 and y within
		/// ±1500, except the LEVEL_TYPE item at y -1700.
		/// </summary>
		public void Level64(){
			SetLevelSize(900,1600,100);
			// The crate triggers at (±200,-1500) and (0,-400) each get a size-75 decorator at the
			// same point further down.
			AddCrateTrigger(-200,-1500,0);
			AddCrateTrigger(200,-1500,0);
			AddBlockerLaserBox(0,-250,100,15,1);
			AddCrateTrigger(0,-400,0);
			// These three crates also get matching decorators. The one at (800,600) has no mirror
			// at (-800,600).
			AddCrate(800,-1500,0);
			AddCrate(-800,-1500,0);
			AddCrate(800,600,0);
			// This trigger shares its point (-350,250) with the missile box and the size-25
			// decorator added later in the method.
			AddTrigger(-350,250,50,50,0);
			// Several decorators mark other pieces: (800,1500) is the player start, (0,-1200) the
			// EXIT, (500,600) the upgrade station, (0,-900) and (500,1500) the GOLD_LARGE items,
			// and (-500,1200) the AMMO_KEY.
			AddDecorator(800,1500,75,0,1);
			AddDecorator(800,600,75,0,1);
			AddDecorator(0,-900,75,0,1);
			AddDecorator(-500,1200,75,0,1);
			AddDecorator(500,600,75,0,1);
			AddDecorator(0,-400,75,0,1);
			AddDecorator(-200,-1500,75,0,1);
			AddDecorator(200,-1500,75,0,1);
			AddDecorator(800,-1500,75,0,1);
			AddDecorator(-800,-1500,75,0,1);
			AddDecorator(500,1500,75,0,1);
			AddDecorator(0,-1200,75,0,1);

			// Six of these seven holes share a centre with a blocker circle below: (0,200),
			// (0,1300), (±650,-250) and (±650,-1050). The one at (0,750) has no circle at its
			// centre and passes 250 rather than 100 as its fourth argument.
			AddHolePill(0,200,100,100,0);
			AddHolePill(0,1300,100,100,0);
			AddHolePill(0,750,100,250,0);
			AddHolePill(650,-1050,100,100,0);
			AddHolePill(-650,-1050,100,100,0);
			AddHolePill(-650,-250,100,100,0);
			AddHolePill(650,-250,100,100,0);

			// Every circle in this method passes 50 and false, and differs only in position and
			// its last argument, which takes values from 0 to 15.
			AddBlockerCircle(-650,1350,50,false,9);
			AddBlockerCircle(0,200,50,false,0);

			AddBlockerCircle(-350,-750,50,false,0);
			AddBlockerCircle(350,-750,50,false,0);
			AddBlockerCircle(-350,1050,50,false,14);
			AddBlockerCircle(-650,1050,50,false,7);
			AddBlockerCircle(-350,750,50,false,13);
			AddBlockerCircle(-650,-250,50,false,3);
			AddBlockerCircle(650,-550,50,false,0);
			AddBlockerCircle(-650,750,50,false,3);
			AddBlockerCircle(350,1050,50,false,3);
			AddBlockerCircle(350,1350,50,false,3);
			AddBlockerCircle(650,1350,50,false,15);
			AddBlockerCircle(650,1050,50,false,14);
			AddBlockerCircle(650,750,50,false,11);
			AddBlockerCircle(350,750,50,false,9);
			AddBlockerCircle(350,450,50,false,7);
			AddBlockerCircle(650,450,50,false,14);
			AddBlockerCircle(650,250,50,false,12);
			AddBlockerCircle(350,250,50,false,11);
			AddBlockerCircle(350,50,50,false,6);
			AddBlockerCircle(650,-250,50,false,3);
			AddBlockerCircle(-650,-550,50,false,0);
			AddBlockerCircle(-650,50,50,false,12);
			AddBlockerCircle(-350,-250,50,false,14);
			AddBlockerCircle(350,-1350,50,false,14);
			AddBlockerCircle(-350,-1350,50,false,7);
			AddBlockerCircle(-350,-1050,50,false,9);
			AddBlockerCircle(350,-1050,50,false,9);
			AddBlockerCircle(150,-550,50,false,14);
			AddBlockerCircle(650,-750,50,false,3);
			AddBlockerCircle(-650,-1050,50,false,6);
			AddBlockerCircle(650,-1050,50,false,9);
			AddBlockerCircle(-650,-750,50,false,13);
			AddBlockerCircle(650,-1350,50,false,6);
			AddBlockerCircle(-650,-1350,50,false,12);
			AddBlockerCircle(-150,-550,50,false,7);
			AddBlockerCircle(-150,-250,50,false,9);
			AddBlockerCircle(150,-250,50,false,9);
			AddBlockerCircle(0,1300,50,false,0);
			AddBlockerCircle(0,900,50,false,0);
			AddBlockerCircle(0,600,50,false,0);
			AddBlockerCircle(-350,450,50,false,6);
			AddBlockerCircle(-350,50,50,false,9);
			AddBlockerCircle(350,-250,50,false,0);
			AddBlockerCircle(-650,350,50,false,12);

			// In every box call in both methods, the fifth argument is 1 exactly when the third
			// exceeds the fourth. For example, (0,-750,350,50) gets 1 and (650,1200,50,150) gets
			// 0.
			AddBlockerBox(0,-750,350,50,1,true);
			AddBlockerBox(650,1200,50,150,0,false);
			AddBlockerBox(-350,1350,50,300,0,false);
			AddBlockerBox(0,-1050,350,50,1,true);
			AddBlockerBox(-500,1050,150,50,1,false);
			// The boxes flagged true at (0,-750), (0,-1050) and (±350,-900) sit around the
			// GOLD_LARGE item at (0,-900), together with the true corners at (±200,-900) and
			// (±200,-1200). The only other true box, at (-650,200), pairs with the true corners at
			// (-800,200), where the XP_DOUBLER item lies.
			AddBlockerBox(-350,-900,50,150,0,true);

			AddBlockerBox(350,-900,50,150,0,true);
			AddBlockerBox(-500,-250,150,50,1,false);
			AddBlockerBox(650,1500,50,150,0,false);
			AddBlockerBox(500,1350,150,50,1,false);
			AddBlockerBox(500,1050,150,50,1,false);
			AddBlockerBox(-500,750,150,50,1,false);
			AddBlockerBox(-350,-100,50,150,0,false);
			AddBlockerBox(0,-1350,350,50,1,false);
			AddBlockerBox(-350,-1200,50,150,0,false);
			AddBlockerBox(350,-1200,50,150,0,false);
			AddBlockerBox(-800,-750,150,50,1,false);
			AddBlockerBox(800,-750,150,50,1,false);
			AddBlockerBox(150,-400,50,150,0,false);
			AddBlockerBox(-650,-900,50,150,0,false);
			AddBlockerBox(350,150,50,100,0,false);
			AddBlockerBox(500,250,150,50,1,false);
			AddBlockerBox(650,600,50,150,0,false);
			AddBlockerBox(500,450,150,50,1,false);
			AddBlockerBox(350,600,50,150,0,false);
			AddBlockerBox(800,-250,150,50,1,false);
			AddBlockerBox(-800,50,150,50,1,false);
			AddBlockerBox(-800,-1350,150,50,1,false);
			AddBlockerBox(0,-1500,100,150,0,false);
			AddBlockerBox(800,750,150,50,1,false);
			AddBlockerBox(0,-550,150,50,1,false);
			AddBlockerBox(-150,-400,50,150,0,false);
			AddBlockerBox(650,-1200,50,150,0,false);
			AddBlockerBox(-650,1200,50,150,0,false);
			AddBlockerBox(-350,600,50,150,0,false);
			AddBlockerBox(-800,350,150,50,1,false);
			AddBlockerBox(-650,200,50,150,0,true);


			//Corners

			AddBlockerCorner(-500,-100,100,1,false);
			// Every corner here passes 100 and a fourth argument from 0 to 3. Mirror-image corners
			// swap 0 with 1 and 2 with 3, as in (800,-600,1) and (-800,-600,0), or (800,-900,2)
			// and (-800,-900,3).
			AddBlockerCorner(200,-1200,100,2,true);
			AddBlockerCorner(-200,-1200,100,3,true);
			AddBlockerCorner(500,1200,100,2,false);
			AddBlockerCorner(-500,1200,100,1,false);
			AddBlockerCorner(-800,-900,100,3,false);
			AddBlockerCorner(200,-900,100,2,true);
			AddBlockerCorner(-500,1500,100,2,false);
			// A point can take several corners with different fourth arguments. (200,-900) and
			// (-200,-900) each get two, and (-800,200) ends up with all four values.
			AddBlockerCorner(200,-900,100,1,true);
			AddBlockerCorner(-200,-900,100,0,true);
			AddBlockerCorner(-200,-900,100,3,true);
			AddBlockerCorner(-800,-1200,100,0,false);
			AddBlockerCorner(800,-900,100,2,false);
			AddBlockerCorner(-200,1500,100,3,false);
			AddBlockerCorner(-500,600,100,2,false);
			AddBlockerCorner(500,1200,100,1,false);
			AddBlockerCorner(500,1500,100,1,false);
			AddBlockerCorner(500,1500,100,2,false);
			AddBlockerCorner(800,1500,100,3,false);
			AddBlockerCorner(-800,-600,100,0,false);
			AddBlockerCorner(800,-600,100,1,false);
			AddBlockerCorner(500,600,100,1,false);
			AddBlockerCorner(500,600,100,0,false);
			AddBlockerCorner(800,600,100,3,false);
			AddBlockerCorner(800,600,100,2,false);
			AddBlockerCorner(800,900,100,1,false);
			AddBlockerCorner(500,100,100,3,false);
			AddBlockerCorner(800,-100,100,1,false);
			AddBlockerCorner(800,-400,100,2,false);
			// These false corners share their points with the true ones near the top of the list,
			// so (200,-1200) and (-200,-1200) each carry one corner of each flag.
			AddBlockerCorner(200,-1200,100,1,false);
			AddBlockerCorner(-200,-1200,100,0,false);
			// The crate trigger points (±200,-1500) and (0,-400) each get two corners.
			AddBlockerCorner(200,-1500,100,3,false);
			AddBlockerCorner(200,-1500,100,0,false);
			AddBlockerCorner(-200,-1500,100,1,false);
			AddBlockerCorner(-200,-1500,100,2,false);
			AddBlockerCorner(0,-400,100,0,false);
			AddBlockerCorner(0,-400,100,1,false);
			AddBlockerCorner(-500,1200,100,0,false);

			AddBlockerCorner(-800,-1500,100,3,false);
			AddBlockerCorner(-800,200,100,0,false);
			AddBlockerCorner(-800,-100,100,3,false);
			AddBlockerCorner(-800,-900,100,2,false);
			AddBlockerCorner(-800,200,100,3,false);
			AddBlockerCorner(-800,500,100,0,false);


			AddBlockerCorner(-800,200,100,2,true);
			AddBlockerCorner(-800,200,100,1,true);


			// It sits between the circles at (-350,50) and (-350,450).
			AddBlockerMissileBox(-350,250,50,200,0);

			AddEnemyPill(0,1100,50,150,0);		//Middle Top
			AddEnemyPill(-500,-750,100,50,0);	//Bottom Left
			AddEnemyPill(500,-750,100,50,0);	//Bottom Right
			AddEnemyPill(0,400,50,150,0);		//Middle Bot

			AddDecorator(-350,250,25,1,1); // decor under missile launcher

			// Across both methods, CROSS, TWO_WAY and ROCKET enemies pass 0 as the last argument,
			// while FRENZY, SPINNER and BULK pass 1.
			AddEnemy(500,1200,4,EnemyType.CROSS,0);
			AddEnemy(-800,1500,4,EnemyType.SPINNER,1);
			AddEnemy(-400,-500,4,EnemyType.SPINNER,1);
			// All four TWO_WAY enemies in this method go through AddEnemyNGP, in mirrored pairs at
			// (±200,200) and (±250,-650).
			AddEnemyNGP(-200,200,4,EnemyType.TWO_WAY,0);
			AddEnemy(700,0,4,EnemyType.SPINNER,1);

			AddEnemy(-500,-100,4,EnemyType.FRENZY,1);
			AddEnemy(500,-500,4,EnemyType.FRENZY,1);
			AddEnemy(-500,500,4,EnemyType.FRENZY,1);
			AddEnemy(-200,900,4,EnemyType.FRENZY,1);
			AddEnemy(0,1500,4,EnemyType.FRENZY,1);
			AddEnemy(-500,1500,4,EnemyType.CROSS,0);
			// Four of the five CROSS enemies sit on corner points: (±800,-600), (-500,1500) and
			// (500,1200).
			AddEnemy(800,-600,4,EnemyType.CROSS,0);
			AddEnemy(-800,-600,4,EnemyType.CROSS,0);

			AddEnemyNGP(200,200,4,EnemyType.TWO_WAY,0);
			AddEnemy(500,-1500,4,EnemyType.CROSS,0);
			AddEnemy(-500,-1500,4,EnemyType.FRENZY,1);
			AddEnemy(-800,-1200,4,EnemyType.FRENZY,1);
			AddEnemy(250,-150,4,EnemyType.FRENZY,1);
			AddEnemy(-800,800,4,EnemyType.FRENZY,1);

			AddEnemyNGP(-250,-650,4,EnemyType.TWO_WAY,0);
			AddEnemyNGP(250,-650,4,EnemyType.TWO_WAY,0);

			// The start and the EXIT item at (0,-1200) lie near opposite ends of the y range.
			PlayerStart(800,1500,0);
			//(x,y,rotation)

			AddItem(0,-1700, ItemType.LEVEL_TYPE);
			AddItem(0,-1200, ItemType.EXIT);
			AddItem(500,600,ItemType.UPGRADE_STATION);
			AddItem(0,-900,ItemType.GOLD_LARGE);
			// Four AMMO_DRONE items form a cluster: one at the corner point (800,900) and three
			// offset 50 diagonally, at (850,950), (850,850) and (750,850).
			AddItem(800,900, ItemType.AMMO_DRONE);
			AddItem(-500,1200, ItemType.AMMO_KEY);
			AddItem(850,950, ItemType.AMMO_DRONE);
			AddItem(500,1500, ItemType.GOLD_LARGE);

			AddItem(850,850, ItemType.AMMO_DRONE);

			// Every GOLD_MED item in this method sits on a point that also carries at least one
			// corner.
			AddItem(-800,-900, ItemType.GOLD_MED);
			AddItem(750,850, ItemType.AMMO_DRONE);
			AddItem(800,-900, ItemType.GOLD_MED);
			AddItem(-800,200, ItemType.XP_DOUBLER);
			AddItem(-200,1500, ItemType.GOLD_MED);
			AddItem(-200,-900, ItemType.GOLD_MED);
			AddItem(200,-900, ItemType.GOLD_MED);
			AddItem(200,-1200, ItemType.GOLD_MED);
			AddItem(-200,-1200, ItemType.GOLD_MED);
			AddItem(-800,500, ItemType.GOLD_MED);



		}

		/// <summary>
		/// SetLevelSize gets 1500 and 900. Placements keep x within ±1450 and y within ±800, except
		/// the LEVEL_TYPE item at y -1000. Most blockers are mirrored across x = 0.
		/// </summary>
		public void Level65(){
			SetLevelSize(1500,900,100);
			// Seven of the nine crate triggers pass 2 last. The pair at (±500,-800), beside the
			// player start at (0,-800), passes 0.
			AddCrateTrigger(-300,100,2);
			AddCrateTrigger(300,100,2);
			AddCrateTrigger(-500,800,2);
			AddCrateTrigger(500,800,2);
			AddCrateTrigger(-1400,-500,2);
			AddCrateTrigger(1400,-500,2);
			AddCrateTrigger(-500,-800,0);
			AddCrateTrigger(500,-800,0);
			AddCrateTrigger(0,800,2);


			// These mark the player start (0,-800), the EXIT (0,-100), and the centres (±300,-300)
			// of the two AMMO_DRONE diamonds.
			AddDecorator(0,-800,75,0,1);
			AddDecorator(0,-100,75,0,1);
			AddDecorator(-300,-300,75,0,1);
			AddDecorator(300,-300,75,0,1);

			//Holes
			AddHolePill(650,-650,100,100,0);
			// The holes at (±650,-650) and (±1250,-650), which pass 100 and 100, each share a
			// centre with a circle. The four at (±600,250) and (±600,550) pass 350 as the third
			// argument.
			AddHolePill(600,250,350,100,0);
			AddHolePill(600,550,350,100,0);
			AddHolePill(-600,550,350,100,0);
			AddHolePill(-650,-650,100,100,0);
			AddHolePill(-1250,-650,100,100,0);
			AddHolePill(1250,-650,100,100,0);
			AddHolePill(-600,250,350,100,0);

			//Circles
			AddBlockerCircle(-150,-450,50,false,14);
			AddBlockerCircle(-350,-450,50,false,3);
			AddBlockerCircle(-150,250,50,false,13);
			// Four of the five circles passed 100 sit on y -100 at x ±400 and ±800. The enemy pill
			// of each spawner is placed midway between a pair of them, at x ±600.
			AddBlockerCircle(-800,-100,100,false,0);
			AddBlockerCircle(150,-450,50,false,7);
			AddBlockerCircle(150,250,50,false,11);
			AddBlockerCircle(400,-100,100,false,12);
			AddBlockerCircle(350,-450,50,false,12);
			AddBlockerCircle(350,250,50,false,12);

			AddBlockerCircle(-400,-100,100,false,3);
			AddBlockerCircle(-350,250,50,false,3);
			AddBlockerCircle(-1250,-350,50,false,13);
			AddBlockerCircle(-1250,-650,50,false,6);
			AddBlockerCircle(1250,-350,50,false,11);
			AddBlockerCircle(1250,-650,50,false,6);
			AddBlockerCircle(-650,-650,50,false,9);
			AddBlockerCircle(650,-650,50,false,9);
			AddBlockerCircle(800,-100,100,false,0);
			AddBlockerCircle(0,600,100,false,0);


			//2nd Section
			AddBlockerCircle(-850,250,50,false,12);
			// The circles at (±1150,-50) and (±1150,550) lie 300 above and below the boxes at
			// (±1150,250), whose fourth argument is 300.
			AddBlockerCircle(-1150,-50,50,false,6);
			AddBlockerCircle(-1150,550,50,false,9);
			AddBlockerCircle(850,250,50,false,3);
			AddBlockerCircle(1150,-50,50,false,6);
			AddBlockerCircle(1150,550,50,false,9);
			AddBlockerCircle(-350,550,50,false,6);
			AddBlockerCircle(350,550,50,false,6);

			AddBlockerCircle(-1150,750,50,false,0);
			AddBlockerCircle(1150,750,50,false,0);
			AddBlockerCircle(850,750,50,false,9);
			AddBlockerCircle(-850,750,50,false,9);
			AddBlockerCircle(-850,550,50,false,6);
			AddBlockerCircle(850,550,50,false,6);
			AddBlockerCircle(-1350,250,50,false,12);
			AddBlockerCircle(1350,250,50,false,3);


			//Boxes
			AddBlockerBox(150,-100,50,350,0,false);
			// This box and its partner at x 150 flank x 0, where the two wind rects, the EXIT and
			// a decorator all sit on y -100.
			AddBlockerBox(-150,-100,50,350,0,false);

			AddBlockerBox(-250,-450,100,50,1,false);
			AddBlockerBox(275,-100,125,100,1,false);
			AddBlockerBox(250,-450,100,50,1,false);
			AddBlockerBox(250,250,100,50,1,false);

			AddBlockerBox(-275,-100,125,100,1,false);
			AddBlockerBox(-250,250,100,50,1,false);
			AddBlockerBox(-1400,-350,150,50,1,false);
			AddBlockerBox(-1250,-500,50,150,0,false);
			AddBlockerBox(1250,-500,50,150,0,false);
			AddBlockerBox(1400,-350,150,50,1,false);
			// These true boxes at (±350,-700) and the true corners below are grouped around the
			// player start and the four GOLD_MED items at (±200,-600) and (±200,-800).
			AddBlockerBox(-350,-700,50,250,0,true);
			AddBlockerBox(350,-700,50,250,0,true);
			AddBlockerBox(-650,-800,50,150,0,false);
			AddBlockerBox(650,-800,50,150,0,false);

			//2nd section

			AddBlockerBox(-1000,250,150,50,1,false);
			// These tall boxes mirror each other across x = 0, as do the rest of this section's
			// boxes.
			AddBlockerBox(-1150,250,50,300,0,false);
			AddBlockerBox(1150,250,50,300,0,false);
			AddBlockerBox(1000,250,150,50,1,false);
			AddBlockerBox(350,750,50,200,0,false);
			AddBlockerBox(-350,750,50,200,0,false);
			AddBlockerBox(-850,650,50,100,0,false);
			AddBlockerBox(850,650,50,100,0,false);
			AddBlockerBox(-1450,250,100,50,1,false);
			AddBlockerBox(1450,250,100,50,1,false);



			//Corners
			AddBlockerCorner(300,-300,100,0,false);
			AddBlockerCorner(300,-300,100,3,false);
			AddBlockerCorner(300,100,100,3,false);
			AddBlockerCorner(300,100,100,0,false);
			AddBlockerCorner(-300,100,100,2,false);
			AddBlockerCorner(-300,100,100,1,false);
			AddBlockerCorner(-300,-300,100,1,false);
			AddBlockerCorner(-300,-300,100,2,false);
			AddBlockerCorner(-1000,100,100,3,false);
			AddBlockerCorner(1000,100,100,2,false);
			AddBlockerCorner(-1400,-500,100,2,false);
			AddBlockerCorner(-1400,-500,100,3,false);
			AddBlockerCorner(1400,-500,100,3,false);
			AddBlockerCorner(1400,-500,100,2,false);
			AddBlockerCorner(1400,-200,100,1,false);
			AddBlockerCorner(-1400,-200,100,0,false);
			// Each of these six true corners has its mirror in the list, with 0 swapped for 1 or 2
			// for 3.
			AddBlockerCorner(-200,-800,100,0,true);
			AddBlockerCorner(-200,-600,100,3,true);
			AddBlockerCorner(-500,-800,100,1,true);
			AddBlockerCorner(200,-600,100,2,true);
			AddBlockerCorner(200,-800,100,1,true);
			AddBlockerCorner(500,-800,100,0,true);
			AddBlockerCorner(-800,-800,100,1,false);
			// (±500,-800) each carry one true and one false corner, and a crate trigger is placed
			// at both points.
			AddBlockerCorner(-500,-800,100,0,false);
			AddBlockerCorner(500,-800,100,1,false);
			AddBlockerCorner(800,-800,100,0,false);

			//2nd section
			AddBlockerCorner(1000,400,100,1,false);
			AddBlockerCorner(-1000,400,100,0,false);

			AddBlockerCorner(-500,800,100,2,false);
			AddBlockerCorner(-200,800,100,3,false);
			AddBlockerCorner(200,800,100,2,false);
			AddBlockerCorner(500,800,100,3,false);

			AddBlockerCorner(-1400,400,100,0,false);
			AddBlockerCorner(-1400,100,100,3,false);
			AddBlockerCorner(1400,100,100,2,false);
			AddBlockerCorner(1400,400,100,1,false);


			//Wind
			//Wind Rect 1
			AddBlockerWindRect(0,-100,100,350,2);

			// This has the same position and last argument as the rect above, differing only in
			// its fourth argument (300 against 350).
			AddBlockerWindRect(0,-100,100,300,2);


			//Wind Rect 2
			AddBlockerWindRect(-600,400,250,50,3);

			//Wind Rect 3
			AddBlockerWindRect(600,400,250,50,1);

			//Spawner 1
			AddEnemyPill(-600,-100,100,50,0);

			//Spawner 2
			AddEnemyPill(600,-100,100,50,0);


			//Enemy Rockets
			AddEnemy(-1400,-200,4,EnemyType.ROCKET,0);
			// (-1400,-200) sits on a corner point, while these two occupy the right side's top and
			// bottom rows.
			AddEnemy(1400,800,4,EnemyType.ROCKET,0);
			AddEnemy(1400,-800,4,EnemyType.ROCKET,0);


			//Enemy Spinner
			AddEnemy(700,-300,4,EnemyType.BULK,1);
			// BULK and SPINNER types are mixed in this group, and none is mirrored.
			AddEnemy(1000,-600,4,EnemyType.BULK,1);
			AddEnemy(1300,-100,4,EnemyType.BULK,1);
			AddEnemy(-900,-400,4,EnemyType.SPINNER,1);
			AddEnemy(-1300,600,4,EnemyType.SPINNER,1);
			AddEnemy(1300,600,4,EnemyType.BULK,1);
			AddEnemy(-1400,-800,4,EnemyType.SPINNER,1);

			//Enemy Turret
			AddEnemy(-200,800,0,EnemyType.TWO_WAY,0);
			// The two TWO_WAY enemies at (±200,800) sit on corner points. They are the only
			// enemies in either method that pass 0 as the third argument.
			AddEnemy(200,800,0,EnemyType.TWO_WAY,0);

			//Enemy NGP
			AddEnemyNGP(850,-450,4,EnemyType.SPINNER,1);
			AddEnemyNGP(-1050,-550,4,EnemyType.BULK,1);
			AddEnemyNGP(-700,-300,4,EnemyType.BULK,1);
			// This is the only enemy in either method that passes 6 as the third argument.
			AddEnemyNGP(-700,800,6,EnemyType.BULK,1);
			AddEnemyNGP(-800,-800,4,EnemyType.BULK,1);
			AddEnemyNGP(1300,400,4,EnemyType.BULK,1);

			//Player Start
			PlayerStart(0,-800,4);

			//Items
			AddItem(0,-1000, ItemType.LEVEL_TYPE,1);
			// The EXIT shares (0,-100) with both wind rects and a decorator.
			AddItem(0,-100, ItemType.EXIT);
			AddItem(-200,-600, ItemType.GOLD_MED);
			AddItem(200,-600, ItemType.GOLD_MED);
			AddItem(200,-800, ItemType.GOLD_MED);

			// Four AMMO_DRONE items form a diamond 50 out from the corner and decorator point
			// (300,-300). The next four mirror it around (-300,-300).
			AddItem(250,-300, ItemType.AMMO_DRONE);
			AddItem(300,-250, ItemType.AMMO_DRONE);
			AddItem(350,-300, ItemType.AMMO_DRONE);
			AddItem(300,-350, ItemType.AMMO_DRONE);

			AddItem(-250,-300, ItemType.AMMO_DRONE);
			AddItem(-300,-250, ItemType.AMMO_DRONE);
			AddItem(-350,-300, ItemType.AMMO_DRONE);
			AddItem(-300,-350, ItemType.AMMO_DRONE);


			// Six of these seven GOLD_MED items sit on corner points. (-1400,800) has no corner.
			AddItem(-1400,400, ItemType.GOLD_MED);
			AddItem(-1400,100, ItemType.GOLD_MED);
			AddItem(1400,100, ItemType.GOLD_MED);
			AddItem(1400,-200, ItemType.GOLD_MED);
			AddItem(-1400,800, ItemType.GOLD_MED);
			AddItem(-200,-800, ItemType.GOLD_MED);
			AddItem(1400,400, ItemType.GOLD_MED);

		}
	}
}
