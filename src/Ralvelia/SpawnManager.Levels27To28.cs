/*
 * Builds two fixed stages, 27 and 28, by calling the class's placement helpers in a long sequence
 * of literal arguments. Nothing here computes or reads state, so each layout is exactly what the
 * arguments say. Each method starts with SetLevelSize. It then adds blockers, triggers, crates,
 * decorators, holes, enemies, the player start and items, with the items split around PlayerStart
 * as the existing markers show. Many objects are stacked on one shared point, such as a crate
 * under a decorator, so moving one object often means moving its partners too.
 */
namespace Ralvelia
{
	public partial class SpawnManager 
	{

		/// <summary>
		/// SetLevelSize receives 1600 and 1000, and every placement except the LEVEL_TYPE item
		/// keeps |x| at most 1500 and |y| at most 950, with most points on a 150 or 300 spacing.
		/// </summary>
		public void Level27()
		{
			// Map size
			SetLevelSize(1600, 1000, 100);
			
			// Spawn all Lvl 27 blockers
			AddBlockerLaserBox(-1350, 0, 15, 100, 0);
			// Both laser boxes and the trigger sit on y = 0. The laser boxes here are 15 by 100
			// with last argument 0, whereas Level28's are 100 by 15 with 1. This is the same
			// pairing of shape and last argument that the boxes below follow.
			AddBlockerLaserBox(450, 0, 15, 100, 0);
			AddTrigger(-1150, 0, 150, 50, 0);

			// Spawn all Lvl 27 destructables
			AddCrateTrigger(300, 900, 0);
			// Each crate point, (-900,-600), (-900,600) and (600,-900), and the crate trigger at
			// (300,900) also gets a decorator below, so moving one without the other splits the
			// pair.
			AddCrate(-900, -600, 0);
			AddCrate(-900, 600, 0);
			AddCrate(600, -900, 0);
			
			// Breakables all pass 50 and 1 and sit on coordinates ending in 50, for example
			// (950,150), between the 300-spaced points that decorators and corners use.
			AddBlockerBreakable(950, 150, 50, 1);
			AddBlockerBreakable(50, -750, 50, 1);
			AddBlockerBreakable(650, -250, 50, 1);
			AddBlockerBreakable(1050, -350, 50, 1);
			AddBlockerBreakable(1050, 550, 50, 1);
			AddBlockerBreakable(1150, -350, 50, 1);
			AddBlockerBreakable(150, 350, 50, 1);
			AddBlockerBreakable(250, -150, 50, 1);
			AddBlockerBreakable(-250, -650, 50, 1);
			AddBlockerBreakable(150, 950, 50, 1);
			
			// Decorators sit on multiples of 300, and several share their point with later
			// objects: (1500,0) the AMMO_KEY, (1500,300) the upgrade station, (-900,0) the exit,
			// (1500,900) the player start and (-1500,0) the hint.
			AddDecorator(-1500, 0, 75, 0, 1);
			AddDecorator(1500, 900, 75, 0, 1);
			AddDecorator(1500, 300, 75, 0, 1);
			AddDecorator(1500, 0, 75, 0, 1);
			AddDecorator(1200, -900, 75, 0, 1);
			AddDecorator(600, -900, 75, 0, 1);
			AddDecorator(-1200, -300, 75, 0, 1);
			AddDecorator(-900, -600, 75, 0, 1);
			AddDecorator(-600, 0, 75, 0, 1);
			AddDecorator(-900, 0, 75, 0, 1);
			AddDecorator(-300, 0, 75, 0, 1);
			AddDecorator(-900, 600, 75, 0, 1);
			AddDecorator(-1200, 300, 75, 0, 1);
			AddDecorator(-1200, 600, 75, 0, 1);
			AddDecorator(-1500, 300, 75, 0, 1);
			AddDecorator(300, 900, 75, 0, 1);
			
			// Holes come in 100 by 25 or 25 by 100, yet keep the last argument at 0 in both
			// shapes, unlike boxes. The pairs at (-600,±150) and (-300,±150) bracket the bonus
			// exit at (-600,0) and the XP doubler at (-300,0).
			AddHolePill(-600, 150, 100, 25, 0);
			AddHolePill(-600, -150, 100, 25, 0);
			AddHolePill(-1350, -600, 25, 100, 0);
			AddHolePill(-1350, -300, 25, 100, 0);
			AddHolePill(1200, -750, 100, 25, 0);
			AddHolePill(-450, -600, 25, 100, 0);
			AddHolePill(-450, 600, 25, 100, 0);
			AddHolePill(-1050, -600, 25, 100, 0);
			AddHolePill(-300, -150, 100, 25, 0);
			AddHolePill(-300, 150, 100, 25, 0);
			AddHolePill(-1350, 600, 25, 100, 0);
			
			// Two circles pass 100 as the third argument, at (900,0) and (0,-600). The rest pass
			// 50 and sit on odd multiples of 150, such as (1050,750). The last argument ranges
			// from 0 to 14 with no pattern shown here.
			AddBlockerCircle(900, 0, 100, false, 0);
			AddBlockerCircle(0, -600, 100, false, 0);
			AddBlockerCircle(1050, 750, 50, false, 12);
			AddBlockerCircle(450, 750, 50, false, 6);
			AddBlockerCircle(1350, 750, 50, false, 6);
			AddBlockerCircle(750, 750, 50, false, 11);
			AddBlockerCircle(150, 750, 50, false, 9);
			AddBlockerCircle(-150, 750, 50, false, 0);
			AddBlockerCircle(-450, 750, 50, false, 12);
			AddBlockerCircle(-750, 750, 50, false, 3);
			AddBlockerCircle(-1050, 750, 50, false, 9);
			AddBlockerCircle(-1350, 750, 50, false, 0);
			AddBlockerCircle(-750, -150, 50, false, 9);
			AddBlockerCircle(-750, 450, 50, false, 9);
			AddBlockerCircle(-1050, 450, 50, false, 14);
			AddBlockerCircle(-1350, 450, 50, false, 11);
			AddBlockerCircle(-450, 450, 50, false, 9);
			AddBlockerCircle(150, 450, 50, false, 7);
			AddBlockerCircle(450, 450, 50, false, 13);
			AddBlockerCircle(750, 450, 50, false, 6);
			AddBlockerCircle(1050, 450, 50, false, 3);
			AddBlockerCircle(1350, 450, 50, false, 13);
			AddBlockerCircle(1350, 150, 50, false, 7);
			AddBlockerCircle(1350, -150, 50, false, 9);
			AddBlockerCircle(1350, -450, 50, false, 14);
			AddBlockerCircle(1050, -450, 50, false, 3);
			AddBlockerCircle(750, -450, 50, false, 12);
			AddBlockerCircle(450, -150, 50, false, 9);
			AddBlockerCircle(450, 150, 50, false, 6);
			AddBlockerCircle(-450, -450, 50, false, 6);
			AddBlockerCircle(-750, -450, 50, false, 6);
			AddBlockerCircle(-1050, -450, 50, false, 0);
			AddBlockerCircle(-1350, -450, 50, false, 0);
			AddBlockerCircle(-1350, -150, 50, false, 3);
			AddBlockerCircle(-1350, -750, 50, false, 0);
			AddBlockerCircle(-1050, -750, 50, false, 0);
			AddBlockerCircle(-750, -750, 50, false, 3);
			AddBlockerCircle(-450, -750, 50, false, 12);
			AddBlockerCircle(750, -750, 50, false, 12);
			AddBlockerCircle(1050, -750, 50, false, 0);
			AddBlockerCircle(1350, -750, 50, false, 9);
			AddBlockerCircle(-750, 150, 50, false, 6);
			AddBlockerCircle(-1050, 150, 50, false, 12);
			AddBlockerCircle(-1050, -150, 50, false, 12);
			AddBlockerCircle(-150, -150, 50, false, 0);
			AddBlockerCircle(-150, 150, 50, false, 0);
			
			// Across both stages, box sizes pair with the fifth argument: 50 by N takes 0 and N by
			// 50 takes 1. For example, (-450,0,50,450,0) and (-1350,150,300,50,1).
			AddBlockerBox(900, 750, 150, 50, 1, false);
			AddBlockerBox(-450, 0, 50, 450, 0, false);
			AddBlockerBox(1350, 300, 50, 150, 0, false);
			AddBlockerBox(1350, -300, 50, 150, 0, false);
			AddBlockerBox(450, 300, 50, 150, 0, false);
			AddBlockerBox(450, -600, 50, 450, 0, false);
			AddBlockerBox(-750, -300, 50, 150, 0, false);
			AddBlockerBox(-1200, -150, 150, 50, 1, false);
			AddBlockerBox(-600, 750, 150, 50, 1, false);
			AddBlockerBox(-1200, 450, 150, 50, 1, false);
			AddBlockerBox(-600, -750, 150, 50, 1, false);
			AddBlockerBox(-1350, 300, 50, 150, 0, false);
			AddBlockerBox(1350, 900, 50, 150, 0, false);
			AddBlockerBox(1500, 150, 150, 50, 1, false);
			AddBlockerBox(1200, 450, 150, 50, 1, false);
			AddBlockerBox(300, 450, 150, 50, 1, false);
			AddBlockerBox(150, 600, 50, 150, 0, false);
			// This call and those at (-900,±150) and (-750,0) leave off the trailing bool. They
			// take whatever the shorter form supplies rather than the explicit false written on
			// the boxes around them.
			AddBlockerBox(300, 750, 150, 50, 1);
			AddBlockerBox(450, 900, 50, 150, 0, false);
			AddBlockerBox(1200, -450, 150, 50, 1, false);
			AddBlockerBox(600, -750, 150, 50, 1, false);
			AddBlockerBox(600, -450, 150, 50, 1, false);
			AddBlockerBox(1350, -900, 50, 150, 0, false);
			AddBlockerBox(-900, -150, 150, 50, 1);
			AddBlockerBox(-900, 150, 150, 50, 1);
			AddBlockerBox(-750, 0, 50, 150, 0);
			AddBlockerBox(-1050, 600, 50, 150, 0, false);
			AddBlockerBox(-1350, 150, 300, 50, 1, false);
			AddBlockerBox(750, 600, 50, 150, 0, false);
			AddBlockerBox(-750, 300, 50, 150, 0, false);
			
			// Corners all pass size 100 and a fourth argument from 0 to 3. Several points receive
			// more than one: (-1500,300) gets 0 and 1, (600,-900) gets 0 and 3, and (-900,0) gets
			// 1 and 2. Calls without the trailing false, such as (-900,300), use the shorter form.
			AddBlockerCorner(-1500, 300, 100, 0, false);
			AddBlockerCorner(1200, 300, 100, 2, false);
			AddBlockerCorner(300, 600, 100, 0, false);
			AddBlockerCorner(-1500, 300, 100, 1, false);
			AddBlockerCorner(-1200, 300, 100, 0, false);
			AddBlockerCorner(1500, 300, 100, 0, false);
			AddBlockerCorner(-900, 300, 100, 1);
			AddBlockerCorner(-1200, 300, 100, 3, false);
			AddBlockerCorner(-900, 0, 100, 1);
			AddBlockerCorner(-900, 0, 100, 2);
			AddBlockerCorner(300, 900, 100, 1);
			AddBlockerCorner(300, 600, 100, 3);
			AddBlockerCorner(300, 900, 100, 2, false);
			AddBlockerCorner(600, 900, 100, 3, false);
			AddBlockerCorner(1200, 900, 100, 2, false);
			AddBlockerCorner(1500, 900, 100, 3, false);
			AddBlockerCorner(1500, 300, 100, 1, false);
			AddBlockerCorner(1500, 0, 100, 2, false);
			AddBlockerCorner(1200, -300, 100, 1, false);
			AddBlockerCorner(1200, -900, 100, 1, false);
			AddBlockerCorner(1500, -900, 100, 0, false);
			AddBlockerCorner(600, -900, 100, 0, false);
			AddBlockerCorner(600, -900, 100, 3, false);
			AddBlockerCorner(600, -600, 100, 3, false);
			AddBlockerCorner(600, -600, 100, 0, false);
			AddBlockerCorner(600, -300, 100, 0, false);
			AddBlockerCorner(300, -900, 100, 1, false);
			AddBlockerCorner(300, 300, 100, 2, false);
			AddBlockerCorner(-900, -300, 100, 2);
			AddBlockerCorner(-1200, 600, 100, 1, false);
			AddBlockerCorner(900, 600, 100, 3, false);
			AddBlockerCorner(-1500, 0, 100, 3, false);
			
			// Missile boxes follow the box pairing: 150 by 50 with 1 at (-1200,-450), and 50 by
			// 150 with 0 at (-150,0). The wind rect's x of -1075 is the only coordinate in this
			// stage that is not a multiple of 50. It lies on y = 0 between the trigger at
			// (-1150,0) and the exit at (-900,0).
			AddBlockerMissileBox(-1200, -450, 150, 50, 1);
			AddBlockerWindRect(-1075, 0, 275, 100, 1);
			AddBlockerMissileBox(-150, 0, 50, 150, 0);
			
			// Add all Lvl 27 Enemies
			AddEnemyPill(-900, -750, 100, 25, 0);
			// Enemy pills use the hole sizes, 100 by 25 or 25 by 100, with last argument 0 in
			// either shape.
			AddEnemyPill(1350, 0, 25, 100, 0);
			AddEnemyPill(-900, 750, 100, 25, 0);
			// Every PULSAR in this stage passes 1 as the last value and every other type passes 0.
			// Every CIRCLER passes 0 as the third value. MINISPIN is placed only through
			// AddEnemyNGP here.
			AddEnemy(0, 100, 2, EnemyType.FIGHTER, 0);
			AddEnemy(700, 200, 4, EnemyType.FIGHTER, 0);
			AddEnemy(300, 600, 0, EnemyType.CIRCLER, 0);
			AddEnemy(-1500, -200, 2, EnemyType.FIGHTER, 0);
			AddEnemy(0, -100, 2, EnemyType.FIGHTER, 0);
			AddEnemy(1500, -900, 4, EnemyType.PULSAR, 1);
			AddEnemy(-300, -300, 2, EnemyType.FIGHTER, 0);
			AddEnemy(-600, 900, 0, EnemyType.CIRCLER, 0);
			AddEnemy(-600, -900, 0, EnemyType.CIRCLER, 0);
			AddEnemy(-600, -600, 2, EnemyType.PULSAR, 1);
			AddEnemy(-600, 600, 2, EnemyType.PULSAR, 1);
			AddEnemy(-150, 450, 2, EnemyType.FIGHTER, 0);
			AddEnemy(-1500, 900, 2, EnemyType.FIGHTER, 0);
			AddEnemyNGP(300, -900, 0, EnemyType.MINISPIN, 0);
			AddEnemy(-1200, -600, 0, EnemyType.PULSAR, 1);
			AddEnemyNGP(900, -200, 0, EnemyType.MINISPIN, 0);
			AddEnemy(-250, 850, 2, EnemyType.FIGHTER, 0);
			AddEnemy(-200, -500, 2, EnemyType.FIGHTER, 0);
			AddEnemy(1100, -200, 4, EnemyType.FIGHTER, 0);
			AddEnemy(900, -900, 4, EnemyType.FIGHTER, 0);
			AddEnemy(600, -600, 0, EnemyType.CIRCLER, 0);
			AddEnemy(-1500, -500, 2, EnemyType.FIGHTER, 0);
			AddEnemyNGP(-1500, -300, 0, EnemyType.MINISPIN, 0);
			
			//Spawn all Lvl 27 Items
			AddItem(0, -1100, ItemType.LEVEL_TYPE, 0);
			// The LEVEL_TYPE item above sits at (0,-1100), 100 past the 1000 given to
			// SetLevelSize, just as Level28 puts its one at (0,-900) against 800. The two warp
			// portals at (-600,±300) frame the bonus exit at (-600,0).
			AddItem(1500, 0, ItemType.AMMO_KEY, 0);
			AddItem(1250, 850, ItemType.AMMO_DRONE, 0);
			AddItem(1500, 300, ItemType.UPGRADE_STATION, 0);
			AddItem(-600, 0, ItemType.BONUS_EXIT, 0);
			AddItem(1200, 900, ItemType.AMMO_DRONE, 0);
			AddItem(-1500, 300, ItemType.GOLD_LARGE, 0);
			AddItem(-600, -300, ItemType.WARP_PORTAL, 0);
			AddItem(-900, 0, ItemType.EXIT, 0);
			AddItem(-600, 300, ItemType.WARP_PORTAL, 0);
			
			// Spawn Players
			PlayerStart(1500,900, 0);
			
			//INSERT CONST ITEMS HERE FOR RESPAWN
			AddItem(-1200, 600, ItemType.AMMO_KEY, 0);
			// Four GOLD_MED items form a diamond 50 from (-1200,-300), and the next four do the
			// same around (-1200,300). Each center also holds a decorator. The AMMO_KEY just above
			// shares (-1200,600) with a decorator and a corner.
			AddItem(-1150, -300, ItemType.GOLD_MED, 0);
			AddItem(-1200, -350, ItemType.GOLD_MED, 0);
			AddItem(-1250, -300, ItemType.GOLD_MED, 0);
			AddItem(-1200, -250, ItemType.GOLD_MED, 0);
			AddItem(-1150, 300, ItemType.GOLD_MED, 0);
			AddItem(-1200, 250, ItemType.GOLD_MED, 0);
			AddItem(-1250, 300, ItemType.GOLD_MED, 0);
			AddItem(-1200, 350, ItemType.GOLD_MED, 0);
			AddItem(-300, 0, ItemType.XP_DOUBLER, 0);
			// The last three of these drones run diagonally through (600,900), each 50 across and
			// 50 down from the previous one. That point also holds a box corner.
			AddItem(1150, 950, ItemType.AMMO_DRONE, 0);
			AddItem(650, 950, ItemType.AMMO_DRONE, 0);
			AddItem(600, 900, ItemType.AMMO_DRONE, 0);
			AddItem(550, 850, ItemType.AMMO_DRONE, 0);
			// Another diamond of four GOLD_MED items, 50 from (1200,-900), where a decorator and a
			// corner also sit.
			AddItem(1250, -900, ItemType.GOLD_MED, 0);
			AddItem(1200, -850, ItemType.GOLD_MED, 0);
			AddItem(1150, -900, ItemType.GOLD_MED, 0);
			AddItem(1200, -950, ItemType.GOLD_MED, 0);
			
			// The hint shares (-1500,0) with a decorator and a corner that takes fourth argument
			// 3. It is the final call, placed after the marked group of items.
			AddItem(-1500, 0, ItemType.HINT, 0);
			
		}
		
		/// <summary>
		/// SetLevelSize receives 1800 and 800. Every placement but the LEVEL_TYPE item keeps |x| at
		/// most 1750 and |y| at most 750. Much of the central strip is mirrored across x = 0, for
		/// example the laser boxes at (0,±550), the triggers at x = ±350 and the enemy pills at
		/// (±350,0).
		/// </summary>
		public void Level28()
		{
			//MAP
			SetLevelSize(1800, 800, 100);
			
			//DESTRUCTABLE
			AddBlockerBreakable(1450, 750, 50, 1);
			AddBlockerBreakable(1350, 250, 50, 1);
			AddBlockerBreakable(250, 150, 50, 1);
			// These laser boxes are 100 by 15 with last argument 1, turned from Level27's 15 by
			// 100 with 0. They fill the x = 0 spot in the y = ±550 rows of circles and boxes.
			AddBlockerLaserBox(0, -550, 100, 15, 1);
			AddBlockerBreakable(-150, 250, 50, 1);
			AddBlockerBreakable(-250, -350, 50, 1);
			AddBlockerLaserBox(0, 550, 100, 15, 1);
			// The first two triggers pass four arguments and the third passes five, so the first
			// two take the shorter form's final value. The pair at x = ±350 has the same position
			// and size as the enemy pills added later.
			AddTrigger(350, 0, 50, 500);
			AddTrigger(-350, 0, 50, 500);
			AddTrigger(-1600, 0, 50, 300, 0);
			// Each crate, at (800,700), (200,-700) and (-200,-700), shares its point with a
			// decorator below, as in Level27.
			AddCrate(800, 700, 0);
			AddCrate(200, -700, 0);
			AddCrate(-200, -700, 0);
			
			// These breakables match the earlier ones: size 50, last argument 1, and coordinates
			// ending in 50.
			AddBlockerBreakable(1650, -250, 50, 1);
			AddBlockerBreakable(1150, -50, 50, 1);
			AddBlockerBreakable(650, 150, 50, 1);
			AddBlockerBreakable(850, 450, 50, 1);
			AddBlockerBreakable(-750, -350, 50, 1);
			AddBlockerBreakable(-950, -650, 50, 1);
			AddBlockerBreakable(-1050, -250, 50, 1);
			AddBlockerBreakable(-1150, 650, 50, 1);
			AddBlockerBreakable(-1350, 50, 50, 1);
			AddBlockerBreakable(950, -150, 50, 1);

			//DECORATOR
			AddDecorator(1700, -700, 75, 0, 1);
			AddDecorator(-1700, -100, 75, 0, 1);
			AddDecorator(-1700, 100, 75, 0, 1);
			AddDecorator(1400, -700, 75, 0, 1);
			AddDecorator(0, 700, 75, 0, 1);
			AddDecorator(800, -700, 75, 0, 1);
			AddDecorator(800, 700, 75, 0, 1);
			AddDecorator(200, -700, 75, 0, 1);
			AddDecorator(-200, -700, 75, 0, 1);
			AddDecorator(-1700, -700, 75, 0, 1);
			AddDecorator(-1700, 700, 75, 0, 1);
			
			//HOLE
			AddHolePill(800, -550, 100, 25, 0);
			AddHolePill(800, 550, 100, 25, 0);
			AddHolePill(-1250, 400, 25, 100, 0);
			AddHolePill(-1250, -400, 25, 100, 0);
			AddHolePill(-950, 0, 25, 200, 0);
			
			//BLOCKER
			AddBlockerCircle(1550, -550, 50, false, 14);
			AddBlockerCircle(1550, -250, 50, false, 9);
			AddBlockerCircle(1550, 250, 50, false, 6);
			AddBlockerCircle(1550, 550, 50, false, 9);
			AddBlockerCircle(950, 550, 50, false, 9);
			AddBlockerCircle(650, 550, 50, false, 6);
			AddBlockerCircle(350, 550, 50, false, 14);
			AddBlockerCircle(350, 250, 50, false, 0);
			AddBlockerCircle(950, 250, 50, false, 7);
			AddBlockerCircle(1250, 250, 50, false, 12);
			AddBlockerCircle(350, -250, 50, false, 0);
			AddBlockerCircle(950, -250, 50, false, 11);
			AddBlockerCircle(1250, -250, 50, false, 12);
			AddBlockerCircle(1250, -550, 50, false, 11);
			AddBlockerCircle(950, -550, 50, false, 6);
			AddBlockerCircle(650, -550, 50, false, 9);
			AddBlockerCircle(350, -550, 50, false, 13);
			AddBlockerCircle(-350, -550, 50, false, 11);
			AddBlockerCircle(-650, -550, 50, false, 9);
			AddBlockerCircle(-950, -550, 50, false, 14);
			AddBlockerCircle(-1250, -550, 50, false, 3);
			AddBlockerCircle(-1550, -550, 50, false, 9);
			AddBlockerCircle(-1550, -250, 50, false, 12);
			AddBlockerCircle(-1250, -250, 50, false, 0);
			AddBlockerCircle(-950, -250, 50, false, 9);
			AddBlockerCircle(-350, -250, 50, false, 0);
			AddBlockerCircle(-350, 250, 50, false, 0);
			AddBlockerCircle(-350, 550, 50, false, 7);
			AddBlockerCircle(-650, 550, 50, false, 6);
			AddBlockerCircle(-950, 250, 50, false, 6);
			AddBlockerCircle(-950, 550, 50, false, 9);
			AddBlockerCircle(-1250, 550, 50, false, 6);
			AddBlockerCircle(-1250, 250, 50, false, 0);
			AddBlockerCircle(-1550, 250, 50, false, 12);
			AddBlockerCircle(-1550, 550, 50, false, 6);
			AddBlockerCircle(150, 550, 50, false, 3);
			AddBlockerCircle(-150, 550, 50, false, 12);
			AddBlockerCircle(150, -550, 50, false, 3);
			AddBlockerCircle(-150, -550, 50, false, 12);
			AddBlockerCircle(0, 0, 100, false, 0);
			
			// Boxes keep the Level27 pairing: 50 by 150 takes 0, and 150 or 100 by 50 takes 1.
			// Those without the trailing false, such as (500,±550) and (-1700,±550), use the
			// shorter form.
			AddBlockerBox(350, -700, 50, 150, 0, false);
			AddBlockerBox(-350, -700, 50, 150, 0, false);
			AddBlockerBox(950, -400, 50, 150, 0, false);
			AddBlockerBox(950, 400, 50, 150, 0, false);
			AddBlockerBox(-950, 400, 50, 150, 0, false);
			AddBlockerBox(-950, -400, 50, 150, 0, false);
			AddBlockerBox(250, -550, 100, 50, 1, false);
			AddBlockerBox(-650, -700, 50, 150, 0, false);
			AddBlockerBox(-350, 700, 50, 150, 0, false);
			AddBlockerBox(350, 700, 50, 150, 0, false);
			AddBlockerBox(650, 700, 50, 150, 0, false);
			AddBlockerBox(500, 550, 150, 50, 1);
			AddBlockerBox(-500, 550, 150, 50, 1);
			AddBlockerBox(-650, 700, 50, 150, 0, false);
			AddBlockerBox(-500, -550, 150, 50, 1);
			AddBlockerBox(500, -550, 150, 50, 1);
			AddBlockerBox(650, -700, 50, 150, 0, false);
			AddBlockerBox(-250, -550, 100, 50, 1, false);
			AddBlockerBox(-250, 550, 100, 50, 1, false);
			AddBlockerBox(-1550, 400, 50, 150, 0);
			AddBlockerBox(-1550, -400, 50, 150, 0);
			AddBlockerBox(-1700, -250, 150, 50, 1, false);
			AddBlockerBox(-1700, -550, 150, 50, 1);
			AddBlockerBox(-1700, 250, 150, 50, 1, false);
			AddBlockerBox(-1700, 550, 150, 50, 1);
			AddBlockerBox(250, 550, 100, 50, 1, false);
			AddBlockerBox(-1100, -550, 150, 50, 1, false);
			AddBlockerBox(-1250, 700, 50, 150, 0, false);
			AddBlockerBox(-1550, 700, 50, 150, 0, false);
			AddBlockerBox(-1550, -700, 50, 150, 0, false);
			AddBlockerBox(1100, 250, 150, 50, 1, false);
			AddBlockerBox(1100, -250, 150, 50, 1, false);
			AddBlockerBox(1400, -550, 150, 50, 1, false);
			AddBlockerBox(1250, -700, 50, 150, 0, false);
			AddBlockerBox(1550, 400, 50, 150, 0, false);
			AddBlockerBox(1550, -400, 50, 150, 0, false);
			
			// Points such as (-1700,±400), (500,±700) and (-500,±700) receive all four
			// fourth-argument values from 0 to 3, each in its own call, with the trailing false
			// written on some calls and left off on others.
			AddBlockerCorner(800, -700, 100, 0, false);
			AddBlockerCorner(-1100, -400, 100, 1, false);
			AddBlockerCorner(-1100, 700, 100, 3, false);
			AddBlockerCorner(-1700, 700, 100, 0);
			AddBlockerCorner(-1700, 100, 100, 3, false);
			AddBlockerCorner(-1700, -100, 100, 0, false);
			AddBlockerCorner(-1700, -700, 100, 3);
			AddBlockerCorner(-1700, -400, 100, 3, false);
			AddBlockerCorner(-1700, -400, 100, 2);
			AddBlockerCorner(-1700, -400, 100, 1);
			AddBlockerCorner(-1700, -400, 100, 0);
			AddBlockerCorner(-1700, 400, 100, 0, false);
			AddBlockerCorner(-1700, 400, 100, 3);
			AddBlockerCorner(-1700, 400, 100, 2);
			AddBlockerCorner(-1700, 400, 100, 1);
			AddBlockerCorner(-800, 700, 100, 2, false);
			AddBlockerCorner(-200, 700, 100, 3, false);
			AddBlockerCorner(-200, 700, 100, 0, false);
			AddBlockerCorner(200, 700, 100, 2, false);
			AddBlockerCorner(200, 700, 100, 1, false);
			AddBlockerCorner(500, 700, 100, 1);
			AddBlockerCorner(500, 700, 100, 0);
			AddBlockerCorner(500, 700, 100, 3, false);
			AddBlockerCorner(500, 700, 100, 2, false);
			AddBlockerCorner(500, -700, 100, 2);
			AddBlockerCorner(500, -700, 100, 1, false);
			AddBlockerCorner(500, -700, 100, 0, false);
			AddBlockerCorner(500, -700, 100, 3);
			AddBlockerCorner(200, -700, 100, 2, false);
			AddBlockerCorner(200, -700, 100, 1, false);
			AddBlockerCorner(-200, -700, 100, 0, false);
			AddBlockerCorner(-200, -700, 100, 3, false);
			AddBlockerCorner(-500, -700, 100, 3);
			AddBlockerCorner(-500, -700, 100, 2);
			AddBlockerCorner(-500, -700, 100, 1, false);
			AddBlockerCorner(-500, -700, 100, 0, false);
			AddBlockerCorner(-800, -700, 100, 1, false);
			AddBlockerCorner(-1700, 700, 100, 1);
			AddBlockerCorner(-1700, 700, 100, 2, false);
			AddBlockerCorner(-1700, -700, 100, 2);
			AddBlockerCorner(-1700, -700, 100, 1, false);
			AddBlockerCorner(800, 700, 100, 3, false);
			AddBlockerCorner(-500, 700, 100, 2, false);
			AddBlockerCorner(-500, 700, 100, 1);
			AddBlockerCorner(-500, 700, 100, 0);
			AddBlockerCorner(-500, 700, 100, 3, false);
			AddBlockerCorner(1100, -400, 100, 3, false);
			AddBlockerCorner(1100, 400, 100, 0, false);
			AddBlockerCorner(-1400, 700, 100, 2, false);
			AddBlockerCorner(1400, -700, 100, 3, false);
			AddBlockerCorner(1400, -700, 100, 0, false);
			AddBlockerCorner(1100, -700, 100, 1, false);
			AddBlockerCorner(1400, -400, 100, 1, false);
			AddBlockerCorner(-1400, -700, 100, 0, false);
			AddBlockerCorner(-1400, 700, 100, 3, false);
			
			//ENEMIES
			AddEnemyPill(350, 0, 25, 200, 0);
			AddEnemyPill(-350, 0, 25, 200, 0);
			// Every BULK passes 2 as the last value and every other type passes 0. MINISPIN,
			// PINWHEEL and SUPERBLADE always pass 4 as the third value, while BULK uses 0, 2 or 4
			// and JUMPER uses 4 or 0. The BULK pairs at (-1700,±350) and (-1700,±450) flank the
			// corner clusters at (-1700,±400).
			AddEnemy(1300, 700, 0, EnemyType.BULK, 2);
			AddEnemy(-1700, 350, 2, EnemyType.BULK, 2);
			AddEnemy(250, 250, 4, EnemyType.JUMPER, 0);
			AddEnemy(-250, -250, 4, EnemyType.JUMPER, 0);
			AddEnemy(1100, 400, 4, EnemyType.JUMPER, 0);
			AddEnemy(-250, 250, 4, EnemyType.MINISPIN, 0);
			AddEnemy(250, -250, 4, EnemyType.MINISPIN, 0);
			AddEnemy(-1700, -350, 2, EnemyType.BULK, 2);
			AddEnemy(1650, 650, 0, EnemyType.BULK, 2);
			AddEnemy(500, -700, 4, EnemyType.PINWHEEL, 0);
			AddEnemy(500, 700, 4, EnemyType.PINWHEEL, 0);
			AddEnemy(-500, 700, 4, EnemyType.PINWHEEL, 0);
			AddEnemy(200, 700, 0, EnemyType.BULK, 2);
			AddEnemy(-200, 700, 0, EnemyType.BULK, 2);
			AddEnemy(-500, -700, 4, EnemyType.PINWHEEL, 0);
			AddEnemy(1100, -400, 4, EnemyType.MINISPIN, 0);
			AddEnemy(-800, 700, 0, EnemyType.BULK, 2);
			AddEnemy(-800, -700, 4, EnemyType.BULK, 2);
			AddEnemyNGP(-1400, -200, 4, EnemyType.SUPERBLADE, 0);
			// SUPERBLADE is placed only through AddEnemyNGP. MINISPIN goes through AddEnemy in
			// this stage, unlike Level27.
			AddEnemyNGP(-1400, 200, 4, EnemyType.SUPERBLADE, 0);
			AddEnemy(-1700, 450, 2, EnemyType.BULK, 2);
			AddEnemy(-1700, -450, 2, EnemyType.BULK, 2);
			AddEnemy(-1100, -400, 4, EnemyType.MINISPIN, 0);
			AddEnemy(-1400, 700, 0, EnemyType.JUMPER, 0);
			AddEnemyNGP(1400, -400, 4, EnemyType.SUPERBLADE, 0);
			// ----- Player Start ------
			PlayerStart(1700, -700, 4);
			
			//ITEM
			AddItem(0, -900, ItemType.LEVEL_TYPE, 0);
			// The player start above passes 4 as its third argument where Level27 passes 0. As in
			// Level27, the exit shares its point, here (0,700), with a decorator.
			AddItem(0, 700, ItemType.EXIT, 0);
			AddItem(-1700, -700, ItemType.AMMO_KEY, 0);
			AddItem(1400, -700, ItemType.UPGRADE_STATION, 0);
			AddItem(-1700, -100, ItemType.GOLD_LARGE, 0);
			// Four GOLD_MED items form a diamond 50 from (800,-700), a point that also holds a
			// decorator and a corner.
			AddItem(850, -700, ItemType.GOLD_MED, 0);
			AddItem(800, -750, ItemType.GOLD_MED, 0);
			AddItem(750, -700, ItemType.GOLD_MED, 0);
			AddItem(-1700, 700, ItemType.AMMO_KEY, 0);
			AddItem(-1700, 100, ItemType.GOLD_LARGE, 0);
			AddItem(800, -650, ItemType.GOLD_MED, 0);

			//INSERT CONST ITEMS HERE FOR RESPAWN
			
			AddItem(1750, 650, ItemType.AMMO_DRONE, 0);
			// Two diagonal rows of three drones, each step 50 across and 50 down, run through
			// (1700,700) and (1100,-700). Both centers also carry a corner.
			AddItem(1700, 700, ItemType.AMMO_DRONE, 0);
			AddItem(1650, 750, ItemType.AMMO_DRONE, 0);
			AddItem(1150, -650, ItemType.AMMO_DRONE, 0);
			AddItem(1100, -700, ItemType.AMMO_DRONE, 0);
			AddItem(1050, -750, ItemType.AMMO_DRONE, 0);
			// The XP doubler sits at (0,-700), between the crates at (±200,-700), and is the final
			// call of the stage.
			AddItem(0, -700, ItemType.XP_DOUBLER, 0);
			
		}
	}
}
