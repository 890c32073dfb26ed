/*
 * Builds three hand-made levels from fixed world coordinates, with one method per level. Each
 * Level method calls SetLevelSize first. It then places obstacles (laser circles, hole pills,
 * blocker circles, boxes, corners and, in Level03, flashing pills and crates), decorators,
 * enemies, the player start and items. Many placements come in pairs that differ only in the sign
 * of y, so a change to one side usually needs the same change on its twin. Enemies and items each
 * have a plain form and an NGP form with the same argument shape.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using Ralvelia;

namespace Ralvelia {
	public partial class SpawnManager {
		
		/// <summary>
		/// Because this is a const, code in other assemblies that reads it gets .88 copied in at
		/// build time, so those assemblies must be rebuilt after it changes.
		/// </summary>
		public const float DEFAULT_CAMERA_SCALE = .88f;
		
		/// <summary>
		/// The constructor sets this field, but it is public and writable, so any holder of the
		/// manager can repoint it.
		/// </summary>
		public RGame game;
		
		/// <summary>
		/// Each new SpawnManager gets its own counter, starting at zero.
		/// </summary>
		private int spawn_counter = 0;
		
		/// <summary>
		/// The constructor only stores the game reference and builds no level; nothing is placed
		/// until a Level method runs.
		/// </summary>
		public SpawnManager(RGame g) {
			game = g;
		}
		
		/// <summary>
		/// Long horizontal layout: SetLevelSize(2600, 700, 100) runs before any placement, the
		/// player starts at (-2500, 0), and EXIT sits at the far end, (2500, 0).
		/// </summary>
		public void Level01() {
			SetLevelSize(2600, 700, 100);
			AddBlockerLaserCircle(1400, 0, 100);
			// Two decorators share (-2500, 0) with sizes 75 and 50, so they overlap on the player
			// start.
			AddDecorator(-2500, 0, 75, 0, 0);
			AddDecorator(2500, 0, 75, 0, 0);
			AddDecorator(700,600, 75, 0, 0);
			AddDecorator(700,-600, 75, 0, 0);
			AddDecorator(-1200,0, 75, 0, 0);
			AddDecorator(-2500,0, 50, 0, 0);
			AddDecorator(1400,0,75,0,0);
			// Hole pills pair at x 1400, 700 and -600 with y ±300. The one at x -1700 is centred
			// on y 0 and uses 500 as its fourth argument instead of 200.
			AddHolePill(1400, -300, 200, 200, 0);
			AddHolePill(-600, 300, 800, 200, 0);
			AddHolePill(700, -300, 200, 200, 0);
			AddHolePill(700, 300, 200, 200, 0);
			AddHolePill(-600, -300, 800, 200, 0);
			AddHolePill(1400, 300, 200, 200, 0);
			AddHolePill(-1700, 0, 200, 500, 0); 
			// Each blocker circle has a blocker circle or hole pill twin at the opposite y. The
			// last argument (0, 3, 6, 9, 13 or 14) is not always equal between twins.
			AddBlockerCircle(-600,-300,100,false,0);
			AddBlockerCircle(-1200,-300,100,false,9);
			AddBlockerCircle(0,-300,100,false,9);
			AddBlockerCircle(-600,300,100,false,0);
			AddBlockerCircle(-1200,300,100,false,6);
			AddBlockerCircle(1400,300,100,false,6);
			AddBlockerCircle(1400,-300,100,false,9);
			AddBlockerCircle(700,-300,100,false,0);
			AddBlockerCircle(700,300,100,false,0);
			AddBlockerCircle(0,300,100,false,6);
			AddBlockerCircle(-2100,200,100,false,14);
			AddBlockerCircle(-2100,-200,100,false,13);
			AddBlockerCircle(1900,-200,100,false,6);
			AddBlockerCircle(1900,200,100,false,9);
			AddBlockerCircle(-1700,300,100,false,9);
			AddBlockerCircle(-1700,-300,100,false,6);
			AddBlockerCircle(2300,200,100,false,3);
			AddBlockerCircle(2300,-200,100,false,3);
			// Boxes are placed in ±y pairs, e.g. (-2375, 475) with (-2375, -475) and (1950, 725)
			// with (1950, -725). Only (1900, 0) and (-1700, 0) lie on the axis.
			AddBlockerBox(-2375,475,275,375,1,false);
			AddBlockerBox(-1200,575,100,275,0,false);
			AddBlockerBox(1400,-575,100,275,0,false);
			AddBlockerBox(0,-575,100,275,0,false);
			AddBlockerBox(1950,725,475,125,1,false);
			AddBlockerBox(1400,575,100,275,0,false);
			AddBlockerBox(0,575,100,275,0,false);
			AddBlockerBox(-1200,-575,100,275,0,false);
			AddBlockerBox(-2375,-475,275,375,1,false);
			AddBlockerBox(-2100,-525,100,325,0,false);
			AddBlockerBox(-2100,525,100,325,0,false);
			AddBlockerBox(1900,0,100,200,0,false);
			AddBlockerBox(-1700,0,100,300,0,false);
			AddBlockerBox(2525,-550,125,300,0,false);
			AddBlockerBox(2475,200,175,100,1,false);
			AddBlockerBox(1950,-725,475,125,1,false);
			AddBlockerBox(2525,550,125,300,0,false);
			AddBlockerBox(2475,-200,175,100,1,false);
			// Wherever a corner has a twin at opposite y, the orientation argument pairs 0 with 3
			// and 1 with 2. For example, (-1000, -600) uses 0 and (-1000, 600) uses 3. Keep this
			// pairing when mirroring a corner.
			AddBlockerCorner(1600,-500,100,0,false);
			AddBlockerCorner(1200,-600,100,1,false);
			AddBlockerCorner(1200,600,100,2,false);
			AddBlockerCorner(-1900,-600,100,0,false);
			AddBlockerCorner(-1400,600,100,2,false);
			// Two corners share (-2500, 0) with orientations 3 and 0. The far end repeats this at
			// (2500, 0) with 1 and 2.
			AddBlockerCorner(-2500,0,100,3,false);
			AddBlockerCorner(-2500,0,100,0,false);
			AddBlockerCorner(200,600,100,3,false);
			AddBlockerCorner(-200,600,100,2,false);
			AddBlockerCorner(-200,-600,100,1,false);
			AddBlockerCorner(200,-600,100,0,false);
			AddBlockerCorner(-1400, -600,100,1,false);
			AddBlockerCorner(-1900, 600,100,3,false);
			AddBlockerCorner(-1000,-600,100,0,false);
			AddBlockerCorner(-1000,600,100,3,false);
			AddBlockerCorner(2500,0,100,1,false);
			AddBlockerCorner(2300,400,100,1,false);
			AddBlockerCorner(2500,0,100,2,false);
			AddBlockerCorner(2300,-400,100,2,false);
			AddBlockerCorner(2300,-500,100,1,false);
			AddBlockerCorner(2300,500,100,2,false);
			AddBlockerCorner(1600,500,100,3,false);
			// Each of these size-150 decorators sits exactly on a blocker circle, at (-1700,
			// ±300), (1400, ±300) and (-600, ±300).
			AddDecorator(-1700,-300,150,1,1);
			AddDecorator(1400,300,150,1,1);
			AddDecorator(1400,-300,150,1,1);
			AddDecorator(-600,300,150,1,1);
			AddDecorator(-600,-300,150,1,1);
			AddDecorator(-1700,300,150,1,1);
			// Enemy calls take x, y, a number and a type. Every FRENZY enemy in this level goes
			// through the NGP form.
			AddEnemyNGP(-600,0, 4, EnemyType.SWARM);
			AddEnemy(500, -600, 4, EnemyType.MINE);
			AddEnemy(500, 600, 4, EnemyType.MINE);
			AddEnemy(900, -600, 4, EnemyType.MINE);
			AddEnemy(900, 600, 4, EnemyType.MINE);
			AddEnemy(0, 0, 4, EnemyType.SWARM);
			AddEnemy(2100, -200, 4, EnemyType.MINE);
			AddEnemy(2300, 0, 4, EnemyType.SWARM); 
			AddEnemy(1200, 0, 4, EnemyType.SWARM); 
			AddEnemyNGP(1000, 200, 4, EnemyType.FRENZY); 
			AddEnemy(2100, 200, 4, EnemyType.MINE); 
			AddEnemyNGP(1900, -450, 4, EnemyType.FRENZY); 
			AddEnemyNGP(1900, 450, 4, EnemyType.FRENZY); 
			AddEnemyNGP(500, 0, 4, EnemyType.FRENZY); 
			AddEnemyNGP(1000, -200, 4, EnemyType.FRENZY); 
			// The key shares x 700 with the hole pills and circles there, at the bottom edge y
			// -600.
			AddItem(700, -600, ItemType.AMMO_KEY);
			AddItem(2500, 0, ItemType.EXIT);
			// The third argument here is 2; Level02 passes 4 and Level03 omits it.
			PlayerStart(-2500, 0, 2);
			
			// Four drones ring (700, 600) at offsets of 50: (650, 600), (700, 550), (750, 600)
			// and, further down, (700, 650).
			AddItem(650, 600, ItemType.AMMO_DRONE);
			AddItem(700, 550, ItemType.AMMO_DRONE);
			AddItem(750, 600, ItemType.AMMO_DRONE);
			AddItemNGP(-1400, 100, ItemType.GOLD_MED);
			// LEVEL_TYPE at y -900 lies 200 past the 700 given to SetLevelSize. Level02 does the
			// same, with -1100 against 900.
			AddItem(0, -900, ItemType.LEVEL_TYPE);
			// A second ring of four drones surrounds (-1200, 0), midway between the circles at
			// (-1200, ±300).
			AddItem(-1200, -50, ItemType.AMMO_DRONE);
			AddItem(700, 650, ItemType.AMMO_DRONE);
			AddItem(-1150, 0, ItemType.AMMO_DRONE);
			AddItem(-1200, 50, ItemType.AMMO_DRONE);
			AddItem(-1250, 0, ItemType.AMMO_DRONE);
			// These four gold pieces sit on the corners placed at (2300, ±400) and (2300, ±500).
			AddItem(2300, -500, ItemType.GOLD_MED);
			AddItem(2300, -400, ItemType.GOLD_MED);
			AddItem(2300, 400, ItemType.GOLD_MED);
			AddItem(2300, 500, ItemType.GOLD_MED);
			// The unlock shares (1400, 0) with the radius-100 laser circle and a size-75 decorator
			// added earlier.
			AddItem(1400, 0,  ItemType.ABILITY_UNLOCK);
			AddItem(-1400, 0, ItemType.HINT);
			// The NGP gold items here and below (-1400, -100) occupy corner points at (200, ±600)
			// and (1200, ±600).
			AddItemNGP(-1400, -100, ItemType.GOLD_MED);
			AddItemNGP(200, 600, ItemType.GOLD_MED);
			AddItemNGP(200, -600, ItemType.GOLD_MED);
			AddItemNGP(1200, -600, ItemType.GOLD_MED);
			AddItemNGP(1200, 600, ItemType.GOLD_MED);
		}
		
		
		/// <summary>
		/// SetLevelSize(1700, 900, 100). The player starts at (-1600, 200) and EXIT is at the
		/// centre, (0, 0), the point that both laser circles, with radii 200 and 100, share.
		/// </summary>
		public void Level02() {
			SetLevelSize(1700, 900, 100);
			AddBlockerLaserCircle(0, 0, 200);
			// The crates at (-1400, -200) and (-1600, -200) are interleaved with the laser circle
			// calls and coincide with decorators and corners at those points.
			AddCrate(-1400, -200);
			AddBlockerLaserCircle(0, 0, 100);
			AddCrate(-1600, -200);
			AddDecorator(-1400, 200, 75, 0, 0);
			AddDecorator(1600, 200, 75, 0, 0);
			AddDecorator(0, -800, 75, 0, 0);
			AddDecorator(-1600, -200, 75, 0, 0);
			AddDecorator(-1600, 200, 75, 0, 0);
			AddDecorator(-1400, -200, 75, 0, 0);
			// Decorators of sizes 150 and 250 also centre on (0, 0), matching the two laser
			// circles.
			AddDecorator(0, 0, 150, 0, 0);
			AddDecorator(1600, -800, 75, 0, 0);
			AddDecorator(0, 0, 250, 0, 0);
			AddDecorator(1400, 200, 75, 0, 0);
			// Hole pills pair across x = 0, e.g. (-550, 0) with (550, 0) and (-500, 500) with
			// (500, 500), and at x ±1200 also across y.
			AddHolePill(-550, 0, 350, 200, 0);
			AddHolePill(-500, 500, 200, 200, 0);
			AddHolePill(0, -500, 200, 200, 0);
			AddHolePill(550, 0, 350, 200, 0);
			AddHolePill(500, 500, 200, 200, 0);
			AddHolePill(1200, 500, 200, 200, 0);
			AddHolePill(1200, -500, 200, 200, 0);
			AddHolePill(-1200, -500, 200, 200, 0);
			AddHolePill(-1200, 500, 200, 200, 0);
			AddBlockerCircle(700, -500, 100, false, 9);
			AddBlockerCircle(-1200, 500, 100, false, 9);
			AddBlockerCircle(-700, 0, 100, false, 12);
			AddBlockerCircle(-1200, -500, 100, false, 6);
			AddBlockerCircle(0,-500,100,false,0);
			AddBlockerCircle(-700,-500,100,false,9);
			AddBlockerCircle(0,500,100,false,6);
			AddBlockerCircle(700,0,100,false,3);
			AddBlockerCircle(1200,-500,100,false,0);
			AddBlockerCircle(1200,500,100,false,9);
			// Wide boxes at x -1225 and 1225 mirror each other across x = 0, each with sizes 525
			// and 100 and flag 1.
			AddBlockerBox(-1225,0,525,100,1,false);
			AddBlockerBox(-1200,0,100,500,0,false);
			AddBlockerBox(700,-725,100,225,0,false);
			AddBlockerBox(-700,-725,100,225,0,false);
			AddBlockerBox(1225,0,525,100,1,false);
			AddBlockerBox(1200,250,100,250,0,false);
			AddBlockerBox(0,725,100,225,0,false);
			// Four corners ring (-1500, 0) at (±100 from x -1500, ±200) with orientations 2, 3, 0,
			// 1. The player start (-1600, 200) is one of them.
			AddBlockerCorner(-1400,-200,100,2,false);
			AddBlockerCorner(-1600,-200,100,3,false);
			AddBlockerCorner(-1600,200,100,0,false);
			AddBlockerCorner(-1400,200,100,1,false);
			AddBlockerCorner(-900,-800,100,1,false);
			AddBlockerCorner(-500,-800,100,0,false);
			AddBlockerCorner(500,-800,100,1,false);
			AddBlockerCorner(900,-800,100,0,false);
			AddBlockerCorner(-1000,200,100,0,false);
			AddBlockerCorner(-1000,-200,100,3,false);
			AddBlockerCorner(1600,-200,100,2,false);
			AddBlockerCorner(1600,200,100,1,false);
			AddBlockerCorner(-200,800,100,2,false);
			AddBlockerCorner(200,800,100,3,false);
			AddBlockerCorner(1400,200,100,0,false);
			AddBlockerCorner(1000,200,100,1,false);
			AddDecorator(700,0,150,1,1);
			AddDecorator(0,-500,150,1,1);
			AddDecorator(-700,0,150,1,1);
			// The third enemy argument takes 0, 2, 4 or 6 in this level. Every MINE passes 0.
			AddEnemy(-1200, -800, 4, EnemyType.SWARM);
			AddEnemy(-900, -500, 4, EnemyType.SWARM);
			AddEnemyNGP(-900, 500, 4, EnemyType.FIGHTER);
			AddEnemy(-500, 800, 0, EnemyType.SWARM);
			AddEnemy(500, 800, 0, EnemyType.SWARM);
			AddEnemy(-400, -500, 4, EnemyType.SWARM);
			AddEnemy(1200, -200, 6, EnemyType.PULSAR);
			AddEnemy(200, 500, 0, EnemyType.SWARM);
			AddEnemy(1200, -800, 6, EnemyType.PULSAR);
			AddEnemy(1200, 800, 0, EnemyType.SWARM);
			AddEnemy(-200, 500, 0, EnemyType.SWARM);
			AddEnemy(400, -500, 4, EnemyType.SWARM);
			// Six mines line y -500, at x -1600, -1500, -500, -300, 300 and 500.
			AddEnemy(-1500,-500, 0, EnemyType.MINE);
			AddEnemy(-1600,-500, 0, EnemyType.MINE);
			AddEnemy(-300,-500, 0, EnemyType.MINE);
			AddEnemy(-500,-500, 0, EnemyType.MINE);
			AddEnemy(500,-500, 0, EnemyType.MINE);
			AddEnemy(300,-500, 0, EnemyType.MINE);
			AddEnemyNGP(-700,300, 4, EnemyType.FIGHTER);
			AddEnemyNGP(800,300, 6, EnemyType.FIGHTER);
			AddEnemyNGP(800,800, 6, EnemyType.FIGHTER);
			AddEnemyNGP(1500,400, 4, EnemyType.PULSAR);
			AddEnemyNGP(300,-800, 6, EnemyType.FIGHTER);
			AddEnemyNGP(-300,-800, 2, EnemyType.FIGHTER);
			AddEnemyNGP(1400,-800, 4, EnemyType.FIGHTER);
			AddEnemyNGP(1000,-800, 4, EnemyType.FIGHTER);
			// Here PlayerStart precedes every item call, whereas Level01 places some items first.
			PlayerStart(-1600, 200, 4);
			AddItem(0, 0, ItemType.EXIT);
			// LEVEL_TYPE at y -1100 lies 200 beyond the 900 passed to SetLevelSize.
			AddItem(0, -1100, ItemType.LEVEL_TYPE);
			AddItem(1600, 200, ItemType.AMMO_KEY);
			AddItem(1600, -800, ItemType.AMMO_KEY);
			AddItem(500, -800, ItemType.GOLD_MED);
			AddItem(1000, 200, ItemType.GOLD_MED);
			// Four drones ring (-1400, 200) at distance 50. The matching ring around (1400, 200)
			// is split across lines further down.
			AddItem(-1450, 200, ItemType.AMMO_DRONE);
			AddItem(-1400, 150, ItemType.AMMO_DRONE);
			AddItem(-1350, 200, ItemType.AMMO_DRONE);
			AddItem(-1400, 250, ItemType.AMMO_DRONE);
			// The NGP UPGRADE_STATION and the plain HINT share (-1600, 800).
			AddItemNGP(-1600, 800, ItemType.UPGRADE_STATION);
			AddItem(1400, 150, ItemType.AMMO_DRONE);
			AddItem(-500, -800, ItemType.GOLD_MED);
			AddItem(0, -800, ItemType.ABILITY_UNLOCK);
			AddItem(-1000, 200, ItemType.GOLD_MED);
			AddItem(1400, 250, ItemType.AMMO_DRONE);
			AddItem(1450, 200, ItemType.AMMO_DRONE);
			AddItem(1350, 200, ItemType.AMMO_DRONE);
			AddItem(-1600, 800, ItemType.HINT);
			AddItem(-200, 800, ItemType.GOLD_MED);
			AddItem(200, 800, ItemType.GOLD_MED);
			AddItemNGP(-1000, -200, ItemType.GOLD_MED);
			AddItemNGP(1600, -200, ItemType.GOLD_MED);
			AddItemNGP(1600, 800, ItemType.GOLD_MED);
		}
		
		/// <summary>
		/// SetLevelSize(1800, 1200, 100). The player starts in the corner (-1700, 1100) and EXIT is
		/// in the opposite corner, (1700, -1100).
		/// </summary>
		public void Level03() {
			SetLevelSize(1800, 1200, 100);
			// The crates at (-1700, ±100) coincide with the decorators and corners placed at those
			// points.
			AddCrate(-1700, +100);
			AddCrate(-1700, -100);
			AddCrate(1700, 1100);
			AddCrate(900, -1100);
			// Only two laser circles here, radius 100 at (900, 600) and radius 200 at (1300, 0).
			// Neither sits at the exit.
			AddBlockerLaserCircle(900, 600, 100);
			AddBlockerLaserCircle(1300, 0, 200);
			AddDecorator(-1500, 500, 75, 0, 0);
			AddDecorator(-1700, 1100, 75, 0, 0);
			AddDecorator(-1500, -500, 75, 0, 0);
			AddDecorator(-1700, -100, 75, 0, 0);
			AddDecorator(-200, 0, 75, 0, 0);
			AddDecorator(1700, -1100, 75, 0, 0);
			AddDecorator(-1700, 500, 75, 0, 0);
			AddDecorator(-1700, 100, 75, 0, 0);
			AddDecorator(1700, 1100, 75, 0, 0);
			AddDecorator(-1700, -500, 75, 0, 0);
			AddDecorator(700, 1100, 75, 0, 0);
			AddDecorator(1100, 1100, 75, 0, 0);
			AddDecorator(900, 1100, 75, 0, 0);
			AddDecorator(900, -1100, 75, 0, 0);
			// The hole pill at (-500, 0) uses 700 as its fourth argument, far longer than the 200
			// used at (500, 0).
			AddHolePill(-500, 0, 200, 700, 0);
			AddHolePill(500, 0, 200, 200, 0);
			// Blocker circles mostly pair at opposite y, such as (-1300, ±500) and (100, ±600),
			// with their last argument ranging from 0 to 14.
			AddBlockerCircle(-500, 0, 100, false, 0);
			AddBlockerCircle(100, 600, 100, false, 3);
			AddBlockerCircle(500, 0, 100, false, 0);
			AddBlockerCircle(1300, -300, 100, false, 9);
			AddBlockerCircle(-1300, 300, 100, false, 14);
			AddBlockerCircle(1100, -600, 100, false, 3);
			AddBlockerCircle(700, 600, 100, false, 12);
			AddBlockerCircle(-500,500, 100, false, 12);
			AddBlockerCircle(-1300, -500, 100, false, 6);
			AddBlockerCircle(-1300, -900, 100, false, 11);
			AddBlockerCircle(-500, -500, 100, false, 12);
			AddBlockerCircle(100, -600, 100, false, 3);
			AddBlockerCircle(700, -600, 100, false, 12);
			AddBlockerCircle(-1300, -300, 100, false, 13);
			AddBlockerCircle(-500, 900, 100, false, 14);
			AddBlockerCircle(-1300, 900, 100, false, 7);
			AddBlockerCircle(-500, -900, 100, false, 13);
			AddBlockerCircle(100, 0, 100, false, 0);
			AddBlockerCircle(-1300, 500, 100, false, 9);
			AddBlockerCircle(1300, 300, 100, false, 6);
			AddBlockerCircle(500, -1000, 100, false, 9);
			AddBlockerCircle(1700, -600, 100, false, 3);
			AddBlockerCircle(1700, 600, 100, false, 3);
			AddBlockerCircle(1600, 0, 100, false, 0);
			AddBlockerCircle(1100, 600, 100, false, 3);
			AddBlockerCircle(-900, 500, 100, false, 3);
			AddBlockerCircle(-900, -500, 100, false, 3);
			// Box positions pair at opposite y, e.g. (1300, 775) with (1300, -775) and (-900,
			// 1025) with (-900, -1025).
			AddBlockerBox(-500, 1075, 100, 175, 0, false);
			AddBlockerBox(-1300, 1075, 100, 175, 0, false);
			AddBlockerBox(500, 925, 100, 325, 0, false);
			AddBlockerBox(400, 600, 300, 100, 1, false);
			AddBlockerBox(-1575, 300, 275, 100, 1, false);
			AddBlockerBox(-1575, -300, 275, 100, 1, false);
			AddBlockerBox(-900, -1025, 400, 225, 1, false);
			AddBlockerBox(400, -600, 300, 100, 1, false);
			AddBlockerBox(-1300, -1075, 100, 175, 0, false);
			AddBlockerBox(1300, -775, 100, 475, 0, false);
			AddBlockerBox(1300, 775, 100, 475, 0, false); 
			AddBlockerBox(-500, -1075, 100, 175, 0, false);
			AddBlockerBox(1775, -600, 75, 100, 1, false);
			AddBlockerBox(1775, 600, 75, 100, 1, false);
			AddBlockerBox(500, -1125, 100, 125, 0, false);
			AddBlockerBox(-1300, 400, 100, 100, 0, false);
			AddBlockerBox(-1300, -400, 100, 100, 0, false);
			AddBlockerBox(-700, -500, 200, 100, 1, false);
			AddBlockerBox(-700, 500, 200, 100, 1, false);
			AddBlockerBox(-900, 1025, 400, 225, 1, false);
			AddBlockerBox(1175, 600, 75, 100, 1, false);
			AddBlockerBox(1175, -600, 75, 100, 1, false);
			// Corner twins keep the 0/3 and 1/2 pairing, e.g. (1700, 800) with 1 and (1700, -800)
			// with 2.
			AddBlockerCorner(-1700, -100, 100, 0, false);
			AddBlockerCorner(-1700, 500, 100, 0, false);
			AddBlockerCorner(-1700, 100, 100, 3, false);
			AddBlockerCorner(-1700, -500, 100, 3, false);
			AddBlockerCorner(1100, 400, 100, 2, false);
			AddBlockerCorner(300, 800, 100, 1, false);
			AddBlockerCorner(1100, -1100, 100, 1, false);
			AddBlockerCorner(1500, -1100, 100, 0, false);
			AddBlockerCorner(1500, 1100, 100, 3, false);
			AddBlockerCorner(1100, 1100, 100, 2, false);
			AddBlockerCorner(300, 1100, 100, 2, false);
			AddBlockerCorner(700, 1100, 100, 3, false);
			AddBlockerCorner(1100, -800, 100, 2, false);
			AddBlockerCorner(1100, -400, 100, 1, false);
			AddBlockerCorner(1700, 800, 100, 1, false);
			AddBlockerCorner(1700, 400, 100, 2, false);
			AddBlockerCorner(1700, -400, 100, 1, false);
			AddBlockerCorner(1700, -800, 100, 2, false);
			AddBlockerCorner(300, -1100, 100, 1, false);
			AddBlockerCorner(700, -1100, 100, 0, false);
			AddBlockerCorner(-1500, -500, 100, 2, false);
			AddBlockerCorner(-1500, 500, 100, 1, false);
			AddBlockerCorner(-1500, 1100, 100, 2, false);
			AddBlockerCorner(-300, 1100, 100, 3, false);
			AddBlockerCorner(-1500, -1100, 100, 1, false);
			AddBlockerCorner(-300, -1100, 100, 0, false);
			AddBlockerCorner(700, 800, 100, 0, false);
			AddBlockerCorner(1100, 800, 100, 1, false);
			// Only this level places flashing pills. The one at (-1300, 0) uses 200 as its fourth
			// argument, while the ±y pair at (-900, ±700) uses 100.
			AddFlashingPill(-1300, 0, 25, 200, 0);
			AddFlashingPill(-900, 700, 25, 100, 0);
			AddFlashingPill(-900, -700, 25, 100, 0);
			AddDecorator(-500, 0,150,1,1);
			AddDecorator(500, 0,150,1,1);
			// Enemy third arguments here are 0, 4 or 6, and the PULSAR pairs such as (-200, ±500)
			// use 6.
			AddEnemy(-200, -500,6, EnemyType.PULSAR);
			AddEnemy(-1500, -100,0, EnemyType.SWARM);
			AddEnemy(1200, 0,0, EnemyType.SWARM);
			AddEnemy(-200, 500,6, EnemyType.PULSAR);
			AddEnemy(-1500, 100,0, EnemyType.SWARM);
			AddEnemy(1100, -400,0, EnemyType.SWARM);
			AddEnemy(1100, -1100,4, EnemyType.PULSAR);
			AddEnemy(700, -1100,4, EnemyType.PULSAR);
			AddEnemy(100, 200,0, EnemyType.SWARM);
			AddEnemy(100, -200,0, EnemyType.SWARM);
			AddEnemy(-800, 0,6, EnemyType.SWARM);
			AddEnemy(-1700, -1100,0, EnemyType.SWARM);
			AddEnemy(1100, 400,0, EnemyType.SWARM);
			AddEnemy(1500, -1100,4, EnemyType.PULSAR);
			AddEnemy(1700, -900,6, EnemyType.PULSAR);
			AddEnemy(1500, 1100,0, EnemyType.SWARM);
			AddEnemy(1700, 900,0, EnemyType.SWARM);
			AddEnemy(1400, 0,6, EnemyType.PULSAR);
			AddEnemy(0, 1100,0, EnemyType.SWARM);
			AddEnemy(0, -1100,0, EnemyType.SWARM);
			// Every BLASTER goes through the NGP form. The one at (900, 900) sits between PULSARs
			// at x 700 and 1100.
			AddEnemyNGP(900, 900,0, EnemyType.BLASTER);
			AddEnemy(700, 900,0, EnemyType.PULSAR);
			AddEnemy(1100, 900,0, EnemyType.PULSAR);
			AddEnemyNGP(900, -900,0, EnemyType.BLASTER);
			AddEnemy(-1500, -1100,0, EnemyType.SWARM);
			AddEnemyNGP(1750, 0,0, EnemyType.BLASTER);
			// Only two arguments are passed, so PlayerStart must be overloaded or have a default
			// for its third parameter.
			PlayerStart(-1700, 1100);
			AddItem(1700,-1100, ItemType.EXIT);
			// LEVEL_TYPE at y -1300 lies 100 beyond the 1200 passed to SetLevelSize.
			AddItem(-200,-1300, ItemType.LEVEL_TYPE);
			AddItem(-1500, -500, ItemType.ABILITY_UNLOCK);
			AddItem(-200, 0, ItemType.AMMO_KEY);
			AddItem(-1700, 500, ItemType.UPGRADE_STATION);
			AddItem(700, 1100, ItemType.GOLD_LARGE);
			// Drones ring (-1500, 500) at distance 50. A second ring around (-1700, -500) is split
			// across the calls below.
			AddItem(-1550, 500, ItemType.AMMO_DRONE);
			AddItem(-1500, 450, ItemType.AMMO_DRONE);
			AddItem(-1450, 500, ItemType.AMMO_DRONE);
			AddItem(-1500, 550, ItemType.AMMO_DRONE);
			AddItem(-1700, -550, ItemType.AMMO_DRONE);
			AddItem(1100, 1100, ItemType.GOLD_LARGE);
			AddItem(300, -1100, ItemType.GOLD_MED);
			AddItem(300, 1100, ItemType.GOLD_MED);
			AddItem(-1750, -500, ItemType.AMMO_DRONE);
			AddItem(-1700, -450, ItemType.AMMO_DRONE);
			AddItem(-1650, -500, ItemType.AMMO_DRONE);
			AddItem(900, 1100, ItemType.AMMO_KEY);
			AddItem(300, 800, ItemType.GOLD_MED);
			AddItem(-300, 1100, ItemType.GOLD_MED);
			AddItem(-300, -1100, ItemType.GOLD_MED);
			// The NGP gold pieces sit on the corners at (1700, ±400).
			AddItemNGP(1700, 400, ItemType.GOLD_MED);
			AddItemNGP(1700, -400, ItemType.GOLD_MED);
		}
	}
}
