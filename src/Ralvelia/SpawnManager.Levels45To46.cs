/*
 * Builds the fixed layouts for levels 45 and 46 as two parameterless methods on the partial
 * SpawnManager. Each method first calls SetLevelSize and then places its content through the
 * class's helpers, using literal coordinates and arguments. Content is grouped roughly as crates,
 * triggers and breakables, decorators, holes, blockers, enemies, then the player start and items.
 * Neither method reads or returns anything. Everything a level contains comes from these calls on
 * the current SpawnManager instance. Level 45 is built mostly as left-right mirror pairs, and
 * level 46 mostly as pairs mirrored top-bottom.
 */
namespace Ralvelia
{
	public partial class SpawnManager
		{
		/// <summary>
		/// Most placements come in pairs with x negated, such as blocker circles at (-900, 200) and
		/// (900, 200), so a change to one side usually needs its twin changed too.
		/// </summary>
		public void Level45()
			{
			// Both levels make this call before any placement: 1500, 900, 100 here and 2600, 800,
			// 100 in Level46.
			SetLevelSize(1500, 900, 100);

			//bombs
			AddCrate(-400, 800); //top left
			// Both crates get a decorator at the same point further down, and blocker corners are
			// also anchored at (-400, 800) and (400, 800).
			AddCrate(400, 800); //top right

			//breakables
			AddBlockerBreakable(0, -300, 50); //breakable
			
			//starting boosters
			AddCrateTrigger(1400, 200, 2); //booster right
			// All four crate triggers pass 2 as the last argument, and each has a decorator added
			// at the same coordinates below.
			AddCrateTrigger(-1400, 200, 2); //booster left
			AddCrateTrigger(-1400, 600, 2); //booster left
			AddBlockerBreakable(0, 300, 50); //breakable

			AddCrateTrigger(1400, 600, 2); //booster right
			// These four breakables pair by x, at (±600, -600) and (±700, 600), but not across y.
			// The two at (0, ±300) do mirror each other top to bottom.
			AddBlockerBreakable(-600, -600, 50); //breakable
			AddBlockerBreakable(600, -600, 50); //breakable
			AddBlockerBreakable(-700, 600, 50); //breakable
			AddBlockerBreakable(700, 600, 50); //breakable

			//decorators
			AddDecorator(-400, 800, 75, 0, 0); //top left
			AddDecorator(400, 800, 75, 0, 0); //top right
			AddDecorator(-400, -800, 75, 0, 0); //bottom left
			AddDecorator(400, -800, 75, 0, 0); //bottom right
			// Two decorators share (0, 0) and differ only in the third argument, 75 and 150. The
			// EXIT item near the end of the method is also placed at (0, 0).
			AddDecorator(0, 0, 75, 0, 0); //planet top
			AddDecorator(0, 0, 150, 0, 0); //planet bottom
			AddDecorator(-1400, 200, 75, 0, 0);
			AddDecorator(1400, 200, 75, 0, 0);
			AddDecorator(0, -800, 75, 0, 0);
			AddDecorator(-1400, 600, 75, 0, 0);
			AddDecorator(1400, 600, 75, 0, 0);

			//holes
			AddHolePill(-400, 0, 200, 400);
			// The hole pills mirror each other at x ±400, and blocker circles at (±400, ±200)
			// share those x values.
			AddHolePill(400, 0, 200, 400);

			//blockers
			AddBlockerCircle(-900, 200, 100);
			AddBlockerCircle(-900, -200, 100);
			AddBlockerCircle(900, -200, 100);
			AddBlockerCircle(900, 200, 100);
			// Circles that pass false also pass a fifth number, and mirrored pairs do not always
			// share it: (-1200, 0) gets 12 while (1200, 0) gets 3. The pairs at (±1200, 600) both
			// get 9.
			AddBlockerCircle(-1200, 0, 100, false, 12);
			AddBlockerCircle(1200, 0, 100, false,3);
			AddBlockerCircle(-400, -200, 100);
			AddBlockerCircle(-400, 200, 100);
			AddBlockerCircle(200, -600, 100, false, 9);
			AddBlockerCircle(-200, 600, 100, false, 6);
			AddBlockerCircle(200, 600, 100, false, 6);
			AddBlockerCircle(400, 200, 100);
			AddBlockerCircle(400, -200, 100);
			AddBlockerCircle(-1200, 400, 100, false, 14); //out of bounds
			AddBlockerCircle(1200, 400, 100, false, 7); //out of bounds
			AddBlockerCircle(-200, -600, 100, false, 9);
			AddBlockerCircle(-900, -600, 100, false, 12);
			AddBlockerCircle(900, -600, 100, false, 3);
			AddBlockerCircle(-1200, -600, 100, false, 3);
			AddBlockerCircle(1200, -600, 100, false, 12);
			AddBlockerCircle(1200, 600, 100, false, 9);
			AddBlockerCircle(-1200, 600, 100, false, 9);

			AddBlockerBox(-200, -775, 100, 175);
			AddBlockerBox(-200, 775, 100, 175);
			AddBlockerBox(200, 775, 100, 175);
			// In this level, boxes passing a fifth argument of 1 have a third argument larger than
			// the fourth (175 by 100, 150 by 100), while boxes without it have the reverse (100 by
			// 175).
			AddBlockerBox(-1375, 0, 175, 100, 1);
			AddBlockerBox(1375, 0, 175, 100, 1);
			AddBlockerBox(-1375, 400, 175, 100, 1);
			AddBlockerBox(-1200, 500, 100, 100, 0);
			AddBlockerBox(1200, 500, 100, 100, 0);
			AddBlockerBox(1375, 400, 175, 100, 1);
			AddBlockerBox(200, -775, 100, 175);
			AddBlockerBox(1050, -600, 150, 100, 1);
			AddBlockerBox(-1050, -600, 150, 100, 1);

			AddBlockerCorner(0, 800, 100, 3); //top left
			AddBlockerCorner(400, 800, 100, 3); //top right
			// Several points receive two corners that differ only in the last argument: (0, 800)
			// with 3 and 2, (±1400, 600) with 1 and 0, and (0, -800) with 0 and 1.
			AddBlockerCorner(0, 800, 100, 2); //top left
			AddBlockerCorner(-400, 800, 100, 2);

			AddBlockerCorner(1400, -200, 100, 2); //right mid
			AddBlockerCorner(1400, 200, 100, 1); //right top
			
			AddBlockerCorner(-1400, 200, 100, 0); //left top
			AddBlockerCorner(-1400, -200, 100, 3); //left bottom

			AddBlockerCorner(1400, 600, 100, 1); //right top
			AddBlockerCorner(1400, 600, 100, 0); //right top
			
			AddBlockerCorner(1400, 200, 100, 2); //right below top
			
			AddBlockerCorner(-1400, 600, 100, 1);
			AddBlockerCorner(-1400, 600, 100, 0);
			
			AddBlockerCorner(-1400, 200, 100, 3);

			//bottom center
			AddBlockerCorner(0, -800, 100, 0); //bottom left
			AddBlockerCorner(0, -800, 100, 1); //bottom right
			AddBlockerCorner(-400, -800, 100, 1); //bottom left
			AddBlockerCorner(400, -800, 100, 0); //bottom right

			//enemies pills
			AddEnemyPill(900, -400, 50, 100);
			AddEnemyPill(-900, -400, 50, 100);
			AddEnemyPill(-900, 0, 50, 100);
			AddEnemyPill(900, 0, 50, 100);
			// The four side pills pass 50 then 100; this central one swaps them to 100 then 50.
			AddEnemyPill(0, 600, 100, 50);

			//enemies
			//bottom left corner
			AddEnemy(-1400, -800, 0, EnemyType.SWARM, 1);

			//mine line left
			AddEnemy(-1100, -400, 0, EnemyType.SWARM, 1);
			// Every AddEnemy call in this level passes 0 as the third argument and 1 as the last.
			AddEnemy(-700, -200, 0, EnemyType.MINE, 1);
			AddEnemy(0, 800, 0, EnemyType.PULSAR, 1);
			AddEnemy(-900, 400, 0, EnemyType.SUPERBLADE, 1);
			AddEnemy(900, 400, 0, EnemyType.SUPERBLADE, 1);
			AddEnemy(-700, 0, 0, EnemyType.PULSAR, 1);
			AddEnemy(700, 0, 0, EnemyType.PULSAR, 1);
			AddEnemy(-700, 200, 0, EnemyType.MINE, 1);
			AddEnemy(700, 200, 0, EnemyType.MINE, 1);
			AddEnemy(700, -200, 0, EnemyType.MINE, 1);
			AddEnemy(1100, -400, 0, EnemyType.SWARM, 1);

			AddEnemy(1400, -800, 0, EnemyType.SWARM, 1);
			AddEnemy(1400, 800, 0, EnemyType.SWARM, 1);
			AddEnemy(-1400, 800, 0, EnemyType.SWARM, 1);

			AddEnemy(-1200, 800, 0, EnemyType.SUPERBLADE, 1);
			AddEnemy(-600, 800, 0, EnemyType.SUPERBLADE, 1);
			AddEnemy(600, 800, 0, EnemyType.SUPERBLADE, 1);
			AddEnemy(1200, 800, 0, EnemyType.SUPERBLADE, 1);

			AddEnemy(1400, -600, 0, EnemyType.SUPERBLADE, 1);
			AddEnemy(-1400, -600, 0, EnemyType.SUPERBLADE, 1);

			//mine line right
			AddEnemy(-1200, 200, 0, EnemyType.MINE, 1);
			AddEnemy(1200, 200, 0, EnemyType.MINE, 1);

			//FIGHTERS!
			AddEnemyNGP(-1050, 850, 1, EnemyType.FIGHTER, 1);
			// The four corner fighters pass 1 on the left side and 7 on the right side; the
			// central pair further down passes 0.
			AddEnemyNGP(1050, 850, 7, EnemyType.FIGHTER, 1);
			AddEnemyNGP(1050, 650, 7, EnemyType.FIGHTER, 1);
			AddEnemyNGP(-1050, 650, 1, EnemyType.FIGHTER, 1);

			//center center
			AddEnemyNGP(-100, 500, 0, EnemyType.FIGHTER, 1);
			AddEnemyNGP(100, 500, 0, EnemyType.FIGHTER, 1);

			//player start
			PlayerStart(0, -800, 4);

			//START
			AddItem(0, -1000, ItemType.LEVEL_TYPE, 1);//START

			//EXIT
			AddItem(0, 0, ItemType.EXIT, 0);

			//ammo drop
			AddItem(-450, -800, ItemType.AMMO_DRONE, 0);
			// Each group of four ammo drones forms a diamond offset by 50 around a decorator
			// point. For (-400, -800), the drones sit at (-450, -800), (-400, -850), (-350, -800)
			// and (-400, -750). The right group repeats this around (400, -800).
			AddItem(-400, -850, ItemType.AMMO_DRONE, 0);
			AddItem(-350, -800, ItemType.AMMO_DRONE, 0);
			AddItem(-400, -750, ItemType.AMMO_DRONE, 0);

			AddItem(350, -800, ItemType.AMMO_DRONE, 0);
			AddItem(400, -850, ItemType.AMMO_DRONE, 0);
			AddItem(450, -800, ItemType.AMMO_DRONE, 0);
			AddItem(400, -750, ItemType.AMMO_DRONE, 0);

			//radial
			AddItem(-1400, -200, ItemType.GOLD_MED, 1);
			// Gold items in this level pass 1 as the last argument, while every item in Level46
			// passes 0.
			AddItem(1400, -200, ItemType.GOLD_MED, 1);
			AddItem(-100, 200, ItemType.GOLD_MED, 1);
			AddItem(-100, -200, ItemType.GOLD_MED, 1);
			AddItem(100, -200, ItemType.GOLD_MED, 1);
			AddItem(100, 200, ItemType.GOLD_MED, 1);
			}

		/// <summary>
		/// This layout does not mirror in x; most pairs instead negate y, such as crates at (-1300,
		/// 700) and (-1300, -700).
		/// </summary>
		public void Level46()
			{
			SetLevelSize(2600, 800, 100);

			// Two laser circles share the centre (-500, 0), with 200 and 100. A crate and a
			// decorator are placed at the same point below.
			AddBlockerLaserCircle(-500, 0, 200);
			AddBlockerLaserCircle(-500, 0, 100);

			//bombs
			AddCrate(-1300, 700); //top left
			// Both crate points also get a decorator and two blocker corners each, the corners
			// passing 1 and 2.
			AddCrate(-1300, -700); //bottom left

			// This is the only AddTrigger call in the two levels. Decorators, blocker corners and
			// both AMMO_KEY items sit at (1700, ±100), just above and below it.
			AddTrigger(1700, 0, 100, 300, 3);

			//breakables
			AddCrate(-500, 0, 0); //center2ndary
			// The breakables form mirror pairs across y at x -1600, -2200 and -800.
			AddBlockerBreakable(-1600, 200, 50);
			AddBlockerBreakable(-1600, -200, 50);
			AddBlockerBreakable(-2200, -200, 50);
			AddBlockerBreakable(-2200, 200, 50);
			AddBlockerBreakable(-800, 300, 50);
			AddBlockerBreakable(-800, -300, 50);

			//decorators
			AddDecorator(-2500, 0, 75, 0, 0); //1
			AddDecorator(-2500, -400, 75, 0, 0); //1
			AddDecorator(1300, 0, 75, 0, 0);
			AddDecorator(-1300, -700, 75, 0, 0);
			AddDecorator(-1300, 700, 75, 0, 0);
			AddDecorator(-2500, 400, 75, 0, 0); //1
			AddDecorator(-500, 0, 75, 0, 0);
			AddDecorator(1700, 100, 75, 0, 0);
			AddDecorator(1700, -100, 75, 0, 0);
			AddDecorator(1700, -500, 75, 0, 0); //bottom right
			AddDecorator(1700, 500, 75, 0, 0);
			AddDecorator(-1700, 0, 75, 0, 0);

			//holes
			AddHolePill(500, 300, 1100, 100);
			// Three hole pills centred at x 500 sit at y 300, -300 and 0. The two wind rects at y
			// ±150 fall between them, and decorators at (500, ±300) are the only ones in either
			// level not passing 0, 0 as the last two arguments.
			AddHolePill(500, -300, 1100, 100);
			AddHolePill(500, 0, 700, 100);
			AddHolePill(-1900, 500, 300, 100); //1
			AddHolePill(-1900, -500, 300, 100); //1
			AddHolePill(2300, 250, 100, 150);
			AddHolePill(2300, -250, 100, 150);

			//corner + holy blockers
			AddBlockerCircle(-1100, -500, 100, false, 13); //bottom left
			AddBlockerCircle(-1100, 500, 100, false, 14); //top left
			AddBlockerCircle(-500, -300, 100);
			AddBlockerCircle(-500, 300, 100);
			AddBlockerCircle(-1300, -500, 100, false, 3); //bottom left
			AddBlockerCircle(-1300, 500, 100, false, 3); //top left
			AddBlockerCircle(-1900, 200, 100);
			AddBlockerCircle(1500, 300, 100, false, 11); //out of bounds
			AddBlockerCircle(1500, -300, 100, false, 7); //out of bounds
			AddBlockerCircle(1900, 300, 100, false, 14); //top right
			AddBlockerCircle(1900, -300, 100, false, 13); //bottom right
			AddBlockerCircle(-1900, -200, 100);
			
			//irregular
			AddBlockerCircle(1100, 0, 100);//for powerup
			AddBlockerCircle(-1700, 500, 100);//for powerup
			AddBlockerCircle(-2500, 200, 100, false, 12); //for power
			AddBlockerCircle(1900, -500, 100, false, 6); //out of bounds not for power
			AddBlockerCircle(500, 700, 100, false, 6); //for power
			AddBlockerCircle(500, -700, 100, false, 9); //for power
			AddBlockerCircle(1900, 500, 100, false, 9); //for power
			AddBlockerCircle(-2500, -200, 100, false, 12); //for power
			AddBlockerCircle(-100, 0, 100); //visibility
			AddBlockerCircle(2300, 700, 100, false, 7); //for power
			AddBlockerCircle(2300, -700, 100, false, 11); //for power
			AddBlockerCircle(-2100, 500, 100); //above lasser
			AddBlockerCircle(-2100, -500, 100); //below lazer
			AddBlockerCircle(-1700, -500, 100); //below lazer

			//adds walls
			AddBlockerBox(-1200, -500, 100, 100, 1);//brickbeast
			AddBlockerBox(-1200, 500, 100, 100, 1);//brickbeast
			AddBlockerBox(-1100, 675, 100, 175);//3rd brick
			AddBlockerBox(-1100, -675, 100, 175);//3rd brick
			AddBlockerBox(1700, -300, 200, 100, 1);
			AddBlockerBox(1700, 300, 200, 100, 1);
			AddBlockerBox(1500, 0, 100, 300);
			AddBlockerBox(2300, -800, 100, 100);
			AddBlockerBox(-2575, 200, 75, 100, 1);
			AddBlockerBox(-2575, -200, 75, 100, 1);
			AddBlockerBox(1900, 400, 100, 100);
			AddBlockerBox(2475, -725, 175, 125, 1);
			AddBlockerBox(1900, -400, 100, 100);
			AddBlockerBox(2300, 800, 100, 100);
			// This is the only box passing a sixth argument of true. The corners at (2500, ±500)
			// are the only corners passing true.
			AddBlockerBox(2300, 0, 100, 700, 0, true);
			AddBlockerBox(500, -775, 100, 75);
			AddBlockerBox(500, 775, 100, 75);
			AddBlockerBox(2475, 725, 175, 125, 1);

			AddBlockerCorner(1700, -100, 100, 0);
			AddBlockerCorner(1700, 100, 100, 3);
			AddBlockerCorner(-1300, 700, 100, 1);
			// As with the crate points, this corner shares (-1300, 700) with the one above and
			// differs only in the last argument.
			AddBlockerCorner(-1300, 700, 100, 2);
			AddBlockerCorner(-900, -700, 100, 0);
			AddBlockerCorner(-900, 700, 100, 3);
			AddBlockerCorner(-1300, -700, 100, 1);
			AddBlockerCorner(2500, 500, 100, 3, true);
			AddBlockerCorner(2500, -500, 100, 0, true);
			AddBlockerCorner(2100, 700, 100, 2);
			AddBlockerCorner(-1300, -700, 100, 2);
			AddBlockerCorner(-2500, 0, 100, 3); //1
			AddBlockerCorner(-2500, 400, 100, 0); //1
			AddBlockerCorner(-2500, 0, 100, 0); //1
			AddBlockerCorner(-2500, -400, 100, 3); //1
			AddBlockerCorner(2500, 500, 100, 2);
			AddBlockerCorner(1700, -500, 100, 2);
			AddBlockerCorner(1700, 500, 100, 1);
			AddBlockerCorner(700, 700, 100, 3);
			AddBlockerCorner(300, 700, 100, 2);
			AddBlockerCorner(300, -700, 100, 1);
			AddBlockerCorner(700, -700, 100, 0);
			AddBlockerCorner(2100, -700, 100, 1);
			AddBlockerCorner(2500, -500, 100, 1);

			// The outer wind rects pass 3 at y -600 and 1 at y 600. The inner pair at y ±150 both
			// pass 1, so they are not a mirrored pair.
			AddBlockerWindRect(-100, -600, 400, 200, 3);
			AddBlockerWindRect(-100, 600, 400, 200, 1);
			AddBlockerWindRect(1100, 600, 400, 200, 1);
			AddBlockerWindRect(1100, -600, 400, 200, 3);

			AddBlockerWindRect(500, 150, 600, 50, 1);
			AddBlockerWindRect(500, -150, 600, 50, 1);

			//INNER SPACE

			//blocker pills
			AddEnemyPill(-1900, 0, 50, 100); //out of bounds

			//decorators
			AddDecorator(500, -300, 50, 1, 1);
			AddDecorator(500, 300, 50, 1, 1);


			//enemies
			//blocker holy
			AddEnemy(-1200, 200, 6, EnemyType.SUPERBLADE, 1);
			// SUPERBLADE enemies here pass 6 as the third argument; the SWARM and BLASTER enemies
			// pass 0.
			AddEnemy(-800, -700, 6, EnemyType.SUPERBLADE, 1);
			AddEnemy(-1200, -200, 6, EnemyType.SUPERBLADE, 1);
			AddEnemy(-700, -200, 6, EnemyType.SUPERBLADE, 1);
			AddEnemy(500, -500, 0, EnemyType.SWARM, 1);

			//inner side center
			AddEnemy(2500, 500, 0, EnemyType.BLASTER, 1);
			AddEnemy(2500, -500, 0, EnemyType.BLASTER, 1);
			AddEnemy(2500, 0, 0, EnemyType.SWARM, 1);

			//irregular
			AddEnemy(-800, 700, 6, EnemyType.SUPERBLADE, 1);
			AddEnemy(-600, 700, 6, EnemyType.SUPERBLADE, 1);
			AddEnemy(-600, -700, 6, EnemyType.SUPERBLADE, 1);
			AddEnemy(500, 500, 0, EnemyType.SWARM, 1);
			AddEnemy(-1500, 500, 0, EnemyType.SWARM, 1);
			AddEnemy(-1500, -500, 0, EnemyType.SWARM, 1);			
			AddEnemy(-800, 0, 0, EnemyType.BLASTER, 1);
			AddEnemy(-700, 200, 6, EnemyType.SUPERBLADE, 1);

			//fighters
			AddEnemyNGP(-1650, 750, 6, EnemyType.FIGHTER, 1);
			// All seven fighters pass 6 as the third argument. The left four mirror across y at x
			// -1650 and -1550.
			AddEnemyNGP(-1550, 650, 6, EnemyType.FIGHTER, 1);
			AddEnemyNGP(-1550, -650, 6, EnemyType.FIGHTER, 1);
			AddEnemyNGP(-1650, -750, 6, EnemyType.FIGHTER, 1);
			AddEnemyNGP(1850, -150, 6, EnemyType.FIGHTER, 1);
			AddEnemyNGP(1950, 0, 6, EnemyType.FIGHTER, 1);
			AddEnemyNGP(1850, 150, 6, EnemyType.FIGHTER, 1);

			//AMMO KEY
			AddItem(1700, -100, ItemType.AMMO_KEY, 0);

			//AMMO DRONE
			AddItem(-2500, -450, ItemType.AMMO_DRONE, 0);
			// These drones belong to a diamond around (-2500, -400) with offset 50. The other two
			// corners are added further down, so the cluster is split across the call sequence.
			AddItem(-2450, -400, ItemType.AMMO_DRONE, 0);

			//PLAYER START
			PlayerStart(-2500, 0, 2);

			//START
			AddItem(0, -900, ItemType.LEVEL_TYPE, 0);//START

			//EXIT
			AddItem(1300, 0, ItemType.EXIT, 0);

			//upgrade Station
			AddItem(-2500, 400, ItemType.UPGRADE_STATION, 0);

			AddItem(-2500, -350, ItemType.AMMO_DRONE, 0);
			AddItem(-2550, -400, ItemType.AMMO_DRONE, 0);
			// This key mirrors the one at (1700, -100), and both match decorator and corner points
			// around the trigger.
			AddItem(1700, 100, ItemType.AMMO_KEY, 0);

			AddItem(-900, -700, ItemType.GOLD_MED, 0);//blocker brick holy
			AddItem(-900, 700, ItemType.GOLD_MED, 0);//blocker brick holy
			AddItem(-2500, 700, ItemType.GOLD_MED, 0);//inner le
			AddItem(-2500, -700, ItemType.GOLD_MED, 0);//inner le
			AddItem(2100, -700, ItemType.GOLD_MED, 0);//inner around
			AddItem(2100, 700, ItemType.GOLD_MED, 0);//inner around
			// This is the only GOLD_LARGE item, at a decorator point. The decorator point mirrored
			// across y, (1700, 500), has an ammo drone diamond around it instead.
			AddItem(1700, -500, ItemType.GOLD_LARGE, 0);
			AddItem(-100, -700, ItemType.GOLD_MED, 0);//bottom opened
			AddItem(-100, 500, ItemType.GOLD_MED, 0);//above
			AddItem(-100, -500, ItemType.GOLD_MED, 0);//below
			AddItem(-100, 700, ItemType.GOLD_MED, 0);//top opened
			AddItem(1100, 700, ItemType.GOLD_MED, 0);
			AddItem(1750, 500, ItemType.AMMO_DRONE, 0);
			AddItem(1100, 500, ItemType.GOLD_MED, 0);
			AddItem(1100, -500, ItemType.GOLD_MED, 0);
			AddItem(1700, 450, ItemType.AMMO_DRONE, 0);

			// This pairs with the item at (1100, 700) above it, completing the mirrored set at x
			// 1100.
			AddItem(1100, -700, ItemType.GOLD_MED, 0);//bottom opened
			AddItem(1650, 500, ItemType.AMMO_DRONE, 0);
			AddItem(1700, 550, ItemType.AMMO_DRONE, 0);

			//XP DOUBLER
			AddItem(-1700, 0, ItemType.XP_DOUBLER, 0);
			}
		}
	}
