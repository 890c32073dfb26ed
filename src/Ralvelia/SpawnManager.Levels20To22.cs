/*
 * Builds three levels, each as one public method that makes a fixed series of calls into placement
 * helpers of this partial class, with every coordinate, size and flag written as a literal. None
 * of the methods branches, loops or keeps state of its own, so whatever the level ends up holding
 * comes from the helpers, called in the order written. Each method calls SetLevelSize first, then
 * places crates, decorators, hole pills, blockers, enemies, the player start and items.
 * Coordinates take both signs around 0 on each axis, and many pieces share exact points with other
 * pieces, so moving one often means moving its partners.
 */
using UnityEngine;

namespace Ralvelia {
public partial class SpawnManager {

	/// <summary>
	/// The 24 AddBlockerCircle calls here form complete mirror sets on both axes: (±500, 0 or
	/// ±400), (±1200, 0 or ±400), (±150, ±250) and (±150 or ±850, ±550). Adding or moving a circle
	/// on one side leaves that set unbalanced unless its mirrors change too.
	/// </summary>
	public void Level20() {
		SetLevelSize ( 1500f, 700f, 50 );
		// The trigger, the size-25 decorator further down and the GOLD_MED item all sit at (0,
		// 400). That point lies inside the upper group of pieces built with the true flag, so
		// these three calls move together.
		AddTrigger ( 0f, 400f, 50f, 50f, 2 );
		// Every crate in this file shares its exact point with an AddDecorator call, here (±1000,
		// -600). Keep each pair in step when editing either one.
		AddCrate ( -1000f, -600f, 0 );
		AddCrate ( 1000f, -600f, 0 );
		AddDecorator ( 1200f, 0f, 100, 0, 2 );
		AddDecorator ( -500f, 0f, 100, 0, 2 );
		AddDecorator ( -1200f, 0f, 100, 0, 2 );
		AddDecorator ( 0f, 600f, 50f, 0, 2 );
		AddDecorator ( 1000f, -600f, 50f, 0, 2 );
		AddDecorator ( -1000f, -600f, 50f, 0, 2 );
		AddDecorator ( 500f, 0f, 100, 0, 2 );
		AddDecorator ( 0f, -600f, 50f, 0, 2 );
		// These four calls cover every sign combination of (1200, 200). Each pill lies halfway
		// between the circles at y 0 and y ±400 on the same x.
		AddHolePill ( 1200f, 200f, 50f, 150f, 0 );
		AddHolePill ( 1200f, -200f, 50f, 150f, 0 );
		AddHolePill ( -1200f, -200f, 50f, 150f, 0 );
		AddHolePill ( -1200f, 200f, 50f, 150f, 0 );
		AddBlockerCircle ( -500f, 400f, 50f, false, 0 );
		AddBlockerCircle ( -500f, -400f, 50f, false, 0 );
		AddBlockerCircle ( 500f, 0f, 50f, false, 0 );
		AddBlockerCircle ( 500f, -400f, 50f, false, 0 );
		AddBlockerCircle ( -500f, 0f, 50f, false, 0 );
		// The circles at y 550 all pass 6 as their last argument and their mirrors at y -550 all
		// pass 9. This argument is therefore not mirrored with the position, so copy it from the
		// matching row rather than from the mirrored piece.
		AddBlockerCircle ( -150f, 550f, 50f, false, 6 );
		// The true flag appears only on pieces with |x| at most 150 and |y| from 250 to 400: four
		// circles, six boxes and four corners. They form one group around (0, 400) and one around
		// (0, -400). Every other call in all three methods passes false.
		AddBlockerCircle ( -150f, 250f, 50f, true, 0 );
		AddBlockerCircle ( 150f, 250f, 50f, true, 0 );
		AddBlockerCircle ( 150f, 550f, 50f, false, 6 );
		AddBlockerCircle ( -850f, 550f, 50f, false, 6 );
		AddBlockerCircle ( 850f, 550f, 50f, false, 6 );
		AddBlockerCircle ( -1200f, 400f, 50f, false, 0 );
		AddBlockerCircle ( 1200f, -400f, 50f, false, 0 );
		AddBlockerCircle ( -1200f, 0f, 50f, false, 0 );
		AddBlockerCircle ( 500f, 400f, 50f, false, 0 );
		AddBlockerCircle ( -1200f, -400f, 50f, false, 0 );
		AddBlockerCircle ( 1200f, 400f, 50f, false, 0 );
		AddBlockerCircle ( -850f, -550f, 50f, false, 9 );
		AddBlockerCircle ( -150f, -550f, 50f, false, 9 );
		AddBlockerCircle ( 150f, -550f, 50f, false, 9 );
		AddBlockerCircle ( 850f, -550f, 50f, false, 9 );
		AddBlockerCircle ( 150f, -250f, 50f, true, 0 );
		AddBlockerCircle ( -150f, -250f, 50f, true, 0 );
		AddBlockerCircle ( 1200f, 0f, 50f, false, 0 );
		// In all three methods, each AddBlockerBox with fifth argument 1 has its third argument
		// larger than its fourth (150 by 50 here), and each box with 0 has the third no larger
		// than the fourth (50 by 150). Swapping the sizes without switching that argument breaks
		// the pattern.
		AddBlockerBox ( 0f, -250f, 150f, 50f, 1, true );
		AddBlockerBox ( -150f, -400f, 50f, 150f, 0, true );
		AddBlockerBox ( -150f, 650f, 50f, 100f, 0, false );
		AddBlockerBox ( 150f, 650f, 50f, 100f, 0, false );
		AddBlockerBox ( -850f, 650f, 50f, 100f, 0, false );
		AddBlockerBox ( 850f, 650f, 50f, 100f, 0, false );
		AddBlockerBox ( 150f, -400f, 50f, 150f, 0, true );
		AddBlockerBox ( -850f, -650f, 50f, 100f, 0, false );
		AddBlockerBox ( -150f, -650f, 50f, 100f, 0, false );
		AddBlockerBox ( 850f, -650f, 50f, 100f, 0, false );
		AddBlockerBox ( 0f, 250f, 150f, 50f, 1, true );
		AddBlockerBox ( -150f, 400f, 50f, 150f, 0, true );
		AddBlockerBox ( 150f, 400f, 50f, 150f, 0, true );
		AddBlockerBox ( 150f, -650f, 50f, 100f, 0, false );
		// Each box centred at x ±150 or ±850 with y ±650 has a corner 100 to each side of it. On
		// the y 650 row the left corner passes 2 and the right passes 3, and on the y -650 row
		// they pass 1 and 0. For example, the box at -150 gets 2 at -250 and 3 at -50 on top. The
		// inner group at y ±350 follows the same mapping.
		AddBlockerCorner ( -50, -350f, 50, 3, true );
		AddBlockerCorner ( 50, -350f, 50, 2, true );
		AddBlockerCorner ( -750, -650f, 50, 0, false );
		AddBlockerCorner ( -750, 650f, 50, 3, false );
		AddBlockerCorner ( -950, 650f, 50, 2, false );
		AddBlockerCorner ( -250, 650f, 50, 2, false );
		AddBlockerCorner ( -50, 650f, 50, 3, false );
		AddBlockerCorner ( 50, 650f, 50, 2, false );
		AddBlockerCorner ( 250, 650f, 50, 3, false );
		AddBlockerCorner ( 750, 650f, 50, 2, false );
		AddBlockerCorner ( 950, 650f, 50, 3, false );
		AddBlockerCorner ( 50, 350f, 50, 1, true );
		AddBlockerCorner ( -50, 350f, 50, 0, true );
		AddBlockerCorner ( 950, -650f, 50, 0, false );
		AddBlockerCorner ( -950, -650f, 50, 1, false );
		AddBlockerCorner ( 750, -650f, 50, 1, false );
		AddBlockerCorner ( 250, -650f, 50, 0, false );
		AddBlockerCorner ( -50, -650f, 50, 0, false );
		AddBlockerCorner ( -250, -650f, 50, 1, false );
		AddBlockerCorner ( 50, -650f, 50, 1, false );
		AddDecorator ( 0f, 400f, 25, 1, 2 );
		// The boss starts at (0, -400), inside the lower true-flag group and mirrored across the x
		// axis from the trigger at (0, 400).
		AddEnemy ( 0f, -400f, 4, EnemyType.BOSS5, 0 );
		AddEnemy ( -1400f, 0f, 4, EnemyType.SURPRESSOR, 0 );
		AddEnemy ( 1400f, 0f, 4, EnemyType.SURPRESSOR, 0 );
		// The four FRENZY placements take the corners (±1000, ±100) and go through AddEnemyNGP,
		// which takes the same argument shape as AddEnemy.
		AddEnemyNGP ( -1000f, 100f, 4, EnemyType.FRENZY, 0 );
		AddEnemyNGP ( -1000f, -100f, 4, EnemyType.FRENZY, 0 );
		AddEnemyNGP ( 1000f, -100f, 4, EnemyType.FRENZY, 0 );
		AddEnemyNGP ( 1000f, 100f, 4, EnemyType.FRENZY, 0 );
		// Each LEVEL_TYPE item sits at x 0 with a y farther out than any other placement in its
		// method. Here that is -850, against -650 for the lowest blocker.
		AddItem ( 0f, -850, ItemType.LEVEL_TYPE, 3 );
		// These ten AMMO_DRONE items form two five-point sets, one around (-1000, 600) and one
		// around (1000, 600). Each set holds the centre point and the four points offset by ±50 on
		// both axes, next to the corner pieces at y 650.
		AddItem ( -1050f, 550f, ItemType.AMMO_DRONE, 3 );
		AddItem ( -1000f, 600f, ItemType.AMMO_DRONE, 3 );
		AddItem ( -950f, 650f, ItemType.AMMO_DRONE, 3 );
		// The player start shares (0, 600) with a decorator and lies between the circles at (±150,
		// 550). PlayerStart sits among the AddItem calls here, while the other methods place it
		// just before their items.
		PlayerStart ( 0f, 600f, 0 );
		AddItem ( -1050f, 650f, ItemType.AMMO_DRONE, 3 );
		AddItem ( 950f, 650f, ItemType.AMMO_DRONE, 3 );
		AddItem ( 1000f, 600f, ItemType.AMMO_DRONE, 3 );
		AddItem ( 1050f, 550f, ItemType.AMMO_DRONE, 3 );
		AddItem ( 1050f, 650f, ItemType.AMMO_DRONE, 3 );
		AddItem ( 950f, 550f, ItemType.AMMO_DRONE, 3 );
		AddItem ( -950f, 550f, ItemType.AMMO_DRONE, 3 );
		AddItem ( 0f, 400f, ItemType.GOLD_MED, 3 );
		// The EXIT shares (0, -600) with a decorator. Every AddItem in this method passes 3 as its
		// last argument, while Level21 passes 0.
		AddItem ( 0f, -600, ItemType.EXIT, 3 );
	}

	/// <summary>
	/// Every flag argument in this method is false. Much of the layout is mirrored only across the
	/// x axis, as with the hole pills at (±750, ±650) and (1050, ±450), not left to right.
	/// </summary>
	public void Level21() {
		// This method mixes int literals with the float literals that Level20 used, for example
		// 1600 against 1500f. C# converts an int argument implicitly when the parameter is float,
		// so both forms give the same value there.
		SetLevelSize ( 1600, 900, 100 );
		AddCrate ( -1500, -600, 0 );
		// The laser boxes follow the same size rule as AddBlockerBox. Here they pass 0 with 15 by
		// 200, and Level22 passes 1 with 200 by 15.
		AddBlockerLaserBox ( 0f, 0f, 15f, 200f, 0 );
		AddBlockerLaserBox ( 1350f, 0f, 15f, 200f, 0 );
		AddCrate ( -1500, -800, 0 );
		AddCrate ( 1500, -400, 0 );
		AddCrate ( 1500, 800, 0 );
		// Most of these decorators mark points that other calls reuse. The player start is at
		// (-1500, 800), the UPGRADE_STATION at (-1200, 800), the AMMO_KEY items at (-200, 800) and
		// (500, 0), the EXIT at (1500, 0), and GOLD_LARGE at (-200, 500) and (1500, 400). Each
		// crate here also has one.
		AddDecorator ( -1500, -600, 75, 0, 1 );
		AddDecorator ( -200, 500, 75, 0, 1 );
		// The decorators at (600, ±400) are each ringed by GOLD_MED items 50 away on each axis:
		// four around the upper one, and two plus two around the lower one.
		AddDecorator ( 600, 400, 75, 0, 1 );
		AddDecorator ( 600, -400, 75, 0, 1 );
		AddDecorator ( -1500, 800, 75, 0, 1 );
		AddDecorator ( -1200, 800, 75, 0, 1 );
		AddDecorator ( -200, 800, 75, 0, 1 );
		AddDecorator ( 500, 0, 75, 0, 1 );
		AddDecorator ( 1500, 0, 75, 0, 1 );
		AddDecorator ( -1500, -800, 75, 0, 1 );
		AddDecorator ( 1500, 800, 75, 0, 1 );
		AddDecorator ( 1500, -400, 75, 0, 1 );
		AddDecorator ( 1500, 400, 75, 0, 1 );
		// In this method and in Level22, every hole pill shares its exact point with an
		// AddBlockerCircle call, as with (-750, 650). Moving a pill without its circle splits the
		// pair.
		AddHolePill ( -750, 650, 100, 100, 0 );
		AddHolePill ( 750, 650, 100, 100, 0 );
		AddHolePill ( -750, -650, 100, 100, 0 );
		AddHolePill ( 750, -650, 100, 100, 0 );
		AddHolePill ( 1050, 450, 100, 100, 0 );
		AddHolePill ( 1050, -450, 100, 100, 0 );
		AddBlockerCircle ( -1050f, 250f, 50f, false, 9 );
		AddBlockerCircle ( -1050f, -650f, 50f, false, 9 );
		AddBlockerCircle ( -350f, -250f, 50f, false, 9 );
		AddBlockerCircle ( -350f, 250f, 50f, false, 6 );
		AddBlockerCircle ( 0f, -300f, 100f, false, 9 );
		AddBlockerCircle ( -750f, -250f, 50f, false, 6 );
		AddBlockerCircle ( -1050f, 650f, 50f, false, 6 );
		AddBlockerCircle ( -1050f, -250f, 50f, false, 6 );
		AddBlockerCircle ( -750f, 250f, 50f, false, 9 );
		AddBlockerCircle ( -1350f, -650f, 50f, false, 0 );
		AddBlockerCircle ( 350f, -250f, 50f, false, 3 );
		AddBlockerCircle ( 350f, 250f, 50f, false, 3 );
		AddBlockerCircle ( 0f, 300f, 100f, false, 6 );
		AddBlockerCircle ( -1350f, 650f, 50f, false, 0 );
		AddBlockerCircle ( -350f, -650f, 50f, false, 14 );
		AddBlockerCircle ( -1350f, 450f, 50f, false, 12 );
		AddBlockerCircle ( -350f, 650f, 50f, false, 11 );
		AddBlockerCircle ( -1350f, -450f, 50f, false, 12 );
		AddBlockerCircle ( -1400f, 100f, 100f, false, 9 );
		AddBlockerCircle ( -1400f, -100f, 100f, false, 6 );
		AddBlockerCircle ( 750f, 250f, 50f, false, 14 );
		AddBlockerCircle ( 750f, 650f, 50f, false, 9 );
		AddBlockerCircle ( 750f, -250f, 50f, false, 13 );
		AddBlockerCircle ( 750f, -650f, 50f, false, 6 );
		AddBlockerCircle ( 400f, -600f, 100f, false, 0 );
		AddBlockerCircle ( 400f, 600f, 100f, false, 0 );
		AddBlockerCircle ( 1350f, 250f, 50f, false, 7 );
		AddBlockerCircle ( 1350f, -250f, 50f, false, 11 );
		AddBlockerCircle ( 1350f, -450f, 50f, false, 6 );
		AddBlockerCircle ( 1350f, 450f, 50f, false, 9 );
		AddBlockerCircle ( 1050f, 450f, 50f, false, 6 );
		AddBlockerCircle ( 1050f, -450f, 50f, false, 9 );
		AddBlockerCircle ( 1350f, 650f, 50f, false, 14 );
		AddBlockerCircle ( 1050f, 650f, 50f, false, 11 );
		AddBlockerCircle ( 1250f, -650f, 50f, false, 12 );
		AddBlockerCircle ( -750f, 450f, 50f, false, 6 );
		AddBlockerCircle ( -750f, -650f, 50f, false, 3 );
		AddBlockerCircle ( -750f, 650f, 50f, false, 9 );
		// The box at (-1400, 0) has equal sides, 100 by 100, and passes 0. That fits the rule that
		// 0 goes with a third argument no larger than the fourth.
		AddBlockerBox ( -1050f, 0f, 50f, 250f, 0, false );
		AddBlockerBox ( 0f, -650f, 100f, 350f, 0, false );
		AddBlockerBox ( -1050f, -800f, 50f, 150f, 0, false );
		AddBlockerBox ( -1050f, 800f, 50f, 150f, 0, false );
		AddBlockerBox ( 0f, 650f, 100f, 350f, 0, false );
		AddBlockerBox ( -350f, -450f, 50f, 200f, 0, false );
		AddBlockerBox ( -350f, 450f, 50f, 200f, 0, false );
		AddBlockerBox ( -1500, -450f, 150f, 50f, 1, false );
		AddBlockerBox ( -1500f, 450f, 150f, 50f, 1, false );
		AddBlockerBox ( -1400, 0f, 100f, 100f, 0, false );
		AddBlockerBox ( 550f, 250f, 200f, 50f, 1, false );
		AddBlockerBox ( 750f, 450f, 50f, 200f, 0, false );
		AddBlockerBox ( 550f, -250f, 200f, 50f, 1, false );
		AddBlockerBox ( 750f, -450f, 50f, 200f, 0, false );
		AddBlockerBox ( 1500, -250f, 150f, 50f, 1, false );
		AddBlockerBox ( 1500, 250f, 150f, 50f, 1, false );
		AddBlockerBox ( 1350, 350f, 50f, 100f, 0, false );
		AddBlockerBox ( 1350, -350f, 50f, 100f, 0, false );
		AddBlockerBox ( 1150, -650f, 100f, 50f, 1, false );
		AddBlockerBox ( 1050, -700f, 50f, 250f, 0, false );
		AddBlockerBox ( 1200, 650f, 150f, 50f, 1, false );
		AddBlockerBox ( 1050, 550f, 50f, 100f, 0, false );
		AddBlockerBox ( 1350, 800f, 50f, 150f, 0, false );
		AddBlockerBox ( -200, 650f, 150f, 50f, 1, false );
		AddBlockerBox ( -750, 0f, 50f, 250f, 0, false );
		AddBlockerBox ( -550, -650f, 200f, 50f, 1, false );
		AddBlockerBox ( -750, 550f, 50f, 100f, 0, false );
		// Several points here get two corner calls that differ only in the fourth argument: (1200,
		// 800), (1500, ±400), (1200, -800), (-200, 800) and (-200, 500). Both calls of each pair
		// stay in effect, so keep them together when moving that point.
		AddBlockerCorner ( 200f, 800f, 100, 3, false );
		AddBlockerCorner ( -900, -800f, 100, 0, false );
		AddBlockerCorner ( -1200, -800f, 100, 1, false );
		AddBlockerCorner ( -900, 800f, 100, 3, false );
		AddBlockerCorner ( -1200, 800f, 100, 2, false );
		AddBlockerCorner ( 1200, 800f, 100, 2, false );
		AddBlockerCorner ( 1200, 800f, 100, 1, false );
		AddBlockerCorner ( -200, 800f, 100, 2, false );
		AddBlockerCorner ( -200, -800f, 100, 1, false );
		AddBlockerCorner ( 200, -800f, 100, 0, false );
		AddBlockerCorner ( -1500, -600f, 100, 3, false );
		AddBlockerCorner ( -1500, -300f, 100, 0, false );
		AddBlockerCorner ( -1500, 300f, 100, 3, false );
		AddBlockerCorner ( -1500, 600f, 100, 0, false );
		AddBlockerCorner ( 600, 400f, 100, 1, false );
		AddBlockerCorner ( 600, -400f, 100, 2, false );
		AddBlockerCorner ( 1500, -100f, 100, 1, false );
		AddBlockerCorner ( 1500, 400f, 100, 1, false );
		AddBlockerCorner ( 1500, 100f, 100, 2, false );
		AddBlockerCorner ( 1500, -400f, 100, 2, false );
		AddBlockerCorner ( 1500, 400f, 100, 0, false );
		AddBlockerCorner ( 1500, -400f, 100, 3, false );
		AddBlockerCorner ( 1200, -800f, 100, 3, false );
		AddBlockerCorner ( 1200, 500f, 100, 3, false );
		AddBlockerCorner ( 1200, -500f, 100, 0, false );
		AddBlockerCorner ( 1500, 800f, 100, 3, false );
		AddBlockerCorner ( 1200, -800f, 100, 0, false );
		AddBlockerCorner ( 900, -800f, 100, 1, false );
		AddBlockerCorner ( -500, -500f, 100, 1, false );
		AddBlockerCorner ( -200, 800f, 100, 1, false );
		AddBlockerCorner ( -200, 500f, 100, 2, false );
		AddBlockerCorner ( -200, 500f, 100, 3, false );
		// Each enemy pill sits on a column with other pieces at the same x. The one at (-350, 0)
		// lies between circles at (-350, ±250) and boxes at (-350, ±450), and the one at (750, 0)
		// lies between circles at (750, ±250).
		AddEnemyPill ( -1050, 450, 50, 150, 0 );
		AddEnemyPill ( -350, 0, 50, 200, 0 );
		AddEnemyPill ( 750, 0, 50, 200, 0 );
		// Some enemies start exactly on corner points: the PINWHEEL enemies at (200, ±800) and the
		// JUMPER enemies at (1200, 800) and (-1200, -800). Moving those corners separates the
		// enemies from them.
		AddEnemy ( 200f, -800, 0, EnemyType.PINWHEEL, 0 );
		AddEnemy ( -900f, 0f, 0, EnemyType.PINWHEEL, 0 );
		AddEnemy ( 1200f, 800f, 0, EnemyType.JUMPER, 0 );
		AddEnemy ( -200f, 0f, 0, EnemyType.JUMPER, 0 );
		AddEnemy ( 1500f, -800f, 0, EnemyType.JUMPER, 0 );
		AddEnemy ( -1200f, -800f, 0, EnemyType.JUMPER, 0 );
		AddEnemy ( 900f, 300f, 0, EnemyType.JUMPER, 0 );
		AddEnemy ( 900f, -300f, 0, EnemyType.JUMPER, 0 );
		AddEnemyNGP ( -600f, -200f, 0, EnemyType.SUPERBLADE, 0 );
		AddEnemyNGP ( -500f, 0f, 0, EnemyType.SUPERBLADE, 0 );
		AddEnemyNGP ( -600f, 200f, 0, EnemyType.SUPERBLADE, 0 );
		AddEnemyNGP ( 1200f, 0f, 0, EnemyType.SUPERBLADE, 0 );
		AddEnemyNGP ( 1300f, -800f, 0, EnemyType.SUPERBLADE, 0 );
		AddEnemyNGP ( 1500f, -600f, 0, EnemyType.SUPERBLADE, 0 );
		AddEnemy ( 200f, 800, 0, EnemyType.PINWHEEL, 0 );
		AddEnemy ( 900f, 0f, 0, EnemyType.PINWHEEL, 0 );
		// The player start shares (-1500, 800) with a decorator. Its third argument is 2 here and
		// in Level22, against 0 in Level20.
		PlayerStart ( -1500f, 800f, 2 );
		// At y -1000 this item lies beyond the lowest other placement in the method, which is at y
		// -800.
		AddItem ( 0f, -1000f, ItemType.LEVEL_TYPE, 0 );
		AddItem ( -1200f, 800f, ItemType.UPGRADE_STATION, 0 );
		// These six AMMO_DRONE items form two diagonal lines of three points spaced 50 apart on
		// each axis. One line is centred on the corner at (-1500, -300) and the other on the
		// corner at (-1500, 300).
		AddItem ( -1550f, -250f, ItemType.AMMO_DRONE, 0 );
		AddItem ( 1500f, 0f, ItemType.EXIT, 0 );
		AddItem ( -200f, 500f, ItemType.GOLD_LARGE, 0 );
		AddItem ( 550f, -400f, ItemType.GOLD_MED, 0 );
		AddItem ( 650f, -400f, ItemType.GOLD_MED, 0 );
		AddItem ( -1450f, -350f, ItemType.AMMO_DRONE, 0 );
		AddItem ( -1500f, -300f, ItemType.AMMO_DRONE, 0 );
		AddItem ( -1450f, 350f, ItemType.AMMO_DRONE, 0 );
		AddItem ( -1500f, 300f, ItemType.AMMO_DRONE, 0 );
		AddItem ( -200f, 800f, ItemType.AMMO_KEY, 0 );
		AddItem ( 500f, 0f, ItemType.AMMO_KEY, 0 );
		AddItem ( -1550f, 250f, ItemType.AMMO_DRONE, 0 );
		AddItem ( 600f, 450f, ItemType.GOLD_MED, 0 );
		AddItem ( 550f, 400f, ItemType.GOLD_MED, 0 );
		AddItem ( 1500f, 400f, ItemType.GOLD_LARGE, 0 );
		AddItem ( 600f, 350f, ItemType.GOLD_MED, 0 );
		AddItem ( 650f, 400f, ItemType.GOLD_MED, 0 );
		AddItem ( 600f, -350f, ItemType.GOLD_MED, 0 );
		AddItem ( 600f, -450f, ItemType.GOLD_MED, 0 );
	}

	/// <summary>
	/// Along x 0, this layout is mirrored across the x axis: the circle at (0, 0) with circles at
	/// (0, ±300), boxes at (0, ±475) and (0, ±650), and enemy pills at (0, ±150).
	/// </summary>
	public void Level22() {
		SetLevelSize ( 1400, 1200, 100 );
		// Both lasers pass 1 with sizes 200 by 15 and sit at (600, ±650), between the boxes
		// centred at x 0 and x 1150 on those rows.
		AddBlockerLaserBox ( 600f, -650f, 200f, 15f, 1 );
		AddBlockerLaserBox ( 600f, 650f, 200f, 15f, 1 );
		AddCrate ( -1300f, 1100f, 0 );
		AddCrate ( -1000, 1100, 0 );
		AddDecorator ( -1300f, -1100f, 75, 0, 1 );
		AddDecorator ( -1300, -500, 75, 0, 1 );
		AddDecorator ( -1300, -800, 75, 0, 1 );
		AddDecorator ( 1250f, -950f, 75, 0, 1 );
		AddDecorator ( 1300f, 1100f, 75, 0, 1 );
		AddDecorator ( -1000f, 1100f, 75, 0, 1 );
		AddDecorator ( -1300, 800, 75, 0, 1 );
		AddDecorator ( -1300, 1100, 75, 0, 1 );
		AddDecorator ( 150f, 950, 75, 0, 1 );
		AddDecorator ( 1300f, 0f, 75, 0, 1 );
		AddHolePill ( -350f, -950, 100, 100, 0 );
		AddHolePill ( -850f, -950, 100, 100, 0 );
		AddHolePill ( 1150f, 350, 100, 100, 0 );
		AddHolePill ( 1150f, -350, 100, 100, 0 );
		AddHolePill ( -1150f, 350, 100, 100, 0 );
		AddHolePill ( -1150f, -350, 100, 100, 0 );
		AddBlockerCircle ( 850f, 950f, 50f, false, 11 );
		AddBlockerCircle ( -850f, 650f, 50f, false, 14 );
		AddBlockerCircle ( -600f, 0f, 100f, false, 0 );
		AddBlockerCircle ( 0f, 300f, 100f, false, 6 );
		AddBlockerCircle ( 0f, -300f, 100f, false, 9 );
		AddBlockerCircle ( -350f, 650f, 50f, false, 3 );
		AddBlockerCircle ( 350f, 650f, 50f, false, 14 );
		AddBlockerCircle ( -350f, -650f, 50f, false, 11 );
		AddBlockerCircle ( 350f, -650f, 50f, false, 12 );
		AddBlockerCircle ( 0f, 0f, 100f, false, 0 );
		AddBlockerCircle ( -350f, -950f, 50f, false, 6 );
		AddBlockerCircle ( -850f, -650f, 50f, false, 13 );
		AddBlockerCircle ( -850f, -950f, 50f, false, 6 );
		AddBlockerCircle ( -1150f, -350f, 50f, false, 9 );
		AddBlockerCircle ( 850f, 650f, 50f, false, 7 );
		AddBlockerCircle ( 350f, 1050f, 50f, false, 6 );
		AddBlockerCircle ( 350f, 850f, 50f, false, 9 );
		AddBlockerCircle ( 850f, -650f, 50f, false, 3 );
		AddBlockerCircle ( -1150f, 350f, 50f, false, 0 );
		AddBlockerCircle ( -1000f, 0f, 100f, false, 12 );
		AddBlockerCircle ( 850f, -850f, 50f, false, 0 );
		AddBlockerCircle ( 850f, -1050f, 50f, false, 0 );
		AddBlockerCircle ( 1050f, 950f, 50f, false, 12 );
		AddBlockerCircle ( 1150f, -350f, 50f, false, 0 );
		AddBlockerCircle ( 1150f, 350f, 50f, false, 0 );
		AddBlockerCircle ( 350f, -150f, 50f, false, 6 );
		AddBlockerCircle ( 350f, 150f, 50f, false, 9 );
		AddBlockerCircle ( -1050f, 950f, 50f, false, 3 );
		// The box at (-1225, 0) is 225 by 100 and passes 1, consistent with the size rule that
		// holds for the boxes in all three methods.
		AddBlockerBox ( -1150f, -500f, 50f, 150f, 0, false );
		AddBlockerBox ( 0f, 475f, 100f, 175f, 0, false );
		AddBlockerBox ( 850f, 800f, 50f, 150f, 0, false );
		AddBlockerBox ( 0f, 650f, 350f, 50f, 1, false );
		AddBlockerBox ( 0f, -475f, 100f, 175f, 0, false );
		AddBlockerBox ( 0f, -650f, 350f, 50f, 1, false );
		AddBlockerBox ( -350f, -800, 50f, 150f, 0, false );
		AddBlockerBox ( -1150f, -650f, 300f, 50f, 1, false );
		AddBlockerBox ( -850f, -800, 50f, 150f, 0, false );
		AddBlockerBox ( 1150f, 650f, 300f, 50f, 1, false );
		AddBlockerBox ( 350f, 750f, 50f, 100f, 0, false );
		AddBlockerBox ( 350f, 1150f, 50f, 100f, 0, false );
		AddBlockerBox ( 1150f, -650f, 300f, 50f, 1, false );
		AddBlockerBox ( -1150f, 650f, 300f, 50f, 1, false );
		AddBlockerBox ( -1225f, 0f, 225f, 100f, 1, false );
		AddBlockerBox ( -850f, 950f, 50f, 300f, 0, false );
		AddBlockerBox ( 950f, 950f, 100f, 50f, 1, false );
		AddBlockerBox ( -950f, 950f, 100f, 50f, 1, false );
		AddBlockerBox ( 350f, 0f, 50f, 150f, 0, false );
		// Repeated corner points appear here as well: (-1300, -500) with 1 and 0, (-1000, 800)
		// with 1 and 2, (-1000, 1100) with 2 and 1, and (1000, 800) with 0 and 3.
		AddBlockerCorner ( -1300, -500f, 100, 1, false );
		AddBlockerCorner ( -1300, -800f, 100, 3, false );
		AddBlockerCorner ( -1000, -800f, 100, 2, false );
		AddBlockerCorner ( -200, -800f, 100, 3, false );
		AddBlockerCorner ( -200, -500f, 100, 1, false );
		AddBlockerCorner ( 200, -500f, 100, 0, false );
		AddBlockerCorner ( -1300, -500f, 100, 0, false );
		AddBlockerCorner ( -1000, -500f, 100, 0, false );
		AddBlockerCorner ( 200, 500f, 100, 3, false );
		AddBlockerCorner ( -200, 500f, 100, 2, false );
		AddBlockerCorner ( 200, 800f, 100, 1, false );
		AddBlockerCorner ( 200, 1100f, 100, 2, false );
		AddBlockerCorner ( 500, 1100f, 100, 3, false );
		AddBlockerCorner ( 1300, 500f, 100, 2, false );
		AddBlockerCorner ( 1300, 800f, 100, 1, false );
		AddBlockerCorner ( 1000, 800f, 100, 0, false );
		AddBlockerCorner ( 1300, -800f, 100, 2, false );
		AddBlockerCorner ( 1300, -500f, 100, 1, false );
		AddBlockerCorner ( -1300, 500f, 100, 3, false );
		AddBlockerCorner ( -1300, 800f, 100, 0, false );
		AddBlockerCorner ( -1300, -200f, 100, 3, false );
		AddBlockerCorner ( -1300, 200f, 100, 0, false );
		AddBlockerCorner ( -1000, 800f, 100, 1, false );
		AddBlockerCorner ( -1000, 1100f, 100, 2, false );
		AddBlockerCorner ( -700, 1100f, 100, 3, false );
		AddBlockerCorner ( -1000, 800f, 100, 2, false );
		AddBlockerCorner ( 1000, 800f, 100, 3, false );
		AddBlockerCorner ( -1000, 1100f, 100, 1, false );
		// The pills at (0, ±150) sit midway between the circle at (0, 0) and the circles at (0,
		// ±300).
		AddEnemyPill ( 350f, 950, 50, 50, 0 );
		AddEnemyPill ( 0f, 150, 50, 50, 0 );
		AddEnemyPill ( 0f, -150, 50, 50, 0 );
		AddEnemyPill ( 1150f, 0, 50, 300, 0 );
		// The SKATER enemies at (200, 800), (200, 1100) and (-1300, 500) start on corner points.
		// This is also the only method that passes 2 or 6 as the third AddEnemy argument.
		AddEnemy ( 200f, 800, 6, EnemyType.SKATER, 0 );
		AddEnemy ( 200f, 1100, 6, EnemyType.SKATER, 0 );
		AddEnemy ( -1300f, 500f, 2, EnemyType.SKATER, 0 );
		AddEnemy ( 1150f, 950, 0, EnemyType.PINWHEEL, 0 );
		AddEnemy ( 450f, 950, 0, EnemyType.JUMPER, 0 );
		AddEnemy ( 750f, 950, 0, EnemyType.JUMPER, 0 );
		AddEnemy ( -800f, 200, 0, EnemyType.SKATER, 0 );
		AddEnemy ( -400f, 200, 0, EnemyType.SKATER, 0 );
		AddEnemy ( -300f, 500, 0, EnemyType.SKATER, 0 );
		AddEnemy ( -550f, 950, 0, EnemyType.PINWHEEL, 0 );
		AddEnemy ( -50f, -950, 0, EnemyType.PINWHEEL, 0 );
		AddEnemy ( 1150f, 550, 6, EnemyType.FIGHTER, 0 );
		AddEnemy ( 1250f, -750, 0, EnemyType.JUMPER, 0 );
		AddEnemy ( 1250f, -1150, 0, EnemyType.JUMPER, 0 );
		AddEnemy ( 1300f, 200, 0, EnemyType.JUMPER, 0 );
		AddEnemy ( 1150f, -550, 6, EnemyType.FIGHTER, 0 );
		AddEnemy ( 1150f, -750, 6, EnemyType.FIGHTER, 0 );
		AddEnemy ( 1150f, -1150, 6, EnemyType.FIGHTER, 0 );
		AddEnemy ( 950f, -150, 6, EnemyType.SKATER, 0 );
		AddEnemy ( 950f, 150, 6, EnemyType.SKATER, 0 );
		AddEnemy ( 200f, 500, 0, EnemyType.SKATER, 0 );
		AddEnemy ( -50f, 950, 6, EnemyType.FIGHTER, 0 );
		AddEnemy ( 1300f, -200, 0, EnemyType.JUMPER, 0 );
		AddEnemy ( 200f, 0, 0, EnemyType.JUMPER, 0 );
		// Only these BULK calls pass 2 as their last argument; every other enemy call in the file
		// passes 0. The BULK enemies at (-1300, 200) and (-700, 1100) also start on corner points.
		AddEnemyNGP ( 950f, 1150, 0, EnemyType.BULK, 2 );
		AddEnemyNGP ( -1300f, 200, 2, EnemyType.BULK, 2 );
		AddEnemyNGP ( -700f, 1100, 2, EnemyType.BULK, 2 );
		// The player start shares (-1300, -1100) with a decorator. The UPGRADE_STATION at (-1300,
		// -800) and the GOLD_MED ring around (-1300, -500) reuse the decorators above them as
		// well.
		PlayerStart ( -1300f, -1100f, 2 );
		// This item sits at y -1300, beyond the lowest other placement in the method, which is at
		// y -1150.
		AddItem ( 0f, -1300, ItemType.LEVEL_TYPE, 0 );
		AddItem ( 1300f, 1100f, ItemType.EXIT, 0 );
		AddItem ( -950f, -850f, ItemType.AMMO_DRONE, 0 );
		AddItem ( -1300f, -800f, ItemType.UPGRADE_STATION, 0 );
		AddItem ( -1300f, -450f, ItemType.GOLD_MED, 0 );
		AddItem ( -1300f, 800f, ItemType.GOLD_LARGE, 0 );
		// The two WARP_PORTAL items sit at (±1000, 800). Each point also has two corner calls, so
		// they stay in step with those corners.
		AddItem ( 1000f, 800f, ItemType.WARP_PORTAL, 0 );
		AddItem ( 1250f, -950f, ItemType.AMMO_KEY, 0 );
		AddItem ( 150f, 950f, ItemType.AMMO_KEY, 0 );
		AddItem ( -1000f, -800f, ItemType.AMMO_DRONE, 0 );
		AddItem ( -1050f, -750f, ItemType.AMMO_DRONE, 0 );
		AddItem ( -1000f, 800f, ItemType.WARP_PORTAL, 0 );
		AddItem ( -1350f, -500f, ItemType.GOLD_MED, 0 );
		AddItem ( -1300f, -550f, ItemType.GOLD_MED, 0 );
		AddItem ( -1250f, -500f, ItemType.GOLD_MED, 0 );
		AddItem ( -250f, -850f, ItemType.AMMO_DRONE, 0 );
		AddItem ( -200f, -800f, ItemType.AMMO_DRONE, 0 );
		AddItem ( -150f, -750f, ItemType.AMMO_DRONE, 0 );
		// XP_DOUBLER is the only item in Level21 or Level22 with a nonzero last argument. It
		// shares (1300, 0) with a decorator.
		AddItem ( 1300f, 0f, ItemType.XP_DOUBLER, 3 );
	}
}

}
