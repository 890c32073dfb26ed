/*
 * Builds two fixed layouts, Level85 and Level86, as part of the partial SpawnManager class. Each
 * method calls SetLevelSize first and then makes a flat run of placement calls for crates,
 * decorators, holes, blockers, enemies, the player start and pickups, all with literal coordinates
 * and codes and no branching. Coordinates are centred on the origin, and most pieces come in pairs
 * or fours mirrored across x = 0 or y = 0, so editing one side of a layout usually means editing
 * its counterpart too. Both methods start the player at the origin and place one LEVEL_TYPE item
 * whose trailing value, 4, matches the PlayerStart call's.
 */
using UnityEngine;

namespace Ralvelia
{
	public partial class SpawnManager
	{
		/// <summary>
		/// Left-right symmetric arena, except for its four BULK enemies, whose positions and third
		/// arguments all differ.
		/// </summary>
		public void Level85()
		{
			this.SetLevelSize(1100f, 800f, 100f);
			// The crates at (±200,-700) and (±1000,0) and the crate trigger at (0,700) each share
			// a position with a decorator added below, so moving one without the other separates
			// them.
			this.AddCrate(-200f, -700f, 0);
			this.AddCrateTrigger(0f, 700f, 0);
			this.AddCrate(200f, -700f, 0);
			this.AddCrate(1000f, 0f, 0);
			this.AddCrate(-1000f, 0f, 0);
			// The first-batch decorators all use 75 with trailing 0, 0; the ones not on crates are
			// at the player start (0,0) and at (±400,700), where blocker corners and the
			// AMMO_DRONE diamonds are centred.
			this.AddDecorator(0f, 0f, 75f, 0, 0);
			this.AddDecorator(400f, 700f, 75f, 0, 0);
			this.AddDecorator(-400f, 700f, 75f, 0, 0);
			this.AddDecorator(0f, 700f, 75f, 0, 0);
			this.AddDecorator(-1000f, 0f, 75f, 0, 0);
			this.AddDecorator(1000f, 0f, 75f, 0, 0);
			this.AddDecorator(200f, -700f, 75f, 0, 0);
			this.AddDecorator(-200f, -700f, 75f, 0, 0);
			// Both hole pills are centred on x = 0: the longer one at y = -500, and the shorter
			// one at y = 500, level with the circles at (±200,500).
			this.AddHolePill(0f, -500f, 900f, 100f, 0);
			this.AddHolePill(0f, 500f, 300f, 100f, 0);
			// Circles with trailing 0 come in pairs mirrored across x = 0, plus (0,±200) mirrored
			// across y = 0; only the four at (±800,±200) use other codes, 3 on the right and 12 on
			// the left.
			this.AddBlockerCircle(200f, 500f, 100f, false, 0);
			this.AddBlockerCircle(-200f, 500f, 100f, false, 0);
			this.AddBlockerCircle(0f, 200f, 100f, false, 0);
			this.AddBlockerCircle(500f, 500f, 100f, false, 0);
			this.AddBlockerCircle(800f, 500f, 100f, false, 0);
			this.AddBlockerCircle(-500f, 500f, 100f, false, 0);
			this.AddBlockerCircle(-800f, 500f, 100f, false, 0);
			this.AddBlockerCircle(500f, 0f, 100f, false, 0);
			this.AddBlockerCircle(-500f, 0f, 100f, false, 0);
			this.AddBlockerCircle(0f, -200f, 100f, false, 0);
			this.AddBlockerCircle(800f, 200f, 100f, false, 3);
			this.AddBlockerCircle(800f, -200f, 100f, false, 3);
			this.AddBlockerCircle(-800f, 200f, 100f, false, 12);
			this.AddBlockerCircle(-800f, -200f, 100f, false, 12);
			this.AddBlockerCircle(-800f, -500f, 100f, false, 0);
			this.AddBlockerCircle(800f, -500f, 100f, false, 0);
			// These two true boxes flank the crate trigger at (0,700); the four corners on y = 700
			// also pass true, while every side piece passes false.
			this.AddBlockerBox(200f, 700f, 100f, 200f, 0, true);
			this.AddBlockerBox(-200f, 700f, 100f, 200f, 0, true);
			// Here and in Level86, boxes whose third argument exceeds the fourth get code 1, and
			// those with a larger fourth argument get 0.
			this.AddBlockerBox(975f, 200f, 175f, 100f, 1, false);
			this.AddBlockerBox(975f, -200f, 175f, 100f, 1, false);
			this.AddBlockerBox(-975f, -200f, 175f, 100f, 1, false);
			this.AddBlockerBox(-975f, 200f, 175f, 100f, 1, false);
			// Corners at (0,700), (1000,0) and (-1000,0) each get two calls with different codes,
			// and mirror pairs across x = 0 swap code 1 with 0 and 2 with 3, for example
			// (1000,400) with 1 against (-1000,400) with 0.
			this.AddBlockerCorner(400f, 700f, 100f, 3, true);
			this.AddBlockerCorner(0f, 700f, 100f, 2, true);
			this.AddBlockerCorner(0f, 700f, 100f, 3, true);
			this.AddBlockerCorner(-400f, 700f, 100f, 2, true);
			this.AddBlockerCorner(1000f, 400f, 100f, 1, false);
			this.AddBlockerCorner(1000f, 0f, 100f, 1, false);
			this.AddBlockerCorner(1000f, 0f, 100f, 2, false);
			this.AddBlockerCorner(1000f, -400f, 100f, 2, false);
			this.AddBlockerCorner(-1000f, -400f, 100f, 3, false);
			this.AddBlockerCorner(-1000f, 0f, 100f, 3, false);
			this.AddBlockerCorner(-1000f, 0f, 100f, 0, false);
			this.AddBlockerCorner(-1000f, 400f, 100f, 0, false);
			// Level with the crates at (±200,-700) and centred between them.
			this.AddBlockerWindRect(0f, -700f, 500f, 100f, 3);
			// Diagonally opposite pills at (±500,±250) share a trailing value, and the pills at
			// (±800,0) take opposite values, so neither half of the arena holds only one value.
			this.AddFlashingPill(500f, -250f, 25f, 150f, 0);
			this.AddFlashingPill(-500f, -250f, 25f, 150f, 1);
			this.AddFlashingPill(-500f, 250f, 25f, 150f, 0);
			this.AddFlashingPill(500f, 250f, 25f, 150f, 1);
			this.AddFlashingPill(-800f, 0f, 25f, 100f, 0);
			this.AddFlashingPill(800f, 0f, 25f, 100f, 1);
			// Second-batch decorators use codes 1, 0 at (±500,-500) and 2, 1 on the blocker
			// circles at (±500,0), unlike the 0, 0 first batch.
			this.AddDecorator(500f, -500f, 75f, 1, 0);
			this.AddDecorator(-500f, -500f, 75f, 1, 0);
			this.AddDecorator(500f, 0f, 75f, 2, 1);
			this.AddDecorator(-500f, 0f, 75f, 2, 1);
			// Three enemies sit near the top and bottom corners and one at (950,-350); their third
			// arguments are 6, 6, 2 and 4, and every trailing value is 2.
			this.AddEnemy(950f, -350f, 6, EnemyType.BULK, 2);
			this.AddEnemy(850f, 750f, 6, EnemyType.BULK, 2);
			this.AddEnemy(-850f, 750f, 2, EnemyType.BULK, 2);
			this.AddEnemy(-950f, -750f, 4, EnemyType.BULK, 2);
			// The player starts on the decorator at (0,0), centred between the circles at
			// (0,±200).
			this.PlayerStart(0f, 0f, 4);
			// The only item here with a nonzero trailing value, and at y = -925 it is lower than
			// any other placement in this method.
			this.AddItem(0f, -925f, ItemType.LEVEL_TYPE, 4);
			// The AMMO_DRONE pickups form two diamonds of four, each 50 units from (400,700) or
			// (-400,700).
			this.AddItem(400f, 750f, ItemType.AMMO_DRONE, 0);
			// Each bottom corner gets four small gold in an L around medium gold at (±1000,-700);
			// the top corners get a column from y = 400 to 700 with medium gold at both ends.
			this.AddItem(900f, -700f, ItemType.GOLD_SMALL, 0);
			this.AddItem(1000f, -600f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-1000f, -700f, ItemType.GOLD_MED, 0);
			this.AddItem(800f, -700f, ItemType.GOLD_SMALL, 0);
			this.AddItem(350f, 700f, ItemType.AMMO_DRONE, 0);
			this.AddItem(450f, 700f, ItemType.AMMO_DRONE, 0);
			this.AddItem(400f, 650f, ItemType.AMMO_DRONE, 0);
			this.AddItem(-350f, 700f, ItemType.AMMO_DRONE, 0);
			this.AddItem(-400f, 650f, ItemType.AMMO_DRONE, 0);
			this.AddItem(-450f, 700f, ItemType.AMMO_DRONE, 0);
			this.AddItem(-400f, 750f, ItemType.AMMO_DRONE, 0);
			this.AddItem(1000f, -500f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-800f, -700f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-900f, -700f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-1000f, -500f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-1000f, -600f, ItemType.GOLD_SMALL, 0);
			this.AddItem(1000f, -700f, ItemType.GOLD_MED, 0);
			this.AddItem(-1000f, 600f, ItemType.GOLD_SMALL, 0);
			this.AddItem(1000f, 600f, ItemType.GOLD_SMALL, 0);
			this.AddItem(1000f, 700f, ItemType.GOLD_MED, 0);
			this.AddItem(-1000f, 500f, ItemType.GOLD_SMALL, 0);
			this.AddItem(1000f, 500f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-1000f, 400f, ItemType.GOLD_MED, 0);
			this.AddItem(1000f, 400f, ItemType.GOLD_MED, 0);
			this.AddItem(-1000f, 700f, ItemType.GOLD_MED, 0);
			// The HEALTH pickups at (0,±350) are each flanked by small gold at x = ±100 and ±200,
			// making rows of five mirrored across y = 0.
			this.AddItem(0f, 350f, ItemType.HEALTH, 0);
			this.AddItem(100f, 350f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-100f, 350f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-100f, -350f, ItemType.GOLD_SMALL, 0);
			this.AddItem(100f, -350f, ItemType.GOLD_SMALL, 0);
			this.AddItem(0f, -350f, ItemType.HEALTH, 0);
			this.AddItem(200f, -350f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-200f, -350f, ItemType.GOLD_SMALL, 0);
			this.AddItem(200f, 350f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-200f, 350f, ItemType.GOLD_SMALL, 0);
		}

		/// <summary>
		/// Arena mirrored across x = 0 and built on the columns x = ±150, ±450, ±650, ±950 and the
		/// rows y = ±150, ±450.
		/// </summary>
		public void Level86()
		{
			this.SetLevelSize(1200f, 700f, 50f);
			// Each crate shares a point with a decorator below; the other decorators, at (0,0),
			// (0,600) and (±1100,-600), coincide with the player start and the GOLD_LARGE pickups.
			this.AddCrate(800f, 0f, 0);
			this.AddCrate(-800f, 0f, 0);
			this.AddCrate(300f, 300f, 0);
			this.AddCrate(-300f, 300f, 0);
			this.AddCrate(0f, -600f, 0);
			// The breakable blockers fill all eight points (±550, ±150 or ±450), each midway
			// between the circles at x = ±450 and ±650 on the same row.
			this.AddBlockerBreakable(-550f, 150f, 50f, 0);
			this.AddBlockerBreakable(-550f, 450f, 50f, 0);
			this.AddBlockerBreakable(550f, 450f, 50f, 0);
			this.AddBlockerBreakable(550f, 150f, 50f, 0);
			this.AddBlockerBreakable(550f, -150f, 50f, 0);
			this.AddBlockerBreakable(550f, -450f, 50f, 0);
			this.AddBlockerBreakable(-550f, -450f, 50f, 0);
			this.AddBlockerBreakable(-550f, -150f, 50f, 0);
			this.AddDecorator(0f, 0f, 50f, 0, 2);
			this.AddDecorator(0f, -600f, 50f, 0, 2);
			this.AddDecorator(300f, 300f, 50f, 0, 2);
			this.AddDecorator(800f, 0f, 50f, 0, 2);
			this.AddDecorator(-300f, 300f, 50f, 0, 2);
			this.AddDecorator(-800f, 0f, 50f, 0, 2);
			this.AddDecorator(0f, 600f, 50f, 0, 2);
			this.AddDecorator(1100f, -600f, 50f, 0, 2);
			this.AddDecorator(-1100f, -600f, 50f, 0, 2);
			// The horizontal pills (200 by 50) and the vertical ones (50 by 200) use the same two
			// sizes swapped, and each pill has a mirror at negated x.
			this.AddHolePill(-300f, -150f, 200f, 50f, 0);
			this.AddHolePill(300f, -150f, 200f, 50f, 0);
			this.AddHolePill(300f, -450f, 200f, 50f, 0);
			this.AddHolePill(-300f, -450f, 200f, 50f, 0);
			this.AddHolePill(800f, 450f, 200f, 50f, 0);
			this.AddHolePill(-800f, 450f, 200f, 50f, 0);
			this.AddHolePill(150f, 600f, 50f, 200f, 0);
			this.AddHolePill(-150f, 600f, 50f, 200f, 0);
			this.AddHolePill(450f, 300f, 50f, 200f, 0);
			this.AddHolePill(-450f, 300f, 50f, 200f, 0);
			// The 32 circles cover every combination of x in {±150, ±450, ±650, ±950} and y in
			// {±150, ±450} exactly once, and their trailing codes are not mirrored: (-650,-150)
			// uses 14 while (650,-150) uses 7, so copy each code individually.
			this.AddBlockerCircle(150f, -150f, 50f, false, 0);
			this.AddBlockerCircle(150f, 150f, 50f, false, 3);
			this.AddBlockerCircle(-150f, 150f, 50f, false, 12);
			this.AddBlockerCircle(-150f, -150f, 50f, false, 0);
			this.AddBlockerCircle(-150f, -450f, 50f, false, 0);
			this.AddBlockerCircle(150f, -450f, 50f, false, 0);
			this.AddBlockerCircle(150f, 450f, 50f, false, 3);
			this.AddBlockerCircle(-150f, 450f, 50f, false, 12);
			this.AddBlockerCircle(450f, -450f, 50f, false, 6);
			this.AddBlockerCircle(650f, -450f, 50f, false, 9);
			this.AddBlockerCircle(650f, -150f, 50f, false, 7);
			this.AddBlockerCircle(450f, -150f, 50f, false, 9);
			this.AddBlockerCircle(450f, 150f, 50f, false, 12);
			this.AddBlockerCircle(650f, 150f, 50f, false, 9);
			this.AddBlockerCircle(650f, 450f, 50f, false, 0);
			this.AddBlockerCircle(450f, 450f, 50f, false, 12);
			this.AddBlockerCircle(-450f, 150f, 50f, false, 3);
			this.AddBlockerCircle(-450f, 450f, 50f, false, 3);
			this.AddBlockerCircle(-650f, 150f, 50f, false, 9);
			this.AddBlockerCircle(-650f, 450f, 50f, false, 0);
			this.AddBlockerCircle(-650f, -150f, 50f, false, 14);
			this.AddBlockerCircle(-450f, -150f, 50f, false, 9);
			this.AddBlockerCircle(-450f, -450f, 50f, false, 6);
			this.AddBlockerCircle(-650f, -450f, 50f, false, 9);
			this.AddBlockerCircle(950f, -450f, 50f, false, 0);
			this.AddBlockerCircle(950f, -150f, 50f, false, 12);
			this.AddBlockerCircle(950f, 150f, 50f, false, 0);
			this.AddBlockerCircle(950f, 450f, 50f, false, 0);
			this.AddBlockerCircle(-950f, 450f, 50f, false, 0);
			this.AddBlockerCircle(-950f, 150f, 50f, false, 0);
			this.AddBlockerCircle(-950f, -150f, 50f, false, 3);
			this.AddBlockerCircle(-950f, -450f, 50f, false, 0);
			// Each box is centred midway between two circles, as (450,-300) is between (450,-150)
			// and (450,-450); the exceptions are the boxes at (±650,-600), 150 below the circles
			// at (±650,-450).
			this.AddBlockerBox(450f, -300f, 50f, 150f, 0, false);
			this.AddBlockerBox(-450f, -300f, 50f, 150f, 0, false);
			this.AddBlockerBox(650f, 0f, 50f, 150f, 0, false);
			this.AddBlockerBox(-650f, 0f, 50f, 150f, 0, false);
			this.AddBlockerBox(-300f, 450f, 150f, 50f, 1, false);
			this.AddBlockerBox(300f, 450f, 150f, 50f, 1, false);
			this.AddBlockerBox(800f, -150f, 150f, 50f, 1, false);
			this.AddBlockerBox(-800f, -150f, 150f, 50f, 1, false);
			this.AddBlockerBox(650f, -600f, 50f, 150f, 0, false);
			this.AddBlockerBox(-650f, -600f, 50f, 150f, 0, false);
			this.AddBlockerBox(300f, 150f, 150f, 50f, 1, false);
			this.AddBlockerBox(-300f, 150f, 150f, 50f, 1, false);
			// Mirror pairs swap codes 0 and 1, and the corners at (±550,-650) and (±750,-650)
			// flank the boxes at (±650,-600).
			this.AddBlockerCorner(750f, -50f, 50f, 0, false);
			this.AddBlockerCorner(-750f, -50f, 50f, 1, false);
			this.AddBlockerCorner(550f, -650f, 50f, 1, false);
			this.AddBlockerCorner(750f, -650f, 50f, 0, false);
			this.AddBlockerCorner(-550f, -650f, 50f, 0, false);
			this.AddBlockerCorner(-750f, -650f, 50f, 1, false);
			// On x = 0, between the circles at (±150,450) and (±150,-150), with the same size and
			// code 1 as the horizontal blocker boxes.
			this.AddBlockerMissileBox(0f, 450f, 150f, 50f, 1);
			this.AddBlockerMissileBox(0f, -150f, 150f, 50f, 1);
			// One SURPRESSOR per quadrant at (±600,±300), each passing 0 for both numeric
			// arguments.
			this.AddEnemy(600f, 300f, 0, EnemyType.SURPRESSOR, 0);
			this.AddEnemy(600f, -300f, 0, EnemyType.SURPRESSOR, 0);
			this.AddEnemy(-600f, -300f, 0, EnemyType.SURPRESSOR, 0);
			this.AddEnemy(-600f, 300f, 0, EnemyType.SURPRESSOR, 0);
			this.PlayerStart(0f, 0f, 4);
			// The AMMO_DRONE pickups form four squares of four at 100-unit spacing, centred on
			// (±300,-300), between the hole pills at y = -150 and -450, and on (±300,600).
			this.AddItem(350f, -250f, ItemType.AMMO_DRONE, 0);
			this.AddItem(350f, -350f, ItemType.AMMO_DRONE, 0);
			this.AddItem(250f, -350f, ItemType.AMMO_DRONE, 0);
			this.AddItem(250f, -250f, ItemType.AMMO_DRONE, 0);
			this.AddItem(-250f, -250f, ItemType.AMMO_DRONE, 0);
			this.AddItem(-250f, -350f, ItemType.AMMO_DRONE, 0);
			this.AddItem(-350f, -350f, ItemType.AMMO_DRONE, 0);
			this.AddItem(-350f, -250f, ItemType.AMMO_DRONE, 0);
			this.AddItem(350f, 650f, ItemType.AMMO_DRONE, 0);
			this.AddItem(350f, 550f, ItemType.AMMO_DRONE, 0);
			this.AddItem(250f, 550f, ItemType.AMMO_DRONE, 0);
			this.AddItem(250f, 650f, ItemType.AMMO_DRONE, 0);
			this.AddItem(-250f, 650f, ItemType.AMMO_DRONE, 0);
			this.AddItem(-250f, 550f, ItemType.AMMO_DRONE, 0);
			this.AddItem(-350f, 550f, ItemType.AMMO_DRONE, 0);
			this.AddItem(-350f, 650f, ItemType.AMMO_DRONE, 0);
			// GOLD_LARGE sits on the decorators at (0,600) and (±1100,-600); the GOLD_MED pickups
			// at (±1100,600) and (±300,-600) are each ringed by four small gold offset by 50 on
			// both axes.
			this.AddItem(0f, 600f, ItemType.GOLD_LARGE, 0);
			this.AddItem(1100f, -600f, ItemType.GOLD_LARGE, 0);
			this.AddItem(-1100f, -600f, ItemType.GOLD_LARGE, 0);
			this.AddItem(1100f, 600f, ItemType.GOLD_MED, 0);
			this.AddItem(-1100f, 600f, ItemType.GOLD_MED, 0);
			this.AddItem(300f, -600f, ItemType.GOLD_MED, 0);
			this.AddItem(-300f, -600f, ItemType.GOLD_MED, 0);
			this.AddItem(1050f, 550f, ItemType.GOLD_SMALL, 0);
			this.AddItem(1150f, 550f, ItemType.GOLD_SMALL, 0);
			this.AddItem(1150f, 650f, ItemType.GOLD_SMALL, 0);
			this.AddItem(1050f, 650f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-1050f, 650f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-1050f, 550f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-1150f, 550f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-1150f, 650f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-350f, -550f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-250f, -550f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-250f, -650f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-350f, -650f, ItemType.GOLD_SMALL, 0);
			this.AddItem(250f, -550f, ItemType.GOLD_SMALL, 0);
			this.AddItem(350f, -550f, ItemType.GOLD_SMALL, 0);
			this.AddItem(350f, -650f, ItemType.GOLD_SMALL, 0);
			this.AddItem(250f, -650f, ItemType.GOLD_SMALL, 0);
			// These small gold pairs lie outside the outer circles at x = ±950, and the pairs at
			// (±950, ±250 and ±350) lie between that column's circles at y = ±150 and ±450.
			this.AddItem(1050f, 150f, ItemType.GOLD_SMALL, 0);
			this.AddItem(1150f, 150f, ItemType.GOLD_SMALL, 0);
			this.AddItem(1050f, -150f, ItemType.GOLD_SMALL, 0);
			this.AddItem(1150f, -150f, ItemType.GOLD_SMALL, 0);
			this.AddItem(950f, -250f, ItemType.GOLD_SMALL, 0);
			this.AddItem(950f, -350f, ItemType.GOLD_SMALL, 0);
			this.AddItem(950f, 250f, ItemType.GOLD_SMALL, 0);
			this.AddItem(950f, 350f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-950f, 250f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-950f, 350f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-1050f, 150f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-1150f, 150f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-1150f, -150f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-1050f, -150f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-950f, -250f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-950f, -350f, ItemType.GOLD_SMALL, 0);
			// As in Level85, this sits below every other placement in the method.
			this.AddItem(0f, -800f, ItemType.LEVEL_TYPE, 4);
			// These lie on y = -450 between the circles at x = ±650 and ±950.
			this.AddItem(850f, -450f, ItemType.GOLD_SMALL, 0);
			this.AddItem(750f, -450f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-850f, -450f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-750f, -450f, ItemType.GOLD_SMALL, 0);
			// Each HEALTH pickup lies between the circle columns at x = ±450 and ±650 and is
			// ringed by four small gold at ±50 offsets.
			this.AddItem(500f, 0f, ItemType.HEALTH, 0);
			this.AddItem(-500f, 0f, ItemType.HEALTH, 0);
			this.AddItem(-450f, -50f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-450f, 50f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-550f, 50f, ItemType.GOLD_SMALL, 0);
			this.AddItem(-550f, -50f, ItemType.GOLD_SMALL, 0);
			this.AddItem(450f, 50f, ItemType.GOLD_SMALL, 0);
			this.AddItem(550f, 50f, ItemType.GOLD_SMALL, 0);
			this.AddItem(550f, -50f, ItemType.GOLD_SMALL, 0);
			this.AddItem(450f, -50f, ItemType.GOLD_SMALL, 0);
		}
	}
}
