/*
 * Lays out two game levels, Level74 and Level75, as part of the partial SpawnManager class, each
 * as one long run of placement calls with literal coordinates and no branching. Both methods begin
 * with SetLevelSize and then call the class's placement helpers for crates, triggers, decorators,
 * hole pills, blockers of several shapes, pills, enemies, items and the player start. Neither
 * method reads or keeps state of its own or returns a value, so what each argument does is settled
 * inside those helpers. Level75 is built largely as a left-right mirror about x = 0, while Level74
 * has no such symmetry.
 */
using UnityEngine;

namespace Ralvelia {
	public partial class SpawnManager  {
		/// <summary>
		/// Crates, most items and most enemies sit on multiples of 100, while every circle and
		/// corner blocker sits on odd multiples of 50, such as 150 or -850.
		/// </summary>
		public void Level74 () {
			// Every placement below stays inside x -1850 to 1850 and y -850 to 850, within the
			// 1900 and 900 passed here, except the LEVEL_TYPE item at y = -1000.
			SetLevelSize (1900f, 900f, 50f);
			// These are the only two laser boxes in either level. Both are 15 wide and 200 tall at
			// y = 0 and stand 400 apart, with the MINISPIN at (-1800, 0) beyond them.
			AddBlockerLaserBox (-1250f, 0f, 15f, 200f, 0);
			AddBlockerLaserBox (-1650f, 0f, 15f, 200f, 0);
			
			// Each of these three crates has a size-50 AddDecorator call below at the same point,
			// with both trailing arguments 0.
			AddCrate (1100f, -800f, 0);
			AddCrate (700f, 800f, 0);
			// The trigger's point (-750, 250) is reused by the size-25 decorator placed after the
			// pills, so moving one without the other separates them.
			AddTrigger (-750f, 250f, 50f, 50f, 3);
			AddCrate (600f, -800f, 0);
			
			// Each of these nine decorators sits exactly on another placed object: the player
			// start at (1800, -800), the three crates, the exit at (-1800, -800), the upgrade
			// station at (1400, -800), both AMMO_KEY items and the XP_DOUBLER.
			AddDecorator (1800f, -800f, 50f, 0, 0);
			AddDecorator (1100f, -800f, 50f, 0, 0);
			AddDecorator (600f, -800f, 50f, 0, 0);
			AddDecorator (700f, 800f, 50f, 0, 0);
			AddDecorator (-100f, -800f, 50f, 0, 0);
			AddDecorator (-800f, 800f, 50f, 0, 0);
			AddDecorator (-1800f, -800f, 50f, 0, 0);
			AddDecorator (1400f, -800f, 50f, 0, 0);
			AddDecorator (-500f, 800f, 50f, 0, 0);
			
			// Hole pills come in widths 200, 100 and 50, all 50 tall. The two 200-wide ones share
			// x = -100 and are 300 apart in y.
			AddHolePill (-100f, 250f, 200f, 50f, 0);
			AddHolePill (-250f, -250f, 50f, 50f, 0);
			AddHolePill (-100f, 550f, 200f, 50f, 0);
			AddHolePill (-500f, 650f, 100f, 50f, 0);

			// All circles use size 50 and false, except the last one of this first group. Their
			// last arguments take the values 0, 3, 6, 7, 9, 11, 12, 13 and 14.
			AddBlockerCircle (-550f, 150f, 50f, false, 3);
			AddBlockerCircle (-850f, 250f, 50f, false, 0);
			AddBlockerCircle (-550f, -150f, 50f, false, 3);
			AddBlockerCircle (1150f, 550f, 50f, false, 0);
			AddBlockerCircle (350f, -150f, 50f, false, 0);
			AddBlockerCircle (1250f, 650f, 50f, false, 0);
			AddBlockerCircle (850f, -250f, 50f, false, 9);
			AddBlockerCircle (550f, 150f, 50f, false, 12);
			AddBlockerCircle (850f, 250f, 50f, false, 6);
			AddBlockerCircle (-1250f, -250f, 50f, false, 12);
			AddBlockerCircle (-650f, 250f, 50f, false, 0);
			AddBlockerCircle (-1250f, 250f, 50f, false, 3);
			AddBlockerCircle (-1050f, 250f, 50f, false, 12);
			AddBlockerCircle (1250f, 250f, 50f, false, 0);
			AddBlockerCircle (1350f, 150f, 50f, false, 0);
			AddBlockerCircle (1350f, -150f, 50f, false, 3);
			AddBlockerCircle (1250f, -250f, 50f, false, 0);
			AddBlockerCircle (1150f, -350f, 50f, false, 0);
			AddBlockerCircle (1150f, -550f, 50f, false, 0);
			AddBlockerCircle (-850f, 50f, 50f, false, 9);
			AddBlockerCircle (1150f, 350f, 50f, false, 0);
			AddBlockerCircle (50f, -250f, 50f, false, 9);
			AddBlockerCircle (1450f, -650f, 50f, false, 0);
			AddBlockerCircle (1250f, -650f, 50f, false, 9);
			AddBlockerCircle (-350f, 150f, 50f, false, 12);
			AddBlockerCircle (150f, 150f, 50f, false, 11);
			AddBlockerCircle (150f, -150f, 50f, false, 6);
			AddBlockerCircle (-350f, -150f, 50f, false, 12);
			AddBlockerCircle (-450f, -450f, 50f, false, 0);
			AddBlockerCircle (550f, -150f, 50f, false, 0);
			AddBlockerCircle (-1650f, 250f, 50f, false, 6);
			AddBlockerCircle (1550f, -150f, 50f, false, 12);
			AddBlockerCircle (1650f, -250f, 50f, false, 0);
			AddBlockerCircle (1550f, 150f, 50f, false, 0);
			AddBlockerCircle (1650f, 250f, 50f, false, 0);
			AddBlockerCircle (-1650f, -650f, 50f, false, 9);
			AddBlockerCircle (-1250f, -650f, 50f, false, 3);
			AddBlockerCircle (-1050f, -650f, 50f, false, 12);
			AddBlockerCircle (-850f, -650f, 50f, false, 7);
			AddBlockerCircle (-650f, -650f, 50f, false, 13);
			AddBlockerCircle (-250f, -650f, 50f, false, 9);
			AddBlockerCircle (-850f, 450f, 50f, false, 6);
			AddBlockerCircle (450f, -650f, 50f, false, 9);
			AddBlockerCircle (550f, 650f, 50f, false, 6);
			AddBlockerCircle (1650f, -650f, 50f, false, 3);
			AddBlockerCircle (1650f, 650f, 50f, false, 3);
			AddBlockerCircle (-450f, -650f, 50f, false, 0);
			AddBlockerCircle (250f, -650f, 50f, false, 0);
			AddBlockerCircle (150f, 650f, 50f, false, 0);
			// This is the only circle passed true. Together with the box at (-350, 800) and the
			// corners at (-450, 850) and (-250, 850), it makes up the only four calls in Level74
			// whose boolean is true, all grouped around x = -350 near the top.
			AddBlockerCircle (-350f, 650f, 50f, true, 0);

			// A second run of eight circles, built the same way as the first group.
			AddBlockerCircle (-1450f, -450f, 50f, false, 6);
			AddBlockerCircle (-650f, 650f, 50f, false, 14);
			AddBlockerCircle (-850f, 650f, 50f, false, 11);
			AddBlockerCircle (-1450f, 650f, 50f, false, 14);
			AddBlockerCircle (-1650f, 650f, 50f, false, 11);
			AddBlockerCircle (850f, 50f, 50f, false, 0);
			AddBlockerCircle (1050f, 650f, 50f, false, 12);
			AddBlockerCircle (-950f, 750f, 50f, false, 0);

			// Every box keeps one pairing: it passes 0 when the first size is smaller than the
			// second (50 by 150) and 1 otherwise (100 by 50). The laser and missile boxes follow
			// the same pairing.
			AddBlockerBox (-850f, 550f, 50f, 100f, 0, false);
			AddBlockerBox (-750f, 650f, 100f, 50f, 1, false);
			AddBlockerBox (-1150f, 250f, 100f, 50f, 1, false);
			AddBlockerBox (-450f, -150f, 100f, 50f, 1, false);
			AddBlockerBox (1250f, -800f, 50f, 150f, 0, false);
			AddBlockerBox (-450f, 150f, 100f, 50f, 1, false);
			AddBlockerBox (-1650f, 450f, 50f, 200f, 0, false);
			AddBlockerBox (550f, 800f, 50f, 150f, 0, false);
			AddBlockerBox (350f, 150f, 200f, 50f, 1, false);
			AddBlockerBox (-1450f, -350f, 50f, 100f, 0, false);
			AddBlockerBox (150f, 0f, 50f, 150f, 0, false);
			AddBlockerBox (50f, -600f, 50f, 350f, 0, false);
			AddBlockerBox (450f, -800f, 50f, 150f, 0, false);
			AddBlockerBox (-250f, -800f, 50f, 150f, 0, false);
			AddBlockerBox (-650f, -800f, 50f, 150f, 0, false);
			AddBlockerBox (-650f, 800f, 50f, 150f, 0, false);
			AddBlockerBox (-750f, -650f, 100f, 50f, 1, false);
			AddBlockerBox (-850f, -300f, 50f, 350f, 0, false);
			AddBlockerBox (1450f, -150f, 100f, 50f, 1, false);
			AddBlockerBox (850f, 600f, 50f, 350f, 0, false);
			AddBlockerBox (850f, -600f, 50f, 350f, 0, false);
			AddBlockerBox (950f, 650f, 100f, 50f, 1, false);
			AddBlockerBox (1800f, 650f, 150f, 50f, 1, false);
			AddBlockerBox (1800f, -650f, 150f, 50f, 1, false);
			// This is the only box passed true, directly above the circle at (-350, 650) that is
			// also passed true.
			AddBlockerBox (-350f, 800f, 50f, 150f, 0, true);
			AddBlockerBox (-1550f, 650f, 100f, 50f, 1, false);
			AddBlockerBox (-1450f, 800f, 50f, 150f, 0, false);
			AddBlockerBox (-1600f, -250f, 350f, 50f, 1, false);
			AddBlockerBox (-1150f, -650f, 100f, 50f, 1, false);
			AddBlockerBox (-1650f, -800f, 50f, 150f, 0, false);

			// All corners use size 50 and a third argument from 0 to 3, and many lie on y = ±850,
			// the outermost row of blockers.
			AddBlockerCorner (950f, 550f, 50f, 3, false);
			AddBlockerCorner (950f, 850f, 50f, 3, false);
			AddBlockerCorner (950f, 750f, 50f, 0, false);
			AddBlockerCorner (1350f, -850f, 50f, 0, false);
			AddBlockerCorner (1150f, -850f, 50f, 1, false);
			AddBlockerCorner (-1550f, 550f, 50f, 3, false);
			AddBlockerCorner (250f, 50f, 50f, 3, false);
			AddBlockerCorner (450f, 850f, 50f, 2, false);
			AddBlockerCorner (650f, 850f, 50f, 3, false);
			AddBlockerCorner (-1350f, -350f, 50f, 3, false);
			AddBlockerCorner (-1550f, -350f, 50f, 2, false);
			AddBlockerCorner (1850f, -550f, 50f, 1, false);
			AddBlockerCorner (1850f, -750f, 50f, 2, false);
			AddBlockerCorner (1850f, 550f, 50f, 2, false);
			AddBlockerCorner (1850f, 750f, 50f, 1, false);
			AddBlockerCorner (750f, 850f, 50f, 2, false);
			AddBlockerCorner (750f, -850f, 50f, 1, false);
			AddBlockerCorner (950f, -850f, 50f, 0, false);
			AddBlockerCorner (-550f, 850f, 50f, 3, false);
			AddBlockerCorner (-750f, 850f, 50f, 2, false);
			AddBlockerCorner (350f, -850f, 50f, 1, false);
			AddBlockerCorner (550f, -850f, 50f, 0, false);
			AddBlockerCorner (150f, -850f, 50f, 0, false);
			AddBlockerCorner (-50f, -850f, 50f, 1, false);
			AddBlockerCorner (-150f, -850f, 50f, 0, false);
			AddBlockerCorner (-350f, -850f, 50f, 1, false);
			AddBlockerCorner (-550f, -850f, 50f, 0, false);
			AddBlockerCorner (-750f, -850f, 50f, 1, false);
			AddBlockerCorner (-450f, 850f, 50f, 2, true);
			AddBlockerCorner (-250f, 850f, 50f, 3, true);
			AddBlockerCorner (-750f, -550f, 50f, 0, false);
			AddBlockerCorner (-750f, -750f, 50f, 2, false);
			AddBlockerCorner (-750f, 750f, 50f, 1, false);
			AddBlockerCorner (-750f, 550f, 50f, 3, false);
			AddBlockerCorner (-1550f, 850f, 50f, 2, false);
			AddBlockerCorner (-1550f, 750f, 50f, 1, false);
			AddBlockerCorner (-1350f, 850f, 50f, 3, false);
			AddBlockerCorner (-1850f, -350f, 50f, 3, false);
			AddBlockerCorner (-1850f, -150f, 50f, 0, false);
			AddBlockerCorner (-1750f, -850f, 50f, 1, false);
			AddBlockerCorner (-1550f, -850f, 50f, 0, false);

			// Two missile boxes: (850, -100) shares the column x = 850 with the boxes at (850,
			// 600) and (850, -600), and (-850, 350) sits under the circle at (-850, 450).
			AddBlockerMissileBox (850f, -100f, 50f, 150f, 0);
			AddBlockerMissileBox (-850f, 350f, 50f, 100f, 0);

			// Five enemy pills and five flashing pills, all 50 by 50 with last argument 0. The
			// enemy pills at (-950, 150) and (-750, 150) flank the MINISPIN placed at (-850, 150).
			AddEnemyPill (-950f, -750f, 50f, 50f, 0);
			AddEnemyPill (750f, 150f, 50f, 50f, 0);
			AddEnemyPill (950f, 150f, 50f, 50f, 0);
			AddFlashingPill (650f, 250f, 50f, 50f, 0);
			AddEnemyPill (-750f, 150f, 50f, 50f, 0);
			AddFlashingPill (-1350f, -550f, 50f, 50f, 0);
			AddFlashingPill (-350f, -550f, 50f, 50f, 0);
			AddFlashingPill (-350f, -350f, 50f, 50f, 0);
			AddFlashingPill (1050f, 450f, 50f, 50f, 0);
			AddEnemyPill (-950f, 150f, 50f, 50f, 0);

			// Sits on the trigger at (-750, 250) and, unlike the decorators above, uses size 25
			// and second argument 1.
			AddDecorator (-750f, 250f, 25f, 1, 0);

			// Twenty-six AddEnemy calls follow: seven MINISPIN, five SPINNER and fourteen FIGHTER.
			// All pass 1 as the last argument and 0 or 4 as the third, and 4 is used only by four
			// of the FIGHTER entries.
			AddEnemy (-1800f, 0f, 0, EnemyType.MINISPIN, 1);
			AddEnemy (1100f, 0f, 0, EnemyType.SPINNER, 1);
			AddEnemy (850f, 150f, 0, EnemyType.MINISPIN, 1);
			AddEnemy (700f, -700f, 0, EnemyType.MINISPIN, 1);
			AddEnemy (1800f, 800f, 0, EnemyType.MINISPIN, 1);
			AddEnemy (-1100f, -800f, 0, EnemyType.MINISPIN, 1);
			AddEnemy (-200f, -400f, 0, EnemyType.SPINNER, 1);
			AddEnemy (-1700f, -400f, 0, EnemyType.SPINNER, 1);
			AddEnemy (-700f, -200f, 0, EnemyType.FIGHTER, 1);
			AddEnemy (-200f, 0f, 0, EnemyType.FIGHTER, 1);
			AddEnemy (0f, 0f, 0, EnemyType.FIGHTER, 1);
			AddEnemy (-700f, 500f, 4, EnemyType.FIGHTER, 1);
			AddEnemy (300f, 300f, 4, EnemyType.FIGHTER, 1);
			AddEnemy (700f, 500f, 4, EnemyType.FIGHTER, 1);
			AddEnemy (1100f, 800f, 0, EnemyType.FIGHTER, 1);
			AddEnemy (1700f, 800f, 0, EnemyType.FIGHTER, 1);
			AddEnemy (1800f, 250f, 0, EnemyType.FIGHTER, 1);
			AddEnemy (1450f, 350f, 0, EnemyType.FIGHTER, 1);
			AddEnemy (-1500f, 500f, 0, EnemyType.FIGHTER, 1);
			AddEnemy (-1000f, 400f, 0, EnemyType.FIGHTER, 1);
			AddEnemy (-1200f, 700f, 0, EnemyType.FIGHTER, 1);
			AddEnemy (-1200f, -500f, 4, EnemyType.FIGHTER, 1);
			AddEnemy (-1000f, -200f, 0, EnemyType.SPINNER, 1);
			AddEnemy (400f, -400f, 0, EnemyType.SPINNER, 1);
			AddEnemy (-850f, 150f, 0, EnemyType.MINISPIN, 1);
			AddEnemy (-100f, 400f, 0, EnemyType.MINISPIN, 1);
			// The four PINWHEEL enemies are the only ones in Level74 added through AddEnemyNGP.
			// Two of them sit side by side at (1400, 0) and (1500, 0).
			AddEnemyNGP (-700f, -500f, 0, EnemyType.PINWHEEL, 1);
			AddEnemyNGP (-1800f, -400f, 0, EnemyType.PINWHEEL, 1);
			AddEnemyNGP (1400f, 0f, 0, EnemyType.PINWHEEL, 1);
			AddEnemyNGP (1500f, 0f, 0, EnemyType.PINWHEEL, 1);

			// Level74 places five WARP_PORTAL items. The three on y = 800, at x = 1000, -100 and
			// -1600, pass 0, and the two on y = -800, at x = -400 and 200, pass 1.
			AddItem (1000f, 800f, ItemType.WARP_PORTAL, 0);
			AddItem (-100f, 800f, ItemType.WARP_PORTAL, 0);
			// The player starts at (1800, -800), the far end of the bottom row from the exit at
			// (-1800, -800). The third argument is 6 here and 4 in Level75.
			PlayerStart (1800f, -800f, 6);
			
			// This LEVEL_TYPE item is the only placement past y = ±900. Level75 places its own at
			// y = -1400, beyond its 1300, and passes 1 instead of 0.
			AddItem (-100f, -1000f, ItemType.LEVEL_TYPE, 0);
			AddItem (-1800f, -800f, ItemType.EXIT, 0);
			AddItem (-1600f, 800f, ItemType.WARP_PORTAL, 0);
			AddItem (-800f, 800f, ItemType.AMMO_KEY, 0);
			AddItem (-400f, -800f, ItemType.WARP_PORTAL, 1);
			AddItem (200f, -800f, ItemType.WARP_PORTAL, 1);
			// Together with the three calls further down, this forms a 100-unit square of four
			// GOLD_LARGE items from (-850, -850) to (-750, -750).
			AddItem (-850f, -850f, ItemType.GOLD_LARGE, 0);
			AddItem (400f, 800f, ItemType.GOLD_MED, 0);
			AddItem (-1500f, -800f, ItemType.GOLD_MED, 0);
			AddItem (1800f, 500f, ItemType.GOLD_MED, 0);
			// AMMO_DRONE items come in two L-shaped groups of three: one around (1850, -550) on
			// the right edge and one around (250, 50) near the centre.
			AddItem (1750f, -550f, ItemType.AMMO_DRONE, 0);
			AddItem (1850f, -550f, ItemType.AMMO_DRONE, 0);
			AddItem (1850f, -450f, ItemType.AMMO_DRONE, 0);
			AddItem (250f, -50f, ItemType.AMMO_DRONE, 0);
			AddItem (250f, 50f, ItemType.AMMO_DRONE, 0);
			AddItem (-100f, -800f, ItemType.AMMO_KEY, 0);
			AddItem (350f, 50f, ItemType.AMMO_DRONE, 0);
			AddItem (-500f, 800f, ItemType.XP_DOUBLER, 0);
			AddItem (-750f, -850f, ItemType.GOLD_LARGE, 0);
			AddItem (-750f, -750f, ItemType.GOLD_LARGE, 0);
			AddItem (-850f, -750f, ItemType.GOLD_LARGE, 0);
			// The upgrade station is on the same row as the player start, 400 units to its left.
			AddItem (1400f, -800f, ItemType.UPGRADE_STATION, 0);
		} // Level74
		
		/// <summary>
		/// Pairs at x and -x are common here, and in several of them an integer argument differs
		/// between the two sides. For example, the circle at (-1050, -150) passes 12 while its
		/// partner at (1050, -150) passes 3, so a change on one side needs its partner checked by
		/// hand.
		/// </summary>
		public void Level75 () {
			// Every placement below stays within x -1150 to 1150 and y -1250 to 1250, inside the
			// 1200 and 1300 passed here, except the LEVEL_TYPE item at y = -1400.
			SetLevelSize (1200f, 1300f, 50f);
			// Six crate triggers, all with last argument 2, sit in pairs at x = ±1100 (y = 100 and
			// y = 1200) and at (±400, 1200). The two plain crates at (±300, -1200) flank the
			// player start.
			AddCrateTrigger (-400f, 1200f, 2);
			AddCrate (-300f, -1200f, 0);
			AddCrateTrigger (-1100f, 100f, 2);
			// Four breakable blockers form mirror pairs at x = ±850, stacked at y = 50 and 150,
			// between the crate triggers at x = ±1100 and the centre.
			AddBlockerBreakable (-850f, 50f, 50f, 1);
			AddBlockerBreakable (850f, 50f, 50f, 1);
			AddCrateTrigger (1100f, 100f, 2);
			AddCrate (300f, -1200f, 0);
			AddCrateTrigger (-1100f, 1200f, 2);
			AddCrateTrigger (1100f, 1200f, 2);
			AddCrateTrigger (400f, 1200f, 2);
			AddBlockerBreakable (-850f, 150f, 50f, 1);
			// Both triggers share their points with the crate triggers at (±400, 1200) and with
			// the size-25 decorators placed after the pills. Those two crate triggers are the only
			// ones with no size-50 decorator on them.
			AddTrigger (-400f, 1200f, 50f, 50f, 3);
			AddBlockerBreakable (850f, 150f, 50f, 1);
			AddTrigger (400f, 1200f, 50f, 50f, 3);
			// Each of these thirteen decorators sits on another placed object: four crate
			// triggers, the two crates, the player start at (0, -1200), the exit at (0, -100) and
			// the five GOLD_LARGE items.
			AddDecorator (900f, -500f, 50f, 0, 0);
			AddDecorator (0f, -100f, 50f, 0, 0);
			AddDecorator (1100f, 1200f, 50f, 0, 0);
			AddDecorator (1100f, 100f, 50f, 0, 0);
			AddDecorator (-1100f, 100f, 50f, 0, 0);
			AddDecorator (-1100f, 1200f, 50f, 0, 0);
			AddDecorator (0f, -1200f, 50f, 0, 0);
			AddDecorator (-300f, -1200f, 50f, 0, 0);
			AddDecorator (-900f, -500f, 50f, 0, 0);
			AddDecorator (300f, -1200f, 50f, 0, 0);
			AddDecorator (1100f, 500f, 50f, 0, 0);
			AddDecorator (-1100f, 500f, 50f, 0, 0);
			AddDecorator (0f, 100f, 50f, 0, 0);
			// These are the only hole pills in Level75, mirrored at x = ±750 and 50 wide by 100
			// tall, each 150 units from a GOLD_LARGE item at x = ±900.
			AddHolePill (750f, -500f, 50f, 100f, 0);
			AddHolePill (-750f, -500f, 50f, 100f, 0);

			// Circles use size 50 and false throughout. Where a circle has a partner at -x, the
			// last argument sometimes matches and sometimes does not, such as 7 at (150, -650)
			// against 14 at (-150, -650).
			AddBlockerCircle (450f, 150f, 50f, false, 0);
			AddBlockerCircle (-750f, 450f, 50f, false, 6);
			AddBlockerCircle (-650f, 350f, 50f, false, 0);
			AddBlockerCircle (-650f, -350f, 50f, false, 0);
			AddBlockerCircle (150f, -150f, 50f, false, 6);
			AddBlockerCircle (650f, -350f, 50f, false, 0);
			AddBlockerCircle (-450f, 150f, 50f, false, 0);
			AddBlockerCircle (250f, 150f, 50f, false, 0);
			AddBlockerCircle (650f, 350f, 50f, false, 0);
			AddBlockerCircle (-1050f, -150f, 50f, false, 12);
			AddBlockerCircle (-150f, -150f, 50f, false, 6);
			AddBlockerCircle (-850f, -1050f, 50f, false, 0);
			AddBlockerCircle (-950f, -50f, 50f, false, 0);
			AddBlockerCircle (-250f, 150f, 50f, false, 0);
			AddBlockerCircle (-1050f, 350f, 50f, false, 12);
			AddBlockerCircle (1050f, 350f, 50f, false, 3);
			AddBlockerCircle (950f, 250f, 50f, false, 0);
			AddBlockerCircle (-150f, 250f, 50f, false, 3);
			AddBlockerCircle (-150f, 450f, 50f, false, 0);
			AddBlockerCircle (1050f, -150f, 50f, false, 3);
			AddBlockerCircle (150f, -650f, 50f, false, 7);
			AddBlockerCircle (-150f, 50f, 50f, false, 9);
			AddBlockerCircle (-950f, 250f, 50f, false, 0);
			AddBlockerCircle (150f, 50f, 50f, false, 9);
			AddBlockerCircle (750f, 850f, 50f, false, 9);
			AddBlockerCircle (-150f, 650f, 50f, false, 6);
			AddBlockerCircle (-150f, 850f, 50f, false, 9);
			AddBlockerCircle (150f, 850f, 50f, false, 9);
			AddBlockerCircle (150f, 650f, 50f, false, 6);
			AddBlockerCircle (150f, 450f, 50f, false, 0);
			AddBlockerCircle (150f, 250f, 50f, false, 12);
			AddBlockerCircle (950f, -50f, 50f, false, 0);
			AddBlockerCircle (-1050f, 650f, 50f, false, 12);
			AddBlockerCircle (-1050f, -850f, 50f, false, 12);
			AddBlockerCircle (1050f, 650f, 50f, false, 3);
			AddBlockerCircle (1050f, -850f, 50f, false, 3);
			AddBlockerCircle (850f, -350f, 50f, false, 0);
			AddBlockerCircle (850f, -650f, 50f, false, 0);
			AddBlockerCircle (150f, -450f, 50f, false, 9);
			AddBlockerCircle (-150f, -450f, 50f, false, 9);
			AddBlockerCircle (-150f, -650f, 50f, false, 14);
			AddBlockerCircle (-550f, -650f, 50f, false, 3);
			AddBlockerCircle (550f, -650f, 50f, false, 12);
			AddBlockerCircle (-150f, -1050f, 50f, false, 13);
			AddBlockerCircle (150f, -1050f, 50f, false, 11);
			AddBlockerCircle (550f, -1050f, 50f, false, 12);
			AddBlockerCircle (550f, -850f, 50f, false, 12);
			AddBlockerCircle (-550f, -850f, 50f, false, 3);
			AddBlockerCircle (-550f, -1050f, 50f, false, 3);
			AddBlockerCircle (-850f, -350f, 50f, false, 0);
			AddBlockerCircle (-850f, -650f, 50f, false, 0);
			AddBlockerCircle (850f, -1050f, 50f, false, 0);
			AddBlockerCircle (-750f, 850f, 50f, false, 9);
			AddBlockerCircle (750f, 450f, 50f, false, 6);
			AddBlockerCircle (-550f, 1050f, 50f, false, 7);
			AddBlockerCircle (-350f, 1050f, 50f, false, 12);
			AddBlockerCircle (350f, 1050f, 50f, false, 3);
			AddBlockerCircle (550f, 1050f, 50f, false, 14);
			AddBlockerCircle (-650f, 950f, 50f, false, 0);
			AddBlockerCircle (650f, 950f, 50f, false, 0);
			AddBlockerCircle (-950f, 1050f, 50f, false, 6);
			AddBlockerCircle (950f, 1050f, 50f, false, 6);
			// Boxes keep the same pairing as in Level74: 0 when the first size is smaller than the
			// second, 1 otherwise. The 550-wide box at (0, -850) is the widest in either level.
			AddBlockerBox (350f, -650f, 200f, 50f, 1, false);
			AddBlockerBox (150f, -50f, 50f, 100f, 0, false);
			AddBlockerBox (-150f, -50f, 50f, 100f, 0, false);
			AddBlockerBox (-150f, 750f, 50f, 100f, 0, false);
			AddBlockerBox (150f, 750f, 50f, 100f, 0, false);
			AddBlockerBox (-1150f, -150f, 100f, 50f, 1, false);
			AddBlockerBox (-1150f, 350f, 100f, 50f, 1, false);
			AddBlockerBox (-1150f, 650f, 100f, 50f, 1, false);
			AddBlockerBox (-1150f, -850f, 100f, 50f, 1, false);
			AddBlockerBox (1150f, -850f, 100f, 50f, 1, false);
			AddBlockerBox (1150f, -150f, 100f, 50f, 1, false);
			AddBlockerBox (1150f, 350f, 100f, 50f, 1, false);
			AddBlockerBox (1150f, 650f, 100f, 50f, 1, false);
			AddBlockerBox (-950f, 1200f, 50f, 150f, 0, false);
			AddBlockerBox (-350f, -650f, 200f, 50f, 1, false);
			AddBlockerBox (150f, -550f, 50f, 100f, 0, false);
			AddBlockerBox (-150f, -550f, 50f, 100f, 0, false);
			AddBlockerBox (150f, -1200f, 50f, 150f, 0, false);
			AddBlockerBox (-150f, -1200f, 50f, 150f, 0, false);
			// This is one of only two boxes passed true, matched by the one at (1100, 1050). With
			// the true corners, it forms the mirrored true groups in the two top corners of the
			// layout.
			AddBlockerBox (-1100f, 1050f, 150f, 50f, 1, true);
			AddBlockerBox (-350f, -1050f, 200f, 50f, 1, false);
			AddBlockerBox (350f, -1050f, 200f, 50f, 1, false);
			AddBlockerBox (0f, -850f, 550f, 50f, 1, false);
			AddBlockerBox (950f, 1200f, 50f, 150f, 0, false);
			AddBlockerBox (1100f, 1050f, 150f, 50f, 1, true);
			AddBlockerBox (-750f, 650f, 50f, 200f, 0, false);
			AddBlockerBox (750f, 650f, 50f, 200f, 0, false);
			AddBlockerBox (-450f, 1050f, 100f, 50f, 1, false);
			AddBlockerBox (450f, 1050f, 100f, 50f, 1, false);
			AddBlockerBox (-550f, 1200f, 50f, 150f, 0, false);
			AddBlockerBox (550f, 1200f, 50f, 150f, 0, false);
			AddBlockerBox (0f, 250f, 150f, 50f, 1, false);
			// Corners use size 50 and a third argument from 0 to 3, and most sit on the outer
			// columns x = ±1150 or the outer rows y = ±1250.
			AddBlockerCorner (-1150f, -250f, 50f, 3, false);
			AddBlockerCorner (-1150f, 250f, 50f, 3, false);
			AddBlockerCorner (-1150f, 550f, 50f, 3, false);
			AddBlockerCorner (-1150f, 750f, 50f, 0, false);
			AddBlockerCorner (-250f, -550f, 50f, 1, false);
			AddBlockerCorner (-1150f, -950f, 50f, 3, false);
			AddBlockerCorner (-850f, 1250f, 50f, 3, false);
			AddBlockerCorner (-1050f, 1250f, 50f, 2, false);
			// Three true corners on each side, at (∓1150, 1150), (∓1050, 1150) and (∓1150, 950),
			// mirror each other but with different third arguments: 0, 1 and 3 on the left, 1, 0
			// and 2 on the right.
			AddBlockerCorner (-1150f, 1150f, 50f, 0, true);
			AddBlockerCorner (-1050f, 1150f, 50f, 1, true);
			AddBlockerCorner (-1150f, 950f, 50f, 3, true);
			AddBlockerCorner (1150f, 1150f, 50f, 1, true);
			AddBlockerCorner (1150f, 950f, 50f, 2, true);
			AddBlockerCorner (1050f, 1150f, 50f, 0, true);
			AddBlockerCorner (1050f, 1250f, 50f, 3, false);
			AddBlockerCorner (850f, 1250f, 50f, 2, false);
			AddBlockerCorner (-1150f, 450f, 50f, 0, false);
			AddBlockerCorner (-1150f, -50f, 50f, 0, false);
			AddBlockerCorner (-1150f, -750f, 50f, 0, false);
			AddBlockerCorner (-50f, -1250f, 50f, 0, false);
			AddBlockerCorner (250f, -1250f, 50f, 0, false);
			AddBlockerCorner (50f, -1250f, 50f, 1, false);
			AddBlockerCorner (-250f, -1250f, 50f, 1, false);
			AddBlockerCorner (250f, -1150f, 50f, 3, false);
			AddBlockerCorner (-250f, -1150f, 50f, 2, false);
			AddBlockerCorner (1150f, -950f, 50f, 2, false);
			AddBlockerCorner (1150f, -750f, 50f, 1, false);
			AddBlockerCorner (1150f, -50f, 50f, 1, false);
			AddBlockerCorner (1150f, -250f, 50f, 2, false);
			AddBlockerCorner (1150f, 250f, 50f, 2, false);
			AddBlockerCorner (1150f, 550f, 50f, 2, false);
			AddBlockerCorner (1150f, 450f, 50f, 1, false);
			AddBlockerCorner (1150f, 750f, 50f, 1, false);
			AddBlockerCorner (450f, 1150f, 50f, 1, false);
			AddBlockerCorner (450f, 1250f, 50f, 2, false);
			AddBlockerCorner (650f, 1250f, 50f, 3, false);
			AddBlockerCorner (-450f, 1250f, 50f, 3, false);
			AddBlockerCorner (-650f, 1250f, 50f, 2, false);
			AddBlockerCorner (-450f, 1150f, 50f, 0, false);
			AddBlockerCorner (250f, -550f, 50f, 0, false);
			// Wind rects are all 200 by 50 yet pass 1 or 3, so the box pairing does not carry
			// over. The values 1 and 3 swap between x = 350 and x = -350, and between y = -950 and
			// y = -750.
			AddBlockerWindRect (350f, -950f, 200f, 50f, 1);
			AddBlockerWindRect (350f, -750f, 200f, 50f, 3);
			// Missile boxes are mirrored at x = ±350 on y = 150, each 100 by 50 with 1, as the box
			// pairing expects.
			AddBlockerMissileBox (-350f, 150f, 100f, 50f, 1);
			AddBlockerMissileBox (350f, 150f, 100f, 50f, 1);
			AddBlockerWindRect (-350f, -950f, 200f, 50f, 3);
			AddBlockerWindRect (-350f, -750f, 200f, 50f, 1);

			// Four enemy pills and six flashing pills, all 50 by 50, and each has a partner of the
			// same kind at -x.
			AddEnemyPill (-250f, 950f, 50f, 50f, 0);
			AddFlashingPill (550f, 250f, 50f, 50f, 0);
			AddEnemyPill (-950f, -250f, 50f, 50f, 0);
			AddFlashingPill (950f, -750f, 50f, 50f, 0);
			AddEnemyPill (950f, -250f, 50f, 50f, 0);
			AddFlashingPill (-950f, -750f, 50f, 50f, 0);
			AddFlashingPill (-850f, 950f, 50f, 50f, 0);
			AddEnemyPill (250f, 950f, 50f, 50f, 0);
			AddFlashingPill (850f, 950f, 50f, 50f, 0);
			AddFlashingPill (-550f, 250f, 50f, 50f, 0);

			// Size-25 decorators with second argument 1 sit on the two triggers, the same
			// combination Level74 uses for its trigger.
			AddDecorator (-400f, 1200f, 25f, 1, 0);
			AddDecorator (400f, 1200f, 25f, 1, 0);

			// The four SKATER entries are the only AddEnemyNGP calls here and pass 2, 6, 6 and 3
			// as the third argument. The eighteen AddEnemy calls (seven PINWHEEL, five ROCKET, six
			// CIRCLER) all pass 2. ROCKET entries pass 0 as the last argument, and every other
			// enemy passes 1.
			AddEnemyNGP (-600f, -100f, 2, EnemyType.SKATER, 1);
			AddEnemyNGP (600f, -100f, 6, EnemyType.SKATER, 1);
			AddEnemy (-1100f, -300f, 2, EnemyType.PINWHEEL, 1);
			AddEnemy (1100f, -300f, 2, EnemyType.PINWHEEL, 1);
			AddEnemy (1100f, -700f, 2, EnemyType.PINWHEEL, 1);
			AddEnemy (-1100f, -700f, 2, EnemyType.PINWHEEL, 1);
			AddEnemy (0f, 800f, 2, EnemyType.PINWHEEL, 1);
			AddEnemy (-1100f, 800f, 2, EnemyType.PINWHEEL, 1);
			AddEnemy (1100f, 800f, 2, EnemyType.PINWHEEL, 1);
			AddEnemy (-100f, 1200f, 2, EnemyType.ROCKET, 0);
			AddEnemy (100f, 1200f, 2, EnemyType.ROCKET, 0);
			AddEnemy (-1100f, -1200f, 2, EnemyType.ROCKET, 0);
			AddEnemy (1100f, -1200f, 2, EnemyType.ROCKET, 0);
			AddEnemy (1100f, -1000f, 2, EnemyType.CIRCLER, 1);
			AddEnemy (-1100f, -1000f, 2, EnemyType.CIRCLER, 1);
			AddEnemy (-300f, 0f, 2, EnemyType.CIRCLER, 1);
			AddEnemy (300f, 0f, 2, EnemyType.CIRCLER, 1);
			AddEnemy (-500f, 900f, 2, EnemyType.CIRCLER, 1);
			AddEnemy (500f, 900f, 2, EnemyType.CIRCLER, 1);
			AddEnemy (0f, 400f, 2, EnemyType.ROCKET, 0);
			AddEnemyNGP (-700f, 1200f, 6, EnemyType.SKATER, 1);
			AddEnemyNGP (700f, 1200f, 3, EnemyType.SKATER, 1);
			

			// The player starts at (0, -1200), between the crates at (±300, -1200), and the exit
			// at (0, -100) is 1100 units up the centre line.
			PlayerStart(0f, -1200f, 4);
			AddItem (0f, -1400f, ItemType.LEVEL_TYPE, 1);
			AddItem (0f, -100f, ItemType.EXIT, 0);
			AddItem (-900f, -500f, ItemType.GOLD_LARGE, 0);
			AddItem (900f, -500f, ItemType.GOLD_LARGE, 0);
			AddItem (-1100f, 500f, ItemType.GOLD_LARGE, 0);
			AddItem (1100f, 500f, ItemType.GOLD_LARGE, 0);
			// Five GOLD_LARGE items in total: mirrored pairs at (±900, -500) and (±1100, 500),
			// plus this one on the centre line, 200 above the exit.
			AddItem (0f, 100f, ItemType.GOLD_LARGE, 0); 

		} // Level75
	} // SpawnManager
} // Ralvelia
