/*
 * Lays out two levels, 39 and 40, by calling the placement helpers of the partial SpawnManager
 * class in a fixed sequence of literal coordinates. Each method first calls SetLevelSize and then
 * adds blockers, decorators, hole and enemy pills, enemies, one PlayerStart and items. Neither
 * method reads any state or returns a value, so all of its effect comes through those helpers.
 * Level39 is mostly mirrored across the line y = -50 and Level40 across x = -50, so most
 * placements come in pairs, and changing one half of a pair breaks that symmetry.
 */
using UnityEngine;

namespace Ralvelia
{
	public partial class SpawnManager
	{
    /// <summary>
    /// Most placements here pair up across y = -50. For example, the box at (550, -650) sits 600
    /// below that line and its twin at (550, 550) sits 600 above it. The start at (1650, -50) and
    /// the exit at (-1650, -50) both lie on the line, at opposite ends.
    /// </summary>
    public void Level39()
		{
			SetLevelSize (1800f, 1300f, 50f);
			// The four laser boxes are spread over four separate lines of code, but together they
			// form one row at y = -50 with x = -1550, -1350, -1150 and -950, spaced 200 apart. The
			// crate trigger at (-1250, -50) falls between the middle two, and the exit at x =
			// -1650 lies beyond the outermost one.
			AddBlockerLaserBox (-1350f, -50f, 15f, 150f, 0);
			AddCrate (1700f, 700f, 0);
			AddCrate (400f, -300f, 0);
			AddCrateTrigger (-1250f, -50f, 1);
			AddBlockerLaserBox (-950f, -50f, 15f, 150f, 0);
			AddCrate (-100f, 200f, 0);
			AddCrate (-1700f, -400f, 0);
			// The four breakables that pass 1 as their last argument sit 200 from (150, -50) on
			// each side, where the central warp portal is placed. The five that pass 0 stand at x
			// = 1050 and x = 1450.
			AddBlockerBreakable (350f, -50f, 50f, 1);
			AddBlockerBreakable (-50f, -50f, 50f, 1);
			AddBlockerBreakable (150f, 150f, 50f, 1);
			AddBlockerBreakable (150f, -250f, 50f, 1);
			AddBlockerLaserBox (-1150f, -50f, 15f, 150f, 0);
			AddCrateTrigger (700f, -1200f, 1);
			AddCrateTrigger (700f, 1100f, 1);
			AddBlockerLaserBox (-1550f, -50f, 15f, 150f, 0);
			AddBlockerBreakable (1050f, -50f, 50f, 0);
			AddBlockerBreakable (1050f, 750f, 50f, 0);
			AddBlockerBreakable (1050f, -850f, 50f, 0);
			AddBlockerBreakable (1450f, 50f, 50f, 0);
			AddBlockerBreakable (1450f, -150f, 50f, 0);

			// All 18 decorators share their coordinates with another object placed in this method.
			// These include the player start, the exit, the upgrade station, four crates, three
			// crate triggers, four ammo keys, three gold items and the XP doubler. Moving one of
			// these objects without moving its decorator separates the pair.
			AddDecorator (1650f, -50f, 50f, 0, 0);
			AddDecorator (-1250f, -50f, 50f, 0, 0);
			AddDecorator (1650f, 350f, 50f, 0, 0);
			AddDecorator (-1650f, -50f, 50f, 0, 0);
			AddDecorator (-100f, 1100f, 50f, 0, 0);
			AddDecorator (-1700f, 1100f, 50f, 0, 0);
			AddDecorator (-1700f, -1200f, 50f, 0, 0);
			AddDecorator (-100f, -1200f, 50f, 0, 0);
			AddDecorator (700f, -1200f, 50f, 0, 0);
			AddDecorator (700f, 1100f, 50f, 0, 0);
			AddDecorator (1700f, 700f, 50f, 0, 0);
			AddDecorator (-1700f, 300f, 50f, 0, 0);
			AddDecorator (-1700f, -400f, 50f, 0, 0);
			AddDecorator (1700f, -800f, 50f, 0, 0);
			AddDecorator (400f, -300f, 50f, 0, 0);
			AddDecorator (-100f, -300f, 50f, 0, 0);
			AddDecorator (-100f, 200f, 50f, 0, 0);
			AddDecorator (400f, 200f, 50f, 0, 0);

			// Hole pills mirror across y = -50 with the same sizes. For example, (850, -850, 50,
			// 150) pairs with (850, 750, 50, 150), and (150, -750, 150, 50) pairs with (150, 650,
			// 150, 50).
			AddHolePill (150f, 650f, 150f, 50f, 0);
			AddHolePill (150f, -750f, 150f, 50f, 0);
			AddHolePill (-750f, 50f, 50f, 50f, 0);
			AddHolePill (-750f, -150f, 50f, 50f, 0);
			AddHolePill (-750f, -950f, 50f, 50f, 0);
			AddHolePill (-1250f, 150f, 150f, 50f, 0);
			AddHolePill (-1250f, -250f, 150f, 50f, 0);
			AddHolePill (950f, -750f, 150f, 50f, 0);
			AddHolePill (850f, -850f, 50f, 150f, 0);
			AddHolePill (850f, -50f, 50f, 150f, 0);
			AddHolePill (-550f, -850f, 50f, 150f, 0);
			AddHolePill (-650f, -750f, 150f, 50f, 0);
			AddHolePill (-550f, 750f, 50f, 150f, 0);
			AddHolePill (-650f, 650f, 150f, 50f, 0);
			AddHolePill (950f, 650f, 150f, 50f, 0);
			AddHolePill (250f, 850f, 50f, 50f, 0);
			AddHolePill (250f, -950f, 50f, 50f, 0);
			AddHolePill (50f, -950f, 50f, 50f, 0);
			AddHolePill (1050f, -950f, 50f, 50f, 0);
			AddHolePill (1050f, -150f, 50f, 50f, 0);
			AddHolePill (1050f, 50f, 50f, 50f, 0);
			AddHolePill (850f, 750f, 50f, 150f, 0);
			AddHolePill (50f, 850f, 50f, 50f, 0);
			AddHolePill (-750f, 850f, 50f, 50f, 0);
			AddHolePill (1050f, 850f, 50f, 50f, 0);
			AddHolePill (250f, 50f, 50f, 50f, 0);
			AddHolePill (250f, -150f, 50f, 50f, 0);
			AddHolePill (50f, -150f, 50f, 50f, 0);
			AddHolePill (50f, 50f, 50f, 50f, 0);
			AddHolePill (-550f, -50f, 50f, 150f, 0);

			// The radius-50 circles pass false and a last argument of 0, 3, 6, 9 or 12. In
			// mirrored pairs, 6 and 9 swap while 0, 3 and 12 stay the same. For example, (550,
			// 250, 9) pairs with (550, -350, 6), and (450, 350, 12) pairs with (450, -450, 12).
			AddBlockerCircle (550f, 250f, 50f, false, 9);
			AddBlockerCircle (450f, 350f, 50f, false, 12);
			AddBlockerCircle (550f, 450f, 50f, false, 6);
			AddBlockerCircle (-250f, 250f, 50f, false, 9);
			AddBlockerCircle (650f, -450f, 50f, false, 3);
			AddBlockerCircle (550f, -550f, 50f, false, 9);
			AddBlockerCircle (-350f, 350f, 50f, false, 12);
			AddBlockerCircle (-250f, 450f, 50f, false, 6);
			AddBlockerCircle (550f, -350f, 50f, false, 6);
			AddBlockerCircle (650f, 350f, 50f, false, 3);
			AddBlockerCircle (450f, -450f, 50f, false, 12);
			AddBlockerCircle (-150f, -450f, 50f, false, 3);
			AddBlockerCircle (-250f, -350f, 50f, false, 6);
			AddBlockerCircle (-1550f, 350f, 50f, false, 0);
			AddBlockerCircle (-350f, -450f, 50f, false, 12);
			AddBlockerCircle (-250f, -550f, 50f, false, 9);
			AddBlockerCircle (1250f, 350f, 50f, false, 12);
			AddBlockerCircle (1250f, -450f, 50f, false, 12);
			AddBlockerCircle (1350f, 450f, 50f, false, 0);
			AddBlockerCircle (1450f, 550f, 50f, false, 3);
			AddBlockerCircle (1450f, 150f, 50f, false, 3);
			AddBlockerCircle (1450f, -250f, 50f, false, 3);
			AddBlockerCircle (1350f, -550f, 50f, false, 0);
			AddBlockerCircle (1450f, -650f, 50f, false, 3);
			AddBlockerCircle (1450f, -50f, 50f, false, 0);
			AddBlockerCircle (-950f, -450f, 50f, false, 3);
			AddBlockerCircle (-950f, 350f, 50f, false, 3);
			AddBlockerCircle (-1050f, -350f, 50f, false, 0);
			AddBlockerCircle (-1150f, -250f, 50f, false, 0);
			AddBlockerCircle (-1150f, 150f, 50f, false, 0);
			AddBlockerCircle (-150f, 350f, 50f, false, 3);
			AddBlockerCircle (-1050f, 250f, 50f, false, 0);
			AddBlockerCircle (-950f, 150f, 50f, false, 0);
			AddBlockerCircle (-950f, -250f, 50f, false, 0);
			// Twelve radius-25 circles pass true, split across three runs of lines. They form
			// three squares, one at the four ±50 offsets around each of the portals at (150,
			// -850), (150, 750) and (-650, -50). For example, (100, -800), (200, -800), (100,
			// -900) and (200, -900) surround (150, -850).
			AddBlockerCircle (200f, -800f, 25f, true, 0);
			AddBlockerCircle (200f, -900f, 25f, true, 0);
			AddBlockerCircle (-600f, -100f, 25f, true, 0);
			AddBlockerCircle (100f, -800f, 25f, true, 0);
			AddBlockerCircle (100f, -900f, 25f, true, 0);
			AddBlockerCircle (-700f, 0f, 25f, true, 0);
			AddBlockerCircle (100f, 700f, 25f, true, 0);
			AddBlockerCircle (-600f, 0f, 25f, true, 0);
			AddBlockerCircle (-1350f, 150f, 50f, false, 0);
			AddBlockerCircle (-1350f, -250f, 50f, false, 0);
			AddBlockerCircle (-1550f, -250f, 50f, false, 12);
			AddBlockerCircle (-1450f, -350f, 50f, false, 0);
			AddBlockerCircle (-1450f, 250f, 50f, false, 0);
			AddBlockerCircle (-1550f, 150f, 50f, false, 12);
			AddBlockerCircle (-250f, 850f, 50f, false, 0);
			AddBlockerCircle (-250f, 650f, 50f, false, 9);
			AddBlockerCircle (550f, 650f, 50f, false, 9);
			AddBlockerCircle (550f, 850f, 50f, false, 0);
			AddBlockerCircle (550f, -750f, 50f, false, 6);
			AddBlockerCircle (-250f, -750f, 50f, false, 6);
			AddBlockerCircle (-250f, -950f, 50f, false, 0);
			AddBlockerCircle (550f, -950f, 50f, false, 0);
			AddBlockerCircle (-1550f, -450f, 50f, false, 0);
			AddBlockerCircle (200f, 700f, 25f, true, 0);
			AddBlockerCircle (200f, 800f, 25f, true, 0);
			AddBlockerCircle (100f, 800f, 25f, true, 0);
			AddBlockerCircle (1550f, 950f, 50f, false, 0);
			AddBlockerCircle (-700f, -100f, 25f, true, 0);
			AddBlockerCircle (-1550f, 950f, 50f, false, 0);
			AddBlockerCircle (-1550f, -1050f, 50f, false, 0);
			AddBlockerCircle (1550f, -1050f, 50f, false, 0);
			AddBlockerCircle (550f, -1150f, 50f, false, 9);
			AddBlockerCircle (650f, -1050f, 50f, false, 0);
			AddBlockerCircle (-150f, -1050f, 50f, false, 0);
			AddBlockerCircle (-250f, -1150f, 50f, false, 9);
			AddBlockerCircle (550f, 1050f, 50f, false, 6);
			AddBlockerCircle (650f, 950f, 50f, false, 0);
			AddBlockerCircle (-150f, 950f, 50f, false, 0);
			AddBlockerCircle (-250f, 1050f, 50f, false, 6);
			AddBlockerCircle (-1150f, 550f, 50f, false, 0);
			AddBlockerCircle (-1050f, 450f, 50f, false, 0);
			AddBlockerCircle (-1050f, -550f, 50f, false, 0);
			AddBlockerCircle (-1150f, -650f, 50f, false, 0);

			// In both levels, every box passes 0 as its fifth argument when its third value is
			// smaller than its fourth, and 1 otherwise. For example, (550, -1250, 50, 100) passes
			// 0, while (150, -450, 300, 50) passes 1.
			AddBlockerBox (550f, -1250f, 50f, 100f, 0, false);
			AddBlockerBox (550f, -650f, 50f, 100f, 0, false);
			AddBlockerBox (550f, -50f, 50f, 300f, 0, false);
			AddBlockerBox (-250f, -50f, 50f, 300f, 0, false);
			AddBlockerBox (150f, -450f, 300f, 50f, 1, false);
			AddBlockerBox (150f, 350f, 300f, 50f, 1, false);
			AddBlockerBox (550f, 1150f, 50f, 100f, 0, false);
			AddBlockerBox (-250f, 1150f, 50f, 100f, 0, false);
			AddBlockerBox (-650f, 350f, 300f, 50f, 1, false);
			AddBlockerBox (-650f, -450f, 300f, 50f, 1, false);
			AddBlockerBox (950f, -450f, 300f, 50f, 1, false);
			AddBlockerBox (950f, 350f, 300f, 50f, 1, false);
			AddBlockerBox (1650f, 550f, 200f, 50f, 1, false);
			AddBlockerBox (1650f, 150f, 200f, 50f, 1, false);
			AddBlockerBox (1650f, -250f, 200f, 50f, 1, false);
			AddBlockerBox (1650f, -650f, 200f, 50f, 1, false);
			AddBlockerBox (0f, 1275f, 1825f, 75f, 1, false);
			AddBlockerBox (-1700f, -250f, 150f, 50f, 1, false);
			AddBlockerBox (-1700f, 150f, 150f, 50f, 1, false);
			AddBlockerBox (550f, 550f, 50f, 100f, 0, false);
			AddBlockerBox (-250f, 550f, 50f, 100f, 0, false);
			AddBlockerBox (-250f, -650f, 50f, 100f, 0, false);
			AddBlockerBox (-250f, -1250f, 50f, 100f, 0, false);
			// On the right wall, each box at x = 1650 has a corner 100 below it that passes 2 and
			// a corner 100 above it that passes 1. For example, the box at y = -650 has corners at
			// -750 and -550. The left wall follows the same pattern with 3 below and 0 above,
			// around its boxes at y = -250 and y = 150.
			AddBlockerCorner (450f, -1250f, 50f, 1, false);
			AddBlockerCorner (1750f, 50f, 50f, 2,false);
			AddBlockerCorner (1750f, 250f, 50f, 1,false);
			AddBlockerCorner (1750f, 450f, 50f, 2, false);
			AddBlockerCorner (1750f, 650f, 50f, 1, false);
			AddBlockerCorner (650f, -1250f, 50f, 0, false);
			AddBlockerCorner (1750f, -550f, 50f, 1, false);
			AddBlockerCorner (1750f, -750f, 50f, 2,false);
			AddBlockerCorner (1750f, -350f, 50f, 2,false);
			AddBlockerCorner (1750f, -150f, 50f, 1,false);
			AddBlockerCorner (1750f, 1150f, 50f, 2,false);
			AddBlockerCorner (650f, 1150f, 50f, 3,false);
			AddBlockerCorner (-150f, 1150f, 50f, 3,false);
			AddBlockerCorner (450f, 1150f, 50f, 2,false);
			AddBlockerCorner (-350f, 1150f, 50f, 2,false);
			AddBlockerCorner (-1750f, 1150f, 50f, 3,false);
			AddBlockerCorner (-1750f, 250f, 50f, 0,false);
			AddBlockerCorner (-1750f, 50f, 50f, 3,false);
			AddBlockerCorner (-1750f, -150f, 50f, 0,false);
			AddBlockerCorner (-1750f, -350f, 50f, 3,false);
			AddBlockerCorner (-350f, -1250f, 50f, 1,false);
			AddBlockerCorner (-150f, -1250f, 50f, 0,false);

			// The enemy pills form four mirrored pairs, such as (550, 750) with (550, -850). The
			// four on the left side use a 50 by 150 size, and the other four use 50 by 50.
			AddEnemyPill (550f, 750f, 50f, 50f, 0);
			AddEnemyPill (-250f, 750f, 50f, 50f, 0);
			AddEnemyPill (-250f, -850f, 50f, 50f, 0);
			AddEnemyPill (550f, -850f, 50f, 50f, 0);
			AddEnemyPill (-1150f, 750f, 50f, 150f, 0);
			AddEnemyPill (-1550f, 750f, 50f, 150f, 0);
			AddEnemyPill (-1550f, -850f, 50f, 150f, 0);
			AddEnemyPill (-1150f, -850f, 50f, 150f, 0);

			// Mirrored SKATER pairs swap their third argument between 0 and 4. For example,
			// (-1450, -450) passes 0 and (-1450, 350) passes 4. The two TWO_WAY enemies on y = -50
			// pass 2 and 6. Only the six SUPERBLADE enemies, all in the left corners, pass 1 as
			// their last argument.
			AddEnemy (750f, -50f, 2, EnemyType.TWO_WAY, 0);
			AddEnemyNGP (-1450f, -450f, 0, EnemyType.SKATER, 0);
			AddEnemyNGP (-1450f, 350f, 4, EnemyType.SKATER, 0);
			AddEnemyNGP (850f, -1250f, 4, EnemyType.SKATER, 0);
			AddEnemyNGP (850f, 1150f, 0, EnemyType.SKATER, 0);
			AddEnemy (-450f, -50f, 6, EnemyType.TWO_WAY, 0);
			AddEnemy (150f, -650f, 0, EnemyType.TWO_WAY, 0);
			AddEnemy (150f, 550f, 4, EnemyType.TWO_WAY, 0);
			AddEnemy (-1350f, -850f, 2, EnemyType.CIRCLER, 0);
			AddEnemy (-1350f, 750f, 2, EnemyType.CIRCLER, 0);
			AddEnemy (400f, 1100f, 2, EnemyType.LEAPER, 0);
			AddEnemy (400f, -1200f, 2, EnemyType.LEAPER, 0);
			AddEnemy (1700f, -1200f, 2, EnemyType.CIRCLER, 0);
			AddEnemy (1700f, 1100f, 2, EnemyType.CIRCLER, 0);
			AddEnemy (700f, -600f, 2, EnemyType.LEAPER, 0);
			AddEnemy (700f, 500f, 2, EnemyType.LEAPER, 0);
			AddEnemy (-1700f, -1000f, 6, EnemyType.SUPERBLADE, 1);
			AddEnemy (-1700f, -700f, 6, EnemyType.SUPERBLADE, 1);
			AddEnemy (-1700f, 600f, 6, EnemyType.SUPERBLADE, 1);
			AddEnemy (-1700f, 900f, 6, EnemyType.SUPERBLADE, 1);
			AddEnemy (-1400f, -1200f, 6, EnemyType.SUPERBLADE, 1);
			AddEnemy (-1400f, 1100f, 6, EnemyType.SUPERBLADE, 1);

			// The start position shares its coordinates with the first decorator in the list.
			PlayerStart (1650f, -50f, 6);

			// The LEVEL_TYPE item's y of -1400 is larger in magnitude than the 1300 passed to
			// SetLevelSize.
			AddItem (-100f, -1400f, ItemType.LEVEL_TYPE, 0);
			AddItem (-1650f, -50f, ItemType.EXIT, 0);
			AddItem (-100f, -1200f, ItemType.AMMO_KEY, 0);
			AddItem (1750f, -350f, ItemType.AMMO_DRONE, 0);
			AddItem (1650f, 350f, ItemType.UPGRADE_STATION, 0);
			AddItem (-100f, -300f, ItemType.GOLD_LARGE, 0);
			AddItem (400f, 200f, ItemType.GOLD_LARGE, 0);
			// This centre portal and the eight placed below it form a three-by-three grid with an
			// 800 step in both directions. The grid runs x = -650, 150, 950 by y = -850, -50, 750.
			AddItem (150f, -50f, ItemType.WARP_PORTAL, 0);
			AddItem (1700f, -800f, ItemType.XP_DOUBLER, 0);
			AddItem (-400f, 1100f, ItemType.GOLD_MED, 0);
			AddItem (-1700f, 300f, ItemType.GOLD_LARGE, 0);

			AddItem (150f, -850f, ItemType.WARP_PORTAL, 0);
			AddItem (950f, -850f, ItemType.WARP_PORTAL, 0);
			AddItem (950f, -50f, ItemType.WARP_PORTAL, 0);
			AddItem (950f, 750f, ItemType.WARP_PORTAL, 0);
			AddItem (150f, 750f, ItemType.WARP_PORTAL, 0);
			AddItem (-650f, 750f, ItemType.WARP_PORTAL, 0);
			AddItem (-650f, -50f, ItemType.WARP_PORTAL, 0);
			AddItem (-650f, -850f, ItemType.WARP_PORTAL, 0);

			AddItem (-400f, -1200f, ItemType.GOLD_MED, 0);
			AddItem (-100f, 1100f, ItemType.AMMO_KEY, 0);

			AddItem (-1700f, 1100f, ItemType.AMMO_KEY, 0);
			AddItem (-1700f, -1200f, ItemType.AMMO_KEY, 0);
			// The five AMMO_DRONE items cluster within x 1650 to 1750 and y -350 to -550. Two of
			// them, at (1750, -350) and (1750, -550), share coordinates with blocker corners.
			AddItem (1650f, -350f, ItemType.AMMO_DRONE, 0);

			AddItem (1750f, -450f, ItemType.AMMO_DRONE, 0);
			AddItem (1750f, -550f, ItemType.AMMO_DRONE, 0);
			AddItem (1650f, -550f, ItemType.AMMO_DRONE, 0);
		}
	
		/// <summary>
		/// Most placements mirror across x = -50. For example, the crate at x = 700 reflects to x =
		/// -800, since both are 750 from the axis, and the breakable at x = 950 reflects to x =
		/// -1050. The player start at (-50, 950) and the exit at (-50, -950) both lie on the axis.
		/// </summary>
		public void Level40()
		{
			SetLevelSize (1300f, 1100f, 50f);
			AddBlockerBreakable (950f, 450f, 50f, 0);
			AddBlockerBreakable (-1050f, 450f, 50f, 0);
			AddCrate (-800f, -1000f, 0);
			AddCrate (700f, -1000f, 0);
			// This trigger shares its position with the 25-size decorator and the GOLD_MED item
			// added further down. Circles that pass true sit 100 away from it on three sides: (50,
			// 450), (-150, 450) and (-50, 350).
			AddTrigger (-50f, 450f, 50f, 50f, 2);
			AddBlockerBreakable (950f, -550f, 50f, 0);
			AddBlockerBreakable (-1050f, -550f, 50f, 0);
			AddCrate (-800f, 1000f, 0);
			AddCrate (700f, 1000f, 0);
			// Each size-100 decorator shares its coordinates with an enemy pill. Each size-50
			// decorator shares its coordinates with a crate, the exit or the player start.
			AddDecorator (-1050f, -50f, 100f, 0, 0);
			AddDecorator (-50f, -950f, 50f, 0, 0);
			AddDecorator (-50f, 950f, 50f, 0, 0);
			AddDecorator (-50f, -50f, 100f, 0, 0);
			AddDecorator (950f, -50f, 100f, 0, 0);
			AddDecorator (450f, -550f, 100f, 0, 0);
			AddDecorator (450f, 450f, 100f, 0, 0);
			AddDecorator (-550f, 450f, 100f, 0, 0);
			AddDecorator (-550f, -550f, 100f, 0, 0);
			AddDecorator (-800f, 1000f, 50f, 0, 0);
			AddDecorator (-800f, -1000f, 50f, 0, 0);
			AddDecorator (700f, -1000f, 50f, 0, 0);
			AddDecorator (700f, 1000f, 50f, 0, 0);
			// The two 150 by 150 hole pills mirror each other across x = -50. Each has an enemy
			// pill and decorator pair 500 above it and another 500 below it.
			AddHolePill (-550f, -50f, 150f, 150f, 0);
			AddHolePill (450f, -50f, 150f, 150f, 0);
			AddBlockerCircle (-250f, 550f, 50f, true, 0);
			AddBlockerCircle (-250f, 750f, 50f, false, 0);
			AddBlockerCircle (150f, 550f, 50f, true, 0);
			AddBlockerCircle (150f, 750f, 50f, false, 0);
			AddBlockerCircle (150f, 950f, 50f, false, 6);
			AddBlockerCircle (50f, 450f, 50f, true, 0);
			AddBlockerCircle (-50f, 350f, 50f, true, 0);
			AddBlockerCircle (-150f, 450f, 50f, true, 0);
			// A second trio of true circles surrounds (-50, -550) at (-50, -450), (-150, -550) and
			// (50, -550). The two BOSS6 enemies stand 100 lower, at x = -150 and x = 50.
			AddBlockerCircle (-50f, -450f, 50f, true, 0);
			AddBlockerCircle (-250f, -650f, 50f, false, 9);
			AddBlockerCircle (-150f, -550f, 50f, true, 0);
			AddBlockerCircle (-250f, 950f, 50f, false, 6);
			AddBlockerCircle (50f, -550f, 50f, true, 0);
			AddBlockerCircle (150f, -650f, 50f, false, 9);
			AddBlockerBox (-250f, -900f, 50f, 250f, 0, false);
			// Its x of 1325 exceeds the 1300 passed to SetLevelSize.
			AddBlockerBox (1325f, -50f, 125f, 1250f, 0, false);
			// Only these two boxes pass true. They sit between the true circles at y = 550 and the
			// false circles at y = 750.
			AddBlockerBox (150f, 650f, 50f, 100f, 0, true);
			AddBlockerBox (-250f, 650f, 50f, 100f, 0, true);
			AddBlockerBox (-250f, 1050f, 50f, 100f, 0, false);
			AddBlockerBox (150f, 1050f, 50f, 100f, 0, false);
			AddBlockerBox (150f, -900f, 50f, 250f, 0, false);
			AddBlockerCorner (-150f, 1050f, 50f, 3,false);
			AddBlockerCorner (-350f, 1050f, 50f, 2,false);
			AddBlockerCorner (50f, 1050f, 50f, 2,false);
			AddBlockerCorner (250f, 1050f, 50f, 3,false);
			AddBlockerCorner (1150f, 1050f, 50f, 2,false);
			AddBlockerCorner (1150f, -1050f, 50f, 1,false);
			AddBlockerCorner (250f, -1050f, 50f, 0,false);
			AddBlockerCorner (-350f, -1050f, 50f, 1,false);
			AddBlockerCorner (-150f, -1050f, 50f, 0,false);
			AddBlockerCorner (50f, -1050f, 50f, 1,false);
			// Of the 17 enemy pills, 16 form mirrored pairs, such as (-650, 950) with (550, 950).
			// The one at (-50, -50) lies on the axis.
			AddEnemyPill (-550f, -550f, 50f, 50f, 0);
			AddEnemyPill (-650f, 950f, 50f, 50f, 0);
			AddEnemyPill (-550f, 450f, 50f, 50f, 0);
			AddEnemyPill (550f, -950f, 50f, 50f, 0);
			AddEnemyPill (-950f, 950f, 50f, 50f, 0);
			AddEnemyPill (450f, -550f, 50f, 50f, 0);
			AddEnemyPill (-650f, -950f, 50f, 50f, 0);
			AddEnemyPill (-250f, 850f, 50f, 50f, 0);
			AddEnemyPill (150f, 850f, 50f, 50f, 0);
			AddEnemyPill (450f, 450f, 50f, 50f, 0);
			AddEnemyPill (550f, 950f, 50f, 50f, 0);
			AddEnemyPill (850f, 950f, 50f, 50f, 0);
			AddEnemyPill (-1050f, -50f, 50f, 50f, 0);
			AddEnemyPill (950f, -50f, 50f, 50f, 0);
			AddEnemyPill (-50f, -50f, 50f, 50f, 0);
			AddEnemyPill (850f, -950f, 50f, 50f, 0);
			AddEnemyPill (-950f, -950f, 50f, 50f, 0);
			AddDecorator (-50f, 450f, 25f, 1, 0);
			// The two BOSS6 enemies at x = 50 and x = -150 mirror each other, as do the two
			// SPINNER enemies at x = 950 and x = -1050. All four pass 4 as their third argument.
			AddEnemy (50f, -650f, 4, EnemyType.BOSS6, 0);
			AddEnemyNGP (-1050f, -450f, 4, EnemyType.SPINNER, 0);
			AddEnemyNGP (950f, -450f, 4, EnemyType.SPINNER, 0);
			AddEnemy (-150f, -650f, 4, EnemyType.BOSS6, 0);

			// The 24 AMMO_DRONE items form 12 mirrored pairs. For example, (350, -1050) pairs with
			// (-450, -1050), and (1150, -950) pairs with (-1250, -950). They gather in the four
			// corners and beside the corners flanking the top and bottom walls.
			AddItem (350f, -1050f, ItemType.AMMO_DRONE, 0);
			AddItem (-350f, 1050f, ItemType.AMMO_DRONE, 0);
			AddItem (-450f, 1050f, ItemType.AMMO_DRONE, 0);
			PlayerStart (-50f, 950f, 0);
			// This LEVEL_TYPE item passes 3 where Level39 passes 0. Its y of -1200 exceeds the
			// 1100 passed to SetLevelSize.
			AddItem (0f, -1200f, ItemType.LEVEL_TYPE, 3);
			AddItem (-50f, -950f, ItemType.EXIT, 0);
			AddItem (-350f, 950f, ItemType.AMMO_DRONE, 0);
			AddItem (-1150f, 1050f, ItemType.AMMO_DRONE, 0);
			AddItem (1150f, -950f, ItemType.AMMO_DRONE, 0);
			AddItem (250f, 950f, ItemType.AMMO_DRONE, 0);
			AddItem (-1250f, 1050f, ItemType.AMMO_DRONE, 0);
			AddItem (1150f, -1050f, ItemType.AMMO_DRONE, 0);
			AddItem (350f, 1050f, ItemType.AMMO_DRONE, 0);
			AddItem (250f, 1050f, ItemType.AMMO_DRONE, 0);
			AddItem (-1250f, 950f, ItemType.AMMO_DRONE, 0);
			AddItem (-50f, 450f, ItemType.GOLD_MED, 0);
			AddItem (1050f, 1050f, ItemType.AMMO_DRONE, 0);
			AddItem (250f, -1050f, ItemType.AMMO_DRONE, 0);
			AddItem (250f, -950f, ItemType.AMMO_DRONE, 0);
			AddItem (1150f, 1050f, ItemType.AMMO_DRONE, 0);
			AddItem (-350f, -950f, ItemType.AMMO_DRONE, 0);
			AddItem (-350f, -1050f, ItemType.AMMO_DRONE, 0);
			AddItem (1150f, 950f, ItemType.AMMO_DRONE, 0);
			AddItem (1050f, -1050f, ItemType.AMMO_DRONE, 0);
			AddItem (-1150f, -1050f, ItemType.AMMO_DRONE, 0);
			AddItem (-1250f, -1050f, ItemType.AMMO_DRONE, 0);
			AddItem (-1250f, -950f, ItemType.AMMO_DRONE, 0);
			AddItem (-450f, -1050f, ItemType.AMMO_DRONE, 0);
		}
	}
}
