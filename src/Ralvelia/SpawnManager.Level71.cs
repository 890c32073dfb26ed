/*
 * Builds one fixed stage by calling the shared SpawnManager placement helpers in sequence with
 * hard-coded coordinates, after first passing the stage size to SetLevelSize. The calls come in
 * groups: breakable and laser blockers with one trigger, crates, decorators, a hole pill, circle,
 * box, corner and fake-box blockers, flashing and enemy pills, enemies, and finally items with the
 * player start. Several groups share coordinates with other groups, so moving one object often
 * means moving its partner too. The method keeps no state of its own; all results go through the
 * helpers.
 */
using UnityEngine;


namespace Ralvelia
{
	public partial class SpawnManager
	{

		/// <summary>
		/// Calls SetLevelSize before any placement, then uses x values from -1650 to 1650 and,
		/// apart from one item near the end, y values from -1050 to 1050, inside the 1700 and 1100
		/// passed to it.
		/// </summary>
		public void Level71( )
		{
			SetLevelSize( 1700, 1100, 50 );

			// Every breakable blocker here passes 50 as its third argument and 0 as its last.
			AddBlockerBreakable( 1250, 150, 50, 0 );
			// The trigger sits at (1350, -650), the same point as one of the flashing pills placed
			// further down.
			AddTrigger( 1350, -650, 50, 50, 0 );

			AddBlockerBreakable( -1350, 250, 50, 0 );
			AddBlockerBreakable( -450, -750, 50, 0 );
			// In every laser-box, box and fake-box call in this method, the flag after the two
			// sizes is 1 exactly when the third argument is larger than the fourth. Here 15 is
			// less than 100, so the flag is 0; the call below with 100 and 15 passes 1.
			AddBlockerLaserBox( 150, 1000, 15, 100, 0 );
			AddBlockerBreakable( -550, 450, 50, 0 );
			AddBlockerBreakable( -750, -250, 50, 0 );
			// Each of the seven crates has a decorator at the same coordinates, so adding, moving
			// or removing a crate should be matched in the decorator group.
			AddCrate( -100, 700, 0 );
			AddCrate( 1600, -1000, 0 );
			AddBlockerLaserBox( 0, -850, 100, 15, 1 );
			AddBlockerBreakable( 350, 850, 50, 0 );
			AddBlockerLaserBox( -1050, 750, 15, 150, 0 );
			AddBlockerBreakable( -350, -850, 50, 0 );
			AddBlockerBreakable( 450, -350, 50, 0 );
			AddBlockerBreakable( 250, -550, 50, 0 );
			AddCrate( -100, 400, 0 );
			AddCrate( -1100, -400, 0 );
			AddCrate( -1600, 400, 0 );
			AddCrate( -1600, -1000, 0 );
			AddCrate( 1600, 0, 0 );

			// All sixteen decorators pass (50, 0, 0) and each one shares its point with a crate,
			// an item, the player start or the exit. For example, (1600, 1000) is the player start
			// and (-1600, 1000) is the exit.
			AddDecorator(1600, 1000, 50, 0, 0);
			AddDecorator(-1600, 1000, 50, 0, 0);
			AddDecorator(-100, 700, 50, 0, 0);
			AddDecorator(900, 1000, 50, 0, 0);
			AddDecorator(-100, 400, 50, 0, 0);
			AddDecorator(500, -1000, 50, 0, 0);
			AddDecorator(1600, 0, 50, 0, 0);
			AddDecorator(1600, -1000, 50, 0, 0);
			AddDecorator(1200, 1000, 50, 0, 0);
			AddDecorator(-1600, 400, 50, 0, 0);
			AddDecorator(-1600, -1000, 50, 0, 0);
			AddDecorator(-1100, -400, 50, 0, 0);
			AddDecorator(-1300, -1000, 50, 0, 0);
			AddDecorator(-600, -1000, 50, 0, 0);
			AddDecorator(-700, -500, 50, 0, 0);
			AddDecorator(0, -1000, 50, 0, 0);


			// The single hole pill is placed before the circle blockers, at (350, -450), with the
			// same 50 by 50 size used by the flashing and enemy pills.
			AddHolePill( 350, -450, 50, 50, 0 );
			// Every circle uses radius argument 50. The final argument ranges from 0 to 15 in this
			// group, and the boolean is false except for a single call.
			AddBlockerCircle( -550, 250, 50, false, 0 );
			AddBlockerCircle( -650, 350, 50, false, 0 );
			AddBlockerCircle( -450, -150, 50, false, 3 );
			AddBlockerCircle( -550, -250, 50, false, 0 );
			AddBlockerCircle( -650, -350, 50, false, 0 );
			AddBlockerCircle( 450, -150, 50, false, 12 );
			AddBlockerCircle( 550, -250, 50, false, 0 );
			AddBlockerCircle( 650, -350, 50, false, 3 );
			AddBlockerCircle( 450, 150, 50, false, 3 );
			AddBlockerCircle( -950, -450, 50, false, 6 );
			AddBlockerCircle( -1350, -250, 50, false, 9 );
			AddBlockerCircle( -1250, -150, 50, false, 6 );
			AddBlockerCircle( -1250, 150, 50, false, 9 );
			AddBlockerCircle( -1150, 250, 50, false, 0 );
			AddBlockerCircle( -1050, 350, 50, false, 6 );
			AddBlockerCircle( 1150, 250, 50, false, 12 );
			AddBlockerCircle( 850, -750, 50, false, 6 );
			AddBlockerCircle( -1050, 550, 50, false, 11 );
			AddBlockerCircle( -850, -550, 50, false, 0 );
			AddBlockerCircle( -1050, 950, 50, false, 6 );
			AddBlockerCircle( -1450, 750, 50, false, 6 );
			AddBlockerCircle( -1450, 350, 50, false, 6 );
			AddBlockerCircle( 450, 950, 50, false, 6 );
			AddBlockerCircle( -950, -250, 50, false, 13 );
			AddBlockerCircle( -1150, -250, 50, false, 3 );
			AddBlockerCircle( -850, -150, 50, false, 0 );
			AddBlockerCircle( -1450, 550, 50, false, 13 );
			AddBlockerCircle( -250, 150, 50, false, 15 );
			AddBlockerCircle( -450, 550, 50, false, 3 );
			AddBlockerCircle( -850, 550, 50, false, 12 );
			AddBlockerCircle( -250, 750, 50, false, 9 );
			AddBlockerCircle( -150, 850, 50, false, 3 );
			AddBlockerCircle( -650, 750, 50, false, 0 );
			AddBlockerCircle( 150, 850, 50, false, 12 );
			AddBlockerCircle( 150, 250, 50, false, 12 );
			AddBlockerCircle( 250, 350, 50, false, 6 );
			AddBlockerCircle( 350, 50, 50, false, 0 );
			AddBlockerCircle( -1350, -450, 50, false, 14 );
			AddBlockerCircle( -150, -250, 50, false, 0 );
			AddBlockerCircle( -150, -450, 50, false, 9 );
			AddBlockerCircle( -150, -650, 50, false, 6 );
			AddBlockerCircle( -150, -850, 50, false, 9 );
			AddBlockerCircle( 150, -850, 50, false, 9 );
			AddBlockerCircle( 150, -650, 50, false, 0 );
			AddBlockerCircle( 250, -150, 50, false, 3 );
			AddBlockerCircle( -250, -750, 50, false, 0 );
			AddBlockerCircle( 250, -750, 50, false, 0 );
			AddBlockerCircle( -250, -150, 50, false, 14 );
			AddBlockerCircle( -1550, -450, 50, false, 3 );
			AddBlockerCircle( -750, -650, 50, false, 11 );
			AddBlockerCircle( 850, 150, 50, false, 13 );
			AddBlockerCircle( 950, 250, 50, false, 3 );
			AddBlockerCircle( 1450, 150, 50, false, 3 );
			AddBlockerCircle( 1350, 50, 50, false, 0 );
			AddBlockerCircle( 1450, -350, 50, false, 9 );
			AddBlockerCircle( 1450, -550, 50, false, 7 );
			AddBlockerCircle( 250, 750, 50, false, 9 );
			AddBlockerCircle( 850, 750, 50, false, 3 );
			AddBlockerCircle( 1250, 750, 50, false, 12 );
			AddBlockerCircle( 1050, 550, 50, false, 6 );
			AddBlockerCircle( 1450, 750, 50, false, 0 );
			AddBlockerCircle( 1550, 850, 50, false, 3 );
			AddBlockerCircle( -1550, 50, 50, false, 12 );
			AddBlockerCircle( 1050, 950, 50, false, 6 );
			AddBlockerCircle( -550, -450, 50, false, 9 );
			AddBlockerCircle( -550, -650, 50, false, 14 );
			AddBlockerCircle( -1150, -850, 50, false, 12 );
			AddBlockerCircle( -1250, -550, 50, false, 0 );
			AddBlockerCircle( -1350, -850, 50, false, 3 );
			AddBlockerCircle( -1450, -750, 50, false, 0 );
			AddBlockerCircle( 1250, -750, 50, false, 0 );
			// This is the only circle with a true flag. The only true box and the only true corner
			// are also in the lower-right area, near the trigger at (1350, -650).
			AddBlockerCircle( 1350, -850, 50, true, 0 );
			AddBlockerCircle( 650, -950, 50, false, 9 );
			AddBlockerCircle( -250, -50, 50, false, 15 );
			AddBlockerCircle( 1350, 850, 50, false, 0 );
			AddBlockerCircle( 1450, -950, 50, false, 9 );
			AddBlockerCircle( -1450, -950, 50, false, 9 );

			// Box centres and sizes are multiples of 50. In the first call the third argument is
			// 200 and the fourth is 50, so by the pattern noted for the laser boxes the flag is 1.
			AddBlockerBox( 650, 150, 200, 50, 1, false );
			AddBlockerBox( 1050, 250, 100, 50, 1, false );
			AddBlockerBox( 0, 850, 150, 50, 1, false );
			AddBlockerBox( -1050, 450, 50, 100, 0, false );
			AddBlockerBox( -1450, 950, 50, 200, 0, false );
			AddBlockerBox( -1600, 550, 150, 50, 1, false );
			AddBlockerBox( -1050, -250, 100, 50, 1, false );
			AddBlockerBox( 450, 1050, 50, 100, 0, false );
			AddBlockerBox( -950, -350, 50, 100, 0, false );
			AddBlockerBox( -1450, 450, 50, 100, 0, false );
			AddBlockerBox( -950, 550, 100, 50, 1, false );
			AddBlockerBox( -350, 550, 100, 50, 1, false );
			AddBlockerBox( -250, 450, 50, 300, 0, false );
			AddBlockerBox( -1050, 1050, 50, 100, 0, false );
			AddBlockerBox( -50, 250, 200, 50, 1, false );
			AddBlockerBox( -1250, 0, 50, 150, 0, false );
			AddBlockerBox( -1350, -350, 50, 100, 0, false );
			AddBlockerBox( -1450, -450, 100, 50, 1, false );
			AddBlockerBox( -150, -1000, 50, 150, 0, false );
			AddBlockerBox( 150, -1000, 50, 150, 0, false );
			AddBlockerBox( -150, -550, 50, 100, 0, false );
			AddBlockerBox( 350, -150, 100, 50, 1, false );
			AddBlockerBox( 750, -350, 100, 50, 1, false );
			AddBlockerBox( 850, -300, 50, 450, 0, false );
			AddBlockerBox( 1600, 150, 150, 50, 1, false );
			AddBlockerBox( 1450, -450, 50, 100, 0, false );
			AddBlockerBox( 1600, -550, 150, 50, 1, false );
			AddBlockerBox( -650, -650, 100, 50, 1, false );
			AddBlockerBox( 1050, 750, 200, 50, 1, false );
			AddBlockerBox( 1050, 650, 50, 100, 0, false );
			AddBlockerBox( 1650, 850, 100, 50, 1, false );
			AddBlockerBox( -1650, 50, 100, 50, 1, false );
			AddBlockerBox( 1050, 1050, 50, 100, 0, false );
			AddBlockerBox( -550, -550, 50, 100, 0, false );
			AddBlockerBox( -1250, -850, 100, 50, 1, false );
			AddBlockerBox( -750, -900, 50, 250, 0, false );
			AddBlockerBox( 1450, -1050, 50, 100, 0, false );
			AddBlockerBox( 650, -1050, 50, 100, 0, false );
			AddBlockerBox( -350, -150, 100, 50, 1, false );
			// A square box (50 by 50) gets flag 0, matching the rule that 1 is used only when the
			// third argument is strictly larger.
			AddBlockerBox( -250, -100, 50, 50, 0, false );
			// The only box with its last flag set to true. It lies in the same lower-right area as
			// the flagged circle and corner.
			AddBlockerBox( 1050, -750, 200, 50, 1, true );
			AddBlockerBox( -1450, -1050, 50, 100, 0, false );

			// Every corner passes 50 as its size and an orientation argument from 0 to 3. The
			// corners at (350, 1050) and (550, 1050) share their points with two of the ammo
			// drones further down.
			AddBlockerCorner( 750, 50, 50, 2, false );
			AddBlockerCorner( -1550, 450, 50, 2, false );
			AddBlockerCorner( -1450, -350, 50, 1, false );
			AddBlockerCorner( 350, 1050, 50, 2, false );
			AddBlockerCorner( 550, 1050, 50, 3, false );
			AddBlockerCorner( -650, -550, 50, 1, false );
			AddBlockerCorner( -650, -750, 50, 3, false );
			AddBlockerCorner( -850, -1050, 50, 1, false );
			AddBlockerCorner( -650, -1050, 50, 0, false );
			AddBlockerCorner( -50, -1050, 50, 0, false );
			AddBlockerCorner( -250, -1050, 50, 1, false );
			AddBlockerCorner( 50, -1050, 50, 1, false );
			AddBlockerCorner( 250, -1050, 50, 0, false );
			AddBlockerCorner( 750, -1050, 50, 0, false );
			AddBlockerCorner( 550, -1050, 50, 1, false );
			AddBlockerCorner( 750, -450, 50, 2, false );
			AddBlockerCorner( 750, -250, 50, 1, false );
			AddBlockerCorner( 1350, -1050, 50, 1, false );
			AddBlockerCorner( 1550, -1050, 50, 0, false );
			AddBlockerCorner( 1650, -650, 50, 2, false );
			AddBlockerCorner( 1650, -450, 50, 1, false );
			AddBlockerCorner( 1650, 50, 50, 2, false );
			AddBlockerCorner( 1650, 250, 50, 1, false );
			AddBlockerCorner( 1650, 950, 50, 1, false );
			AddBlockerCorner( 1650, 750, 50, 2, false );
			AddBlockerCorner( 1150, 650, 50, 3, false );
			AddBlockerCorner( 950, 650, 50, 2, false );
			AddBlockerCorner( 950, 1050, 50, 2, false );
			AddBlockerCorner( 1150, 1050, 50, 3, false );
			AddBlockerCorner( -150, 350, 50, 0, false );
			AddBlockerCorner( -150, 150, 50, 3, false );
			AddBlockerCorner( -950, 450, 50, 3, false );
			AddBlockerCorner( -1150, 1050, 50, 2, false );
			AddBlockerCorner( -950, 1050, 50, 3, false );
			AddBlockerCorner( -350, 650, 50, 1, false );
			AddBlockerCorner( -350, 450, 50, 2, false );
			AddBlockerCorner( -1550, 1050, 50, 2, false );
			AddBlockerCorner( -1350, 1050, 50, 3, false );
			AddBlockerCorner( -350, -50, 50, 1, false );
			AddBlockerCorner( -1650, 650, 50, 0, false );
			AddBlockerCorner( -1650, 450, 50, 3, false );
			AddBlockerCorner( -1650, 150, 50, 0, false );
			AddBlockerCorner( -1650, -50, 50, 3, false );
			AddBlockerCorner( -1050, -350, 50, 2, false );
			AddBlockerCorner( 1550, -450, 50, 0, false );
			// The only corner passed true, at (950, -650), beside the flagged box at (1050, -750).
			AddBlockerCorner( 950, -650, 50, 0, true );
			AddBlockerCorner( -1550, -1050, 50, 1, false );
			AddBlockerCorner( -1350, -1050, 50, 0, false );

			// Fake boxes use the same argument layout as laser boxes. Both are taller than they
			// are wide, so both pass 0.
			AddBlockerFakeBox( -250, 50, 50, 100, 0 );
			AddBlockerFakeBox( 250, 550, 50, 200, 0 );

			// Six flashing pills, all 50 by 50 with last argument 0. The one at (1350, -650)
			// overlaps the trigger, and the pair at (-1350, 650) and (-1350, -650) are mirrored in
			// y.
			AddFlashingPill( -750, 450, 50, 50, 0 );
			AddFlashingPill( -50, -350, 50, 50, 0 );
			AddFlashingPill( -1350, -650, 50, 50, 0 );
			AddFlashingPill( 1350, -650, 50, 50, 0 );
			AddFlashingPill( 250, 150, 50, 50, 0 );
			AddFlashingPill( -1350, 650, 50, 50, 0 );

			// Only one enemy pill is placed, at (1050, -950), close to the flagged box and corner.
			AddEnemyPill( 1050, -950, 50, 50, 0 );

			// In this method the last enemy argument follows the type: PINWHEEL and SPINNER always
			// pass 1, while ROCKET and CROSS always pass 0. Enemies are placed on multiples of
			// 100, and every enemy passes 0 as its third argument.
			AddEnemy( 1600, -400, 0, EnemyType.PINWHEEL, 1 );
			AddEnemy( -1300, 1000, 0, EnemyType.PINWHEEL, 1 );
			AddEnemy( -850, 50, 0, EnemyType.SPINNER, 1 );
			AddEnemy( -500, 900, 0, EnemyType.SPINNER, 1 );
			AddEnemy( 1300, -250, 0, EnemyType.SPINNER, 1 );
			AddEnemy( 1300, -1000, 0, EnemyType.ROCKET, 0 );
			// AddEnemyNGP is interleaved with the plain AddEnemy calls and takes the same
			// arguments. There are four such calls, one of them at the end of the group.
			AddEnemyNGP( 400, 700, 0, EnemyType.PINWHEEL, 1 );
			AddEnemy( -400, 400, 0, EnemyType.PINWHEEL, 1 );
			AddEnemy( -900, -1000, 0, EnemyType.PINWHEEL, 1 );
			AddEnemy( 800, 300, 0, EnemyType.CROSS, 0 );
			AddEnemy( 1600, 300, 0, EnemyType.ROCKET, 0 );
			AddEnemy( 300, -1000, 0, EnemyType.CROSS, 0 );
			AddEnemy( 800, -1000, 0, EnemyType.ROCKET, 0 );
			AddEnemy( -400, -300, 0, EnemyType.ROCKET, 0 );
			AddEnemy( -1600, -800, 0, EnemyType.ROCKET, 0 );
			AddEnemy( 0, -700, 0, EnemyType.CROSS, 0 );
			AddEnemy( -1600, -100, 0, EnemyType.CROSS, 0 );
			AddEnemy( 700, 0, 0, EnemyType.PINWHEEL, 1 );
			AddEnemyNGP( 1000, -600, 0, EnemyType.PINWHEEL, 1 );
			AddEnemyNGP( -1100, -100, 0, EnemyType.PINWHEEL, 1 );
			AddEnemyNGP( -1200, 1000, 0, EnemyType.ROCKET, 0 );

			AddItem( 150, 750, ItemType.GOLD_MED, 0 );
			AddItem( 150, 350, ItemType.GOLD_MED, 0 );
			// The exit at (-1600, 1000) and the player start on the next line at (1600, 1000)
			// mirror each other in x along the top row.
			AddItem( -1600, 1000, ItemType.EXIT, 0 );
			PlayerStart( 1600, 1000, 6 );
			// This is the only placement in the method whose y, at -1200, goes beyond the 1100
			// passed to SetLevelSize.
			AddItem( 0, -1200, ItemType.LEVEL_TYPE, 0 );
			AddItem( 900, 1000, ItemType.UPGRADE_STATION, 0 );
			AddItem( 0, -1000, ItemType.XP_DOUBLER, 0 );
			AddItem( -600, -1000, ItemType.AMMO_KEY, 0 );
			AddItem( 500, -1000, ItemType.GOLD_LARGE, 0 );
			AddItem( -700, -500, ItemType.AMMO_KEY, 0 );
			AddItem( 1200, 1000, ItemType.AUGMENT, 0 );
			// The six ammo drones sit on the 50-offset grid around the box at (450, 1050), and two
			// of them share points with corners.
			AddItem( 550, 950, ItemType.AMMO_DRONE, 0 );
			AddItem( 550, 1050, ItemType.AMMO_DRONE, 0 );
			AddItem( 650, 1050, ItemType.AMMO_DRONE, 0 );
			AddItem( 350, 1050, ItemType.AMMO_DRONE, 0 );
			AddItem( 250, 1050, ItemType.AMMO_DRONE, 0 );
			AddItem( 350, 950, ItemType.AMMO_DRONE, 0 );
			AddItem( 1650, 750, ItemType.GOLD_MED, 0 );
			AddItem( -1300, -1000, ItemType.GOLD_LARGE, 0 );
			// Repeats the augment at (1200, 1000) through AddItemNGP, with the same arguments as
			// the earlier AddItem call for that point.
			AddItemNGP( 1200, 1000, ItemType.AUGMENT, 0 );
		}
	}
}
