/*
 * Builds three fixed level layouts, each as one method that makes a straight run of calls with
 * literal integer coordinates. Each method calls SetLevelSize first. It then places crates,
 * decorators, holes and blockers, then enemies, then the player start, and ends with items. None
 * of the methods takes parameters, branches or loops, and the file declares no fields, so the only
 * way to change a level is to edit its literal calls. In each method the AddEnemyNGP calls come
 * after the AddEnemy calls, and Level06 ends with its one AddItemNGP call.
 */
using UnityEngine;
using System.Xml.Serialization;

namespace Ralvelia {
    public partial class SpawnManager{

	/// <summary>
	/// The LEVEL_TYPE item at (0,-1300) sits below the y range given to SetLevelSize: 1200 plus the
	/// third argument 100 gives 1300. The same rule gives -1000 in Level05 (900+100) and -900 in
	/// Level06 (800+100), so keep it in step if a level's size changes.
	/// </summary>
	public void Level04() {
		SetLevelSize(1600.0f,1200.0f,100);
		AddBlockerLaserCircle(700,-500,100);
		AddCrate(1500,-700,0);
		AddBlockerLaserCircle(700,500,100);
		AddBlockerLaserCircle(1300,900,100);
		AddCrate(-1500,-300,0);
		AddCrate(-1500,300,0);
		// Many of these size-75 decorators share a position with later pieces. For example,
		// (1500,-700) also gets AddCrate and a corner with 2, and (-1500,-700) gets a corner and a
		// ring of drones. Moving one member of such a stack leaves the others where they were.
		AddDecorator(-1500,-1100,75,0,0);
		AddDecorator(-1500,1100,75,0,0);
		AddDecorator(1500,1100,75,0,0);
		AddDecorator(1500,-700,75,0,0);
		AddDecorator(-1500,-700,75,0,0);
		AddDecorator(1500,-300,75,0,0);
		AddDecorator(-1500,0,75,0,0);
		AddDecorator(1500,-1100,75,0,0);
		AddDecorator(-1100,-700,75,0,0);
		AddDecorator(1100,1100,75,0,0);
		AddDecorator(-1500,300,75,0,0);
		AddDecorator(-1500,-300,75,0,0);
		AddDecorator(1500,300,75,0,0);
		AddHolePill(0,-500,600,200,0);
		AddHolePill(0,500,600,200,0);
		AddBlockerCircle(-1300,900,100,false,6);
		AddBlockerCircle(-400,-500,100,false,9);
		AddBlockerCircle(-400,-900,100,false,14);
		AddBlockerCircle(-900,900,100,false,11);
		AddBlockerCircle(-400,900,100,false,13);
		AddBlockerCircle(400,900,100,false,0);
		AddBlockerCircle(-900,500,100,false,14);
		AddBlockerCircle(400,-900,100,false,0);
		AddBlockerCircle(900,500,100,false,3);
		AddBlockerCircle(900,0,100,false,0);
		AddBlockerCircle(900,-500,100,false,3);
		AddBlockerCircle(900,-900,100,false,9);
		AddBlockerCircle(-900,-900,100,false,7);
		AddBlockerCircle(-1300,-900,100,false,0);
		AddBlockerCircle(-900,-500,100,false,13);
		AddBlockerCircle(-900,0,100,false,0);
		AddBlockerCircle(400,200,100,false,6);
		AddBlockerCircle(400,-200,100,false,9);
		AddBlockerCircle(400,500,100,false,9);
		AddBlockerCircle(400,-500,100,false,6);
		AddBlockerCircle(-1100,500,100,false,15);
		AddBlockerCircle(-1500,500,100,false,15);
		AddBlockerCircle(-400,500,100,false,6);
		AddBlockerCircle(900,900,100,false,7);
		AddBlockerCircle(1100,900,100,false,12);
		AddBlockerCircle(1500,900,100,false,3);
		// Boxes on the outer walls end 50 past the size arguments when the third or fourth
		// argument is added to the coordinate. For example, 1275+375 and 1575+75 both give 1650,
		// and 1075+175 gives 1250. The left-side boxes give -1650 the same way, so keep these sums
		// when resizing a wall box.
		AddBlockerBox(1275,500,375,100,1,false);
		AddBlockerBox(-400,-700,100,200,0,false);
		AddBlockerBox(-650,-900,250,100,1,false);
		AddBlockerBox(-900,-700,100,200,0,false);
		AddBlockerBox(-1275,-500,375,100,1,false);
		AddBlockerBox(900,-1075,100,175,0,false);
		AddBlockerBox(400,350,100,150,0,false);
		AddBlockerBox(400,-350,100,150,0,false);
		AddBlockerBox(-1575,500,75,100,1,false);
		AddBlockerBox(-1300,1075,100,175,0,false);
		AddBlockerBox(-900,700,100,200,0,false);
		AddBlockerBox(-650,900,250,100,1,false);
		AddBlockerBox(1275,-500,375,100,1,false);
		AddBlockerBox(-1000,500,100,100,1,false);
		AddBlockerBox(-400,700,100,200,0,false);
		AddBlockerBox(900,1075,100,175,0,false);
		AddBlockerBox(1000,900,100,100,1,false);
		AddBlockerBox(1575,900,75,100,1,false);
		// Some positions get two corners with different fourth arguments: (1100,1100) gets 3 and
		// 0, and (1500,700) gets 1 and 2. Calls that share coordinates here are separate pieces,
		// not repeats to remove.
		AddBlockerCorner(-1500,-700,100,3,false);
		AddBlockerCorner(-600,-700,100,1,false);
		AddBlockerCorner(1500,-700,100,2,false);
		AddBlockerCorner(-1100,-700,100,2,false);
		AddBlockerCorner(-700,-700,100,0,false);
		AddBlockerCorner(1500,-300,100,1,false);
		AddBlockerCorner(-600,700,100,2,false);
		AddBlockerCorner(700,-1100,100,1,false);
		AddBlockerCorner(1100,-1100,100,0,false);
		AddBlockerCorner(1500,300,100,2,false);
		AddBlockerCorner(1500,700,100,1,false);
		AddBlockerCorner(1100,1100,100,3,false);
		AddBlockerCorner(-700,700,100,3,false);
		AddBlockerCorner(-1100,1100,100,3,false);
		AddBlockerCorner(-1100,700,100,1,false);
		AddBlockerCorner(-1500,1100,100,2,false);
		AddBlockerCorner(-1500,300,100,3,false);
		AddBlockerCorner(-1500,700,100,0,false);
		AddBlockerCorner(700,1100,100,2,false);
		AddBlockerCorner(-1500,-300,100,0,false);
		AddBlockerCorner(1100,1100,100,0,false);
		AddBlockerCorner(1500,1100,100,1,false);
		AddBlockerCorner(1500,700,100,2,false);
		AddBlockerFakeBox(-1300,500,200,100,1);
		// These pills come in pairs at negated y. The negative-y pill of each pair passes 1 as the
		// last argument and the positive-y one passes 0.
		AddFlashingPill(-400,-1100,25,100,1);
		AddFlashingPill(-400,1100,25,100,0);
		AddFlashingPill(900,-250,25,150,1);
		AddFlashingPill(900,250,25,150,0);
		AddDecorator(-400,500,150,1,1);
		AddDecorator(-400,-500,150,1,1);
		AddDecorator(400,-500,150,1,1);
		AddDecorator(900,0,75,2,1);
		AddDecorator(400,500,150,1,1);
		AddDecorator(-900,0,75,2,1);
		AddEnemy(1200,-200,0,EnemyType.FRENZY,0);
		AddEnemy(200,950,0,EnemyType.FRENZY,0);
		AddEnemy(1500,700,0,EnemyType.SWARM,0);
		AddEnemy(-600,0,0,EnemyType.FRENZY,0);
		AddEnemy(1100,-1100,0,EnemyType.SWARM,0);
		AddEnemy(-1100,0,0,EnemyType.SWARM,0);
		AddEnemy(1350,-850,0,EnemyType.FRENZY,0);
		AddEnemy(0,200,0,EnemyType.FRENZY,0);
		AddEnemy(-200,950,0,EnemyType.FRENZY,0);
		AddEnemy(-1100,1100,0,EnemyType.FRENZY,0);
		AddEnemy(0,-200,0,EnemyType.FRENZY,0);
		AddEnemy(-1100,300,0,EnemyType.FRENZY,0);
		AddEnemy(0,-950,0,EnemyType.FRENZY,0);
		AddEnemy(-1100,-300,0,EnemyType.FRENZY,0);
		AddEnemy(-700,700,0,EnemyType.SWARM,0);
		AddEnemy(-700,-700,0,EnemyType.SWARM,0);
		AddEnemy(1200,200,0,EnemyType.FRENZY,0);
		// All AddEnemy calls in this method pass 0 as the third argument. The AddEnemyNGP group
		// adds six FIGHTERs and one SWARM at (1500,0).
		AddEnemyNGP(-700,600,0,EnemyType.FIGHTER,0);
		AddEnemyNGP(-850,1150,0,EnemyType.FIGHTER,0);
		AddEnemyNGP(1500,0,0,EnemyType.SWARM,0);
		AddEnemyNGP(1300,-1100,0,EnemyType.FIGHTER,0);
		AddEnemyNGP(1300,1150,0,EnemyType.FIGHTER,0);
		AddEnemyNGP(600,-900,0,EnemyType.FIGHTER,0);
		AddEnemyNGP(-1200,300,0,EnemyType.FIGHTER,0);
		// The start at (-1500,-1100) and the EXIT item at (-1500,1100) lie at opposite y ends of
		// the same x column.
		PlayerStart(-1500,-1100,2);
		AddItem(-1500,1100,ItemType.EXIT,0);
		AddItem(0,-1300,ItemType.LEVEL_TYPE,0);
		AddItem(-600,700,ItemType.GOLD_MED,0);
		AddItem(1500,1100,ItemType.ABILITY_UNLOCK,0);
		AddItem(-600,-700,ItemType.GOLD_MED,0);
		AddItem(700,1100,ItemType.GOLD_MED,0);
		// Drones are placed in groups of four, 50 units left, right, above and below a center. The
		// first center is (-1500,-700), the same spot as a decorator and a corner with 3. The
		// second group, starting four calls later, rings (1500,-300), which also holds a decorator
		// and a corner with 1.
		AddItem(-1500,-750,ItemType.AMMO_DRONE,0);
		AddItem(-1500,-650,ItemType.AMMO_DRONE,0);
		AddItem(-1550,-700,ItemType.AMMO_DRONE,0);
		AddItem(-1450,-700,ItemType.AMMO_DRONE,0);
		AddItem(1450,-300,ItemType.AMMO_DRONE,0);
		AddItem(1500,-350,ItemType.AMMO_DRONE,0);
		AddItem(1550,-300,ItemType.AMMO_DRONE,0);
		AddItem(1500,-250,ItemType.AMMO_DRONE,0);
		AddItem(700,-1100,ItemType.GOLD_MED,0);
		AddItem(-1500,0,ItemType.AMMO_KEY,0);
		AddItem(1500,-1100,ItemType.AMMO_KEY,0);
		AddItem(-1300,300,ItemType.HINT,0);
		AddItem(-1100,-700,ItemType.UPGRADE_STATION,0);
		AddItem(1100,1100,ItemType.GOLD_LARGE,0);
		AddItem(1500,300,ItemType.ABILITY_UNLOCK,0);
		AddItem(1300,900,ItemType.GOLD_MED,0);

	}
	/// <summary>
	/// Every placement in this method either lies on x=0 or has a partner at negated x. Mirroring
	/// is not just negating x, though. The corners at (1200,200) and (-1200,200) take 1 and 0, the
	/// circles at (1100,0) and (-1100,0) take 3 and 12, and the PULSARs at (850,0) and (-850,0)
	/// take 6 and 2. Edit both halves together.
	/// </summary>
	public void Level05() {
		SetLevelSize(1300.0f,900.0f,100);
		AddCrate(-1200,800,0);
		AddCrate(1200,800,0);
		// Three crate triggers lie along y=-800 at x -1200, 0 and 1200, and each shares its spot
		// with a size-75 decorator.
		AddCrateTrigger(1200,-800,2);
		AddCrateTrigger(-1200,-800,2);
		AddCrateTrigger(0,-800,2);
		AddDecorator(-1200,800,75,0,0);
		AddDecorator(1200,800,75,0,0);
		AddDecorator(-400,800,75,0,0);
		AddDecorator(400,800,75,0,0);
		AddDecorator(0,800,75,0,0);
		// Two decorators are stacked at the origin with sizes 75 and 150, and the EXIT item is
		// placed at the same point later.
		AddDecorator(0,0,75,0,0);
		AddDecorator(0,0,150,0,0);
		AddDecorator(1100,0,150,0,0);
		AddDecorator(-1100,0,150,0,0);
		AddDecorator(-1200,-800,75,0,0);
		AddDecorator(1200,-800,75,0,0);
		AddDecorator(0,-800,75,0,0);
		AddHolePill(-600,0,200,400,0);
		AddHolePill(600,0,200,400,0);
		AddBlockerCircle(-600,200,100,false,0);
		AddBlockerCircle(-600,-200,100,false,0);
		AddBlockerCircle(600,-200,100,false,0);
		AddBlockerCircle(600,200,100,false,0);
		AddBlockerCircle(-1100,0,100,false,12);
		AddBlockerCircle(1100,0,100,false,3);
		AddBlockerCircle(200,-600,100,false,0);
		AddBlockerCircle(-200,600,100,false,6);
		AddBlockerCircle(200,600,100,false,6);
		AddBlockerCircle(-200,-600,100,false,0);
		AddBlockerCircle(-1000,-600,100,false,0);
		AddBlockerCircle(1000,-600,100,false,0);
		AddBlockerCircle(1000,600,100,false,0);
		AddBlockerCircle(-1000,600,100,false,0);
		AddBlockerBox(-200,775,100,175,0,false);
		AddBlockerBox(200,775,100,175,0,false);
		AddBlockerBox(-1225,0,125,100,1,false);
		AddBlockerBox(1225,0,125,100,1,false);
		// (0,800) gets corners with both 3 and 2. The mirrored pair at (400,800) and (-400,800)
		// also uses 3 and 2, matching the swap seen on the other mirrored pieces.
		AddBlockerCorner(0,800,100,3,false);
		AddBlockerCorner(400,800,100,3,false);
		AddBlockerCorner(0,800,100,2,false);
		AddBlockerCorner(-400,800,100,2,false);
		AddBlockerCorner(1200,-200,100,2,false);
		AddBlockerCorner(1200,200,100,1,false);
		AddBlockerCorner(-1200,200,100,0,false);
		AddBlockerCorner(-1200,-200,100,3,false);
		// Mines sit in columns at x=±950 and x=±850 around the PULSARs at (±850,0). The PULSARs
		// take 2 on the left side and 6 on the right.
		AddEnemy(-850,0,2,EnemyType.PULSAR,0);
		AddEnemy(-950,0,0,EnemyType.MINE,0);
		AddEnemy(950,0,0,EnemyType.MINE,0);
		AddEnemy(850,0,6,EnemyType.PULSAR,0);
		AddEnemy(200,-800,0,EnemyType.SWARM,0);
		AddEnemy(-200,-300,4,EnemyType.FRENZY,0);
		AddEnemy(-200,-800,0,EnemyType.SWARM,0);
		AddEnemy(-850,100,0,EnemyType.MINE,0);
		AddEnemy(1200,-600,0,EnemyType.SWARM,0);
		AddEnemy(850,100,0,EnemyType.MINE,0);
		AddEnemy(-1200,-600,0,EnemyType.SWARM,0);
		AddEnemy(1100,400,0,EnemyType.FRENZY,0);
		AddEnemy(-1100,400,0,EnemyType.FRENZY,0);
		AddEnemy(-850,-100,0,EnemyType.MINE,0);
		AddEnemy(850,-100,0,EnemyType.MINE,0);
		AddEnemy(200,-300,4,EnemyType.FRENZY,0);
		AddEnemy(-1000,-800,0,EnemyType.SWARM,0);
		AddEnemy(1000,-800,0,EnemyType.SWARM,0);
		AddEnemy(0,-600,4,EnemyType.PULSAR,0);
		AddEnemy(-1000,800,0,EnemyType.MINE,0);
		AddEnemy(1000,800,0,EnemyType.MINE,0);
		AddEnemyNGP(0,-400,4,EnemyType.SUPERBLADE,0);
		AddEnemyNGP(800,-800,4,EnemyType.SUPERBLADE,0);
		AddEnemyNGP(-800,-800,4,EnemyType.SUPERBLADE,0);
		AddEnemyNGP(-1200,600,0,EnemyType.MINE,0);
		AddEnemyNGP(1200,600,0,EnemyType.MINE,0);
		// The start shares (0,800) with a decorator and two corners. The drone rings that follow
		// are centered at (±400,800), 50 units around each center.
		PlayerStart(0,800,0);
		AddItem(0,-1000,ItemType.LEVEL_TYPE,1);
		AddItem(0,600,ItemType.HINT,0);
		AddItem(0,0,ItemType.EXIT,0);
		AddItem(-450,800,ItemType.AMMO_DRONE,0);
		AddItem(-400,750,ItemType.AMMO_DRONE,0);
		AddItem(-350,800,ItemType.AMMO_DRONE,0);
		AddItem(-400,850,ItemType.AMMO_DRONE,0);
		AddItem(350,800,ItemType.AMMO_DRONE,0);
		AddItem(400,750,ItemType.AMMO_DRONE,0);
		AddItem(450,800,ItemType.AMMO_DRONE,0);
		AddItem(400,850,ItemType.AMMO_DRONE,0);
		// In this method the last argument is 1 only on these four GOLD_MED items and on the
		// LEVEL_TYPE item; every other item passes 0.
		AddItem(-1200,-200,ItemType.GOLD_MED,1);
		AddItem(-1200,200,ItemType.GOLD_MED,1);
		AddItem(1200,200,ItemType.GOLD_MED,1);
		AddItem(1200,-200,ItemType.GOLD_MED,1);

	}
	/// <summary>
	/// The player starts at (1700,0) on the right, and the EXIT item is at (-1500,0) on the left of
	/// this 2600 by 800 strip. Nonzero enemy third arguments follow the same side split: every one
	/// at negative x takes 2 and every one at positive x takes 6.
	/// </summary>
	public void Level06() {
		SetLevelSize(2600.0f,800.0f,100);
		AddCrateTrigger(2100,0,0);
		// Two laser circles share the center (-1100,0) with third arguments 200 and 300. The pills
		// at (-1100,±400) and the PULSARs at (-1100,±100) come later.
		AddBlockerLaserCircle(-1100,0,200);
		AddBlockerLaserCircle(-1100,0,300);
		AddCrate(-2500,-700,0);
		AddCrate(-2500,700,0);
		AddDecorator(1700,0,75,0,0);
		AddDecorator(-1500,0,75,0,0);
		AddDecorator(500,500,75,0,0);
		AddDecorator(500,-500,75,0,0);
		AddDecorator(2100,0,75,0,0);
		AddDecorator(900,0,75,0,0);
		AddDecorator(-2500,700,75,0,0);
		AddDecorator(-2500,-700,75,0,0);
		AddDecorator(2500,0,75,0,0);
		AddDecorator(-1900,0,75,0,0);
		AddDecorator(-900,-700,75,0,0);
		AddDecorator(-900,700,75,0,0);
		AddDecorator(1300,0,75,0,0);
		// The two long pills centered at (500,±300) frame the band in which the wind rects below
		// are centered around x=500.
		AddHolePill(500,300,1100,100,0);
		AddHolePill(500,-300,1100,100,0);
		AddHolePill(-1700,0,100,400,0);
		AddHolePill(-2100,0,100,400,0);
		AddHolePill(-1100,-400,100,200,0);
		AddHolePill(-1100,400,100,200,0);
		AddBlockerCircle(-1100,-500,100,false,13);
		AddBlockerCircle(-1100,500,100,false,14);
		AddBlockerCircle(-500,-300,100,false,0);
		AddBlockerCircle(-500,300,100,false,0);
		AddBlockerCircle(-1300,-500,100,false,3);
		AddBlockerCircle(-1300,500,100,false,3);
		AddBlockerCircle(1500,300,100,false,3);
		AddBlockerCircle(1500,-300,100,false,3);
		AddBlockerCircle(1900,300,100,false,12);
		AddBlockerCircle(1900,-300,100,false,12);
		AddBlockerCircle(-1700,0,100,false,0);
		AddBlockerCircle(1100,0,100,false,0);
		AddBlockerCircle(500,700,100,false,6);
		AddBlockerCircle(500,-700,100,false,9);
		AddBlockerCircle(-2500,0,100,false,12);
		AddBlockerCircle(2300,0,100,false,0);
		AddBlockerCircle(-100,0,100,false,0);
		AddBlockerCircle(2100,700,100,false,7);
		AddBlockerCircle(2100,-700,100,false,11);
		AddBlockerCircle(-1700,600,100,false,0);
		AddBlockerCircle(-2100,0,100,false,0);
		AddBlockerCircle(-2100,600,100,false,0);
		AddBlockerCircle(-2100,-600,100,false,0);
		AddBlockerCircle(-1700,-600,100,false,0);
		// The wall-box sums hold here as well. For example, 2375+275 gives 2650, 725+125 gives 850
		// (800 plus 50), and 775+75 gives 850. The left box gives -2575-75 = -2650.
		AddBlockerBox(-1200,-500,100,100,1,false);
		AddBlockerBox(-1200,500,100,100,1,false);
		AddBlockerBox(-1100,675,100,175,0,false);
		AddBlockerBox(-1100,-675,100,175,0,false);
		AddBlockerBox(1700,-300,200,100,1,false);
		AddBlockerBox(1700,300,200,100,1,false);
		// This box and the two corners at (1700,±100) surround the player start. They are the only
		// calls in all three methods that pass true as the last argument.
		AddBlockerBox(1900,0,100,300,0,true);
		AddBlockerBox(2100,775,100,75,0,false);
		AddBlockerBox(-2575,0,75,100,1,false);
		AddBlockerBox(2375,-725,275,125,1,false);
		AddBlockerBox(500,-775,100,75,0,false);
		AddBlockerBox(500,775,100,75,0,false);
		AddBlockerBox(2375,725,275,125,1,false);
		AddBlockerBox(2100,-775,100,75,0,false);
		AddBlockerCorner(1700,-100,100,1,true);
		AddBlockerCorner(1700,100,100,2,true);
		AddBlockerCorner(-1300,700,100,1,false);
		AddBlockerCorner(-1300,700,100,2,false);
		AddBlockerCorner(-1300,-700,100,1,false);
		AddBlockerCorner(-1300,-700,100,2,false);
		AddBlockerCorner(-900,-700,100,0,false);
		AddBlockerCorner(-900,700,100,3,false);
		AddBlockerCorner(-2500,200,100,0,false);
		AddBlockerCorner(-2500,-200,100,3,false);
		AddBlockerCorner(2500,500,100,2,false);
		AddBlockerCorner(700,700,100,3,false);
		AddBlockerCorner(1900,700,100,2,false);
		AddBlockerCorner(300,700,100,2,false);
		AddBlockerCorner(1900,-700,100,1,false);
		AddBlockerCorner(300,-700,100,1,false);
		AddBlockerCorner(700,-700,100,0,false);
		AddBlockerCorner(2500,-500,100,1,false);
		// The four outer rects sit symmetrically about x=500, at 500-650 and 500+650 with y ±600,
		// and take 1. The center rect at (500,0) is the only one that takes 3.
		AddBlockerWindRect(-150,-600,350,200,1);
		AddBlockerWindRect(-150,600,350,200,1);
		AddBlockerWindRect(1150,600,350,200,1);
		AddBlockerWindRect(1150,-600,350,200,1);
		AddBlockerWindRect(500,0,300,200,3);
		AddDecorator(-1100,300,50,1,1);
		AddDecorator(800,300,50,1,1);
		AddDecorator(-1700,300,50,1,1);
		AddDecorator(-1700,-300,50,1,1);
		AddDecorator(-2100,300,50,1,1);
		AddDecorator(-2100,-300,50,1,1);
		AddDecorator(200,-300,50,1,1);
		AddDecorator(-1100,-300,50,1,1);
		AddDecorator(200,300,50,1,1);
		AddDecorator(800,-300,50,1,1);
		// The BLASTERs at (300,±700) and (700,±700) share their positions with the corners placed
		// there above.
		AddEnemy(-1100,-100,2,EnemyType.PULSAR,0);
		AddEnemy(-1100,100,2,EnemyType.PULSAR,0);
		AddEnemy(700,-700,0,EnemyType.BLASTER,0);
		AddEnemy(700,700,0,EnemyType.BLASTER,0);
		AddEnemy(300,700,0,EnemyType.BLASTER,0);
		AddEnemy(300,-700,0,EnemyType.BLASTER,0);
		AddEnemy(-300,0,0,EnemyType.SWARM,0);
		AddEnemy(-900,-500,0,EnemyType.SWARM,0);
		AddEnemy(-900,500,0,EnemyType.SWARM,0);
		AddEnemy(-1300,700,0,EnemyType.BLASTER,0);
		AddEnemy(-1300,-700,0,EnemyType.BLASTER,0);
		AddEnemy(2500,500,0,EnemyType.SWARM,0);
		AddEnemy(2500,-500,0,EnemyType.SWARM,0);
		AddEnemy(-2500,200,0,EnemyType.SWARM,0);
		AddEnemy(-2500,-200,0,EnemyType.SWARM,0);
		AddEnemy(2100,-500,6,EnemyType.PULSAR,0);
		AddEnemy(2100,500,6,EnemyType.PULSAR,0);
		AddEnemy(-2500,-300,2,EnemyType.PULSAR,0);
		AddEnemy(-2500,300,2,EnemyType.PULSAR,0);
		AddEnemy(-2300,0,2,EnemyType.BLASTER,0);
		AddEnemyNGP(2300,-400,6,EnemyType.FIGHTER,0);
		AddEnemyNGP(2300,400,6,EnemyType.FIGHTER,0);
		AddEnemyNGP(-2300,600,2,EnemyType.FIGHTER,0);
		AddEnemyNGP(-2300,-600,2,EnemyType.FIGHTER,0);
		PlayerStart(1700,0,6);
		AddItem(0,-900,ItemType.LEVEL_TYPE,0);
		AddItem(-1500,0,ItemType.EXIT,0);
		AddItem(500,-500,ItemType.AMMO_KEY,0);
		AddItem(500,500,ItemType.AMMO_KEY,0);
		AddItem(900,0,ItemType.UPGRADE_STATION,0);
		AddItem(2500,0,ItemType.ABILITY_UNLOCK,0);
		AddItem(-1900,0,ItemType.ABILITY_UNLOCK,0);
		// The eight drones form two rings of four, 50 units around (-900,-700) and (-900,700).
		// Each center holds a decorator and a corner.
		AddItem(-850,-700,ItemType.AMMO_DRONE,0);
		AddItem(-900,-650,ItemType.AMMO_DRONE,0);
		AddItem(-900,650,ItemType.AMMO_DRONE,0);
		AddItem(-850,700,ItemType.AMMO_DRONE,0);
		AddItem(-950,700,ItemType.AMMO_DRONE,0);
		AddItem(-900,750,ItemType.AMMO_DRONE,0);
		AddItem(-950,-700,ItemType.AMMO_DRONE,0);
		AddItem(-900,-750,ItemType.AMMO_DRONE,0);
		// (1300,0) already holds a decorator, and it receives both this AUGMENT and the AddItemNGP
		// GOLD_LARGE at the end. The two items occupy the same spot.
		AddItem(1300,0,ItemType.AUGMENT,0);
		// The GOLD_MED column at x=-1900 covers y ±200, ±300 and ±400. It leaves out y=0, where
		// the ABILITY_UNLOCK item and a decorator sit.
		AddItem(-1900,-400,ItemType.GOLD_MED,0);
		AddItem(-1900,-200,ItemType.GOLD_MED,0);
		AddItem(-1900,200,ItemType.GOLD_MED,0);
		AddItem(-1900,300,ItemType.GOLD_MED,0);
		AddItem(-1900,400,ItemType.GOLD_MED,0);
		AddItem(-1900,-300,ItemType.GOLD_MED,0);
		AddItem(1900,-700,ItemType.GOLD_MED,0);
		AddItem(1900,700,ItemType.GOLD_MED,0);
		AddItemNGP(1300,0,ItemType.GOLD_LARGE,0);
	}
    }
}
