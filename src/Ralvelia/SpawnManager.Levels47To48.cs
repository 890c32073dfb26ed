/*
 * Builds two fixed stage layouts as public methods of the partial SpawnManager, each a flat run of
 * placement calls with literal world coordinates. Each method calls SetLevelSize first, then adds
 * crates, laser circles, breakables, decorators, holes, blockers, wind and missile areas, enemies,
 * the player start and items. Many entries are linked only by sharing exact coordinates, so moving
 * one object usually means moving its partners too.
 */
using UnityEngine;

namespace Ralvelia{
    public partial class SpawnManager {

		/// <summary>
		/// Lays out one stage. Every x stays within ±1900, and every y stays within ±1100 except
		/// the LEVEL_TYPE item's, matching the first two SetLevelSize arguments.
		/// </summary>
		public void Level47() {
			// Called before any placement. Level48 uses the same three-argument pattern with 1000
			// in place of 1100.
			SetLevelSize(1900f,1100f,100f);
			// All three laser circles in this level sit exactly on warp portal positions added
			// below: (-1000,-1000), (-1400,600) and (1400,-600).
			AddBlockerLaserCircle(-1000f,-1000f,100f);
			AddBlockerLaserCircle(-1400f,600f,100f);
			// Both crates, at (1800,-1000) and (1800,200), share their coordinates with
			// decorators, and so does the crate trigger at (0,-600).
			AddCrate(1800f,-1000f,0);
			// The three breakables all lie on x = 0, at y 0, 400 and 800, each with third argument
			// 50.
			AddBlockerBreakable(0f,800f,50f,0);
			AddCrateTrigger(0f,-600f,0);
			// This trigger shares (-1800,-600) with the warp portal added near the end and with
			// four corner calls covering variants 0 to 3. A true-flagged box sits at (-1800,-800).
			AddTrigger(-1800f,-600f,100f,100f,0);
			AddBlockerLaserCircle(1400f,-600f,100f);
			AddCrate(1800f,200f,0);
			AddBlockerBreakable(0f,0f,50f,0);
			AddBlockerBreakable(0f,400f,50f,0);
			// Each of the thirteen decorators here coincides with a crate, the crate trigger, an
			// item, the centre of the ammo drone ring or the player start. Relocating one of those
			// usually means relocating its decorator.
			AddDecorator(-1800f,1000f,75f,0,0);
			AddDecorator(-1800f,-200f,75f,0,0);
			AddDecorator(-600f,-1000f,75f,0,0);
			AddDecorator(1400f,1000f,75f,0,0);
			AddDecorator(1800f,1000f,75f,0,0);
			AddDecorator(1800f,-1000f,75f,0,0);
			AddDecorator(-800f,600f,75f,0,0);
			AddDecorator(600f,200f,75f,0,0);
			AddDecorator(-1800f,600f,75f,0,0);
			AddDecorator(0f,-600f,75f,0,0);
			AddDecorator(1800f,200f,75f,0,0);
			AddDecorator(-1400f,-200f,75f,0,0);
			AddDecorator(-1800f,-1000f,75f,0,0);
			AddHolePill(1000f,-800f,300f,100f,0);
			AddHolePill(-600f,-800f,300f,100f,0);
			AddHolePill(-800f,400f,500f,100f,0);
			AddHolePill(-600f,-400f,300f,100f,0);
			AddHolePill(-800f,-200f,100f,300f,0);
			AddHolePill(600f,400f,300f,100f,0);
			AddHolePill(800f,600f,100f,300f,0);
			// Circle centres in this level lie on a 400-unit grid. The final integer varies per
			// circle, from 0 to 14 here.
			AddBlockerCircle(1600f,0f,100f,false,12);
			AddBlockerCircle(1200f,-400f,100f,false,11);
			AddBlockerCircle(1600f,800f,100f,false,14);
			AddBlockerCircle(1600f,400f,100f,false,3);
			AddBlockerCircle(1200f,800f,100f,false,11);
			AddBlockerCircle(1200f,400f,100f,false,6);
			AddBlockerCircle(1600f,-800f,100f,false,0);
			AddBlockerCircle(1200f,-800f,100f,false,6);
			AddBlockerCircle(800f,800f,100f,false,0);
			AddBlockerCircle(400f,800f,100f,false,6);
			AddBlockerCircle(-400f,800f,100f,false,9);
			AddBlockerCircle(-400f,400f,100f,false,6);
			AddBlockerCircle(400f,400f,100f,false,9);
			AddBlockerCircle(400f,0f,100f,false,7);
			AddBlockerCircle(-400f,0f,100f,false,0);
			AddBlockerCircle(-1200f,400f,100f,false,14);
			AddBlockerCircle(400f,-400f,100f,false,9);
			AddBlockerCircle(800f,-800f,100f,false,9);
			AddBlockerCircle(-400f,-800f,100f,false,3);
			AddBlockerCircle(-400f,-400f,100f,false,0);
			AddBlockerCircle(-800f,800f,100f,false,0);
			AddBlockerCircle(-1600f,800f,100f,false,13);
			AddBlockerCircle(-1600f,400f,100f,false,7);
			AddBlockerCircle(-1600f,0f,100f,false,0);
			AddBlockerCircle(-1200f,-800f,100f,false,7);
			AddBlockerCircle(-800f,-800f,100f,false,13);
			AddBlockerCircle(-800f,0f,100f,false,0);
			AddBlockerCircle(-1200f,0f,100f,false,9);
			AddBlockerCircle(400f,-800f,100f,false,14);
			AddBlockerCircle(1200f,0f,100f,false,3);
			AddBlockerCircle(800f,0f,100f,false,12);
			// In this level the fifth argument is 1 exactly when the third argument exceeds the
			// fourth, and 0 otherwise. Level48 does not keep that pattern; see its 100 by 50
			// boxes.
			AddBlockerBox(-1800f,-800f,125f,100f,1,true);
			AddBlockerBox(-1600f,-800f,100f,350f,0,false);
			AddBlockerBox(1600f,975f,100f,175f,0,false);
			AddBlockerBox(-1000f,-800f,200f,100f,1,false);
			AddBlockerBox(0f,-800f,400f,100f,1,false);
			AddBlockerBox(400f,975f,100f,175f,0,false);
			AddBlockerBox(1400f,800f,200f,100f,1,false);
			AddBlockerBox(1775f,400f,175f,100f,1,false);
			AddBlockerBox(1200f,600f,100f,200f,0,false);
			AddBlockerBox(-800f,-975f,100f,175f,0,false);
			AddBlockerBox(-1775f,800f,175f,100f,1,false);
			AddBlockerBox(-1400f,400f,200f,100f,1,false);
			AddBlockerBox(-1200f,775f,100f,375f,0,false);
			AddBlockerBox(-1600f,600f,100f,200f,0,false);
			AddBlockerBox(-400f,600f,100f,200f,0,false);
			AddBlockerBox(400f,200f,100f,200f,0,false);
			AddBlockerBox(1400f,0f,200f,100f,1,false);
			AddBlockerBox(1575f,-400f,375f,100f,1,false);
			AddBlockerBox(1200f,-600f,100f,200f,0,false);
			AddBlockerBox(800f,-975f,100f,175f,0,false);
			AddBlockerBox(-400f,-600f,100f,200f,0,true);
			AddBlockerBox(-1200f,-400f,100f,400f,0,false);
			AddBlockerBox(-1600f,-400f,350f,100f,1,false);
			AddBlockerBox(600f,0f,200f,100f,1,false);
			AddBlockerBox(400f,-600f,100f,200f,0,false);
			// Several positions receive more than one corner call with different fourth arguments.
			// (-1800,-600) gets all four values 0 to 3, and (-1800,-1000) gets 1, 2 and 3. The
			// calls for one spot are scattered through the list, so search all of it before moving
			// one.
			AddBlockerCorner(-200f,-600f,100f,0,true);
			AddBlockerCorner(-1800f,-200f,100f,0,false);
			AddBlockerCorner(-1800f,-600f,100f,1,true);
			AddBlockerCorner(-1800f,-1000f,100f,2,true);
			AddBlockerCorner(-1800f,-1000f,100f,1,false);
			AddBlockerCorner(-1800f,-600f,100f,3,false);
			AddBlockerCorner(-1400f,-600f,100f,2,false);
			AddBlockerCorner(-1400f,-600f,100f,3,false);
			AddBlockerCorner(600f,1000f,100f,3,false);
			AddBlockerCorner(200f,1000f,100f,2,false);
			AddBlockerCorner(-1400f,600f,100f,1,false);
			AddBlockerCorner(-1400f,600f,100f,0,false);
			AddBlockerCorner(-1400f,1000f,100f,2,false);
			AddBlockerCorner(-1000f,1000f,100f,3,false);
			AddBlockerCorner(-1800f,1000f,100f,0,false);
			AddBlockerCorner(-1800f,600f,100f,3,false);
			AddBlockerCorner(-1800f,600f,100f,2,false);
			AddBlockerCorner(1400f,1000f,100f,1,false);
			AddBlockerCorner(1400f,1000f,100f,2,false);
			AddBlockerCorner(1400f,600f,100f,3,false);
			AddBlockerCorner(1800f,600f,100f,1,false);
			AddBlockerCorner(1800f,1000f,100f,3,false);
			AddBlockerCorner(-1000f,-1000f,100f,2,false);
			AddBlockerCorner(-1000f,-1000f,100f,1,false);
			AddBlockerCorner(600f,200f,100f,0,false);
			AddBlockerCorner(1800f,-600f,100f,2,false);
			AddBlockerCorner(1400f,-600f,100f,3,false);
			AddBlockerCorner(-1400f,-1000f,100f,0,false);
			AddBlockerCorner(1800f,-200f,100f,1,false);
			AddBlockerCorner(-1800f,-600f,100f,0,true);
			AddBlockerCorner(-1800f,-1000f,100f,3,true);
			AddBlockerCorner(-1400f,-200f,100f,1,false);
			AddBlockerCorner(1000f,-1000f,100f,0,false);
			AddBlockerCorner(600f,-1000f,100f,1,false);
			AddBlockerCorner(200f,-600f,100f,1,false);
			AddBlockerCorner(1800f,200f,100f,2,false);
			AddBlockerCorner(-600f,-1000f,100f,0,false);
			AddBlockerCorner(-1800f,-600f,100f,2,false);
			AddBlockerCorner(-1000f,-600f,100f,0,false);
			// Wind rects take final arguments 0, 2 and 3 here, and the single missile box takes 1.
			AddBlockerWindRect(1000f,600f,100f,200f,0);
			AddBlockerMissileBox(1000f,0f,200f,100f,1);
			AddBlockerWindRect(-1000f,-200f,100f,200f,2);
			AddBlockerWindRect(1400f,-200f,200f,100f,3);
			// In both levels each enemy type keeps one value for the last argument: 1 for BLASTER,
			// FIGHTER, PULSAR, MINE and SWARM, and 0 for PINWHEEL, MINISPIN and CREEP.
			AddEnemy(1800f,600f,0,EnemyType.BLASTER,1);
			AddEnemy(-1000f,1000f,0,EnemyType.FIGHTER,1);
			AddEnemy(1000f,-600f,0,EnemyType.BLASTER,1);
			AddEnemy(-1000f,-600f,0,EnemyType.BLASTER,1);
			AddEnemy(1000f,200f,0,EnemyType.PINWHEEL,0);
			AddEnemy(1400f,-1000f,0,EnemyType.PINWHEEL,0);
			AddEnemy(0f,200f,0,EnemyType.MINISPIN ,0);
			AddEnemy(-1000f,600f,0,EnemyType.MINISPIN ,0);
			AddEnemy(-600f,600f,0,EnemyType.MINISPIN ,0);
			AddEnemy(1800f,-200f,0,EnemyType.MINISPIN ,0);
			AddEnemy(200f,900f,0,EnemyType.FIGHTER,1);
			AddEnemy(1200f,1000f,0,EnemyType.FIGHTER,1);
			AddEnemy(800f,1000f,0,EnemyType.FIGHTER,1);
			// Most AddEnemy calls here pass 0 as the third argument. These four fighters and the
			// one at (1700,-200) pass 4.
			AddEnemy(-100f,-1000f,4,EnemyType.FIGHTER,1);
			AddEnemy(300f,-1000f,4,EnemyType.FIGHTER,1);
			AddEnemy(-600f,-200f,4,EnemyType.FIGHTER,1);
			AddEnemy(600f,-200f,4,EnemyType.FIGHTER,1);
			AddEnemy(1800f,900f,0,EnemyType.FIGHTER,1);
			AddEnemy(200f,-600f,0,EnemyType.PINWHEEL ,0);
			AddEnemy(-200f,-600f,0,EnemyType.PINWHEEL ,0);
			AddEnemy(1700f,-200f,4,EnemyType.FIGHTER,1);
			// AddEnemyNGP calls take the same five-argument shape as AddEnemy. The third arguments
			// here are 6, 6, 4 and 0.
			AddEnemyNGP(0f,600,6,EnemyType.PULSAR,1);
			AddEnemyNGP(0f,-200f,6,EnemyType.PULSAR,1);
			AddEnemyNGP(-1400f,-1000f,4,EnemyType.PULSAR,1);
			AddEnemyNGP(-1400f,1000f,0,EnemyType.PULSAR ,1);
			// The start point (-1800,600) also holds a decorator and corner variants 2 and 3, and
			// no item.
			PlayerStart(-1800f ,600f,0);
			// The LEVEL_TYPE item sits at y -1200, 100 beyond the 1100 given to SetLevelSize.
			// Level48 repeats this with -1100 against 1000.
			AddItem(0f,-1200f,ItemType.LEVEL_TYPE,0);
			AddItem(-1800f,1000f,ItemType.EXIT,0);
			AddItem(-1800f,-200f,ItemType.UPGRADE_STATION,0);
			AddItem(-1800f,-1000f,ItemType.BONUS_EXIT,0);
			AddItem(-600f,-1000f,ItemType.AMMO_KEY,0);
			// Warp portals take final arguments 0, 1 and 2. Value 0 appears three times, counting
			// the one at (-1800,-600) added further down, while 1 and 2 appear twice each.
			AddItem(-1400f,-600f,ItemType.WARP_PORTAL,0);
			AddItem(-1400f,600f,ItemType.WARP_PORTAL,0);
			AddItem(-1000f,-1000f,ItemType.WARP_PORTAL,1);
			AddItem(1000f,-1000f,ItemType.WARP_PORTAL,1);
			AddItem(1400f,-600f,ItemType.WARP_PORTAL,2);
			AddItem(-600f,-600f,ItemType.WARP_PORTAL,2);
			AddItem(1400f,1000f,ItemType.AMMO_KEY,0);
			AddItem(1800f,1000f,ItemType.AMMO_KEY,0);
			// The four drones sit 50 units from (600,200) along each axis: (650,200) is +50 in x
			// and (600,250) is +50 in y. That centre is also a decorator and corner position.
			AddItem(650f,200f,ItemType.AMMO_DRONE,0);
			AddItem(600f,150f,ItemType.AMMO_DRONE,0);
			AddItem(550f,200f,ItemType.AMMO_DRONE,0);
			AddItem(600f,250f,ItemType.AMMO_DRONE,0);
			AddItem(-800f,600f,ItemType.XP_DOUBLER,0);
			AddItem(200f,1000f,ItemType.GOLD_MED,0);
			AddItem(600f,1000f,ItemType.GOLD_MED,0);
			AddItem(-1400f,-200f,ItemType.GOLD_LARGE,0);
			// Added apart from the other warp portals, but it shares final argument 0 with
			// (-1400,-600) and (-1400,600).
			AddItem(-1800f,-600f,ItemType.WARP_PORTAL,0);
			AddItem(1800f,-600f,ItemType.GOLD_MED,0);
			AddItem(600f,-1000f,ItemType.GOLD_MED,0);
		}
		/// <summary>
		/// Second stage. Many placements here come in pairs mirrored across x = 0, such as holes at
		/// (±200,±500), mines at (±400,±300) and gold at (±1600,±100). The exit, upgrade station
		/// and player start break that symmetry.
		/// </summary>
		public void Level48(){
			// Smaller second value than Level47's (1000 versus 1100). Every y here stays within
			// ±1000 except the LEVEL_TYPE item's.
			SetLevelSize(1900f,1000f,100f);
			AddCrate(-800f,100f,0);
			AddBlockerLaserCircle(400f,700f,100f);
			AddCrate(800f,100f,0);
			// Both crate triggers share coordinates with laser circles, at (400,700) and
			// (-400,700). Each of the three crates shares a spot with a decorator.
			AddCrateTrigger(400f,700f,0);
			AddCrateTrigger(-400f,700f,0);
			// Two laser circles with third arguments 150 and 100 share one centre, which is also
			// the exit and a decorator position.
			AddBlockerLaserCircle(1700f,800f,150f);
			AddBlockerLaserCircle(1700f,800f,100f);
			AddCrate(1200f,900f,0);
			AddBlockerLaserCircle(-400f,700f,100f);
			AddBlockerBreakable(600f,-700f,50f,0);
			AddBlockerBreakable(-600f,-700f,50f,0);
			// As in Level47, each of the fifteen decorators here coincides with a crate, an item,
			// a drone ring centre or the player start.
			AddDecorator(1700f,800f,75f,0,0);
			AddDecorator(-1800f,900f,75f,0,0);
			AddDecorator(0f,600f,75f,0,0);
			AddDecorator(1200f,0f,75f,0,0);
			AddDecorator(0f,-600f,75f,0,0);
			AddDecorator(-1200f,900f,75f,0,0);
			AddDecorator(800f,900f,75f,0,0);
			AddDecorator(-800f,900f,75f,0,0);
			AddDecorator(800f,100f,75f,0,0);
			AddDecorator(800f,-100f,75f,0,0);
			AddDecorator(-800f,-100f,75f,0,0);
			AddDecorator(-800f,100f,75f,0,0);
			AddDecorator(-1800f,-900f,75f,0,0);
			AddDecorator(1800f,-900f,75f,0,0);
			AddDecorator(1200f,900f,75f,0,0);
			// The left and right hole sets are not mirror images: (1100,±300) uses 600 by 100,
			// while (-800,±300) and (-1500,±300) use 300 and 200 by 100.
			AddHolePill(-200f,500f,100f,300f,0);
			AddHolePill(-200f,-500f,100f,300f,0);
			AddHolePill(200f,-500f,100f,300f,0);
			AddHolePill(1100f,-300f,600f,100f,0);
			AddHolePill(1100f,300f,600f,100f,0);
			AddHolePill(-800f,300f,300f,100f,0);
			AddHolePill(-800f,-300f,300f,100f,0);
			AddHolePill(-1500f,-300f,200f,100f,0);
			AddHolePill(-1500f,300f,200f,100f,0);
			AddHolePill(-1000f,0f,100f,400f,0);
			AddHolePill(200f,500f,100f,300f,0);
			AddBlockerCircle(-1000f,700f,100f,false,7);
			AddBlockerCircle(-1400f,300f,100f,false,9);
			AddBlockerCircle(-1400f,-300f,100f,false,6);
			AddBlockerCircle(-1000f,-700f,100f,false,9);
			AddBlockerCircle(-1400f,-700f,100f,false,0);
			AddBlockerCircle(1000f,-700f,100f,false,9);
			AddBlockerCircle(1000f,-300f,100f,false,6);
			AddBlockerCircle(1400f,-300f,100f,false,6);
			AddBlockerCircle(1400f,-700f,100f,false,0);
			AddBlockerCircle(1400f,300f,100f,false,9);
			AddBlockerCircle(1400f,700f,100f,false,6);
			AddBlockerCircle(1000f,700f,100f,false,14);
			AddBlockerCircle(1000f,300f,100f,false,9);
			AddBlockerCircle(600f,700f,100f,false,3);
			AddBlockerCircle(600f,300f,100f,false,0);
			AddBlockerCircle(600f,-300f,100f,false,0);
			AddBlockerCircle(-600f,700f,100f,false,12);
			AddBlockerCircle(-600f,300f,100f,false,0);
			AddBlockerCircle(-600f,-300f,100f,false,0);
			AddBlockerCircle(200f,-300f,100f,false,6);
			AddBlockerCircle(-200f,-300f,100f,false,6);
			AddBlockerCircle(-200f,300f,100f,false,9);
			AddBlockerCircle(200f,300f,100f,false,9);
			// The circles at (1000,±200) and (1400,±200) sit 50 units from the 100 by 50 boxes at
			// (1000,±250) and (1400,±250), and 100 units from the circles at y ±300.
			AddBlockerCircle(1000f,-200f,100f,false,9);
			AddBlockerCircle(1000f,200f,100f,false,6);
			AddBlockerCircle(1400f,200f,100f,false,6);
			AddBlockerCircle(1400f,-200f,100f,false,9);
			AddBlockerCircle(-1600f,700f,100f,false,12);
			AddBlockerBox(-1775f,700f,175f,100f,1,false);
			AddBlockerBox(1000f,-875f,100f,175f,0,false);
			AddBlockerBox(-1400f,0f,100f,300f,0,false);
			// This 100 by 50 box and its three siblings pass 0 as the fifth argument despite being
			// wider than tall, unlike the pattern kept in Level47.
			AddBlockerBox(1000f,-250f,100f,50f,0,false);
			AddBlockerBox(200f,0f,100f,300f,0,false);
			AddBlockerBox(-200f,0f,100f,300f,0,false);
			AddBlockerBox(1000f,875f,100f,175f,0,false);
			AddBlockerBox(-1000f,875f,100f,175f,0,false);
			AddBlockerBox(-1000f,-875f,100f,175f,0,false);
			AddBlockerBox(800f,700f,200f,100f,1,false);
			AddBlockerBox(-800f,700f,200f,100f,1,false);
			// The only true-flagged boxes in this level are this mirrored pair at (±600,875).
			AddBlockerBox(-600f,875f,100f,175f,0,true);
			AddBlockerBox(600f,875f,100f,175f,0,true);
			AddBlockerBox(1000f,250f,100f,50f,0,false);
			AddBlockerBox(1400f,-250f,100f,50f,0,false);
			AddBlockerBox(1400f,250f,100f,50f,0,false);
			AddBlockerBox(1400f,875f,100f,175f,0,false);
			// (800,900) and (-800,900) each receive all four corner variants 0 to 3, with two
			// flagged true and two false at each.
			AddBlockerCorner(800f,900f,100f,1,false);
			AddBlockerCorner(800f,900f,100f,0,true);
			AddBlockerCorner(800f,900f,100f,2,false);
			AddBlockerCorner(800f,900f,100f,3,true);
			AddBlockerCorner(-800f,900f,100f,3,false);
			AddBlockerCorner(-800f,900f,100f,0,false);
			AddBlockerCorner(-800f,900f,100f,1,true);
			AddBlockerCorner(-800f,900f,100f,2,true);
			AddBlockerCorner(-400f,900f,100f,3,true);
			AddBlockerCorner(400f,900f,100f,2,true);
			AddBlockerCorner(1200f,-900f,100f,0,false);
			AddBlockerCorner(800f,-900f,100f,1,false);
			AddBlockerCorner(-800f,-900f,100f,0,false);
			AddBlockerCorner(-1200f,-900f,100f,1,false);
			AddBlockerCorner(-1200f,900f,100f,2,false);
			AddBlockerCorner(1200f,900f,100f,3,false);
			AddBlockerCorner(-1800f,500f,100f,3,false);
			AddBlockerCorner(-1800f,900f,100f,0,false);
			AddBlockerCorner(1200f,900f,100f,2,false);
			AddBlockerCorner(1600f,900f,100f,3,false);
			// The mirrored wind pair at (±800,500) uses final arguments 1 and 3 rather than one
			// shared value.
			AddBlockerWindRect(0f,0f,100f,700f,0);
			AddBlockerWindRect(800f,500f,200f,100f,1);
			AddBlockerWindRect(-800f,500f,200f,100f,3);
			// Both missile boxes are on the positive-x side, at x 1400 and 1000, between the 100
			// by 50 boxes at y ±250.
			AddBlockerMissileBox(1400f,0f ,100f,200f,0);
			AddBlockerMissileBox(1000f,0f ,100f,200f,0);
			// Fighters use third arguments 0, 4 and 6 in this level, while every mine, creep and
			// blaster uses 0.
			AddEnemy(-700f,0f,0,EnemyType.FIGHTER,1);
			AddEnemy(-800f,-900f,0,EnemyType.CREEP ,0);
			AddEnemy(-200f,900f,0,EnemyType.MINE ,1);
			AddEnemy(1400f,-900f,0,EnemyType.BLASTER ,1);
			AddEnemy(-1200f,0f,0,EnemyType.CREEP ,0);
			AddEnemy(1200f,100f,6,EnemyType.FIGHTER,1);
			AddEnemy(-1400f,-900f,0,EnemyType.BLASTER ,1);
			AddEnemy(1800f,300f,0,EnemyType.MINE ,1);
			AddEnemy(1800f,-300f,0,EnemyType.MINE ,1);
			AddEnemy(-1800f,-300f,0,EnemyType.MINE ,1);
			AddEnemy(-1800f,300f,0,EnemyType.MINE ,1);
			AddEnemy(700f,0f,0,EnemyType.FIGHTER,1);
			AddEnemy(0f,-900f,4,EnemyType.FIGHTER,1);
			AddEnemy(-600f,-800f,4,EnemyType.FIGHTER,1);
			AddEnemy(600f,-800f,4,EnemyType.FIGHTER,1);
			AddEnemy(800f,-900f,0,EnemyType.CREEP ,0);
			AddEnemy(1800f,-500f,6,EnemyType.FIGHTER,1);
			AddEnemy(1800f,500f,6,EnemyType.FIGHTER,1);
			AddEnemy(200f,900f,0,EnemyType.MINE ,1);
			AddEnemy(1200f,-100f,6,EnemyType.FIGHTER,1);
			AddEnemy(400f,-300f,0,EnemyType.MINE ,1);
			AddEnemy(400f,300f,0,EnemyType.MINE ,1);
			AddEnemy(-400f,300f,0,EnemyType.MINE ,1);
			AddEnemy(-400f,-300f,0,EnemyType.MINE ,1);
			// The three SWARM entries at (-1800,0), (1800,0) and (0,900) are this level's only
			// AddEnemyNGP calls.
			AddEnemyNGP(-1800f,0f,0,EnemyType.SWARM ,1);
			AddEnemyNGP(1800f,0f,0,EnemyType.SWARM ,1);
			AddEnemyNGP(0f,900f,0,EnemyType.SWARM ,1);
			// The XP doubler is added before PlayerStart here, while Level47 adds every item after
			// it, so the two levels do not share one item-versus-start order.
			AddItem(1200f,0f,ItemType.XP_DOUBLER,0);
			// Starts at (-1800,900), a decorator spot with corner variant 0, and passes 2 as the
			// third argument where Level47 passes 0.
			PlayerStart(-1800f ,900f,2);
			// Same 100-unit overshoot past the SetLevelSize value as in Level47.
			AddItem(0f,-1100f,ItemType.LEVEL_TYPE,0);
			AddItem(-1200f,900f,ItemType.UPGRADE_STATION,0);
			AddItem(1700f,800f,ItemType.EXIT,0);
			AddItem(-800f,900f,ItemType.AMMO_KEY,0);
			AddItem(800f,900f,ItemType.AMMO_KEY,0);
			AddItem(-800f,-100f,ItemType.AMMO_KEY,0);
			AddItem(800f,-100f,ItemType.AMMO_KEY,0);
			AddItem(0f,-600f,ItemType.GOLD_LARGE,0);
			AddItem(0f,600f,ItemType.GOLD_LARGE,0);
			// Two four-drone rings, each 50 units around (1800,-900) and (-1800,-900), both of
			// which are decorator positions.
			AddItem(1850f,-900f,ItemType.AMMO_DRONE,0);
			AddItem(1800f,-850f,ItemType.AMMO_DRONE,0);
			AddItem(1750f,-900f,ItemType.AMMO_DRONE,0);
			AddItem(1800f,-950f,ItemType.AMMO_DRONE,0);
			AddItem(-1750f,-900f,ItemType.AMMO_DRONE,0);
			AddItem(-1800f,-950f,ItemType.AMMO_DRONE,0);
			AddItem(-1850f,-900f,ItemType.AMMO_DRONE,0);
			AddItem(-1800f,-850f,ItemType.AMMO_DRONE,0);
			// Apart from this one at (-1800,500), beside corner variant 3, the gold pieces in this
			// level come in ±x pairs.
			AddItem(-1800f,500f,ItemType.GOLD_MED,0);
			AddItem(-1600f,-100f,ItemType.GOLD_MED,0);
			AddItem(-1600f,100f,ItemType.GOLD_MED,0);
			AddItem(1600f,100f,ItemType.GOLD_MED,0);
			AddItem(1600f,-100f,ItemType.GOLD_MED,0);
			AddItem(-1200f,-900f,ItemType.GOLD_MED,0);
			AddItem(1200f,-900f,ItemType.GOLD_MED,0);
		}
    }
}
