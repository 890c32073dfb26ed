/*
 * Builds two hand-placed level layouts as methods of the partial SpawnManager class. Each method
 * calls SetLevelSize first and then places, in fixed groups, lasers, crates, triggers, decorators,
 * hole pills, circles, boxes, corners and wind areas, then enemies, the player start and items.
 * Neither method reads any value back, so each layout comes entirely from the literal arguments.
 * Many pieces are placed in mirrored pairs (same x with negated y, or negated x), and decorators
 * and several items sit exactly on the points of crates, triggers and corners. An edit to one
 * piece therefore usually means moving its matching calls as well.
 */
using UnityEngine;

namespace Ralvelia
{
    public partial class SpawnManager
    {
        /// <summary>
        /// Player starts at (2100, 0) and the exit is at (-1100, 0), so the route runs from the far
        /// positive-x end towards negative x. Most of the geometry is mirrored across y = 0.
        /// </summary>
        public void Level18()
        {
            // Called before any placement. This level places pieces out to x = ±2150 and y = ±650,
            // plus one item at y = -800.
            SetLevelSize(2200, 700, 50);

            //blockers lasers
            AddBlockerLaserBox(-1350, -300.0f, 15, 100, 0);
            // Both lasers sit in the column x = -1350 with the plain boxes at (-1350, 0) and
            // (-1350, ±600) further down, so moving the lasers means checking that column too.
            AddBlockerLaserBox(-1350, 300.0f, 15, 100, 0);

            // The crate and the crate triggers at (-2100, 0), (-1800, 0), (1300, -600) share
            // positions with decorators below; the triggers at (±500, 0) have none, as in other
            // levels. Keep the pairs together when moving either one.
            AddCrateTrigger(500, 0.0f, 0);
            AddCrateTrigger(-500, 0.0f, 0);
            AddCrate(1900, 600.0f, 0);
            AddCrateTrigger(-2100, 0.0f, 0);
            AddCrateTrigger(-1800, 0.0f, 0);
            AddCrateTrigger(1300, -600.0f, 0);
            // Every decorator in this level shares its point with another object. Besides the
            // crate and triggers, these are the player start (2100, 0), exit (-1100, 0), large
            // gold (-2100, -600), ability unlock (-1500, 0), upgrade station (1900, -600), XP
            // doubler (1300, -300) and ammo keys (±400, 0). Move each item's decorator with it.
            AddDecorator(2100, 0.0f, 50.0f, 0, 2);
            AddDecorator(-1100, 0.0f, 50.0f, 0, 2);
            AddDecorator(-2100, -600.0f, 50.0f, 0, 2);
            AddDecorator(-1500, 0.0f, 50.0f, 0, 2);
            AddDecorator(1900, -600.0f, 50.0f, 0, 2);
            AddDecorator(1300, -600.0f, 50.0f, 0, 2);
            AddDecorator(1300, -300.0f, 50.0f, 0, 2);
            AddDecorator(400, 0.0f, 50.0f, 0, 2);
            AddDecorator(-400, 0.0f, 50.0f, 0, 2);
            AddDecorator(-1800, 0.0f, 50.0f, 0, 2);
            AddDecorator(-2100, 0.0f, 50.0f, 0, 2);
            AddDecorator(1900, 600.0f, 50.0f, 0, 2);

            // Pills come as mirrored pairs at (±250, 0), (0, ±550) and (-950, ±450), plus single
            // pills at (1150, -600), (-2100, 150) and (1450, -300). Every pill passes 0 last,
            // whichever of its third and fourth arguments is larger.
            AddHolePill(1150, -600, 50, 100, 0);
            AddHolePill(250, 0, 50, 100, 0);
            AddHolePill(-250, 0, 50, 100, 0);
            AddHolePill(0, 550, 300, 50, 0);
            AddHolePill(0, -550, 300, 50, 0);
            AddHolePill(-2100, 150, 100, 50, 0);
            AddHolePill(-950, 450, 50, 150, 0);
            AddHolePill(-950, -450, 50, 150, 0);
            AddHolePill(1450, -300, 50, 100, 0);

            // Every circle passes 50 and false; only the last argument varies, with values 0, 3,
            // 6, 7, 9, 11, 12, 13 and 14. Mirrored partners often differ in that value, e.g.
            // (1750, -150) with 6 and (1750, 150) with 9, so mirroring a circle takes more than
            // negating y.
            AddBlockerCircle(1750, -150, 50, false, 6);
            AddBlockerCircle(1750, 150, 50, false, 9);
            AddBlockerCircle(2050, 150, 50, false, 3);
            AddBlockerCircle(2050, -150, 50, false, 3);
            AddBlockerCircle(1750, -450, 50, false, 11);
            AddBlockerCircle(1750, 450, 50, false, 7);
            AddBlockerCircle(2050, 450, 50, false, 12);
            AddBlockerCircle(2050, -450, 50, false, 12);
            AddBlockerCircle(1450, -450, 50, false, 9);
            AddBlockerCircle(1450, 450, 50, false, 14);
            AddBlockerCircle(1150, 150, 50, false, 7);
            AddBlockerCircle(1150, -150, 50, false, 9);
            AddBlockerCircle(850, -450, 50, false, 0);
            AddBlockerCircle(850, 450, 50, false, 0);
            AddBlockerCircle(650, 150, 50, false, 12);
            AddBlockerCircle(650, -150, 50, false, 12);
            AddBlockerCircle(350, -350, 50, false, 6);
            AddBlockerCircle(350, 350, 50, false, 9);
            AddBlockerCircle(-350, 350, 50, false, 9);
            AddBlockerCircle(-650, 150, 50, false, 3);
            AddBlockerCircle(-650, -150, 50, false, 3);
            AddBlockerCircle(-350, -350, 50, false, 6);
            AddBlockerCircle(-1350, -450, 50, false, 9);
            AddBlockerCircle(-950, -150, 50, false, 14);
            AddBlockerCircle(-950, 150, 50, false, 13);
            AddBlockerCircle(-1350, 450, 50, false, 6);
            AddBlockerCircle(-1950, 150, 50, false, 11);
            AddBlockerCircle(-1650, -150, 50, false, 3);
            AddBlockerCircle(1150, 450, 50, false, 11);
            AddBlockerCircle(1150, -450, 50, false, 6);
            AddBlockerCircle(250, -150, 50, false, 3);
            AddBlockerCircle(250, 150, 50, false, 3);
            AddBlockerCircle(-250, 150, 50, false, 12);
            AddBlockerCircle(-250, -150, 50, false, 12);
            AddBlockerCircle(1450, 150, 50, false, 12);
            AddBlockerCircle(1450, -150, 50, false, 0);
            AddBlockerCircle(-1650, 450, 50, false, 9);
            AddBlockerCircle(-1950, 450, 50, false, 0);
            AddBlockerCircle(-1950, -450, 50, false, 9);
            AddBlockerCircle(-1950, -250, 50, false, 6);
            AddBlockerCircle(-550, -350, 50, false, 0);
            AddBlockerCircle(-550, 350, 50, false, 0);
            AddBlockerCircle(550, 350, 50, false, 0);
            AddBlockerCircle(550, -350, 50, false, 0);

            // In both levels every box and laser box passes 0 as its fifth argument when the third
            // is smaller than the fourth, and 1 when it is larger. The last flag is true on seven
            // boxes here: (1300, -450), (±650, 0), (1300, -150), (-1650, 0), (-1350, 0) and
            // (-1950, -150).
            AddBlockerBox(1750, 0, 50, 150, 0, false); //vertical wall right out from center
            AddBlockerBox(1150, 300, 50, 150, 0, false); //vertical wall right up from center
            AddBlockerBox(1300, 450, 150, 50, 1, false);
            AddBlockerBox(1150, -300, 50, 150, 0, false);  // vertical wall right down from center
            AddBlockerBox(1300, -450, 150, 50, 1, true);
            AddBlockerBox(2150, -150, 100, 50, 1, false);
            AddBlockerBox(1450, -600, 50, 150, 0, false);
            AddBlockerBox(1450, 600, 50, 150, 0, false);
            AddBlockerBox(-950, 0, 50, 150, 0, false);  //left vertical through center to laser blocker
            AddBlockerBox(-1300, -150, 350, 50, 1, false);  // attached to -950 ,0 , 50, 150, 0
            AddBlockerBox(-1350, 600, 50, 150, 0, false);
            AddBlockerBox(-1350, -600, 50, 150, 0, false);
            AddBlockerBox(450, -150, 200, 50, 1, false);
            AddBlockerBox(450, 150, 200, 50, 1, false);
            AddBlockerBox(-450, 150, 200, 50, 1, false);
            AddBlockerBox(-450, -150, 200, 50, 1, false);
            AddBlockerBox(-650, 0, 50, 150, 0, true);
            AddBlockerBox(650, 0, 50, 150, 0, true);
            // These two boxes share x = 1300 and the third argument 150 with the wind rectangle at
            // (1300, 0), one on each side of it in y.
            AddBlockerBox(1300, 150, 150, 50, 1, false);
            AddBlockerBox(1300, -150, 150, 50, 1, true);
            AddBlockerBox(2150, 150, 100, 50, 1, false);
            AddBlockerBox(1900, 450, 150, 50, 1, false);
            AddBlockerBox(1750, 600, 50, 150, 0, false);
            AddBlockerBox(1750, -600, 50, 150, 0, false);
            AddBlockerBox(1900, -450, 150, 50, 1, false);
            AddBlockerBox(-1650, 0, 50, 150, 0, true);
            AddBlockerBox(-1450, 150, 500, 50, 1, false);
            AddBlockerBox(-1950, -50, 50, 200, 0, false);
            AddBlockerBox(-1350, 0, 50, 150, 0, true);
            AddBlockerBox(-1950, -150, 300, 50, 1, true);
            AddBlockerBox(-1650, 300, 50, 150, 0, false);
            AddBlockerBox(-1950, -600, 50, 150, 0, false);
            AddBlockerBox(-350, -250, 50, 100, 0, false);
            AddBlockerBox(-350, 250, 50, 100, 0, false);
            AddBlockerBox(350, 250, 50, 100, 0, false);
            AddBlockerBox(350, -250, 50, 100, 0, false);

            // Every corner passes 50, and the third argument is always one of 0 to 3. True-flag
            // corners gather around several crate triggers, e.g. (±550, ±50) beside (±500, 0) and
            // (-1850, -50), (-1750, ±50) beside (-1800, 0). The corners at (±450, ±250) share
            // their points with the four warp portals.
            AddBlockerCorner(-1450, -50, 50, 1, true);
            AddBlockerCorner(-1550, -50, 50, 0, true);
            AddBlockerCorner(-1550, 50, 50, 3, true);
            AddBlockerCorner(-1050, -50, 50, 1, false);
            AddBlockerCorner(-1450, 50, 50, 2, true);
            AddBlockerCorner(550, -50, 50, 1, true);
            AddBlockerCorner(550, 50, 50, 2, true);
            AddBlockerCorner(-550, 50, 50, 3, true);
            AddBlockerCorner(-550, -50, 50, 0, true);
            AddBlockerCorner(1650, -650, 50, 1, false);
            AddBlockerCorner(1550, -650, 50, 0, false);
            AddBlockerCorner(1850, -650, 50, 0, false);
            AddBlockerCorner(1850, -550, 50, 3, false);
            AddBlockerCorner(1250, -350, 50, 0, true);
            AddBlockerCorner(1250, -250, 50, 3, true);
            AddBlockerCorner(1350, -550, 50, 2, true);
            AddBlockerCorner(1350, 650, 50, 2, false);
            AddBlockerCorner(1350, 550, 50, 1, false);
            AddBlockerCorner(1250, 350, 50, 3, false);
            AddBlockerCorner(1250, 250, 50, 0, false);
            AddBlockerCorner(1550, 650, 50, 3, false);
            AddBlockerCorner(1650, 650, 50, 2, false);
            AddBlockerCorner(1850, 650, 50, 3, false);
            AddBlockerCorner(1850, 550, 50, 0, false);
            AddBlockerCorner(2150, 250, 50, 1, false);
            AddBlockerCorner(2150, -50, 50, 1, false);
            AddBlockerCorner(2150, 50, 50, 2, false);
            AddBlockerCorner(2150, -250, 50, 2, false);
            AddBlockerCorner(1350, -650, 50, 1, false);
            AddBlockerCorner(-1250, 650, 50, 3, false);
            AddBlockerCorner(-1450, 650, 50, 2, false);
            AddBlockerCorner(-1250, -650, 50, 0, false);
            AddBlockerCorner(-1450, -650, 50, 1, false);
            AddBlockerCorner(-1050, 50, 50, 2, false);
            AddBlockerCorner(-1250, 50, 50, 3, true);
            AddBlockerCorner(-1250, -50, 50, 0, true);
            AddBlockerCorner(-1850, -50, 50, 0, true);
            AddBlockerCorner(-1750, -50, 50, 1, true);
            AddBlockerCorner(-1750, 50, 50, 2, true);
            AddBlockerCorner(-1850, 50, 50, 3, false);
            AddBlockerCorner(-2050, -50, 50, 1, true);
            AddBlockerCorner(-2150, -50, 50, 0, true);
            AddBlockerCorner(-2150, -250, 50, 3, true);
            AddBlockerCorner(-1550, 250, 50, 0, false);
            AddBlockerCorner(-1750, 250, 50, 1, false);
            AddBlockerCorner(-1850, -650, 50, 0, false);
            AddBlockerCorner(-2050, -250, 50, 2, true);
            AddBlockerCorner(-2050, -650, 50, 1, false);
            AddBlockerCorner(-1850, -250, 50, 3, true);
            AddBlockerCorner(450, 250, 50, 0, false);
            AddBlockerCorner(450, -250, 50, 3, false);
            AddBlockerCorner(-450, -250, 50, 2, false);
            AddBlockerCorner(-450, 250, 50, 1, false);
            AddBlockerCorner(-250, 250, 50, 0, false);
            AddBlockerCorner(250, 250, 50, 1, false);
            AddBlockerCorner(250, -250, 50, 2, false);
            AddBlockerCorner(-250, -250, 50, 3, false);


            // The only missile box in either level. It sits between the true-flag corners at y =
            // -250 and the box at (-1950, -600).
            AddBlockerMissileBox(-1950, -350, 50, 100, 0);

            // Last argument 3, the same value both wind rectangles in Level19 use.
            AddBlockerWindRect(1300, 0.0f, 150.0f, 100.0f, 3);


            //enemies
            AddEnemy(0, -400, 0, EnemyType.DASHER, 0);
            // Fighters mirrored across y = 0 differ in the third argument: (700, 600) and (±50,
            // 650) pass 0, while their partners at negative y pass 4.
            AddEnemy(700, 600, 0, EnemyType.FIGHTER, 0);
            AddEnemy(700, -600, 4, EnemyType.FIGHTER, 0);
            AddEnemy(1300, 300, 0, EnemyType.CHASER, 0);
            AddEnemy(1600, -600, 0, EnemyType.DASHER, 0);
            AddEnemy(50, 650, 0, EnemyType.FIGHTER, 0);
            // Eight mines in all: four at (±100, ±100) around the centre and four at (±800, ±100).
            // Each passes 0 for both numeric arguments.
            AddEnemy(800, 100, 0, EnemyType.MINE, 0);
            AddEnemy(-800, -100, 0, EnemyType.MINE, 0);
            AddEnemy(-800, 100, 0, EnemyType.MINE, 0);
            AddEnemy(-100, 100, 0, EnemyType.MINE, 0);
            AddEnemy(100, -100, 0, EnemyType.MINE, 0);
            // The chasers at (-1150, ±450) and the fighters at (-1050, ±450) sit beside the hole
            // pills at (-950, ±450).
            AddEnemy(-1150, 450, 0, EnemyType.CHASER, 0);
            AddEnemy(-1150, -450, 0, EnemyType.CHASER, 0);
            AddEnemy(1600, 600, 0, EnemyType.DASHER, 0);
            AddEnemy(100, 100, 0, EnemyType.MINE, 0);
            AddEnemy(-100, -100, 0, EnemyType.MINE, 0);
            AddEnemy(-50, 650, 0, EnemyType.FIGHTER, 0);
            AddEnemy(-50, -650, 4, EnemyType.FIGHTER, 0);
            AddEnemy(50, -650, 4, EnemyType.FIGHTER, 0);
            AddEnemy(-1050, -450, 2, EnemyType.FIGHTER, 0);
            AddEnemy(-1050, 450, 2, EnemyType.FIGHTER, 0);
            AddEnemy(-850, 0, 2, EnemyType.FIGHTER, 0);
            AddEnemy(0, 400, 0, EnemyType.DASHER, 0);
            AddEnemy(800, -100, 0, EnemyType.MINE, 0);
            AddEnemy(-1800, 300, 0, EnemyType.DASHER, 0);
            AddEnemy(-1800, -600, 0, EnemyType.DASHER, 0);
            AddEnemy(-1500, -600, 4, EnemyType.FIGHTER, 0);
            AddEnemy(-1800, -300, 2, EnemyType.FIGHTER, 0);
            AddEnemy(-2100, 300, 2, EnemyType.FIGHTER, 0);
            AddEnemy(-2100, 600, 2, EnemyType.FIGHTER, 0);
            // Six AddEnemyNGP calls: the four FRENZY enemies at (0, ±200) and (-1200, ±600), the
            // only FRENZY placements in the file, and two fighters at (-1800, 600) and (-1500,
            // -300).
            AddEnemyNGP(0, 200, 0, EnemyType.FRENZY, 0);
            AddEnemyNGP(0, -200, 0, EnemyType.FRENZY, 0);
            AddEnemyNGP(-1200, -600, 0, EnemyType.FRENZY, 0);
            AddEnemyNGP(-1200, 600, 0, EnemyType.FRENZY, 0);
            AddEnemyNGP(-1800, 600, 2, EnemyType.FIGHTER, 0);
            AddEnemyNGP(-1500, -300, 2, EnemyType.FIGHTER, 0);


            //player
            PlayerStart(2100, 0, 6);


            //items
            AddItem(-1100, 0, ItemType.EXIT, 0);
            // The four warp portals sit on (±450, ±250), the same points as four corners above,
            // and all pass 0 last. In Level19 that value varies between portals.
            AddItem(-450, 250, ItemType.WARP_PORTAL, 0);
            // The only placement here whose y magnitude goes past the 700 passed to SetLevelSize.
            AddItem(0, -800, ItemType.LEVEL_TYPE, 0);
            // The four drones at (1550 or 1650, ±50) form a square around the medium gold at
            // (1600, 0), between the player start and the wall at x = 1750.
            AddItem(1650, 50, ItemType.AMMO_DRONE, 0);
            AddItem(1650, -50, ItemType.AMMO_DRONE, 0);
            AddItem(1600, 0, ItemType.GOLD_MED, 0);
            AddItem(1300, -300, ItemType.XP_DOUBLER, 0);
            AddItem(450, 250, ItemType.WARP_PORTAL, 0);
            AddItem(-450, -250, ItemType.WARP_PORTAL, 0);
            AddItem(450, -250, ItemType.WARP_PORTAL, 0);
            // Each key sits between a hole pill at (±250, 0) and a crate trigger at (±500, 0), and
            // carries a decorator.
            AddItem(400, 0, ItemType.AMMO_KEY, 0);
            AddItem(-400, 0, ItemType.AMMO_KEY, 0);
            AddItem(1900, -600, ItemType.UPGRADE_STATION, 0);
            AddItem(1550, 50, ItemType.AMMO_DRONE, 0);
            AddItem(1550, -50, ItemType.AMMO_DRONE, 0);
            AddItem(-2100, -600, ItemType.GOLD_LARGE, 0);
            AddItem(-1500, 0, ItemType.ABILITY_UNLOCK, 0);
        }

        /// <summary>
        /// Player starts at (1300, 700) and the exit is at (-1300, 700), at the same y on opposite
        /// ends of x. The wind rectangles and long boxes split the middle band around y = 0.
        /// </summary>
        public void Level19()
        {
            // Called before any placement. Pieces here reach x = ±1350 and y = ±750.
            SetLevelSize(1400, 800, 50);

            // This crate, the trigger after it and a decorator all share (1300, -400). The
            // true-flag box at (1300, -550) and the four true-flag corners at (1250 and 1350, -450
            // and -650) surround that point.
            AddCrate(1300, -400, 0);

            AddTrigger(1300, -400, 100, 50, 0);
            // This crate has a decorator at its point but no trigger.
            AddCrate(-1300, -300, 0);

            // Both lasers lie on x = 0 and pass 1, following the box rule (third argument larger
            // than fourth).
            AddBlockerLaserBox(0, -550, 200, 15, 1);
            AddBlockerLaserBox(0, 150, 200, 15, 1);

            // The two crates at (±100, -700) lie past the laser at y = -550, each with a
            // decorator.
            AddCrate(100, -700, 0);
            AddCrate(-100, -700, 0);

            // Shares (0, 400) with a decorator and the HINT item. The true-flag box at (0, 550)
            // and true-flag corners at (150, 650), (150, 450) and (-150, 650) sit next to it.
            AddTrigger(0, 400, 100, 100, 0);

            // Every decorator here sits on a crate, the trigger at (0, 400), the player start
            // (1300, 700), the exit (-1300, 700) or the upgrade station (1100, 700).
            AddDecorator(-1300, -300, 50, 0, 2);
            AddDecorator(1300, 700, 50, 0, 2);
            AddDecorator(-1300, 700, 50, 0, 2);
            AddDecorator(1300, -400, 50, 0, 2);
            AddDecorator(100, -700, 50, 0, 2);
            AddDecorator(-100, -700, 50, 0, 2);
            AddDecorator(0, 400, 50, 0, 2);
            AddDecorator(1100, 700, 50, 0, 2);

            // The pills at (±250, -350) sit on either side of the enemies at (0, -400) and (0,
            // -300).
            AddHolePill(-250, -350, 50, 150, 0);
            AddHolePill(250, -350, 50, 150, 0);
            AddHolePill(-250, 350, 50, 150, 0);


            // Same form as Level18: radius 50, false, and a last value drawn here from 0, 3, 6, 7,
            // 9 and 12.
            AddBlockerCircle(450, 350, 50, false, 12);
            AddBlockerCircle(-450, -550, 50, false, 6);
            AddBlockerCircle(-650, -350, 50, false, 3);
            AddBlockerCircle(-250, 150, 50, false, 12);
            AddBlockerCircle(-450, 550, 50, false, 9);
            AddBlockerCircle(250, -150, 50, false, 3);
            AddBlockerCircle(-250, -150, 50, false, 12);
            AddBlockerCircle(-1150, 150, 50, false, 7);
            AddBlockerCircle(250, 150, 50, false, 7);
            AddBlockerCircle(-650, 350, 50, false, 3);
            AddBlockerCircle(-1150, -350, 50, false, 6);
            AddBlockerCircle(650, -350, 50, false, 12);
            AddBlockerCircle(450, -550, 50, false, 6);
            AddBlockerCircle(950, 350, 50, false, 9);
            AddBlockerCircle(950, 550, 50, false, 7);
            AddBlockerCircle(-250, 550, 50, false, 6);
            AddBlockerCircle(-250, -550, 50, false, 9);
            AddBlockerCircle(250, -550, 50, false, 9);
            AddBlockerCircle(1150, 550, 50, false, 12);
            AddBlockerCircle(1150, -150, 50, false, 12);
            AddBlockerCircle(1150, -350, 50, false, 9);
            AddBlockerCircle(750, 350, 50, false, 0);
            AddBlockerCircle(-950, 350, 50, false, 12);


            // The four long boxes at y = ±150 bound the middle band. (700, -150) and (-700, 150),
            // each 450 wide, match the x and width of the wind rectangles below. The 600-wide
            // boxes at (850, 150) and (-850, -150) reach further out.
            AddBlockerBox(700, -150, 450, 50, 1, false);
            AddBlockerBox(-850, -150, 600, 50, 1, false);
            AddBlockerBox(-700, 150, 450, 50, 1, false);
            AddBlockerBox(850, 150, 600, 50, 1, false);
            AddBlockerBox(250, 500, 50, 350, 0, false);
            AddBlockerBox(-1150, 500, 50, 350, 0, false);
            AddBlockerBox(350, 350, 100, 50, 1, false);
            AddBlockerBox(-1150, -250, 50, 100, 0, false);
            AddBlockerBox(550, -350, 100, 50, 1, false);
            AddBlockerBox(450, -350, 50, 200, 0, false);
            AddBlockerBox(-450, -350, 50, 200, 0, false);
            AddBlockerBox(-550, -350, 100, 50, 1, false);
            AddBlockerBox(-550, 350, 100, 50, 1, false);
            AddBlockerBox(-450, 350, 50, 200, 0, false);
            AddBlockerBox(-250, 700, 50, 150, 0, false);
            AddBlockerBox(-250, -700, 50, 150, 0, false);
            AddBlockerBox(250, -700, 50, 150, 0, false);
            AddBlockerBox(1050, 550, 100, 50, 1, false);
            AddBlockerBox(950, 700, 50, 150, 0, false);
            AddBlockerBox(950, 250, 50, 100, 0, false);
            AddBlockerBox(1150, -600, 50, 250, 0, false);
            AddBlockerBox(1300, -550, 150, 50, 1, true);
            AddBlockerBox(0, 550, 250, 50, 1, true);
            AddBlockerBox(-1050, 350, 100, 50, 1, false);

            // Five points carry two corners with different third arguments: (350, 250) with 3 and
            // 0, (550, -250) with 0 and 3, (-550, -250) with 2 and 1, (-550, 250) with 1 and 2,
            // and (-1050, 250) with 0 and 3. Warp portals, ammo keys and medium gold sit on many
            // corner points, so move those items with their corners.
            AddBlockerCorner(350, 250, 50, 3, false);
            AddBlockerCorner(550, -250, 50, 0, false);
            AddBlockerCorner(550, -250, 50, 3, false);
            AddBlockerCorner(-550, -250, 50, 2, false);
            AddBlockerCorner(-550, -250, 50, 1, false);
            AddBlockerCorner(1350, -450, 50, 1, true);
            AddBlockerCorner(-350, -250, 50, 3, false);
            AddBlockerCorner(-550, 250, 50, 1, false);
            AddBlockerCorner(-550, 250, 50, 2, false);
            AddBlockerCorner(1350, -650, 50, 2, true);
            AddBlockerCorner(1350, 50, 50, 2, false);
            AddBlockerCorner(1350, 250, 50, 1, false);
            AddBlockerCorner(1050, 650, 50, 0, false);
            AddBlockerCorner(1050, 750, 50, 3, false);
            AddBlockerCorner(850, 750, 50, 2, false);
            AddBlockerCorner(150, 750, 50, 2, false);
            AddBlockerCorner(350, 750, 50, 3, false);
            AddBlockerCorner(-150, 750, 50, 3, false);
            AddBlockerCorner(-350, 750, 50, 2, false);
            AddBlockerCorner(-1250, 750, 50, 2, false);
            AddBlockerCorner(-1050, 750, 50, 3, false);
            AddBlockerCorner(-1050, 250, 50, 0, false);
            AddBlockerCorner(-1350, -250, 50, 3, false);
            AddBlockerCorner(-1350, -50, 50, 0, false);
            AddBlockerCorner(1250, -450, 50, 0, true);
            AddBlockerCorner(350, -750, 50, 0, false);
            AddBlockerCorner(-150, -750, 50, 0, false);
            AddBlockerCorner(150, -750, 50, 1,false);
            AddBlockerCorner(-350, -750, 50, 1, false);
            AddBlockerCorner(-550, -450, 50, 2, false);
            AddBlockerCorner(350, 250, 50, 0, false);
            AddBlockerCorner(350, 450, 50, 0, false);
            AddBlockerCorner(850, 250, 50, 1, false);
            AddBlockerCorner(1050, 250, 50, 0, false);
            AddBlockerCorner(550, -450, 50, 3, false);
            AddBlockerCorner(-1050, 250, 50, 3, false);
            AddBlockerCorner(350, -250, 50, 2, false);
            AddBlockerCorner(150, 650, 50, 1, true);
            AddBlockerCorner(150, 450, 50, 2, true);
            AddBlockerCorner(-150, 650, 50, 0, true);
            AddBlockerCorner(-350, 250, 50, 0, false);
            AddBlockerCorner(-550, 450, 50, 1, false);
            AddBlockerCorner(-1250, -250, 50, 2, false);
            AddBlockerCorner(-1050, -250, 50, 3, false);
            AddBlockerCorner(-1050, 450, 50, 0, false);
            AddBlockerCorner(1250, -650, 50, 3, true);
            AddBlockerCorner(1250, -750, 50, 0, false);
            AddBlockerCorner(1050, -750, 50, 1, false);

            // The two rectangles mirror each other in x and pass the same 450 and 100.
            AddBlockerWindRect(700, 0, 450, 100, 3);
            AddBlockerWindRect(-700, 0, 450, 100, 3);

            // SURPRESSOR and CREEP enemies always pass 4 as the third argument. TANK enemies do
            // too, except (-1300, 500), which passes 0. BULK is the only type here with 2 as the
            // last argument.
            AddEnemy(0, -400, 4, EnemyType.SURPRESSOR, 0);
            AddEnemy(-1300, -500, 4, EnemyType.SURPRESSOR, 0);
            AddEnemy(-1300, -600, 0, EnemyType.CHASER, 0);
            AddEnemy(1300, -700, 0, EnemyType.CHASER, 0);

            AddEnemy(-600, 700, 0, EnemyType.BULK, 2);
            AddEnemy(-1000, 700, 0, EnemyType.BULK, 2);

            // AddEnemyNGP appears only for the CREEP enemies at (±100, -300), on either side of
            // the TANK at (0, -300).
            AddEnemyNGP(-100, -300, 4, EnemyType.CREEP, 0);

            AddEnemy(-1300, -700, 4, EnemyType.SURPRESSOR, 0);
            AddEnemy(-800, 700, 0, EnemyType.CHASER, 0);
            AddEnemy(600, 700, 0, EnemyType.CHASER, 0);
            AddEnemy(0, -300, 4, EnemyType.TANK, 0);
            AddEnemy(1000, -700, 4, EnemyType.TANK, 0);

            AddEnemyNGP(100, -300, 4, EnemyType.CREEP, 0);

            AddEnemy(1000, -600, 0, EnemyType.BULK, 2);
            AddEnemy(900, -700, 0, EnemyType.BULK, 2);
            // Three bulks at (0 and ±150, 650) and two chasers at (±100, 700) lie beyond the
            // true-flag box at (0, 550), on the side away from the trigger at (0, 400).
            AddEnemy(0, 650, 0, EnemyType.BULK, 2);
            AddEnemy(-100, 700, 0, EnemyType.CHASER, 0);
            AddEnemy(-150, 650, 0, EnemyType.BULK, 2);
            AddEnemy(150, 650, 0, EnemyType.BULK, 2);
            AddEnemy(100, 700, 0, EnemyType.CHASER, 0);
            AddEnemy(-1300, 600, 4, EnemyType.SURPRESSOR, 0);
            AddEnemy(-1300, 500, 0, EnemyType.TANK, 0);
            AddEnemy(400, -700, 4, EnemyType.TANK, 0);


            //player
            PlayerStart(1300, 700, 0);


            //items
            AddItem(-1300, 700, ItemType.EXIT, 0);
            // Each final-argument value is used by exactly two portals: 0 by (350, 250) and (-550,
            // 250), 1 by (-350, ±250), and 2 by (±550, -250).
            AddItem(350, 250, ItemType.WARP_PORTAL, 0);
            AddItem(-350, 250, ItemType.WARP_PORTAL, 1);
            AddItem(-350, -250, ItemType.WARP_PORTAL, 1);
            // Drones at (1150, 250), (1100, 300) and (1050, 350) form a diagonal ending beside the
            // medium gold at (1050, 250). The three drones near (-1000, -300) repeat this around
            // the gold at (-1050, -250).
            AddItem(1150, 250, ItemType.AMMO_DRONE, 0);
            AddItem(1100, 700, ItemType.UPGRADE_STATION, 0);
            AddItem(550, -250, ItemType.WARP_PORTAL, 2);
            AddItem(-550, -250, ItemType.WARP_PORTAL, 2);
            AddItem(-550, 250, ItemType.WARP_PORTAL, 0);
            AddItem(850, 750, ItemType.GOLD_MED, 0);
            AddItem(1100, 300, ItemType.AMMO_DRONE, 0);
            AddItem(1050, 350, ItemType.AMMO_DRONE, 0);
            AddItem(1050, 250, ItemType.GOLD_MED, 0);
            AddItem(350, 750, ItemType.GOLD_MED, 0);
            AddItem(-1050, 250, ItemType.AMMO_KEY, 0);
            AddItem(350, -250, ItemType.AMMO_KEY, 0);
            // Sits on the trigger and decorator at (0, 400).
            AddItem(0, 400, ItemType.HINT, 0);
            AddItem(-1050, -250, ItemType.GOLD_MED, 0);
            AddItem(-950, -250, ItemType.AMMO_DRONE, 0);
            AddItem(-1000, -300, ItemType.AMMO_DRONE, 0);
            AddItem(-1050, -350, ItemType.AMMO_DRONE, 0);
        }




    }
}
