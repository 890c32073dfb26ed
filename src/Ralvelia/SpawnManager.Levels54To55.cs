/*
 * Lays out two stages, Level54 and Level55, of the partial SpawnManager class as fixed runs of
 * calls to placement helpers defined elsewhere in the class. Each method first calls SetLevelSize.
 * It then adds several kinds of blockers, hole and enemy pills, crates, triggers and decorators,
 * followed by enemies, the player start and items, all at literal coordinates. Nothing here is
 * read or computed. The only links between calls are shared coordinates and repeated argument
 * values, which must be kept in step by hand when a layout is edited.
 */
using UnityEngine;

namespace Ralvelia
{
    public partial class SpawnManager
    {
        /// <summary>
        /// Builds the wide stage with no parameters and no return value; every placement is a
        /// literal call, so the order of calls is the only sequencing in it, and the section
        /// headings group the calls only loosely.
        /// </summary>
        public void Level54()
        {
            // The other calls here keep within plus or minus 2000 on x and plus or minus 900 on y,
            // apart from the LEVEL_TYPE item at y -975. The outermost corner pieces sit at 1950
            // and 850, which is 50 in from those values, the same 50 passed third.
            SetLevelSize(2000, 900, 50);

            // Blockers Breakable
            AddBlockerBreakable(-1450, -350, 50, 0);
            AddBlockerBreakable(-1225, -325, 25, 0);
            AddBlockerBreakable(-1350, -250, 50, 0);
            // Breakable blockers use two sizes, 50 and 25. This 25-sized one at -1425,-275 sits
            // between the 50-sized ones at -1450,-350 and -1350,-250, and small and large pieces
            // are mixed into clusters like this throughout both stages.
            AddBlockerBreakable(-1425, -275, 25, 0);
            AddBlockerBreakable(1750, 450, 50, 0);

            // Blockers Laser Box
            AddBlockerLaserBox(50, 500, 15, 100, 0);
            AddBlockerLaserBox(350, 500, 15, 100, 0);

            // Triggers
            AddTrigger(-700, -500, 50, 50, 0);

            // This laser box is added after the trigger heading, and more breakables and crates
            // follow later. A new piece can therefore go anywhere in the method rather than only
            // under its heading.
            AddBlockerLaserBox(-1750, 800, 15, 100, 0);

            // Crates
            AddCrate(-1900, -800, 0);
            // Each crate in this stage shares its exact coordinates with a decorator below, for
            // example -100,-500. Moving a crate without its decorator leaves the two apart.
            AddCrate(-100, -500, 0);

            AddBlockerBreakable(-750, 600, 50, 0);
            AddBlockerBreakable(-775, 675, 25, 0);

            AddCrate(1900, -800, 0);

            // This long run of breakables forms clumps around a few centres, such as the 1550 to
            // 1700 group near y -200 and the 1550 to 1650 diagonal at y 50, 150 and 250, each
            // stepping 50 on x and 100 on y.
            AddBlockerBreakable(-350, -100, 50, 0);
            AddBlockerBreakable(-450, 50, 50, 0);
            AddBlockerBreakable(-475, -25, 25, 0);
            AddBlockerBreakable(750, 450, 50, 0);
            AddBlockerBreakable(800, 550, 50, 0);
            AddBlockerBreakable(425, 75, 25, 0);
            AddBlockerBreakable(875, 475, 25, 0);
            AddBlockerBreakable(900, 550, 50, 0);
            AddBlockerBreakable(1550, 50, 50, 0);
            AddBlockerBreakable(1600, 150, 50, 0);
            AddBlockerBreakable(1650, 250, 50, 0);
            AddBlockerBreakable(1825, 175, 25, 0);
            AddBlockerBreakable(1475, -75, 25, 0);
            AddBlockerBreakable(1825, 375, 25, 0);
            AddBlockerBreakable(-500, -250, 50, 0);
            AddBlockerBreakable(1550, -50, 50, 0);
            AddBlockerBreakable(500, 50, 50, 0);
            AddBlockerBreakable(1950, -200, 50, 0);
            AddBlockerBreakable(1875, -225, 25, 0);
            AddBlockerBreakable(1625, -225, 25, 0);
            AddBlockerBreakable(1650, -150, 50, 0);
            AddBlockerBreakable(1700, -250, 50, 0);
            AddBlockerBreakable(1675, 175, 25, 0);
            AddBlockerBreakable(-650, -250, 50, 0);

            // Placed on the same point as a decorator and a hole-pill row at y -150 lies just
            // below it.
            AddCrate(-700, 0, 0);

            // Decorators
            AddDecorator(1900, 0, 50, 0, 2);
            // Every decorator in this stage, including the one just above, matches the coordinates
            // of a crate, the trigger, an item or the player start. For example, 1900,0 is
            // PlayerStart, 1600,800 is the exit and -700,-500 is both the trigger and an ammo key.
            // Edit such pairs together.
            AddDecorator(1900, 800, 50, 0, 2);
            AddDecorator(-1000, 800, 50, 0, 2);
            AddDecorator(-700, 0, 50, 0, 2);
            AddDecorator(-100, 0, 50, 0, 2);
            AddDecorator(-100, -500, 50, 0, 2);
            AddDecorator(1900, -800, 50, 0, 2);
            AddDecorator(-1900, -800, 50, 0, 2);
            AddDecorator(1600, -800, 50, 0, 2);
            AddDecorator(1600, 800, 50, 0, 2);
            AddDecorator(-700, -500, 50, 0, 2);
            AddDecorator(500, 300, 50, 0, 2);

            // Hole Pills
            AddHolePill(-1600, 150, 200, 50, 0);
            // Hole pills pass either 200 by 50 or 50 by 200 in their size slots, with 0 last in
            // every call in both stages. The one at 1200,-150 is the only one widened to 300.
            AddHolePill(-1300, -150, 200, 50, 0);
            AddHolePill(-700, -150, 200, 50, 0);
            AddHolePill(-100, -150, 200, 50, 0);
            AddHolePill(-100, -650, 200, 50, 0);
            AddHolePill(-100, -350, 200, 50, 0);
            AddHolePill(-250, 500, 50, 200, 0);
            AddHolePill(500, 150, 200, 50, 0);
            AddHolePill(1600, -650, 200, 50, 0);
            AddHolePill(1200, -150, 300, 50, 0);
            AddHolePill(-1300, -650, 200, 50, 0);
            AddHolePill(-1600, 650, 200, 50, 0);
            AddHolePill(1600, 650, 200, 50, 0);
            AddHolePill(-700, -350, 200, 50, 0);

            // Blockers Cricle
            AddBlockerCircle(-1750, -650, 50, false, 12);
            // All circle blockers here pass 50 and false, and the final number ranges from 0 to 15
            // with no pattern by position. Entries are not sorted, so look up a circle by its
            // coordinates.
            AddBlockerCircle(-1450, -150, 50, false, 0);
            AddBlockerCircle(50, -150, 50, false, 0);
            AddBlockerCircle(250, -350, 50, false, 15);
            AddBlockerCircle(50, 150, 50, false, 12);
            AddBlockerCircle(650, -50, 50, false, 15);
            AddBlockerCircle(-250, -150, 50, false, 6);
            AddBlockerCircle(50, -650, 50, false, 3);
            AddBlockerCircle(950, -150, 50, false, 12);
            AddBlockerCircle(-550, 650, 50, false, 0);
            AddBlockerCircle(950, -650, 50, false, 0);
            AddBlockerCircle(-1750, -150, 50, false, 12);
            AddBlockerCircle(-1750, 150, 50, false, 0);
            AddBlockerCircle(-1750, 350, 50, false, 0);
            AddBlockerCircle(-1750, 650, 50, false, 0);
            AddBlockerCircle(-1450, 650, 50, false, 6);
            AddBlockerCircle(350, 150, 50, false, 0);
            AddBlockerCircle(-1450, 150, 50, false, 0);
            AddBlockerCircle(-1150, 150, 50, false, 3);
            AddBlockerCircle(-1150, 350, 50, false, 12);
            AddBlockerCircle(-1150, 650, 50, false, 7);
            AddBlockerCircle(-250, 650, 50, false, 3);
            AddBlockerCircle(-250, 350, 50, false, 15);
            AddBlockerCircle(-250, 150, 50, false, 11);
            AddBlockerCircle(-850, 150, 50, false, 12);
            AddBlockerCircle(-1150, -150, 50, false, 3);
            AddBlockerCircle(-850, -150, 50, false, 13);
            AddBlockerCircle(-1450, 350, 50, false, 3);
            AddBlockerCircle(-550, -150, 50, false, 6);
            AddBlockerCircle(-850, 650, 50, false, 13);
            AddBlockerCircle(-1450, -650, 50, false, 0);
            AddBlockerCircle(-1150, -650, 50, false, 0);
            AddBlockerCircle(-1150, -450, 50, false, 0);
            AddBlockerCircle(-850, -650, 50, false, 9);
            AddBlockerCircle(-550, -350, 50, false, 9);
            AddBlockerCircle(-250, -350, 50, false, 9);
            AddBlockerCircle(-250, -650, 50, false, 6);
            AddBlockerCircle(1450, -150, 50, false, 0);
            AddBlockerCircle(1750, -150, 50, false, 0);
            AddBlockerCircle(1750, -350, 50, false, 12);
            AddBlockerCircle(1450, -350, 50, false, 11);
            AddBlockerCircle(650, -350, 50, false, 14);
            AddBlockerCircle(50, -350, 50, false, 3);
            AddBlockerCircle(1150, -650, 50, false, 3);
            AddBlockerCircle(1450, -650, 50, false, 14);
            AddBlockerCircle(1750, -650, 50, false, 9);
            AddBlockerCircle(1750, 150, 50, false, 0);
            AddBlockerCircle(1450, 150, 50, false, 0);
            AddBlockerCircle(650, 150, 50, false, 9);
            AddBlockerCircle(50, 350, 50, false, 15);
            AddBlockerCircle(350, 650, 50, false, 12);
            AddBlockerCircle(350, 350, 50, false, 12);
            AddBlockerCircle(950, 650, 50, false, 7);
            AddBlockerCircle(1450, 650, 50, false, 12);
            AddBlockerCircle(950, 350, 50, false, 12);
            AddBlockerCircle(1450, 350, 50, false, 3);
            AddBlockerCircle(1750, 650, 50, false, 6);
            AddBlockerCircle(650, -650, 50, false, 12);
            AddBlockerCircle(650, 350, 50, false, 3);
            AddBlockerCircle(-850, 350, 50, false, 7);
            AddBlockerCircle(-450, 350, 50, false, 15);
            AddBlockerCircle(1750, 350, 50, false, 12);
            AddBlockerCircle(1150, 350, 50, false, 0);
            AddBlockerCircle(-850, -350, 50, false, 6);
            AddBlockerCircle(450, -350, 50, false, 15);

            // Blockers Box
            AddBlockerBox(-550, 100, 50, 250, 0, false);
            // Across both stages the fifth argument of AddBlockerBox follows the shape. It is 0
            // when the second size value is larger, as in 50 by 250, and 1 when the first is
            // larger, as in 150 by 50. Keep that pairing when adding a box.
            AddBlockerBox(-1000, 150, 150, 50, 1, false);
            AddBlockerBox(-1000, -150, 150, 50, 1, false);
            AddBlockerBox(50, 800, 50, 150, 0, false);
            AddBlockerBox(-1150, 800, 50, 150, 0, false);
            AddBlockerBox(-1900, -650, 150, 50, 1, false);
            AddBlockerBox(-250, -500, 50, 150, 0, false);
            AddBlockerBox(-1300, 350, 150, 50, 1, false);
            AddBlockerBox(-650, 350, 200, 50, 1, false);
            AddBlockerBox(150, -350, 100, 50, 1, false);
            AddBlockerBox(350, -650, 300, 50, 1, false);
            AddBlockerBox(-250, 0, 50, 150, 0, false);
            AddBlockerBox(-100, 150, 150, 50, 1, false);
            AddBlockerBox(-100, 350, 150, 50, 1, false);
            AddBlockerBox(200, 350, 150, 50, 1, false);
            AddBlockerBox(50, 650, 300, 50, 1, false);
            AddBlockerBox(1200, 650, 250, 50, 1, false);
            AddBlockerBox(800, 350, 150, 50, 1, false);
            AddBlockerBox(950, 800, 50, 150, 0, false);
            AddBlockerBox(650, -200, 50, 150, 0, false);
            AddBlockerBox(800, -150, 150, 50, 1, false);
            AddBlockerBox(1300, -650, 150, 50, 1, false);
            AddBlockerBox(1450, -500, 50, 150, 0, false);
            AddBlockerBox(1600, -350, 150, 50, 1, false);
            AddBlockerBox(-1450, 800, 50, 150, 0, false);
            AddBlockerBox(1600, 350, 150, 50, 1, false);
            AddBlockerBox(1750, -800, 50, 150, 0, false);
            AddBlockerBox(1750, 800, 50, 150, 0, false);
            AddBlockerBox(-1900, -150, 150, 50, 1, false);
            AddBlockerBox(-850, 500, 50, 150, 0, false);
            AddBlockerBox(-550, -650, 50, 300, 0, false);
            AddBlockerBox(-850, -800, 50, 150, 0, false);
            AddBlockerBox(-1000, 650, 150, 50, 1, false);
            AddBlockerBox(-850, -250, 50, 100, 0, false);
            // This is the only box in this stage passing true. The three corners passing true, at
            // -650,-750, -750,-750 and -650,-550, all sit around it at 50 and 100 offsets from its
            // centre -700,-650.
            AddBlockerBox(-700, -650, 150, 50, 1, true);
            AddBlockerBox(550, -350, 100, 50, 1, false);

            // Blockers Corner
            AddBlockerCorner(-1950, -750, 50, 3, false);
            AddBlockerCorner(-650, 250, 50, 2, false);
            AddBlockerCorner(-650, -750, 50, 2, true);
            AddBlockerCorner(-150, 50, 50, 3, false);
            AddBlockerCorner(-50, 750, 50, 1, false);
            AddBlockerCorner(-450, 250, 50, 3, false);
            // Corners either side of a box on the top row take 2 on the left and 3 on the right.
            // Here -1550,850 and -1350,850 flank the box at -1450,800. On the bottom row the right
            // one takes 0 and the left one 1, as at 1850,-850 and 1650,-850 around the box at
            // 1750,-800.
            AddBlockerCorner(-1550, 850, 50, 2, false);
            AddBlockerCorner(-1350, 850, 50, 3, false);
            AddBlockerCorner(1350, -550, 50, 1, false);
            AddBlockerCorner(1550, -450, 50, 3, false);
            AddBlockerCorner(-450, -850, 50, 0, false);
            AddBlockerCorner(1050, 750, 50, 0, false);
            AddBlockerCorner(1050, 850, 50, 3, false);
            AddBlockerCorner(1850, -850, 50, 0, false);
            AddBlockerCorner(1650, -850, 50, 1, false);
            AddBlockerCorner(850, 850, 50, 2, false);
            AddBlockerCorner(1850, 850, 50, 3, false);
            AddBlockerCorner(1650, 850, 50, 2, false);
            AddBlockerCorner(750, -250, 50, 3, false);
            AddBlockerCorner(550, -250, 50, 1, false);
            AddBlockerCorner(-650, -850, 50, 1, false);
            AddBlockerCorner(750, -50, 50, 0, false);
            AddBlockerCorner(-1950, -250, 50, 3, false);
            AddBlockerCorner(-1950, -50, 50, 0, false);
            AddBlockerCorner(150, 750, 50, 0, false);
            AddBlockerCorner(150, 850, 50, 3, false);
            AddBlockerCorner(-50, 850, 50, 2, false);
            AddBlockerCorner(-750, -850, 50, 0, false);
            AddBlockerCorner(-950, -850, 50, 1, false);
            AddBlockerCorner(-1050, 850, 50, 3, false);
            AddBlockerCorner(-1250, 850, 50, 2, false);
            AddBlockerCorner(-1050, 750, 50, 0, false);
            AddBlockerCorner(-950, 550, 50, 2, false);
            AddBlockerCorner(-750, 450, 50, 0, false);
            AddBlockerCorner(-950, -250, 50, 2, false);
            AddBlockerCorner(-750, -750, 50, 3, true);
            AddBlockerCorner(-650, -550, 50, 1, true);
            AddBlockerCorner(-1950, -550, 50, 0, false);

            // Blockers FakeBox
            AddBlockerFakeBox(650, 50, 50, 100, 0);
            // Fake boxes follow the same 0 and 1 rule as solid boxes. The one at 350,-350 fills
            // the gap on the y -350 row between the 100-wide boxes at 150 and 550.
            AddBlockerFakeBox(350, -350, 100, 50, 1);
            AddBlockerFakeBox(-350, 350, 100, 50, 1);

            // Enemy Pills
            AddEnemyPill(350, 250, 50, 50, 0);
            // The enemy pills use one 50 by 50 size, except the one at -1450,0, which is 50 by
            // 100.
            AddEnemyPill(650, 250, 50, 50, 0);
            AddEnemyPill(50, -250, 50, 50, 0);
            AddEnemyPill(-1450, 0, 50, 100, 0);

            // Enemies
            AddEnemy(800, 200, 0, EnemyType.DASHER, 2);
            // In every AddEnemy and AddEnemyNGP call in both stages, the last argument follows the
            // type. It is 2 for DASHER, 1 for BLASTER and TANK, and 0 for CROSS.
            AddEnemy(-1000, -800, 0, EnemyType.BLASTER, 1);
            AddEnemy(-400, 200, 0, EnemyType.DASHER, 2);
            AddEnemy(800, -300, 0, EnemyType.DASHER, 2);
            AddEnemy(1600, -500, 0, EnemyType.DASHER, 2);
            // Here only TANK enemies get a nonzero third argument: 2 at -1900,500, 4 at 500,500
            // and 2 at 100,-500. All other enemies pass 0.
            AddEnemy(-1900, 500, 2, EnemyType.TANK, 1);
            AddEnemy(-1000, -300, 0, EnemyType.TANK, 1);
            AddEnemy(-700, -800, 0, EnemyType.DASHER, 2);
            AddEnemy(500, 500, 4, EnemyType.TANK, 1);
            AddEnemy(-1600, 0, 0, EnemyType.DASHER, 2);
            AddEnemy(1400, -800, 0, EnemyType.BLASTER, 1);
            AddEnemy(200, -200, 0, EnemyType.BLASTER, 1);
            AddEnemy(-700, 500, 0, EnemyType.BLASTER, 1);
            AddEnemy(-1300, 800, 0, EnemyType.DASHER, 2);
            AddEnemy(100, -500, 2, EnemyType.TANK, 1);

            // These use the same argument shape as AddEnemy but go through the separate
            // AddEnemyNGP helper.
            AddEnemyNGP(1300, 500, 0, EnemyType.DASHER, 2);
            AddEnemyNGP(-1900, -500, 0, EnemyType.DASHER, 2);
            AddEnemyNGP(-400, -800, 0, EnemyType.DASHER, 2);


            // Player Start
            PlayerStart(1900, 0, 6);

            // Items
            AddItem(-100, -975, ItemType.LEVEL_TYPE, 0);
            // The LEVEL_TYPE item just above is the one placement outside the y range given to
            // SetLevelSize, at y -975. The player start above it, 1900,0, shares its point with a
            // decorator.
            AddItem(500, 300, ItemType.GOLD_LARGE, 0);
            AddItem(1600, 800, ItemType.EXIT, 0);
            AddItem(750, -50, ItemType.GOLD_MED, 0);
            AddItem(-100, 0, ItemType.AMMO_KEY, 0);
            // The four drone pickups form a cluster around 1300,-500. The one at 1350,-550 sits on
            // the same point as the corner added at 1350,-550.
            AddItem(1350, -550, ItemType.AMMO_DRONE, 0);
            AddItem(1300, -500, ItemType.AMMO_DRONE, 0);
            AddItem(1350, -450, ItemType.AMMO_DRONE, 0);
            AddItem(1900, 800, ItemType.UPGRADE_STATION, 0);
            AddItem(-100, 500, ItemType.WARP_PORTAL, 1);
            AddItem(-1000, 800, ItemType.AMMO_KEY, 0);
            AddItem(1250, -550, ItemType.AMMO_DRONE, 0);

            // Counting the portal at -100,500, each value 0, 1 and 2 is given to exactly two warp
            // portals: 0 at 1100,800 and -1600,800, 1 at -100,500 and -1000,500, and 2 at 200,800
            // and -100,800. Add or move them in pairs.
            AddItem(1100, 800, ItemType.WARP_PORTAL, 0);
            AddItem(-1600, 800, ItemType.WARP_PORTAL, 0);
            AddItem(-1000, 500, ItemType.WARP_PORTAL, 1);
            AddItem(200, 800, ItemType.WARP_PORTAL, 2);
            AddItem(-100, 800, ItemType.WARP_PORTAL, 2);

            // This key lies on the trigger and decorator point -700,-500, inside the region
            // bounded by the box and corners passing true.
            AddItem(-700, -500, ItemType.AMMO_KEY, 0);
            AddItem(-50, -250, ItemType.GOLD_MED, 0);
            AddItem(-750, -250, ItemType.XP_DOUBLER, 0);

            AddItem(1600, -800, ItemType.GOLD_LARGE, 0);
            // Both gold pieces sit on corner points, -1950,-250 and -1950,-50, as the medium gold
            // at 750,-50 does.
            AddItem(-1950, -250, ItemType.GOLD_MED, 0);
            AddItem(-1950, -50, ItemType.GOLD_MED, 0);

        }
        /// <summary>
        /// Builds a narrower stage that is mirrored about x 0. Every hole pill, circle, box, corner
        /// and enemy pill has a partner at the negated x, while enemy types and some circle values
        /// differ by side.
        /// </summary>
        public void Level55()
        {
            // Corners reach x 1050 and y 850, 50 in from the 1100 and 900 given here. The
            // LEVEL_TYPE item again sits below the range, at y -1025.
            SetLevelSize(1100, 900, 50);

            // Blockers Breakable
            AddBlockerBreakable(-475, 325, 25, 0);
            AddBlockerBreakable(-450, 250, 50, 0);
            AddBlockerBreakable(-850, -550, 50, 0);
            AddBlockerBreakable(800, -550, 50, 0);

            // Crates TRIGGER
            AddCrateTrigger(-1000, -300, 2);
            // Crate triggers all pass 2. Those at -500,0, 500,0 and 0,800 share coordinates with
            // AddTrigger calls, while the pair at -1000,-300 and 1000,-300 has no trigger on its
            // point.
            AddCrateTrigger(-500, 0, 2);
            AddCrateTrigger(500, 0, 2);
            AddCrateTrigger(1000, -300, 2);
            AddCrate(-1000, 0, 0);
            AddCrate(1000, 0, 0);
            AddBlockerBreakable(-375, 225, 25, 0);
            AddCrateTrigger(0, 800, 2);
            AddBlockerBreakable(-250, -400, 50, 0);
            AddBlockerBreakable(-350, -350, 50, 0);

            // Both triggers pass 0 and sit on the crate-trigger points. The trigger at 0,800 later
            // passes 1 instead.
            AddTrigger(-500, 0, 50, 50, 0);
            AddTrigger(500, 0, 50, 50, 0);

            AddCrate(0, -300, 0);

            AddBlockerBreakable(950, 600, 50, 0);
            AddBlockerBreakable(925, 675, 25, 0);

            // This is the only trigger passing 1. The special decorator with 1 as its fourth
            // argument and the crate trigger share its point.
            AddTrigger(0, 800, 50, 50, 1);

            AddBlockerBreakable(850, 550, 50, 0);
            AddBlockerBreakable(775, 525, 25, 0);

            // The right-hand breakables cluster around 700,-550, and the left cluster around
            // -750,-550 is larger. These two clusters are not mirror images of each other.
            AddBlockerBreakable(950, -650, 50, 0);
            AddBlockerBreakable(650, -450, 50, 0);
            AddBlockerBreakable(675, -525, 25, 0);
            AddBlockerBreakable(725, -575, 25, 0);

            AddBlockerBreakable(-275, -475, 25, 0);
            AddBlockerBreakable(-775, -575, 25, 0);
            AddBlockerBreakable(-675, -525, 25, 0);
            AddBlockerBreakable(-725, -575, 25, 0);
            AddBlockerBreakable(-775, -475, 25, 0);
            AddBlockerBreakable(-750, -650, 50, 0);

            // Decorators
            AddDecorator(-700, 800, 50, 0, 2);
            // Each decorator matches an item, a crate or a crate trigger. The exit is at 0,0, the
            // large gold at plus and minus 700,800 and the crates at plus and minus 1000,0 and
            // 0,-300.
            AddDecorator(0, 0, 50, 0, 2);
            AddDecorator(-1000, 0, 50, 0, 2);
            AddDecorator(1000, 0, 50, 0, 2);
            // These two use size 25 instead of 50 and mark the crate trigger and trigger points at
            // plus and minus 500,0.
            AddDecorator(500, 0, 25, 0, 2);
            AddDecorator(-500, 0, 25, 0, 2);
            AddDecorator(700, 800, 50, 0, 2);
            AddDecorator(0, -300, 50, 0, 2);

            // Blockers Hole
            AddHolePill(150, -775, 50, 175, 0);
            // Every hole pill has a partner at the negated x with the same sizes, for example
            // 150,-775 and -150,-775 at 50 by 175.
            AddHolePill(700, -150, 200, 50, 0);
            AddHolePill(-150, -300, 50, 200, 0);
            AddHolePill(-700, 450, 200, 50, 0);
            AddHolePill(700, 450, 200, 50, 0);
            AddHolePill(550, 300, 50, 200, 0);
            AddHolePill(-550, 300, 50, 200, 0);
            AddHolePill(-700, -150, 200, 50, 0);
            AddHolePill(150, -300, 50, 200, 0);
            AddHolePill(-150, 300, 50, 200, 0);
            AddHolePill(150, 300, 50, 200, 0);
            AddHolePill(-150, -775, 50, 175, 0);
            AddHolePill(700, 650, 200, 50, 0);
            AddHolePill(-700, 650, 200, 50, 0);

            // Blockers Circle
            AddBlockerCircle(-350, -150, 50, false, 14);
            // Circle positions come in mirrored pairs, 19 pairs in all, but the final number does
            // not always mirror. For example, -350,-150 passes 14 while 350,-150 passes 7.
            AddBlockerCircle(-350, 150, 50, false, 13);
            AddBlockerCircle(-150, 150, 50, false, 0);
            AddBlockerCircle(150, 150, 50, false, 0);
            AddBlockerCircle(350, -150, 50, false, 7);
            AddBlockerCircle(350, 150, 50, false, 11);
            AddBlockerCircle(-850, 450, 50, false, 0);
            AddBlockerCircle(-850, 650, 50, false, 6);
            AddBlockerCircle(-550, 650, 50, false, 0);
            AddBlockerCircle(150, -150, 50, false, 0);
            AddBlockerCircle(-850, -150, 50, false, 13);
            AddBlockerCircle(350, -450, 50, false, 9);
            AddBlockerCircle(-550, 150, 50, false, 3);
            AddBlockerCircle(-550, -150, 50, false, 3);
            AddBlockerCircle(-150, -150, 50, false, 0);
            AddBlockerCircle(-850, 150, 50, false, 12);
            AddBlockerCircle(-250, 650, 50, false, 3);
            AddBlockerCircle(-150, 450, 50, false, 3);
            AddBlockerCircle(150, 450, 50, false, 12);
            AddBlockerCircle(250, 650, 50, false, 12);
            AddBlockerCircle(550, 650, 50, false, 0);
            AddBlockerCircle(550, 150, 50, false, 12);
            AddBlockerCircle(550, -150, 50, false, 12);
            AddBlockerCircle(550, -450, 50, false, 0);
            AddBlockerCircle(150, -450, 50, false, 12);
            AddBlockerCircle(350, -650, 50, false, 6);
            AddBlockerCircle(850, -650, 50, false, 0);
            AddBlockerCircle(850, -450, 50, false, 6);
            AddBlockerCircle(850, -150, 50, false, 11);
            AddBlockerCircle(850, 150, 50, false, 3);
            AddBlockerCircle(850, 450, 50, false, 0);
            AddBlockerCircle(850, 650, 50, false, 6);
            AddBlockerCircle(-150, -450, 50, false, 3);
            AddBlockerCircle(-350, -450, 50, false, 9);
            AddBlockerCircle(-550, -450, 50, false, 0);
            AddBlockerCircle(-350, -650, 50, false, 6);
            AddBlockerCircle(-850, -450, 50, false, 6);
            AddBlockerCircle(-850, -650, 50, false, 0);

            // Blockers Box
            AddBlockerBox(-350, 0, 50, 150, 0, false);
            // Boxes are mirrored with the same sizes and the same 0 or 1. The ones at x 0, on rows
            // -450, 450 and 650, are their own partners.
            AddBlockerBox(350, 0, 50, 150, 0, false);
            AddBlockerBox(-450, 150, 100, 50, 1, false);
            AddBlockerBox(450, 150, 100, 50, 1, false);
            AddBlockerBox(-450, -150, 100, 50, 1, false);
            AddBlockerBox(-350, -550, 50, 100, 0, false);
            AddBlockerBox(350, -550, 50, 100, 0, false);
            AddBlockerBox(0, -450, 150, 50, 1, false);
            AddBlockerBox(0, 450, 150, 50, 1, false);
            AddBlockerBox(850, -300, 50, 150, 0, false);
            AddBlockerBox(1000, -150, 150, 50, 1, false);
            AddBlockerBox(450, -150, 100, 50, 1, false);
            AddBlockerBox(1000, 150, 150, 50, 1, false);
            AddBlockerBox(-1000, 150, 150, 50, 1, false);
            AddBlockerBox(-1000, -150, 150, 50, 1, false);
            AddBlockerBox(-850, -300, 50, 150, 0, false);
            // The four boxes passing true, at plus and minus 550,800 and plus and minus 850,0, are
            // each flanked by corners that also pass true.
            AddBlockerBox(-550, 800, 50, 150, 0, true);
            AddBlockerBox(550, 800, 50, 150, 0, true);
            AddBlockerBox(0, 650, 250, 50, 1, false);
            AddBlockerBox(850, 0, 50, 150, 0, true);
            AddBlockerBox(-850, 0, 50, 150, 0, true);
            AddBlockerBox(850, 800, 50, 150, 0, false);
            AddBlockerBox(-850, 800, 50, 150, 0, false);

            // Blockers Corner
            AddBlockerCorner(450, 50, 50, 3, false);
            // Each corner's mirror at the negated x swaps its fourth argument, 3 with 2 and 0 with
            // 1. For example, 450,50 with 3 pairs with -450,50 with 2, and 450,-50 with 0 pairs
            // with -450,-50 with 1.
            AddBlockerCorner(-450, 50, 50, 2, false);
            AddBlockerCorner(-450, -50, 50, 1, false);
            AddBlockerCorner(450, -50, 50, 0, false);

            AddBlockerCorner(950, -250, 50, 3, false);
            AddBlockerCorner(-950, -250, 50, 2, false);
            AddBlockerCorner(-1050, -250, 50, 3, false);
            AddBlockerCorner(-1050, -50, 50, 0, false);
            AddBlockerCorner(-1050, 250, 50, 0, false);
            AddBlockerCorner(-1050, 50, 50, 3, false);
            AddBlockerCorner(1050, 50, 50, 2, false);
            AddBlockerCorner(1050, -250, 50, 2, false);
            AddBlockerCorner(1050, -50, 50, 1, false);
            AddBlockerCorner(1050, 250, 50, 1, false);

            AddBlockerCorner(450, 850, 50, 2, true);
            AddBlockerCorner(650, 850, 50, 3, true);
            AddBlockerCorner(-450, 850, 50, 3, true);
            AddBlockerCorner(-650, 850, 50, 2, true);

            AddBlockerCorner(950, 50, 50, 3, true);
            AddBlockerCorner(950, -50, 50, 0, true);
            AddBlockerCorner(-950, -50, 50, 1, true);
            AddBlockerCorner(-950, 50, 50, 2, true);

            AddBlockerCorner(750, 850, 50, 2, false);
            AddBlockerCorner(950, 850, 50, 3, false);
            AddBlockerCorner(-750, 850, 50, 3, false);
            AddBlockerCorner(-950, 850, 50, 2, false);

            // Enemy Pills
            AddEnemyPill(-350, 650, 50, 50, 0);
            // These four pills form two mirrored pairs, one on row 650 and one on row -450.
            AddEnemyPill(350, 650, 50, 50, 0);
            AddEnemyPill(-450, -450, 50, 50, 0);
            AddEnemyPill(450, -450, 50, 50, 0);

            // Decorator - Special
            AddDecorator(0, 800, 25, 1, 2);

            // Enemy positions are mostly mirrored but types are not. For example, -1000,300 is a
            // DASHER while 1000,300 is a CROSS.
            AddEnemy(-1000, 300, 0, EnemyType.DASHER, 2);
            AddEnemy(-200, 800, 0, EnemyType.DASHER, 2);
            AddEnemy(200, 800, 0, EnemyType.CROSS, 0);
            AddEnemy(1000, 300, 0, EnemyType.CROSS, 0);
            AddEnemy(0, 300, 0, EnemyType.TANK, 1);
            AddEnemy(-1000, -500, 0, EnemyType.CROSS, 0);
            AddEnemy(1000, -500, 0, EnemyType.DASHER, 2);
            AddEnemy(-1000, 800, 0, EnemyType.TANK, 1);
            AddEnemy(1000, 800, 0, EnemyType.TANK, 1);
            AddEnemy(-700, -300, 0, EnemyType.TANK, 1);
            AddEnemy(700, -300, 0, EnemyType.TANK, 1);

            // A mirrored pair of tanks, each taking 1 last, in keeping with the type rule.
            AddEnemyNGP(-700, 300, 0, EnemyType.TANK, 1);
            AddEnemyNGP(700, 300, 0, EnemyType.TANK, 1);

            // The start at 0,-800 sits between the two drone clusters centred near plus and minus
            // 300,-800.
            PlayerStart(0, -800, 4);

            // This passes 1 where Level54 passed 0 for the same item type.
            AddItem(0, -1025, ItemType.LEVEL_TYPE, 1);
            AddItem(0, 0, ItemType.EXIT, 0);
            AddItem(700, 800, ItemType.GOLD_LARGE, 0);
            // All drones here pass 1. The left cluster of four mirrors the right one, whose fourth
            // drone, at 350,-850, is added further down after a gold item.
            AddItem(-250, -750, ItemType.AMMO_DRONE, 1);
            AddItem(-250, -850, ItemType.AMMO_DRONE, 1);
            AddItem(-300, -800, ItemType.AMMO_DRONE, 1);
            AddItem(-350, -850, ItemType.AMMO_DRONE, 1);

            AddItem(250, -750, ItemType.AMMO_DRONE, 1);
            AddItem(250, -850, ItemType.AMMO_DRONE, 1);
            AddItem(300, -800, ItemType.AMMO_DRONE, 1);
            AddItem(-700, 800, ItemType.GOLD_LARGE, 0);

            AddItem(350, -850, ItemType.AMMO_DRONE, 1);
            // The two medium gold items mirror each other at the bottom corners of the range and
            // pass 1, unlike the large gold, which passes 0.
            AddItem(-1050, -850, ItemType.GOLD_MED, 1);
            AddItem(1050, -850, ItemType.GOLD_MED, 1);
        }
    }
}
