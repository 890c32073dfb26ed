/*
 * Lays out two game stages as fixed data: Level83 and Level84 are straight runs of calls to
 * placement helpers on this partial SpawnManager, with literal arguments and no loops, branches or
 * inputs, so each call always yields the same layout. Each method starts with SetLevelSize, adds
 * crates and crate triggers, decorators and pills, then the blocker kinds, and ends with
 * PlayerStart and AddItem calls. Many calls reuse one another's coordinates (a decorator over each
 * crate, corners under item clusters), so moving one object usually means editing every call that
 * shares its point.
 */
#region

using UnityEngine;

#endregion

namespace Ralvelia
{
	public partial class SpawnManager
	{
		/// <summary>
		/// Positions follow a 300-unit lattice. Crates, triggers, corners, portals and item-cluster
		/// centres sit on multiples of 300, while every blocker circle sits on an odd multiple of
		/// 150 (±150, ±450, ±750, ±1050), the points between the cells. Boxes sit midway between
		/// two circles: the box at (−900, 750) lies between the circles at (−1050, 750) and (−750,
		/// 750).
		/// </summary>
		public void Level83()
		{
			SetLevelSize(1300f, 1000f, 100f);
			// One crate trigger at each corner of the ±1200 by ±900 rectangle. All four use 1 as
			// last value, where Level84's triggers use 0, and each trigger point also has a
			// radius-75 decorator below.
			AddCrateTrigger(1200f, -900f, 1);
			AddCrateTrigger(-1200f, -900f, 1);
			AddCrateTrigger(-1200f, 900f, 1);
			AddCrateTrigger(1200f, 900f, 1);
			// Crates form two pairs mirrored about x = 0. The pair (±600, 900) is flanked by the
			// hole pills at x = ±450 and ±750, and the pair (±300, 0) sits on either side of the
			// player start.
			AddCrate(-600f, 900f, 0);
			AddCrate(600f, 900f, 0);
			AddCrate(-300f, 0f, 0);
			AddCrate(300f, 0f, 0);
			// Each of the 14 radius-75 decorators sits on one point: a crate, a crate trigger, a
			// gold-medium cluster centre (±300, ±300) or a GOLD_LARGE spot, (−900, −300) or (900,
			// 0), giving 4 + 4 + 4 + 2 = 14. Moving one of those objects leaves its decorator
			// behind unless this list is changed too.
			AddDecorator(-300f, 0f, 75f, 0, 1);
			AddDecorator(300f, 0f, 75f, 0, 1);
			AddDecorator(300f, -300f, 75f, 0, 1);
			AddDecorator(300f, 300f, 75f, 0, 1);
			AddDecorator(-300f, 300f, 75f, 0, 1);
			AddDecorator(-300f, -300f, 75f, 0, 1);
			AddDecorator(-600f, 900f, 75f, 0, 1);
			AddDecorator(600f, 900f, 75f, 0, 1);
			AddDecorator(1200f, -900f, 75f, 0, 1);
			AddDecorator(1200f, 900f, 75f, 0, 1);
			AddDecorator(-1200f, 900f, 75f, 0, 1);
			AddDecorator(-1200f, -900f, 75f, 0, 1);
			AddDecorator(-900f, -300f, 75f, 0, 1);
			AddDecorator(900f, 0f, 75f, 0, 1);
			// The eight radius-50 decorators match the eight WARP_PORTAL positions one for one,
			// for example (900, −300) here and the portal AddItem(900f, −300f, …, 0) below.
			AddDecorator(900f, -300f, 50f, 0, 1);
			AddDecorator(900f, 300f, 50f, 0, 1);
			AddDecorator(300f, 900f, 50f, 0, 1);
			AddDecorator(900f, 900f, 50f, 0, 1);
			AddDecorator(-300f, 900f, 50f, 0, 1);
			AddDecorator(-900f, 900f, 50f, 0, 1);
			AddDecorator(-300f, -900f, 50f, 0, 1);
			AddDecorator(600f, -900f, 50f, 0, 1);
			// Hole pills come in pairs 300 apart, each pair centred on another object. x = −750
			// and −450 surround the crate at (−600, 900), 450 and 750 surround the crate at (600,
			// 900), and 750 and 1050 at y = 300 surround the portal at (900, 300).
			AddHolePill(-750f, 900f, 25f, 100f, 0);
			AddHolePill(-450f, 900f, 25f, 100f, 0);
			AddHolePill(450f, 900f, 25f, 100f, 0);
			AddHolePill(750f, 900f, 25f, 100f, 0);
			AddHolePill(750f, 300f, 25f, 100f, 0);
			AddHolePill(1050f, 300f, 25f, 100f, 0);
			// Every blocker circle has radius 50, false as fourth argument and a last value from
			// {3, 6, 7, 9, 11, 12, 13, 14, 15}. All of their coordinates are odd multiples of 150.
			AddBlockerCircle(-750f, -450f, 50f, false, 6);
			AddBlockerCircle(-450f, -450f, 50f, false, 7);
			AddBlockerCircle(-150f, -450f, 50f, false, 14);
			AddBlockerCircle(150f, -450f, 50f, false, 7);
			AddBlockerCircle(450f, -450f, 50f, false, 14);
			AddBlockerCircle(-450f, -150f, 50f, false, 15);
			AddBlockerCircle(-450f, 150f, 50f, false, 15);
			AddBlockerCircle(-450f, 450f, 50f, false, 11);
			AddBlockerCircle(-150f, 450f, 50f, false, 13);
			AddBlockerCircle(-750f, 150f, 50f, false, 14);
			AddBlockerCircle(-750f, -150f, 50f, false, 13);
			AddBlockerCircle(-1050f, 150f, 50f, false, 3);
			AddBlockerCircle(-1050f, -150f, 50f, false, 11);
			AddBlockerCircle(150f, 450f, 50f, false, 11);
			AddBlockerCircle(450f, 450f, 50f, false, 12);
			AddBlockerCircle(450f, 150f, 50f, false, 9);
			AddBlockerCircle(150f, 750f, 50f, false, 3);
			AddBlockerCircle(-150f, 750f, 50f, false, 12);
			AddBlockerCircle(-1050f, 750f, 50f, false, 3);
			AddBlockerCircle(1050f, 750f, 50f, false, 12);
			AddBlockerCircle(750f, 750f, 50f, false, 15);
			AddBlockerCircle(450f, 750f, 50f, false, 15);
			AddBlockerCircle(-450f, 750f, 50f, false, 15);
			AddBlockerCircle(-750f, 750f, 50f, false, 15);
			AddBlockerCircle(-750f, 450f, 50f, false, 9);
			AddBlockerCircle(-1050f, 450f, 50f, false, 12);
			AddBlockerCircle(750f, 450f, 50f, false, 3);
			AddBlockerCircle(1050f, 450f, 50f, false, 12);
			AddBlockerCircle(1050f, 150f, 50f, false, 13);
			AddBlockerCircle(1050f, -150f, 50f, false, 15);
			AddBlockerCircle(750f, -750f, 50f, false, 14);
			AddBlockerCircle(-750f, -750f, 50f, false, 12);
			AddBlockerCircle(-450f, -750f, 50f, false, 3);
			AddBlockerCircle(1050f, -750f, 50f, false, 6);
			AddBlockerCircle(-150f, -750f, 50f, false, 13);
			AddBlockerCircle(-1050f, -450f, 50f, false, 6);
			AddBlockerCircle(150f, -750f, 50f, false, 3);
			AddBlockerCircle(-1050f, -750f, 50f, false, 3);
			AddBlockerCircle(750f, 150f, 50f, false, 11);
			// One rule holds for boxes across both levels: the last integer is 1 when the first
			// size is at least the second, as with 150 and 50 here, and 0 when the second size is
			// larger, as in (−450, 300, 50, 150, 0).
			AddBlockerBox(-900f, 750f, 150f, 50f, 1);
			AddBlockerBox(-300f, 750f, 150f, 50f, 1);
			AddBlockerBox(-300f, 450f, 150f, 50f, 1);
			AddBlockerBox(-450f, 300f, 50f, 150f, 0);
			AddBlockerBox(-900f, 150f, 150f, 50f, 1);
			AddBlockerBox(-450f, -300f, 50f, 150f, 0);
			AddBlockerBox(-750f, -300f, 50f, 150f, 0);
			AddBlockerBox(-900f, -150f, 150f, 50f, 1);
			AddBlockerBox(-300f, -450f, 150f, 50f, 1);
			AddBlockerBox(300f, -450f, 150f, 50f, 1);
			AddBlockerBox(450f, -150f, 50f, 300f, 0);
			// This call and a handful of other box and corner calls pass a trailing true. The
			// remaining calls leave that argument out.
			AddBlockerBox(450f, 300f, 50f, 150f, 0, true);
			AddBlockerBox(300f, 450f, 150f, 50f, 1);
			AddBlockerBox(150f, 0f, 50f, 450f, 0);
			AddBlockerBox(-150f, 0f, 50f, 450f, 0);
			AddBlockerBox(300f, 750f, 150f, 50f, 1);
			AddBlockerBox(900f, 750f, 150f, 50f, 1);
			AddBlockerBox(-750f, 300f, 50f, 150f, 0);
			AddBlockerBox(1050f, -900f, 50f, 150f, 0, true);
			AddBlockerBox(750f, -300f, 50f, 450f, 0);
			AddBlockerBox(1050f, -450f, 50f, 300f, 0);
			AddBlockerBox(900f, -150f, 150f, 50f, 1);
			AddBlockerBox(900f, 150f, 150f, 50f, 1);
			AddBlockerBox(-1200f, 450f, 150f, 50f, 1);
			AddBlockerBox(-900f, -750f, 150f, 50f, 1);
			AddBlockerBox(-150f, -900f, 50f, 150f, 0);
			AddBlockerBox(-300f, -750f, 150f, 50f, 1);
			AddBlockerBox(450f, -900f, 50f, 150f, 0);
			AddBlockerBox(-1050f, -300f, 50f, 150f, 0);
			AddBlockerBox(450f, -750f, 300f, 50f, 1);
			AddBlockerBox(-1050f, 300f, 50f, 150f, 0, true);
			AddBlockerBox(-900f, -450f, 150f, 50f, 1, true);
			AddBlockerBox(-1200f, -750f, 150f, 50f, 1, true);
			AddBlockerBox(1050f, 0f, 50f, 150f, 0);
			// Corners all have size 100 and a last value from 0 to 3, and they sit on multiples of
			// 300. Several points take more than one corner, and (900, 0) and (−900, −300) take
			// all four values. Each gold-medium cluster centre (±300, ±300) holds two corners, for
			// example 0 and 1 at (−300, −300).
			AddBlockerCorner(-1200f, -600f, 100f, 0, true);
			AddBlockerCorner(0f, -900f, 100f, 0);
			AddBlockerCorner(-1200f, 300f, 100f, 2, true);
			AddBlockerCorner(-1200f, 300f, 100f, 3);
			AddBlockerCorner(-1200f, 600f, 100f, 0);
			AddBlockerCorner(-900f, 300f, 100f, 1);
			AddBlockerCorner(-900f, 300f, 100f, 0, true);
			AddBlockerCorner(-900f, -300f, 100f, 0, true);
			AddBlockerCorner(-900f, -300f, 100f, 1, true);
			AddBlockerCorner(-900f, -300f, 100f, 2);
			AddBlockerCorner(-900f, -300f, 100f, 3);
			AddBlockerCorner(-300f, -300f, 100f, 0);
			AddBlockerCorner(-300f, -300f, 100f, 1);
			AddBlockerCorner(-300f, 300f, 100f, 2);
			AddBlockerCorner(-300f, 300f, 100f, 3);
			AddBlockerCorner(300f, 300f, 100f, 3);
			AddBlockerCorner(300f, 300f, 100f, 2, true);
			AddBlockerCorner(300f, -300f, 100f, 1);
			AddBlockerCorner(300f, -300f, 100f, 0);
			AddBlockerCorner(900f, -300f, 100f, 2);
			AddBlockerCorner(900f, -300f, 100f, 3);
			AddBlockerCorner(900f, 0f, 100f, 3);
			AddBlockerCorner(900f, 0f, 100f, 0);
			AddBlockerCorner(900f, 0f, 100f, 1);
			AddBlockerCorner(900f, 0f, 100f, 2);
			AddBlockerCorner(600f, -600f, 100f, 1);
			AddBlockerCorner(600f, -900f, 100f, 3);
			AddBlockerCorner(600f, -900f, 100f, 0);
			AddBlockerCorner(1200f, -900f, 100f, 0, true);
			AddBlockerCorner(900f, -900f, 100f, 1, true);
			// (300, −900) and (−1200, 300) each hold a corner with a ring of three AMMO_DRONE
			// items 50 away from it in the AddItem calls below.
			AddBlockerCorner(300f, -900f, 100f, 2);
			AddBlockerCorner(-300f, -900f, 100f, 2);
			AddBlockerCorner(-300f, -900f, 100f, 1);
			AddBlockerCorner(300f, -900f, 100f, 1);
			AddBlockerCorner(-1200f, -900f, 100f, 3, true);
			// Wind rectangles take a position, two sizes and a value from 0 to 3. Unlike boxes,
			// that value does not follow the shape: (−600, 0, 100, 450) uses 2, while (1200, −150,
			// 100, 600) uses 0. The pair at (0, ±275) lies directly above and below the player
			// start.
			AddBlockerWindRect(0f, -275f, 100f, 175f, 0);
			AddBlockerWindRect(0f, 275f, 100f, 175f, 2);
			AddBlockerWindRect(-600f, 0f, 100f, 450f, 2);
			AddBlockerWindRect(600f, 0f, 100f, 450f, 2);
			AddBlockerWindRect(-900f, 0f, 150f, 100f, 3);
			AddBlockerWindRect(-600f, 600f, 450f, 100f, 3);
			AddBlockerWindRect(-925f, 900f, 125f, 100f, 1);
			AddBlockerWindRect(600f, 600f, 450f, 100f, 1);
			AddBlockerWindRect(275f, 900f, 125f, 100f, 3);
			AddBlockerWindRect(-275f, 900f, 125f, 100f, 1);
			AddBlockerWindRect(925f, 900f, 125f, 100f, 3);
			AddBlockerWindRect(900f, -475f, 100f, 275f, 0);
			AddBlockerWindRect(1200f, -150f, 100f, 600f, 0);
			AddBlockerWindRect(-900f, -600f, 150f, 100f, 1);
			AddBlockerWindRect(-900f, -900f, 150f, 100f, 1);
			// Fake boxes take the same arguments as AddBlockerBox and follow its orientation rule.
			// (−600, 750) and (600, 750) fall in the y = 750 row of real boxes, between (−900,
			// 750) and (−300, 750) on the left and between (300, 750) and (900, 750) on the right.
			AddBlockerFakeBox(-600f, 750f, 150f, 50f, 1);
			AddBlockerFakeBox(600f, 750f, 150f, 50f, 1);
			AddBlockerFakeBox(900f, 450f, 150f, 50f, 1);
			AddBlockerWindRect(-1200f, -300f, 100f, 150f, 0);
			AddBlockerWindRect(300f, -600f, 150f, 100f, 1);
			AddBlockerWindRect(-300f, -600f, 150f, 100f, 1);
			// This fake box continues the column of real boxes at (−450, ±300) with the same 50 by
			// 150 size and value 0.
			AddBlockerFakeBox(-450f, 0f, 50f, 150f, 0);
			// The player starts at the origin, between the crates at (±300, 0) and the tall boxes
			// at x = ±150.
			PlayerStart(0f, 0f, 0);
			// Both levels place the LEVEL_TYPE item at y = −(second SetLevelSize argument + 100):
			// −(1000 + 100) = −1100 here and −(800 + 100) = −900 in Level84.
			AddItem(0f, -1100f, ItemType.LEVEL_TYPE, 4);
			// Warp portals come in twos that share their last argument. Value 0 is at (900, ±300),
			// 1 at (600, −900) and (−300, −900), 2 at (−900, 900) and (−300, 900), and 3 at (300,
			// 900) and (900, 900).
			AddItem(900f, 300f, ItemType.WARP_PORTAL, 0);
			AddItem(900f, -300f, ItemType.WARP_PORTAL, 0);
			AddItem(600f, -900f, ItemType.WARP_PORTAL, 1);
			AddItem(-300f, -900f, ItemType.WARP_PORTAL, 1);
			// Each gold-medium group is four items placed ±50 along x and y around a (±300, ±300)
			// centre, the same point that holds two corners and a radius-75 decorator.
			AddItem(-350f, -300f, ItemType.GOLD_MED, 0);
			AddItem(-300f, -350f, ItemType.GOLD_MED, 0);
			AddItem(-250f, -300f, ItemType.GOLD_MED, 0);
			AddItem(-300f, -250f, ItemType.GOLD_MED, 0);
			AddItem(-350f, 300f, ItemType.GOLD_MED, 0);
			AddItem(-300f, 250f, ItemType.GOLD_MED, 0);
			AddItem(-250f, 300f, ItemType.GOLD_MED, 0);
			AddItem(-300f, 350f, ItemType.GOLD_MED, 0);
			AddItem(250f, 300f, ItemType.GOLD_MED, 0);
			AddItem(300f, 250f, ItemType.GOLD_MED, 0);
			AddItem(350f, 300f, ItemType.GOLD_MED, 0);
			AddItem(300f, 350f, ItemType.GOLD_MED, 0);
			AddItem(250f, -300f, ItemType.GOLD_MED, 0);
			AddItem(300f, -250f, ItemType.GOLD_MED, 0);
			AddItem(350f, -300f, ItemType.GOLD_MED, 0);
			AddItem(300f, -350f, ItemType.GOLD_MED, 0);
			// This GOLD_LARGE sits on (−900, −300), one of the two points that carry all four
			// corner values. The other such point, (900, 0), gets the second GOLD_LARGE below.
			AddItem(-900f, -300f, ItemType.GOLD_LARGE, 4);
			AddItem(350f, -900f, ItemType.AMMO_DRONE, 4);
			AddItem(300f, -850f, ItemType.AMMO_DRONE, 4);
			AddItem(300f, -950f, ItemType.AMMO_DRONE, 4);
			AddItem(-1150f, 300f, ItemType.AMMO_DRONE, 4);
			AddItem(-1200f, 350f, ItemType.AMMO_DRONE, 4);
			AddItem(-1250f, 300f, ItemType.AMMO_DRONE, 4);
			AddItem(900f, 0f, ItemType.GOLD_LARGE, 4);
			AddItem(-900f, 900f, ItemType.WARP_PORTAL, 2);
			AddItem(-300f, 900f, ItemType.WARP_PORTAL, 2);
			AddItem(300f, 900f, ItemType.WARP_PORTAL, 3);
			AddItem(900f, 900f, ItemType.WARP_PORTAL, 3);
		}

		/// <summary>
		/// Uses a 100-unit lattice. Crates, triggers, decorators and GOLD_LARGE items sit on
		/// multiples of 100, while circles, breakables, corners, pills and most boxes sit on odd
		/// multiples of 50.
		/// </summary>
		public void Level84()
		{
			SetLevelSize(1200f, 800f, 50f);
			// Breakable blockers all have size 50. Only (250, −250), (850, −250) and (−850, 450)
			// use 1 as last value, and the rest use 0.
			AddBlockerBreakable(250f, -250f, 50f, 1);
			AddBlockerBreakable(-850f, -250f, 50f, 0);
			AddBlockerBreakable(850f, -250f, 50f, 1);
			// Both crate triggers use 0 as last value, unlike Level83's 1. Each trigger is 200
			// from a crate on the same row: (−600, −700) beside (−800, −700), and (800, 700)
			// beside (600, 700).
			AddCrateTrigger(-600f, -700f, 0);
			AddCrateTrigger(800f, 700f, 0);
			AddCrate(-1100f, -100f, 0);
			AddCrate(-300f, -100f, 0);
			AddCrate(500f, 0f, 0);
			AddCrate(-800f, -700f, 0);
			AddCrate(600f, 700f, 0);
			AddBlockerBreakable(-850f, 450f, 50f, 1);
			AddBlockerBreakable(-50f, 650f, 50f, 0);
			AddBlockerBreakable(-50f, 450f, 50f, 0);
			AddBlockerBreakable(-150f, 550f, 50f, 0);
			AddBlockerBreakable(1050f, 250f, 50f, 0);
			AddBlockerBreakable(850f, 50f, 50f, 0);
			AddBlockerBreakable(1050f, 50f, 50f, 0);
			AddBlockerBreakable(-450f, 250f, 50f, 0);
			AddBlockerBreakable(-350f, 150f, 50f, 0);
			AddBlockerBreakable(-150f, -350f, 50f, 0);
			AddBlockerBreakable(250f, -650f, 50f, 0);
			AddBlockerBreakable(350f, -550f, 50f, 0);
			AddBlockerBreakable(-850f, 650f, 50f, 0);
			AddBlockerBreakable(750f, -550f, 50f, 0);
			AddBlockerBreakable(850f, -650f, 50f, 0);
			// The twelve radius-50 decorators each cover one point: the player start (0, 0), the
			// five crates, the two triggers and the four GOLD_LARGE items at (±1100, ±700), giving
			// 1 + 5 + 2 + 4 = 12.
			AddDecorator(0f, 0f, 50f, 0, 0);
			AddDecorator(1100f, -700f, 50f, 0, 0);
			AddDecorator(1100f, 700f, 50f, 0, 0);
			AddDecorator(800f, 700f, 50f, 0, 0);
			AddDecorator(600f, 700f, 50f, 0, 0);
			AddDecorator(-600f, -700f, 50f, 0, 0);
			AddDecorator(-800f, -700f, 50f, 0, 0);
			AddDecorator(-1100f, -100f, 50f, 0, 0);
			AddDecorator(-1100f, 700f, 50f, 0, 0);
			AddDecorator(-1100f, -700f, 50f, 0, 0);
			AddDecorator(-300f, -100f, 50f, 0, 0);
			AddDecorator(500f, 0f, 50f, 0, 0);
			// This level has only two hole pills, both 50 by 50, where Level83 uses 25 by 100.
			AddHolePill(850f, 450f, 50f, 50f, 0);
			AddHolePill(250f, -450f, 50f, 50f, 0);
			AddBlockerCircle(-150f, -150f, 50f, false, 7);
			AddBlockerCircle(-250f, -250f, 50f, false, 12);
			AddBlockerCircle(-550f, -550f, 50f, false, 12);
			AddBlockerCircle(-750f, -350f, 50f, false, 0);
			AddBlockerCircle(-950f, -150f, 50f, false, 6);
			AddBlockerCircle(-950f, -550f, 50f, false, 3);
			AddBlockerCircle(-950f, 150f, 50f, false, 9);
			AddBlockerCircle(-950f, 550f, 50f, false, 0);
			AddBlockerCircle(-750f, 350f, 50f, false, 0);
			AddBlockerCircle(-550f, 150f, 50f, false, 9);
			AddBlockerCircle(-550f, 550f, 50f, false, 0);
			AddBlockerCircle(-350f, 350f, 50f, false, 6);
			AddBlockerCircle(-250f, 250f, 50f, false, 0);
			AddBlockerCircle(-150f, 150f, 50f, false, 11);
			AddBlockerCircle(150f, 150f, 50f, false, 12);
			AddBlockerCircle(250f, 250f, 50f, false, 0);
			AddBlockerCircle(350f, 150f, 50f, false, 11);
			AddBlockerCircle(350f, 550f, 50f, false, 0);
			AddBlockerCircle(150f, -150f, 50f, false, 12);
			AddBlockerCircle(350f, -350f, 50f, false, 3);
			AddBlockerCircle(550f, -550f, 50f, false, 6);
			AddBlockerCircle(750f, -350f, 50f, false, 12);
			AddBlockerCircle(550f, -150f, 50f, false, 9);
			AddBlockerCircle(950f, -150f, 50f, false, 3);
			AddBlockerCircle(950f, -550f, 50f, false, 3);
			AddBlockerCircle(750f, 350f, 50f, false, 0);
			AddBlockerCircle(750f, 150f, 50f, false, 12);
			AddBlockerCircle(950f, 150f, 50f, false, 0);
			AddBlockerCircle(950f, 550f, 50f, false, 6);
			AddBlockerCircle(-350f, 550f, 50f, false, 9);
			AddBlockerCircle(-450f, 650f, 50f, false, 6);
			AddBlockerCircle(-450f, -250f, 50f, false, 3);
			AddBlockerCircle(-650f, -250f, 50f, false, 0);
			AddBlockerCircle(-550f, -150f, 50f, false, 6);
			AddBlockerCircle(150f, 350f, 50f, false, 6);
			AddBlockerCircle(150f, 550f, 50f, false, 9);
			AddBlockerCircle(550f, 150f, 50f, false, 15);
			// This is the only circle that passes true as fourth argument. It stands in the same x
			// = 450 column as the box at (450, 750) that carries a trailing true.
			AddBlockerCircle(450f, 650f, 50f, true, 0);
			AddBlockerCircle(750f, 550f, 50f, false, 12);
			AddBlockerCircle(550f, 550f, 50f, false, 3);
			AddBlockerCircle(950f, 350f, 50f, false, 0);
			AddBlockerCircle(650f, -650f, 50f, false, 9);
			AddBlockerCircle(1150f, -150f, 50f, false, 15);
			AddBlockerCircle(350f, -150f, 50f, false, 6);
			AddBlockerCircle(-950f, 350f, 50f, false, 12);
			AddBlockerCircle(-1150f, 350f, 50f, false, 15);
			AddBlockerCircle(-450f, -450f, 50f, false, 0);
			AddBlockerCircle(-450f, -650f, 50f, false, 9);
			AddBlockerCircle(-150f, -550f, 50f, false, 3);
			AddBlockerCircle(150f, -550f, 50f, false, 12);
			AddBlockerCircle(-1050f, -250f, 50f, false, 12);
			AddBlockerCircle(-50f, -150f, 50f, false, 15);
			AddBlockerCircle(-650f, 250f, 50f, false, 0);
			// The box orientation rule from Level83 also covers square boxes here: 50 by 50 at
			// (1200, −150), (−1200, 350) and (−100, −150) all take 1.
			AddBlockerBox(-350f, -250f, 100f, 50f, 1);
			AddBlockerBox(-150f, 0f, 50f, 150f, 0);
			AddBlockerBox(0f, 150f, 150f, 50f, 1);
			AddBlockerBox(-450f, 750f, 50f, 100f, 0);
			AddBlockerBox(-950f, 0f, 50f, 150f, 0);
			AddBlockerBox(150f, 450f, 50f, 100f, 0);
			AddBlockerBox(450f, 150f, 100f, 50f, 1);
			AddBlockerBox(450f, 750f, 50f, 100f, 0, true);
			AddBlockerBox(650f, 550f, 100f, 50f, 1);
			AddBlockerBox(950f, 700f, 50f, 150f, 0);
			// These two boxes share the centre (550, −350) and swap their sizes, one taking 0 and
			// the other 1. The corners at (450 or 650, −450 or −250) further down sit 100 from
			// that centre along each diagonal.
			AddBlockerBox(550f, -350f, 50f, 200f, 0);
			AddBlockerBox(550f, -350f, 200f, 50f, 1);
			AddBlockerBox(650f, -750f, 50f, 100f, 0);
			AddBlockerBox(1100f, -550f, 150f, 50f, 1);
			AddBlockerBox(1200f, -150f, 50f, 50f, 1);
			AddBlockerBox(350f, 0f, 50f, 150f, 0);
			AddBlockerBox(-1200f, 350f, 50f, 50f, 1);
			AddBlockerBox(-750f, -550f, 200f, 50f, 1);
			AddBlockerBox(-950f, -700f, 50f, 150f, 0, true);
			AddBlockerBox(-450f, -750f, 50f, 100f, 0);
			AddBlockerBox(0f, -550f, 150f, 50f, 1);
			AddBlockerBox(-1150f, -250f, 100f, 50f, 1);
			AddBlockerBox(-100f, -150f, 50f, 50f, 1);
			// Corners here have size 50, half of Level83's 100, and again take a last value from 0
			// to 3.
			AddBlockerCorner(-850f, -750f, 50f, 0, true);
			AddBlockerCorner(-1050f, -750f, 50f, 1, true);
			AddBlockerCorner(-550f, -750f, 50f, 1);
			AddBlockerCorner(-350f, -750f, 50f, 0);
			AddBlockerCorner(550f, -750f, 50f, 1);
			AddBlockerCorner(750f, -750f, 50f, 0);
			AddBlockerCorner(1150f, -650f, 50f, 2);
			AddBlockerCorner(1150f, -250f, 50f, 2);
			AddBlockerCorner(1150f, -450f, 50f, 1);
			AddBlockerCorner(1150f, -50f, 50f, 1);
			AddBlockerCorner(1050f, 750f, 50f, 3);
			AddBlockerCorner(550f, 750f, 50f, 3, true);
			AddBlockerCorner(850f, 750f, 50f, 2);
			AddBlockerCorner(350f, 750f, 50f, 2, true);
			AddBlockerCorner(-550f, 750f, 50f, 2);
			AddBlockerCorner(-350f, 750f, 50f, 3);
			AddBlockerCorner(-1150f, 450f, 50f, 0);
			AddBlockerCorner(-1150f, 250f, 50f, 3);
			AddBlockerCorner(-1150f, -350f, 50f, 3);
			AddBlockerCorner(-1150f, -150f, 50f, 0);
			AddBlockerCorner(-850f, -650f, 50f, 3, true);
			// These two corners at (−50, ∓50) border the player start at the origin, next to the
			// small box at (−100, −150).
			AddBlockerCorner(-50f, -50f, 50f, 0);
			AddBlockerCorner(-50f, 50f, 50f, 3);
			AddBlockerCorner(450f, 50f, 50f, 3);
			AddBlockerCorner(650f, -450f, 50f, 3);
			AddBlockerCorner(650f, -250f, 50f, 0);
			AddBlockerCorner(450f, -450f, 50f, 2);
			AddBlockerCorner(450f, -250f, 50f, 1);
			// Fake boxes follow the same orientation rule as real boxes: the 50 by 100 and 50 by
			// 150 boxes take 0, and the 100 by 50 boxes take 1.
			AddBlockerFakeBox(-350f, 450f, 50f, 100f, 0);
			AddBlockerFakeBox(-550f, 0f, 50f, 150f, 0);
			AddBlockerFakeBox(650f, 150f, 100f, 50f, 1);
			AddBlockerFakeBox(50f, -150f, 100f, 50f, 1);
			AddBlockerFakeBox(1050f, -150f, 100f, 50f, 1);
			AddBlockerFakeBox(-1050f, 350f, 100f, 50f, 1);
			// Flashing pills are all 50 by 50 with last value 0, and they sit on odd multiples of
			// 50 like the blockers.
			AddFlashingPill(-850f, 250f, 50f, 50f, 0);
			AddFlashingPill(-650f, 450f, 50f, 50f, 0);
			AddFlashingPill(250f, 650f, 50f, 50f, 0);
			AddFlashingPill(850f, 250f, 50f, 50f, 0);
			AddFlashingPill(-550f, -350f, 50f, 50f, 0);
			PlayerStart(0f, 0f, 0);
			AddItem(0f, -900f, ItemType.LEVEL_TYPE, 4);
			// The four GOLD_LARGE items mark the corners (±1100, ±700), each also covered by a
			// decorator.
			AddItem(1100f, -700f, ItemType.GOLD_LARGE, 4);
			AddItem(1100f, 700f, ItemType.GOLD_LARGE, 4);
			AddItem(-1100f, 700f, ItemType.GOLD_LARGE, 4);
			AddItem(-1100f, -700f, ItemType.GOLD_LARGE, 4);
			// Gold-medium items first come in pairs 100 apart that straddle a point: (250, ±50),
			// (±50, −450), (−850, ±50) and (±50, 250).
			AddItem(250f, 50f, ItemType.GOLD_MED, 4);
			AddItem(250f, -50f, ItemType.GOLD_MED, 4);
			AddItem(50f, -450f, ItemType.GOLD_MED, 4);
			AddItem(-50f, -450f, ItemType.GOLD_MED, 4);
			AddItem(-850f, -50f, ItemType.GOLD_MED, 4);
			AddItem(-850f, 50f, ItemType.GOLD_MED, 4);
			AddItem(-50f, 250f, ItemType.GOLD_MED, 4);
			AddItem(50f, 250f, ItemType.GOLD_MED, 4);
			// Ammo drones come in six groups of three. Each group holds the point of a corner plus
			// two points 100 away from it, for example the corner (−350, −750) with drones at
			// (−350, −750), (−350, −650) and (−250, −750).
			AddItem(-350f, -750f, ItemType.AMMO_DRONE, 4);
			AddItem(-350f, -650f, ItemType.AMMO_DRONE, 4);
			AddItem(-250f, -750f, ItemType.AMMO_DRONE, 4);
			AddItem(450f, -750f, ItemType.AMMO_DRONE, 4);
			AddItem(550f, -750f, ItemType.AMMO_DRONE, 4);
			AddItem(550f, -650f, ItemType.AMMO_DRONE, 4);
			AddItem(1050f, -450f, ItemType.AMMO_DRONE, 4);
			AddItem(1150f, -450f, ItemType.AMMO_DRONE, 4);
			AddItem(1150f, -350f, ItemType.AMMO_DRONE, 4);
			AddItem(-350f, 650f, ItemType.AMMO_DRONE, 4);
			AddItem(-350f, 750f, ItemType.AMMO_DRONE, 4);
			AddItem(-250f, 750f, ItemType.AMMO_DRONE, 4);
			AddItem(-550f, 650f, ItemType.AMMO_DRONE, 4);
			AddItem(-550f, 750f, ItemType.AMMO_DRONE, 4);
			AddItem(-650f, 750f, ItemType.AMMO_DRONE, 4);
			AddItem(-1050f, -350f, ItemType.AMMO_DRONE, 4);
			AddItem(-1150f, -350f, ItemType.AMMO_DRONE, 4);
			AddItem(-1150f, -450f, ItemType.AMMO_DRONE, 4);
			// The last four gold-medium items stand alone rather than in pairs.
			AddItem(450f, 250f, ItemType.GOLD_MED, 4);
			AddItem(650f, 450f, ItemType.GOLD_MED, 4);
			AddItem(-350f, -350f, ItemType.GOLD_MED, 4);
			AddItem(250f, 450f, ItemType.GOLD_MED, 4);
		}
	}
}
