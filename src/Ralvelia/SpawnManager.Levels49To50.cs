/*
 * Builds two levels for the partial SpawnManager class, each as a straight run of calls to
 * placement helpers declared elsewhere in the class, with no branching, loops or fields of its
 * own. Each method calls SetLevelSize first, then passes fixed coordinates and small integer
 * arguments to the Add helpers and PlayerStart. Level49 is laid out mostly as a mirror across y =
 * 0, and Level50 mostly as a mirror across x = 0. Most placements therefore have a partner with
 * one coordinate negated, and editing one side without its partner breaks that symmetry.
 */
using UnityEngine;

namespace Ralvelia
{
	public partial class SpawnManager
	{
		/// <summary>
		/// Lays out level 49, whose calls reach x = ±2000, with the player placed at the far left
		/// (-1900, 0) and the EXIT item at the far right (1800, 0).
		/// </summary>
		public void Level49()
		{
			SetLevelSize(2000, 1000, 100);
			// Both laser circles share the centre (1800, 0) and differ only in the third argument
			// (150 and 100). A decorator and the EXIT item are placed on that same point further
			// down, so moving the exit means moving all four calls to keep them together.
			AddBlockerLaserCircle(1800, 0, 150);
			AddBlockerLaserCircle(1800, 0, 100);
			AddBlockerBreakable(1300, 700, 50, 0);
			AddCrate(1900, -900, 0);
			AddCrate(1900, 900, 0);
			// Five breakables sit on y = 0 at x = -700, -400, -100, 200 and 500, 300 apart, though
			// they are listed out of x order.
			AddBlockerBreakable(200, 0, 50, 0);
			AddBlockerBreakable(-400, 0, 50, 0);
			AddBlockerBreakable(-100, 0, 50, 0);
			AddBlockerBreakable(500, 0, 50, 0);
			AddBlockerBreakable(-700, 0, 50, 0);
			AddCrate(1100, 0, 0);
			AddBlockerBreakable(1300, -700, 50, 0);
			// Several decorators share a point with another placement: (1900, ±900) and (1100, 0)
			// with crates, and (-1900, ±300) and (-1900, ±700) with corners and items below.
			AddDecorator(1900, -900, 75, 0, 0);
			AddDecorator(-1900, 0, 75, 0, 0);
			AddDecorator(1900, 900, 75, 0, 0);
			AddDecorator(-1900, 700, 75, 0, 0);
			AddDecorator(1100, 0, 75, 0, 0);
			AddDecorator(-1900, -300, 75, 0, 0);
			AddDecorator(-1900, 300, 75, 0, 0);
			AddDecorator(-1900, -700, 75, 0, 0);
			AddDecorator(1800, 0, 75, 0, 0);
			AddDecorator(1500, 0, 75, 0, 0);
			// The hole pills come in pairs mirrored across y = 0, two 400-long ones at x = -100
			// and two 300-long ones at x = -1700.
			AddHolePill(-100, -300, 400, 100, 0);
			AddHolePill(-100, 300, 400, 100, 0);
			AddHolePill(-1700, -500, 300, 100, 0);
			AddHolePill(-1700, 500, 300, 100, 0);
			// Mirrored circle partners do not always share the last argument. (900, 500) passes 9
			// while (900, -500) passes 6, so that value cannot be copied from a partner when
			// adding a new pair.
			AddBlockerCircle(-1500, -200, 100, false, 9);
			AddBlockerCircle(400, -700, 100, false, 12);
			AddBlockerCircle(-600, -700, 100, false, 3);
			AddBlockerCircle(900, 200, 100, false, 6);
			AddBlockerCircle(900, -200, 100, false, 9);
			AddBlockerCircle(900, 500, 100, false, 9);
			AddBlockerCircle(400, 700, 100, false, 12);
			AddBlockerCircle(-600, 700, 100, false, 3);
			AddBlockerCircle(-1100, -500, 100, false, 6);
			AddBlockerCircle(-1100, 500, 100, false, 9);
			AddBlockerCircle(900, -500, 100, false, 6);
			AddBlockerCircle(1300, 500, 100, false, 9);
			AddBlockerCircle(1300, -500, 100, false, 6);
			AddBlockerCircle(-1500, 500, 100, false, 9);
			AddBlockerCircle(-1500, -500, 100, false, 6);
			AddBlockerCircle(-1500, -900, 100, false, 9);
			AddBlockerCircle(1300, -900, 100, false, 9);
			AddBlockerCircle(1300, 900, 100, false, 6);
			AddBlockerCircle(-1500, 900, 100, false, 6);
			AddBlockerCircle(-1500, 200, 100, false, 6);
			AddBlockerCircle(-1900, 500, 100, false, 12);
			AddBlockerCircle(-1900, -500, 100, false, 12);
			AddBlockerCircle(1900, -300, 100, false, 3);
			AddBlockerCircle(1900, 300, 100, false, 3);
			AddBlockerCircle(1300, 200, 100, false, 6);
			AddBlockerCircle(1300, -200, 100, false, 9);
			AddBlockerCircle(1700, -500, 100, false, 0);
			AddBlockerCircle(1700, 500, 100, false, 0);
			// The 100 by 150 boxes stand at y = ±350 in columns x = -1500, 900 and 1300, with a
			// circle above and below each one at y = ±200 and ±500.
			AddBlockerBox(-1500, -350, 100, 150, 0, false);
			AddBlockerBox(900, -350, 100, 150, 0, false);
			AddBlockerBox(-100, -700, 500, 100, 1, false);
			AddBlockerBox(-100, 700, 500, 100, 1, false);
			AddBlockerBox(900, 350, 100, 150, 0, false);
			AddBlockerBox(-1100, 0, 100, 500, 0, false);
			AddBlockerBox(1300, -350, 100, 150, 0, false);
			AddBlockerBox(-1500, 350, 100, 150, 0, false);
			AddBlockerBox(-1500, -1000, 100, 100, 0, false);
			AddBlockerBox(1300, -1000, 100, 100, 0, false);
			AddBlockerBox(1300, 1000, 100, 100, 0, false);
			AddBlockerBox(-1500, 1000, 100, 100, 0, false);
			AddBlockerBox(2000, -300, 100, 100, 1, false);
			AddBlockerBox(2000, 300, 100, 100, 1, false);
			AddBlockerBox(-2000, 500, 100, 100, 1, false);
			AddBlockerBox(-2000, -500, 100, 100, 1, false);
			AddBlockerBox(1300, 350, 100, 150, 0, false);
			// The corner's fourth argument runs 0 to 3, and mirrored partners use different
			// values. For example, (1900, -100) passes 1 and (1900, 100) passes 2.
			AddBlockerCorner(1900, -100, 100, 1, false);
			AddBlockerCorner(1900, -500, 100, 2, false);
			AddBlockerCorner(1500, -900, 100, 0, false);
			AddBlockerCorner(1100, -900, 100, 1, false);
			AddBlockerCorner(1900, 100, 100, 2, false);
			AddBlockerCorner(1900, 500, 100, 1, false);
			AddBlockerCorner(-1900, 700, 100, 0, false);
			AddBlockerCorner(-1700, 900, 100, 2, false);
			AddBlockerCorner(-1300, 900, 100, 3, false);
			AddBlockerCorner(-1900, -300, 100, 0, false);
			AddBlockerCorner(-1900, -700, 100, 3, false);
			AddBlockerCorner(-1300, -900, 100, 0, false);
			AddBlockerCorner(-1700, -900, 100, 1, false);
			AddBlockerCorner(1500, 900, 100, 3, false);
			AddBlockerCorner(1100, 900, 100, 2, false);
			AddBlockerCorner(-1900, 300, 100, 3, false);
			// Wind rects mostly pair across y = 0 with the same last argument. The exception is
			// the pair at x = 1100, where -350 passes 0 and 350 passes 2, and likewise at x =
			// -1300.
			AddBlockerWindRect(-100, -500, 300, 100, 3);
			AddBlockerWindRect(-1300, 350, 100, 150, 2);
			AddBlockerWindRect(-100, -900, 500, 100, 1);
			AddBlockerWindRect(-100, 900, 500, 100, 1);
			AddBlockerWindRect(-100, 500, 300, 100, 3);
			AddBlockerWindRect(1100, -350, 100, 150, 0);
			AddBlockerWindRect(1100, 350, 100, 150, 2);
			AddBlockerWindRect(-1300, -350, 100, 150, 0);
			// The single missile box sits on the axis at (1300, 0) and has no partner.
			AddBlockerMissileBox(1300, 0, 100, 200, 0);
			AddEnemyPill(-1700, 500, 100, 50, 0);
			AddEnemyPill(-1700, -500, 100, 50, 0);
			AddEnemyPill(-1500, 700, 50, 100, 0);
			AddEnemyPill(-1500, -700, 50, 100, 0);
			AddEnemyPill(1500, -500, 100, 50, 0);
			AddEnemyPill(1500, 500, 100, 50, 0);
			AddEnemy(1900, 500, 0, EnemyType.CHASER, 1);
			AddEnemy(1900, -500, 0, EnemyType.CHASER, 1);
			AddEnemy(-1700, -700, 0, EnemyType.CHASER, 1);
			AddEnemy(-1700, 700, 0, EnemyType.CHASER, 1);
			AddEnemy(900, 0, 0, EnemyType.CREEP, 0);
			AddEnemy(-900, 0, 0, EnemyType.CHASER, 1);
			AddEnemy(1500, 300, 0, EnemyType.CREEP, 0);
			AddEnemy(1500, -300, 0, EnemyType.CREEP, 0);
			AddEnemy(1900, 800, 0, EnemyType.SUPERBLADE, 1);
			// This NGP superblade at (1900, -700) falls between the plain ones at y = -600 and
			// -800, and is matched by another NGP at (1900, 700) further down.
			AddEnemyNGP(1900, -700, 0, EnemyType.SUPERBLADE, 1);
			AddEnemy(1900, -800, 0, EnemyType.SUPERBLADE, 1);
			AddEnemy(1000, -900, 0, EnemyType.FIGHTER, 1);
			AddEnemy(1000, 900, 0, EnemyType.FIGHTER, 1);
			AddEnemy(1100, 100, 0, EnemyType.FIGHTER, 1);
			AddEnemy(1100, -100, 0, EnemyType.FIGHTER, 1);
			// The third argument is 4 here, while the mirrored partner at (600, 700) passes 0. The
			// same split appears at (-600, ∓300), (700, ∓500) and the NGP pair at (-700, ∓900).
			AddEnemy(600, -700, 4, EnemyType.FIGHTER, 1);
			AddEnemy(600, 700, 0, EnemyType.FIGHTER, 1);
			AddEnemy(-200, 0, 0, EnemyType.FIGHTER, 1);
			AddEnemy(300, 100, 0, EnemyType.FIGHTER, 1);
			AddEnemy(300, -100, 0, EnemyType.FIGHTER, 1);
			AddEnemy(100, 0, 0, EnemyType.SUPERBLADE, 1);
			AddEnemy(-600, -300, 4, EnemyType.SUPERBLADE, 1);
			AddEnemy(-600, 300, 0, EnemyType.SUPERBLADE, 1);
			AddEnemy(700, 500, 0, EnemyType.SUPERBLADE, 1);
			AddEnemy(700, -500, 4, EnemyType.SUPERBLADE, 1);
			AddEnemyNGP(1900, 700, 0, EnemyType.SUPERBLADE, 1);
			AddEnemyNGP(-700, -900, 4, EnemyType.SUPERBLADE, 1);
			AddEnemyNGP(-700, 900, 0, EnemyType.SUPERBLADE, 1);
			AddEnemy(1900, 600, 0, EnemyType.SUPERBLADE, 1);
			AddEnemy(1900, -600, 0, EnemyType.SUPERBLADE, 1);
			PlayerStart(-1900, 0, 2);
			// The LEVEL_TYPE item sits at y = -1100, which is 100 beyond SetLevelSize's second
			// argument of 1000. Level50 places its LEVEL_TYPE item 125 beyond 900.
			AddItem(-100, -1100, ItemType.LEVEL_TYPE, 0);
			AddItem(-1900, 300, ItemType.UPGRADE_STATION, 0);
			AddItem(1800, 0, ItemType.EXIT, 0);
			AddItem(-1900, -700, ItemType.GOLD_LARGE, 0);
			AddItem(-1900, 700, ItemType.GOLD_LARGE, 0);
			// Four AMMO_DRONE items ring the corner at (-1900, -300) at 50 offsets: (-1900, -250),
			// (-1850, -300), (-1950, -300) and, listed later, (-1900, -350).
			AddItem(-1900, -250, ItemType.AMMO_DRONE, 0);
			AddItem(-1850, -300, ItemType.AMMO_DRONE, 0);
			AddItem(-1950, -300, ItemType.AMMO_DRONE, 0);
			AddItem(-100, -500, ItemType.AMMO_KEY, 0);
			AddItem(-100, 500, ItemType.AMMO_KEY, 0);
			AddItem(-1300, -900, ItemType.GOLD_MED, 0);
			AddItem(-1300, 900, ItemType.GOLD_MED, 0);
			AddItem(1100, 900, ItemType.GOLD_MED, 0);
			AddItem(1100, -900, ItemType.GOLD_MED, 0);
			AddItem(-1900, -900, ItemType.GOLD_MED, 0);
			AddItem(-1900, 900, ItemType.GOLD_MED, 0);
			AddItem(-1900, -350, ItemType.AMMO_DRONE, 0);
			// The four warp portals sit on corner points and split by last argument. The 0 pair is
			// at y = 900 and the 1 pair at y = -900, with one portal of each pair at x = 1500 and
			// the other at x = -1700.
			AddItem(1500, 900, ItemType.WARP_PORTAL, 0);
			AddItem(-1700, 900, ItemType.WARP_PORTAL, 0);
			AddItem(-1700, -900, ItemType.WARP_PORTAL, 1);
			AddItem(1500, -900, ItemType.WARP_PORTAL, 1);
			// The XP_DOUBLER shares (1500, 0) with a decorator, between the CREEP enemies at
			// (1500, ±300).
			AddItem(1500, 0, ItemType.XP_DOUBLER, 1);
		}
		/// <summary>
		/// Lays out level 50 on SetLevelSize(1400, 900, 100), mirrored across x = 0, with the
		/// player starting at (0, 800), where a decorator also sits.
		/// </summary>
		public void Level50()
		{
			SetLevelSize(1400, 900, 100);
			AddCrate(-1300, 800, 0);
			AddCrate(1300, 800, 0);
			AddBlockerBreakable(-200, 400, 50, 0);
			AddBlockerBreakable(200, 400, 50, 0);
			AddBlockerBreakable(-400, 200, 50, 0);
			AddBlockerBreakable(400, 200, 50, 0);
			AddBlockerBreakable(-400, -200, 50, 0);
			AddBlockerBreakable(-1100, 200, 50, 0);
			AddBlockerBreakable(1100, 200, 50, 0);
			AddBlockerBreakable(1100, -200, 50, 0);
			AddBlockerBreakable(-1100, -200, 50, 0);
			AddBlockerBreakable(400, -200, 50, 0);
			AddDecorator(0, 800, 75, 0, 0);
			AddDecorator(-1300, 800, 75, 0, 0);
			AddDecorator(1300, 800, 75, 0, 0);
			AddDecorator(1300, 200, 75, 0, 0);
			AddDecorator(-1300, -800, 75, 0, 0);
			AddDecorator(1300, -800, 75, 0, 0);
			AddDecorator(-400, -800, 75, 0, 0);
			AddDecorator(400, -800, 75, 0, 0);
			AddDecorator(-1300, 200, 75, 0, 0);
			// Three hole pills run along y = 0 at x = -750, 0 and 750, and blocker circles stand
			// between them at x = ±600.
			AddHolePill(0, 0, 300, 100, 0);
			AddHolePill(-750, 0, 250, 100, 0);
			AddHolePill(750, 0, 250, 100, 0);
			AddBlockerCircle(-600, 0, 100, false, 0);
			AddBlockerCircle(600, 0, 100, false, 0);
			AddBlockerCircle(-400, 600, 100, false, 12);
			AddBlockerCircle(200, -400, 100, false, 0);
			AddBlockerCircle(400, 600, 100, false, 3);
			AddBlockerCircle(-600, -800, 100, false, 9);
			AddBlockerCircle(600, -800, 100, false, 9);
			AddBlockerCircle(-200, -400, 100, false, 0);
			AddBlockerCircle(0, 600, 100, false, 0);
			AddBlockerCircle(-1300, 0, 100, false, 12);
			AddBlockerCircle(1300, 0, 100, false, 3);
			// The left and right circle partners differ in the last argument. 12 on the left pairs
			// with 3 on the right, and here 11 pairs with 13.
			AddBlockerCircle(800, 600, 100, false, 13);
			AddBlockerCircle(-800, 600, 100, false, 11);
			AddBlockerCircle(-1100, -600, 100, false, 0);
			AddBlockerCircle(1100, -600, 100, false, 0);
			AddBlockerCircle(-800, 400, 100, false, 6);
			AddBlockerCircle(800, 400, 100, false, 6);
			AddBlockerCircle(-600, -400, 100, false, 0);
			AddBlockerCircle(600, -400, 100, false, 0);
			// These boxes use coordinates 25 short of the SetLevelSize values: -875 against 900
			// and ±1375 against 1400. Their 75 sizes match that offset.
			AddBlockerBox(-600, -875, 100, 75, 0, false);
			AddBlockerBox(600, -875, 100, 75, 0, false);
			AddBlockerBox(-1375, 0, 75, 100, 1, false);
			AddBlockerBox(1375, 0, 75, 100, 1, false);
			AddBlockerBox(600, 600, 200, 100, 1, false);
			AddBlockerBox(-600, 600, 200, 100, 1, false);
			AddBlockerBox(-800, 500, 100, 100, 0, false);
			AddBlockerBox(800, 500, 100, 100, 0, false);
			// The corners at (±1300, ±200) coincide with decorators, ammo drones and GOLD_MED
			// items placed below, so these points carry several placements each.
			AddBlockerCorner(1300, 200, 100, 1, false);
			AddBlockerCorner(600, 400, 100, 2, false);
			AddBlockerCorner(-600, 400, 100, 3, false);
			AddBlockerCorner(-800, -800, 100, 1, false);
			AddBlockerCorner(-400, -800, 100, 0, false);
			AddBlockerCorner(800, -800, 100, 0, false);
			AddBlockerCorner(400, -800, 100, 1, false);
			AddBlockerCorner(1300, -200, 100, 2, false);
			AddBlockerCorner(-1300, 200, 100, 0, false);
			AddBlockerCorner(-1300, -200, 100, 3, false);
			AddEnemyPill(-400, -400, 100, 50, 0);
			AddEnemyPill(400, -400, 100, 50, 0);
			// This second decorator call passes 1 as its fourth argument, where the others pass 0,
			// and sits at (0, 0), the centre of the middle hole pill.
			AddDecorator(0, 0, 75, 1, 0);
			// Enemies mostly pair across x = 0 with the same type, for example SUPERBLADE at
			// (±800, 200) and MINE at (±200, -200).
			AddEnemy(-800, 200, 0, EnemyType.SUPERBLADE, 1);
			AddEnemy(-1300, -600, 0, EnemyType.SWARM, 1);
			AddEnemy(800, 200, 0, EnemyType.SUPERBLADE, 1);
			AddEnemy(1300, -600, 0, EnemyType.SWARM, 1);
			AddEnemy(-600, -600, 0, EnemyType.BLASTER, 1);
			AddEnemy(600, -600, 0, EnemyType.BLASTER, 1);
			AddEnemy(-400, -600, 0, EnemyType.MINE, 1);
			AddEnemy(-200, -800, 0, EnemyType.MINE, 1);
			AddEnemy(200, -800, 0, EnemyType.MINE, 1);
			AddEnemy(400, -600, 0, EnemyType.MINE, 1);
			AddEnemy(800, -800, 0, EnemyType.SWARM, 1);
			AddEnemy(-800, -800, 0, EnemyType.SWARM, 1);
			AddEnemy(-1300, -300, 0, EnemyType.SUPERBLADE, 1);
			AddEnemy(-900, -600, 0, EnemyType.SUPERBLADE, 1);
			AddEnemy(900, -600, 0, EnemyType.SUPERBLADE, 1);
			AddEnemy(1300, -300, 0, EnemyType.SUPERBLADE, 1);
			AddEnemy(0, 200, 0, EnemyType.BLASTER, 1);
			AddEnemy(-400, 800, 0, EnemyType.MINE, 1);
			AddEnemy(400, 800, 0, EnemyType.MINE, 1);
			AddEnemy(200, -200, 0, EnemyType.MINE, 1);
			AddEnemy(-200, -200, 0, EnemyType.MINE, 1);
			AddEnemy(-1000, 500, 0, EnemyType.SWARM, 1);
			AddEnemy(1000, 500, 0, EnemyType.SWARM, 1);
			AddEnemyNGP(-1300, 600, 0, EnemyType.SUPERBLADE, 1);
			AddEnemyNGP(-1100, -800, 0, EnemyType.SUPERBLADE, 1);
			AddEnemyNGP(1100, -800, 0, EnemyType.SUPERBLADE, 1);
			AddEnemyNGP(1300, 600, 0, EnemyType.SUPERBLADE, 1);
			// The NGP blaster at (0, -800) lies on the axis and has no partner.
			AddEnemyNGP(0, -800, 0, EnemyType.BLASTER, 1);
			// Eight AMMO_DRONE items, all with last argument 2, ring (-1300, 200) and (1300, 200)
			// at 50 offsets. The left group is split around the PlayerStart and gold calls.
			AddItem(-1300, 150, ItemType.AMMO_DRONE, 2);
			PlayerStart(0, 800, 0);
			AddItem(0, -1025, ItemType.LEVEL_TYPE, 2);
			AddItem(-1250, 200, ItemType.AMMO_DRONE, 2);
			AddItem(-1300, 250, ItemType.AMMO_DRONE, 2);
			AddItem(1250, 200, ItemType.AMMO_DRONE, 2);
			AddItem(1300, 150, ItemType.AMMO_DRONE, 2);
			AddItem(1350, 200, ItemType.AMMO_DRONE, 2);
			AddItem(1300, 250, ItemType.AMMO_DRONE, 2);
			// Each GOLD_LARGE item shares a point with a decorator: (±1300, -800) and (±400,
			// -800), the latter also holding corners.
			AddItem(-1300, -800, ItemType.GOLD_LARGE, 0);
			AddItem(1300, -800, ItemType.GOLD_LARGE, 0);
			AddItem(-1350, 200, ItemType.AMMO_DRONE, 2);
			AddItem(-400, -800, ItemType.GOLD_LARGE, 0);
			AddItem(400, -800, ItemType.GOLD_LARGE, 0);
			AddItem(-1300, -200, ItemType.GOLD_MED, 0);
			AddItem(1300, -200, ItemType.GOLD_MED, 0);
		}
	}
}
