/*
 * Builds levels 69 and 70 as methods of SpawnManager. Each method is a straight run of placement
 * calls with literal arguments and no branches, loops or return value. It opens with SetLevelSize,
 * then places blockers, crates, decorators, holes, enemies, the player start and items. The scene
 * a call leaves behind depends entirely on the helpers it calls, since neither method keeps state
 * of its own. Many objects across different calls share one exact position, so moving one object
 * may mean moving the others at that point too.
 */
using UnityEngine;

namespace Ralvelia {
	public partial class SpawnManager {
		/// <summary>
		/// The calls run in groups: level size first, then a mixed run of breakables, laser boxes
		/// and crates, then decorators, holes, circle, box and corner blockers, one missile box,
		/// enemy pills, enemies, the player start, and finally items.
		/// </summary>
		public void Level69() {
			// SetLevelSize is the first call here, before any placement. The same holds in
			// Level70.
			SetLevelSize(1800f, 1200f, 100f);
			AddBlockerBreakable(350f, 150f, 50f, 1);
			// All three laser boxes lie on y = 0 and take the same 15 and 100 arguments. The one
			// at x 1050 sits between the two circles at (1050, ±150), which both carry last value
			// 3.
			AddBlockerLaserBox(1050f, 0f, 15f, 100f, 0);
			AddCrate(1100f, -300f, 0);
			AddBlockerBreakable(50f, 350f, 50f, 1);
			AddBlockerBreakable(150f, -350f, 50f, 1);
			AddBlockerBreakable(-50f, -350f, 50f, 1);
			AddBlockerLaserBox(1250f, 0f, 15f, 100f, 0);
			AddBlockerLaserBox(-1500f, 0f, 15f, 100f, 0);
			AddBlockerBreakable(-250f, 950f, 50f, 1);
			AddBlockerBreakable(-450f, 550f, 50f, 1);
			AddBlockerBreakable(-150f, -350f, 50f, 1);
			AddBlockerBreakable(350f, -250f, 50f, 1);
			AddBlockerBreakable(850f, -350f, 50f, 1);
			// The crate trigger passes 1 as its last argument, while every crate here passes 0.
			// Its point (-200, 800) also holds a decorator and two corners.
			AddCrateTrigger(-200f, 800f, 1);
			AddCrate(1100f, -500f, 0);
			AddBlockerBreakable(150f, 450f, 50f, 1);
			AddBlockerBreakable(-250f, 450f, 50f, 1);
			AddBlockerBreakable(-150f, 250f, 50f, 1);
			AddCrate(-1400f, 0f, 0);
			AddBlockerBreakable(-1050f, 750f, 50f, 1);
			AddBlockerBreakable(-150f, 450f, 50f, 1);
			AddBlockerBreakable(-250f, -550f, 50f, 1);
			AddBlockerBreakable(-150f, -450f, 50f, 1);
			AddBlockerBreakable(150f, 250f, 50f, 1);
			// All twelve decorators take the same 75, 0, 1 arguments. Each one sits exactly on a
			// crate, the crate trigger, the player start or an item: for example (-1400, 0) is a
			// crate, (1700, 0) is the EXIT and (-800, 1100) is GOLD_LARGE.
			AddDecorator(-1700f, 1100f, 75f, 0, 1);
			AddDecorator(-1100f, 1100f, 75f, 0, 1);
			AddDecorator(-200f, 800f, 75f, 0, 1);
			AddDecorator(-1400f, 0f, 75f, 0, 1);
			AddDecorator(200f, 1100f, 75f, 0, 1);
			AddDecorator(200f, -1100f, 75f, 0, 1);
			AddDecorator(-200f, -800f, 75f, 0, 1);
			AddDecorator(1700f, 0f, 75f, 0, 1);
			AddDecorator(1100f, -300f, 75f, 0, 1);
			AddDecorator(1100f, -500f, 75f, 0, 1);
			AddDecorator(-1700f, -1100f, 75f, 0, 1);
			AddDecorator(-800f, 1100f, 75f, 0, 1);
			// The two holes swap their middle float arguments, 25 and 100 against 150 and 25. The
			// enemy pills in Level70 show the same pattern.
			AddHolePill(-950f, 1100f, 25f, 100f, 0);
			AddHolePill(-550f, -950f, 150f, 25f, 0);
			// Every circle passes false as its fourth argument and 100 or 50 as its third. Its
			// last argument takes one of the values 0, 3, 6, 7, 9, 11, 12, 13 or 14.
			AddBlockerCircle(0f, -500f, 100f, false, 9);
			AddBlockerCircle(0f, -200f, 100f, false, 0);
			AddBlockerCircle(1250f, -950f, 50f, false, 9);
			AddBlockerCircle(-350f, -950f, 50f, false, 6);
			AddBlockerCircle(0f, 200f, 100f, false, 0);
			AddBlockerCircle(0f, 500f, 100f, false, 6);
			AddBlockerCircle(750f, -950f, 50f, false, 6);
			AddBlockerCircle(500f, 200f, 100f, false, 0);
			AddBlockerCircle(1250f, -650f, 50f, false, 14);
			AddBlockerCircle(500f, -200f, 100f, false, 0);
			AddBlockerCircle(1050f, -150f, 50f, false, 3);
			AddBlockerCircle(1050f, 150f, 50f, false, 3);
			AddBlockerCircle(1250f, 650f, 50f, false, 9);
			AddBlockerCircle(750f, 650f, 50f, false, 6);
			AddBlockerCircle(750f, 950f, 50f, false, 9);
			AddBlockerCircle(1250f, 950f, 50f, false, 6);
			AddBlockerCircle(1550f, -350f, 50f, false, 6);
			AddBlockerCircle(1550f, 650f, 50f, false, 6);
			AddBlockerCircle(1550f, 950f, 50f, false, 9);
			AddBlockerCircle(1550f, -950f, 50f, false, 6);
			AddBlockerCircle(350f, 950f, 50f, false, 6);
			AddBlockerCircle(350f, -950f, 50f, false, 9);
			AddBlockerCircle(-500f, 200f, 100f, false, 0);
			AddBlockerCircle(-500f, -200f, 100f, false, 0);
			AddBlockerCircle(-1100f, -500f, 100f, false, 6);
			AddBlockerCircle(-1100f, -200f, 100f, false, 13);
			AddBlockerCircle(-1100f, 200f, 100f, false, 14);
			AddBlockerCircle(-1100f, 500f, 100f, false, 9);
			AddBlockerCircle(-350f, -650f, 50f, false, 11);
			AddBlockerCircle(-1550f, 950f, 50f, false, 12);
			AddBlockerCircle(-1550f, -950f, 50f, false, 12);
			AddBlockerCircle(-1500f, 200f, 100f, false, 3);
			AddBlockerCircle(-1500f, 500f, 100f, false, 12);
			AddBlockerCircle(-1500f, -500f, 100f, false, 12);
			AddBlockerCircle(-1500f, -200f, 100f, false, 3);
			AddBlockerCircle(-1250f, 950f, 50f, false, 3);
			AddBlockerCircle(-950f, 950f, 50f, false, 12);
			AddBlockerCircle(1550f, 350f, 50f, false, 9);
			AddBlockerCircle(-750f, -950f, 50f, false, 0);
			AddBlockerCircle(-350f, 650f, 50f, false, 7);
			AddBlockerCircle(-350f, 950f, 50f, false, 9);
			AddBlockerCircle(-950f, -950f, 50f, false, 12);
			AddBlockerCircle(1550f, -650f, 50f, false, 9);
			AddBlockerCircle(-1250f, -950f, 50f, false, 3);
			// Boxes pass either 0 or 1 as their fifth argument. Only one box, at (400, 650),
			// passes true as its last argument.
			AddBlockerBox(1550f, -800f, 50f, 150f, 0, false);
			AddBlockerBox(0f, -875f, 100f, 375f, 0, false);
			AddBlockerBox(0f, 875f, 100f, 375f, 0, false);
			AddBlockerBox(-200f, 650f, 150f, 50f, 1, false);
			AddBlockerBox(650f, -650f, 600f, 50f, 1, false);
			AddBlockerBox(1250f, -400f, 50f, 250f, 0, false);
			AddBlockerBox(1250f, 400f, 50f, 250f, 0, false);
			AddBlockerBox(1550f, 250f, 50f, 100f, 0, false);
			AddBlockerBox(350f, -1100f, 50f, 150f, 0, false);
			// This is the only box with a true last argument. The corners at (200, 500), (200,
			// 800) and (600, 800) are the only corners with true. All four of these lie within x
			// 200 to 600 and y 500 to 800.
			AddBlockerBox(400f, 650f, 350f, 50f, 1, true);
			AddBlockerBox(750f, 800f, 50f, 150f, 0, false);
			AddBlockerBox(-200f, -650f, 150f, 50f, 1, false);
			AddBlockerBox(-1700f, 950f, 150f, 50f, 1, false);
			AddBlockerBox(-1100f, 950f, 150f, 50f, 1, false);
			AddBlockerBox(1550f, -250f, 50f, 100f, 0, false);
			AddBlockerBox(1450f, -150f, 400f, 50f, 1, false);
			AddBlockerBox(1450f, 150f, 400f, 50f, 1, false);
			AddBlockerBox(-1300f, -200f, 200f, 100f, 1, false);
			AddBlockerBox(-1300f, 200f, 200f, 100f, 1, false);
			AddBlockerBox(1550f, 800f, 50f, 150f, 0, false);
			AddBlockerBox(1250f, 1100f, 50f, 150f, 0, false);
			AddBlockerBox(350f, 1100f, 50f, 150f, 0, false);
			AddBlockerBox(-1100f, 350f, 100f, 150f, 0, false);
			AddBlockerBox(-1100f, -350f, 100f, 150f, 0, false);
			AddBlockerBox(-350f, 800f, 50f, 150f, 0, false);
			AddBlockerBox(-350f, -800f, 50f, 150f, 0, false);
			AddBlockerBox(-1100f, -950f, 150f, 50f, 1, false);
			AddBlockerBox(750f, -800f, 50f, 150f, 0, false);
			AddBlockerBox(1250f, -1100f, 50f, 150f, 0, false);
			AddBlockerBox(-1675f, -500f, 175f, 100f, 1, false);
			AddBlockerBox(-1675f, 500f, 175f, 100f, 1, false);
			AddBlockerBox(-1700f, -950f, 150f, 50f, 1, false);
			// Nine points each get two corners that differ only in the fourth argument. For
			// example, (200, -1100) gets 0 and 1, and (1700, -300) gets 3 and 2. Each AMMO_KEY
			// sits on one of these doubled points.
			AddBlockerCorner(200f, -1100f, 100f, 0, false);
			AddBlockerCorner(200f, -1100f, 100f, 1, false);
			AddBlockerCorner(-200f, -1100f, 100f, 1, false);
			AddBlockerCorner(900f, -800f, 100f, 3, false);
			AddBlockerCorner(200f, -800f, 100f, 3, false);
			AddBlockerCorner(200f, -500f, 100f, 0, false);
			AddBlockerCorner(200f, 500f, 100f, 3, true);
			AddBlockerCorner(200f, 800f, 100f, 0, true);
			AddBlockerCorner(1100f, -500f, 100f, 1, false);
			AddBlockerCorner(1700f, 300f, 100f, 1, false);
			AddBlockerCorner(1700f, 300f, 100f, 0, false);
			AddBlockerCorner(1700f, -300f, 100f, 3, false);
			AddBlockerCorner(1700f, -300f, 100f, 2, false);
			AddBlockerCorner(1700f, 0f, 100f, 2, false);
			AddBlockerCorner(1700f, 0f, 100f, 1, false);
			AddBlockerCorner(1400f, -300f, 100f, 3, false);
			AddBlockerCorner(1400f, -300f, 100f, 2, false);
			AddBlockerCorner(1400f, 300f, 100f, 1, false);
			AddBlockerCorner(1400f, 300f, 100f, 0, false);
			AddBlockerCorner(600f, 800f, 100f, 1, true);
			AddBlockerCorner(1100f, 1100f, 100f, 2, false);
			AddBlockerCorner(1400f, 1100f, 100f, 3, false);
			AddBlockerCorner(500f, 1100f, 100f, 3, false);
			AddBlockerCorner(200f, 1100f, 100f, 2, false);
			AddBlockerCorner(200f, 1100f, 100f, 3, false);
			AddBlockerCorner(-200f, 1100f, 100f, 2, false);
			AddBlockerCorner(-1700f, 800f, 100f, 3, false);
			AddBlockerCorner(-1700f, 1100f, 100f, 0, false);
			AddBlockerCorner(-1300f, 400f, 100f, 1, false);
			AddBlockerCorner(-1300f, -400f, 100f, 2, false);
			AddBlockerCorner(-200f, 800f, 100f, 1, false);
			AddBlockerCorner(-200f, 800f, 100f, 0, false);
			AddBlockerCorner(-200f, 500f, 100f, 2, false);
			AddBlockerCorner(-200f, -500f, 100f, 1, false);
			AddBlockerCorner(-200f, -800f, 100f, 2, false);
			AddBlockerCorner(-200f, -800f, 100f, 3, false);
			AddBlockerCorner(600f, -800f, 100f, 2, false);
			AddBlockerCorner(1100f, -1100f, 100f, 1, false);
			AddBlockerCorner(1400f, -1100f, 100f, 0, false);
			AddBlockerCorner(1100f, 300f, 100f, 1, false);
			AddBlockerCorner(1100f, -300f, 100f, 2, false);
			AddBlockerCorner(500f, -1100f, 100f, 0, false);
			AddBlockerCorner(-1700f, 300f, 100f, 3, false);
			AddBlockerCorner(-1700f, 700f, 100f, 0, false);
			AddBlockerCorner(-1700f, -300f, 100f, 0, false);
			AddBlockerCorner(-1700f, -700f, 100f, 3, false);
			AddBlockerCorner(-1700f, -1100f, 100f, 3, false);
			AddBlockerCorner(-1700f, -800f, 100f, 0, false);
			// The only missile box lies at (-850, -950), midway between the circles at (-750,
			// -950) and (-950, -950).
			AddBlockerMissileBox(-850f, -950f, 100f, 50f, 1);
			// Every enemy pill here passes 25 and 100, which is the reverse of the 100/150 and 25
			// order used in Level70.
			AddEnemyPill(1550f, -500f, 25f, 100f, 0);
			AddEnemyPill(0f, 0f, 25f, 100f, 0);
			AddEnemyPill(1550f, 1100f, 25f, 100f, 0);
			AddEnemyPill(-1100f, 0f, 25f, 100f, 0);
			AddEnemyPill(1550f, -1100f, 25f, 100f, 0);
			AddEnemyPill(750f, 1100f, 25f, 100f, 0);
			// The third argument is either 0 or 4. In both methods the last argument follows the
			// enemy type: JAMMER and ROCKET pass 0, while MINISPIN, TANK, CIRCLER and FRENZY pass
			// 1.
			AddEnemy(-250f, -350f, 0, EnemyType.JAMMER, 0);
			AddEnemy(-1100f, -800f, 0, EnemyType.JAMMER, 0);
			AddEnemy(1400f, 800f, 0, EnemyType.JAMMER, 0);
			AddEnemy(900f, 0f, 0, EnemyType.JAMMER, 0);
			AddEnemy(-550f, -750f, 0, EnemyType.MINISPIN, 1);
			AddEnemy(-200f, -1100f, 4, EnemyType.ROCKET, 0);
			AddEnemy(-550f, 750f, 0, EnemyType.MINISPIN, 1);
			AddEnemy(1000f, 800f, 0, EnemyType.MINISPIN, 1);
			AddEnemy(-1700f, 0f, 4, EnemyType.ROCKET, 0);
			AddEnemy(1700f, 1100f, 0, EnemyType.ROCKET, 0);
			AddEnemy(1400f, 1100f, 0, EnemyType.ROCKET, 0);
			AddEnemy(1400f, -1100f, 4, EnemyType.ROCKET, 0);
			AddEnemy(1700f, -1100f, 4, EnemyType.ROCKET, 0);
			AddEnemy(200f, -800f, 0, EnemyType.MINISPIN, 1);
			AddEnemy(-900f, 0f, 4, EnemyType.TANK, 1);
			AddEnemy(500f, -1100f, 0, EnemyType.JAMMER, 0);
			AddEnemy(-250f, 350f, 0, EnemyType.JAMMER, 0);
			AddEnemy(500f, 500f, 0, EnemyType.TANK, 1);
			AddEnemy(500f, -500f, 4, EnemyType.TANK, 1);
			AddEnemy(-1400f, -1100f, 4, EnemyType.TANK, 1);
			AddEnemy(900f, -800f, 4, EnemyType.TANK, 1);
			AddEnemy(-400f, -1100f, 0, EnemyType.JAMMER, 0);
			// AddEnemyNGP takes the same argument shape as AddEnemy. The three calls here keep the
			// same type-to-last-value pairing as the AddEnemy calls above.
			AddEnemyNGP(-100f, 0f, 0, EnemyType.JAMMER, 0);
			AddEnemyNGP(-500f, -400f, 4, EnemyType.TANK, 1);
			AddEnemyNGP(-500f, 400f, 4, EnemyType.TANK, 1);
			// The start point (-1700, 1100) also holds a decorator and a corner with value 0.
			PlayerStart(-1700f, 1100f, 2);
			// The LEVEL_TYPE item lies outside the ±1200 second size argument. Its y of -1300
			// equals -(1200 + 100), built from SetLevelSize's second and third arguments. Level70
			// repeats this: -1100 = -(1000 + 100).
			AddItem(0f, -1300f, ItemType.LEVEL_TYPE, 0);
			AddItem(1700f, 0f, ItemType.EXIT, 0);
			AddItem(200f, -1100f, ItemType.AMMO_KEY, 0);
			// Seven AMMO_DRONE items cluster within x -1750 to -1650 and y 650 to 850, near the
			// corners at (-1700, 700) and (-1700, 800).
			AddItem(-1700f, 650f, ItemType.AMMO_DRONE, 0);
			AddItem(-1650f, 700f, ItemType.AMMO_DRONE, 0);
			AddItem(-200f, -800f, ItemType.AMMO_KEY, 0);
			AddItem(200f, 1100f, ItemType.AMMO_KEY, 0);
			AddItem(-1700f, 750f, ItemType.AMMO_DRONE, 0);
			AddItem(-1750f, 800f, ItemType.AMMO_DRONE, 0);
			AddItem(-1650f, 800f, ItemType.AMMO_DRONE, 0);
			AddItem(-1700f, 850f, ItemType.AMMO_DRONE, 0);
			// The portals at (-1200, 0) and (100, 0) share last value 2. The portals at (1400,
			// ±300) pass 3 and those at (1700, ±300) pass 1. Each of those four points also
			// carries a pair of corners.
			AddItem(-1200f, 0f, ItemType.WARP_PORTAL, 2);
			AddItem(-1100f, 1100f, ItemType.UPGRADE_STATION, 0);
			AddItem(-1750f, 700f, ItemType.AMMO_DRONE, 0);
			AddItem(100f, 0f, ItemType.WARP_PORTAL, 2);
			AddItem(1400f, -300f, ItemType.WARP_PORTAL, 3);
			AddItem(1700f, -300f, ItemType.WARP_PORTAL, 1);
			AddItem(1400f, 300f, ItemType.WARP_PORTAL, 3);
			AddItem(1700f, 300f, ItemType.WARP_PORTAL, 1);
			// Each of the nine GOLD_MED items sits on a corner position, as does the XP_DOUBLER at
			// (-1700, -1100).
			AddItem(-1700f, -700f, ItemType.GOLD_MED, 0);
			AddItem(-1300f, -400f, ItemType.GOLD_MED, 0);
			AddItem(-1300f, 400f, ItemType.GOLD_MED, 0);
			AddItem(-200f, 1100f, ItemType.GOLD_MED, 0);
			AddItem(200f, 800f, ItemType.GOLD_MED, 0);
			AddItem(600f, 800f, ItemType.GOLD_MED, 0);
			AddItem(1100f, 300f, ItemType.GOLD_MED, 0);
			AddItem(200f, -500f, ItemType.GOLD_MED, 0);
			AddItem(-1700f, -800f, ItemType.GOLD_MED, 0);
			AddItem(-1700f, -1100f, ItemType.XP_DOUBLER, 0);
			AddItem(-800f, 1100f, ItemType.GOLD_LARGE, 0);
		}
		/// <summary>
		/// Almost every placement here has a twin at the opposite x with the same y. Under this
		/// mirroring, circle last values 3 and 12 swap, corner values 0 and 1 swap, and corner
		/// values 2 and 3 swap. All other arguments stay the same.
		/// </summary>
		public void Level70() {
			// Both size arguments are 1000, so the mirrored positions run from -900 to 900 in x.
			SetLevelSize(1000f, 1000f, 100f);
			// The crates at (±900, 600) also hold a decorator and a corner each. The corner on the
			// right passes 1 and the one on the left passes 0.
			AddCrate(-900f, 600f, 0);
			AddCrate(900f, 600f, 0);
			// Breakables are the one group with no mirrored twins. For example, (-650, -550) has
			// no partner, while (750, -550) stands alone on the right.
			AddBlockerBreakable(-150f, 250f, 50f, 1);
			AddBlockerBreakable(-450f, 250f, 50f, 1);
			AddBlockerBreakable(-550f, 250f, 50f, 1);
			AddBlockerBreakable(-650f, -550f, 50f, 1);
			AddBlockerBreakable(250f, 950f, 50f, 1);
			AddBlockerBreakable(550f, 450f, 50f, 1);
			AddBlockerBreakable(750f, -550f, 50f, 1);
			// All six decorators sit on a crate, the player start or a GOLD_LARGE item.
			AddDecorator(300f, -900f, 75f, 0, 1);
			AddDecorator(-300f, -900f, 75f, 0, 1);
			AddDecorator(0f, 900f, 75f, 0, 1);
			AddDecorator(-900f, 600f, 75f, 0, 1);
			AddDecorator(900f, 600f, 75f, 0, 1);
			AddDecorator(0f, -300f, 75f, 0, 1);
			// The four holes mirror in pairs at x ±150, two on y -300 and two on y 900.
			AddHolePill(150f, -300f, 25f, 100f, 0);
			AddHolePill(-150f, -300f, 25f, 100f, 0);
			AddHolePill(-150f, 900f, 25f, 100f, 0);
			AddHolePill(150f, 900f, 25f, 100f, 0);
			// As a worked case of the swap: (-150, 150) passes 3 while (150, 150) passes 12, and
			// (-850, -450) passes 3 while (850, -450) passes 12. The values 0, 6 and 9 keep their
			// value across the mirror.
			AddBlockerCircle(-150f, -450f, 50f, false, 0);
			AddBlockerCircle(-150f, -750f, 50f, false, 9);
			AddBlockerCircle(150f, -750f, 50f, false, 9);
			AddBlockerCircle(150f, -450f, 50f, false, 0);
			AddBlockerCircle(-150f, -150f, 50f, false, 0);
			AddBlockerCircle(150f, -150f, 50f, false, 0);
			AddBlockerCircle(-150f, 150f, 50f, false, 3);
			AddBlockerCircle(150f, 150f, 50f, false, 12);
			AddBlockerCircle(-150f, 450f, 50f, false, 3);
			AddBlockerCircle(150f, 450f, 50f, false, 12);
			AddBlockerCircle(150f, 750f, 50f, false, 0);
			AddBlockerCircle(-150f, 750f, 50f, false, 0);
			AddBlockerCircle(-850f, -150f, 50f, false, 12);
			AddBlockerCircle(-850f, 150f, 50f, false, 0);
			AddBlockerCircle(-450f, 150f, 50f, false, 0);
			AddBlockerCircle(-450f, 450f, 50f, false, 0);
			AddBlockerCircle(-850f, 450f, 50f, false, 12);
			AddBlockerCircle(-850f, -450f, 50f, false, 3);
			AddBlockerCircle(-450f, -450f, 50f, false, 12);
			AddBlockerCircle(450f, -450f, 50f, false, 3);
			AddBlockerCircle(850f, -450f, 50f, false, 12);
			AddBlockerCircle(850f, -150f, 50f, false, 3);
			AddBlockerCircle(450f, 150f, 50f, false, 0);
			AddBlockerCircle(850f, 150f, 50f, false, 0);
			AddBlockerCircle(850f, 450f, 50f, false, 3);
			AddBlockerCircle(450f, 450f, 50f, false, 0);
			AddBlockerCircle(-600f, 900f, 100f, false, 6);
			AddBlockerCircle(600f, 900f, 100f, false, 6);
			AddBlockerCircle(-450f, -750f, 50f, false, 0);
			AddBlockerCircle(450f, -750f, 50f, false, 0);
			// Every box either lies on x = 0 or has a twin at the opposite x with identical size
			// and flag arguments.
			AddBlockerBox(-150f, -900f, 50f, 150f, 0, false);
			AddBlockerBox(150f, -900f, 50f, 150f, 0, false);
			AddBlockerBox(0f, 150f, 150f, 50f, 1, false);
			AddBlockerBox(-600f, 1000f, 100f, 100f, 0, false);
			AddBlockerBox(600f, 1000f, 100f, 100f, 0, false);
			AddBlockerBox(-950f, 450f, 100f, 50f, 1, false);
			AddBlockerBox(-950f, -150f, 100f, 50f, 1, false);
			AddBlockerBox(950f, -150f, 100f, 50f, 1, false);
			AddBlockerBox(950f, 450f, 100f, 50f, 1, false);
			AddBlockerBox(-650f, -450f, 200f, 50f, 1, false);
			AddBlockerBox(650f, -450f, 200f, 50f, 1, false);
			AddBlockerBox(0f, 450f, 150f, 50f, 1, false);
			// For example, (-300, -900) passes 1 and (300, -900) passes 0. The point (0, -900)
			// sits on the mirror line and gets both values, so it maps onto itself.
			AddBlockerCorner(-300f, -900f, 100f, 1, false);
			AddBlockerCorner(0f, -900f, 100f, 1, false);
			AddBlockerCorner(300f, -900f, 100f, 0, false);
			AddBlockerCorner(0f, -900f, 100f, 0, false);
			AddBlockerCorner(-400f, 900f, 100f, 3, false);
			AddBlockerCorner(-800f, 900f, 100f, 2, false);
			AddBlockerCorner(400f, 900f, 100f, 2, false);
			AddBlockerCorner(800f, 900f, 100f, 3, false);
			AddBlockerCorner(900f, 600f, 100f, 1, false);
			AddBlockerCorner(900f, 0f, 100f, 1, false);
			AddBlockerCorner(900f, 300f, 100f, 2, false);
			AddBlockerCorner(900f, -300f, 100f, 2, false);
			AddBlockerCorner(-900f, -300f, 100f, 3, false);
			AddBlockerCorner(-900f, 0f, 100f, 0, false);
			AddBlockerCorner(-900f, 300f, 100f, 3, false);
			AddBlockerCorner(-900f, 600f, 100f, 0, false);
			// One enemy pill sits on the center line and the other two mirror at x ±650.
			AddEnemyPill(0f, -450f, 100f, 25f, 0);
			AddEnemyPill(-650f, 150f, 150f, 25f, 0);
			AddEnemyPill(650f, 150f, 150f, 25f, 0);
			// The enemies mirror completely: each off-axis enemy has a same-type twin at the
			// opposite x. The remaining three, at (0, 0), (0, -900) and (0, -700) across the
			// AddEnemy and AddEnemyNGP calls, lie on x = 0.
			AddEnemy(-450f, -150f, 0, EnemyType.MINISPIN, 1);
			AddEnemy(450f, -150f, 0, EnemyType.MINISPIN, 1);
			AddEnemy(-900f, -900f, 0, EnemyType.CIRCLER, 1);
			AddEnemy(0f, 0f, 0, EnemyType.CIRCLER, 1);
			AddEnemy(500f, -900f, 0, EnemyType.JAMMER, 0);
			// The FRENZY enemies are added only through AddEnemyNGP, in mirrored pairs such as
			// (-700, -200) and (700, -200), plus one at (0, -700).
			AddEnemyNGP(-700f, -200f, 0, EnemyType.FRENZY, 1);
			AddEnemyNGP(-600f, -300f, 0, EnemyType.FRENZY, 1);
			AddEnemyNGP(600f, -300f, 0, EnemyType.FRENZY, 1);
			AddEnemy(0f, -900f, 0, EnemyType.MINISPIN, 1);
			AddEnemy(-900f, 900f, 0, EnemyType.MINISPIN, 1);
			AddEnemy(900f, 900f, 0, EnemyType.MINISPIN, 1);
			AddEnemy(-500f, -900f, 0, EnemyType.JAMMER, 0);
			AddEnemy(-700f, 300f, 0, EnemyType.JAMMER, 0);
			AddEnemy(700f, 300f, 0, EnemyType.JAMMER, 0);
			AddEnemy(900f, -900f, 0, EnemyType.CIRCLER, 1);
			AddEnemyNGP(700f, -200f, 0, EnemyType.FRENZY, 1);
			AddEnemyNGP(0f, -700f, 0, EnemyType.FRENZY, 1);
			AddEnemyNGP(-300f, 300f, 0, EnemyType.FRENZY, 1);
			AddEnemyNGP(300f, 300f, 0, EnemyType.FRENZY, 1);
			// The start point lies on the mirror line at (0, 900). It shares that point with a
			// decorator and sits between the holes at (±150, 900).
			PlayerStart(0f, 900f, 0);
			// This LEVEL_TYPE item passes 2 as its last argument, where Level69 passes 0.
			AddItem(0f, -1100f, ItemType.LEVEL_TYPE, 2);
			// Six AMMO_DRONE items form two mirrored triples around the corners at (±400, 900).
			// They all pass 2 as their last argument, unlike Level69's drones, which pass 0.
			AddItem(400f, 900f, ItemType.AMMO_DRONE, 2);
			AddItem(450f, 850f, ItemType.AMMO_DRONE, 2);
			AddItem(-350f, 950f, ItemType.AMMO_DRONE, 2);
			AddItem(-400f, 900f, ItemType.AMMO_DRONE, 2);
			AddItem(-450f, 850f, ItemType.AMMO_DRONE, 2);
			AddItem(300f, -900f, ItemType.GOLD_LARGE, 0);
			AddItem(350f, 950f, ItemType.AMMO_DRONE, 2);
			AddItem(-300f, -900f, ItemType.GOLD_LARGE, 0);
			// The six GOLD_MED items sit on the corners at x ±900, at y -300, 0 and 300.
			AddItem(-900f, -300f, ItemType.GOLD_MED, 0);
			AddItem(-900f, 0f, ItemType.GOLD_MED, 0);
			AddItem(-900f, 300f, ItemType.GOLD_MED, 0);
			AddItem(900f, 300f, ItemType.GOLD_MED, 0);
			AddItem(900f, 0f, ItemType.GOLD_MED, 0);
			AddItem(900f, -300f, ItemType.GOLD_MED, 0);
			AddItem(0f, -300f, ItemType.GOLD_LARGE, 0);
		}
	}
}
