/*
 * Builds levels 14 and 15 as long, fixed runs of placement calls on the shared SpawnManager
 * partial class, one method per level, with no loops, branches or state of their own. Each method
 * sizes the level first, then places breakable blockers, crates, decorators, hole pills, circle,
 * box and corner blockers, enemies, the player start and items, all from literal world
 * coordinates. The whole layout is carried by argument values, so a change to one piece often
 * needs matching changes to the pieces placed against it, as the later comments trace.
 */
using UnityEngine;

namespace Ralvelia
{
    public partial class SpawnManager
    {
        /// <summary>
        /// Lays out level 14 in a single pass; nothing here reads back what earlier calls produced,
        /// so the order below is only the order the helpers are called in.
        /// </summary>
        public void Level14()
        {
            // Runs before any placement, as in Level15. Every Level14 placement keeps x within
            // ±1750 and y within ±750, except the level-type item at y -875, which lies beyond
            // this call's second argument of 800.
            SetLevelSize(1800f, 800f, 50f);
            // Across both levels, breakables come in two sizes and always pass 0 last. Size-50
            // pieces are centred on multiples of 50, and size-25 pieces on odd multiples of 25:
            // (-1350, -350) against (-1225, -325). Keep that split when moving one, or it leaves
            // the grid the other pieces sit on.
            AddBlockerBreakable(-1350f, -350f, 50f, 0);
            AddBlockerBreakable(-1225f, -325f, 25f, 0);
            AddBlockerBreakable(-1175f, -225f, 25f, 0);
            AddBlockerBreakable(-1250f, -250f, 50f, 0);
            AddBlockerBreakable(-1325f, -275f, 25f, 0);
            AddBlockerBreakable(-1325f, -225f, 25f, 0);
            AddBlockerBreakable(1150f, 150f, 50f, 0);
            // All four laser boxes are 15 by 100 with integer 0. The pair at x -1050 and -750 sits
            // on y 0 on either side of the ability unlock at (-900, 0). The other pair sits at x
            // 450, reflected across y 0.
            AddBlockerLaserBox(-1050f, 0f, 15f, 100f, 0);
            AddBlockerLaserBox(-750f, 0f, 15f, 100f, 0);
            AddBlockerLaserBox(450f, 500f, 15f, 100f, 0);
            AddBlockerLaserBox(450f, -500f, 15f, 100f, 0);
            // Each of these three crates shares its exact coordinates with a decorator added
            // further down, so moving a crate leaves its decorator behind unless both are changed.
            AddCrate(-1700f, 500f, 0);
            AddCrate(300f, -500f, 0);
            AddCrate(300f, 500f, 0);
            AddBlockerBreakable(-1375f, -225f, 25f, 0);
            AddBlockerBreakable(-750f, 750f, 50f, 0);
            AddBlockerBreakable(-650f, 750f, 50f, 0);
            AddBlockerBreakable(-675f, 675f, 25f, 0);
            AddBlockerBreakable(-575f, 775f, 25f, 0);
            AddBlockerBreakable(-550f, 350f, 50f, 0);
            AddBlockerBreakable(-625f, 325f, 25f, 0);
            AddBlockerBreakable(-525f, 275f, 25f, 0);
            AddBlockerBreakable(-525f, 225f, 25f, 0);
            AddBlockerBreakable(-450f, -50f, 50f, 0);
            AddBlockerBreakable(-450f, 50f, 50f, 0);
            AddBlockerBreakable(-375f, -25f, 25f, 0);
            AddBlockerBreakable(850f, 450f, 50f, 0);
            AddBlockerBreakable(900f, 550f, 50f, 0);
            AddBlockerBreakable(825f, 525f, 25f, 0);
            AddBlockerBreakable(725f, 575f, 25f, 0);
            AddBlockerBreakable(975f, 475f, 25f, 0);
            AddBlockerBreakable(1000f, 550f, 50f, 0);
            AddBlockerBreakable(1450f, 250f, 50f, 0);
            AddBlockerBreakable(1500f, 150f, 50f, 0);
            AddBlockerBreakable(1550f, 250f, 50f, 0);
            AddBlockerBreakable(1375f, 225f, 25f, 0);
            AddBlockerBreakable(1375f, -75f, 25f, 0);
            AddBlockerBreakable(1325f, 75f, 25f, 0);
            AddBlockerBreakable(-650f, -300f, 50f, 0);
            AddBlockerBreakable(1450f, -150f, 50f, 0);
            AddBlockerBreakable(1450f, -250f, 50f, 0);
            AddBlockerBreakable(1550f, -100f, 50f, 0);
            AddBlockerBreakable(1425f, -75f, 25f, 0);
            AddBlockerBreakable(1375f, 75f, 25f, 0);
            AddBlockerBreakable(1300f, 0f, 50f, 0);
            AddBlockerBreakable(1600f, -250f, 50f, 0);
            AddBlockerBreakable(1725f, -275f, 25f, 0);
            AddBlockerBreakable(1675f, 275f, 25f, 0);
            AddBlockerBreakable(1575f, 75f, 25f, 0);
            AddBlockerBreakable(-550f, -250f, 50f, 0);
            // Every one of these eleven decorators sits exactly on a crate, an item or the player
            // start. (-1700, 0) is the start, (-1200, 0) the exit, (-1700, -500) the upgrade
            // station, (-900, 0) the ability unlock, and the four (0, ±500), (0, 0) and (1500,
            // -500) are ammo keys.
            AddDecorator(-1700f, 0f, 50f, 0, 2);
            AddDecorator(-1200f, 0f, 50f, 0, 2);
            AddDecorator(-1700f, -500f, 50f, 0, 2);
            AddDecorator(0f, 0f, 50f, 0, 2);
            AddDecorator(0f, -500f, 50f, 0, 2);
            AddDecorator(0f, 500f, 50f, 0, 2);
            AddDecorator(1500f, -500f, 50f, 0, 2);
            AddDecorator(-1700f, 500f, 50f, 0, 2);
            AddDecorator(300f, -500f, 50f, 0, 2);
            AddDecorator(300f, 500f, 50f, 0, 2);
            AddDecorator(-900f, 0f, 50f, 0, 2);
            // Every Level14 hole pill is wide (200 or 150 by 50) and passes 0 last, centred on y
            // ±150, ±350 or ±650. Unlike blocker boxes, the integer does not change with the
            // shape; Level15 passes 0 for tall hole pills too.
            AddHolePill(-1200f, -150f, 200f, 50f, 0);
            AddHolePill(-600f, -150f, 200f, 50f, 0);
            AddHolePill(-1200f, 150f, 200f, 50f, 0);
            AddHolePill(-600f, 150f, 200f, 50f, 0);
            AddHolePill(0f, -650f, 200f, 50f, 0);
            AddHolePill(0f, -350f, 200f, 50f, 0);
            AddHolePill(0f, 350f, 200f, 50f, 0);
            AddHolePill(0f, 650f, 200f, 50f, 0);
            AddHolePill(600f, 150f, 200f, 50f, 0);
            AddHolePill(1500f, -650f, 200f, 50f, 0);
            AddHolePill(1200f, 350f, 200f, 50f, 0);
            AddHolePill(1200f, -150f, 200f, 50f, 0);
            AddHolePill(-900f, -650f, 200f, 50f, 0);
            AddHolePill(-900f, 650f, 200f, 50f, 0);
            AddHolePill(1500f, 650f, 200f, 50f, 0);
            AddHolePill(1750f, -150f, 150f, 50f, 0);
            AddHolePill(1750f, 150f, 150f, 50f, 0);
            // In Level14 every circle passes false and lies on a grid: x is 150 plus a multiple of
            // 300, from -1650 to 1650, and y is ±150, ±350 or ±650. The final integer ranges from
            // 0 to 14. Boxes and missile boxes are then placed between pairs of these circles.
            AddBlockerCircle(-1650f, -650f, 50f, false, 12);
            AddBlockerCircle(-450f, 150f, 50f, false, 0);
            AddBlockerCircle(-1350f, -150f, 50f, false, 6);
            AddBlockerCircle(150f, -150f, 50f, false, 13);
            AddBlockerCircle(450f, -150f, 50f, false, 0);
            AddBlockerCircle(150f, 150f, 50f, false, 12);
            AddBlockerCircle(750f, -150f, 50f, false, 11);
            AddBlockerCircle(-150f, -150f, 50f, false, 7);
            AddBlockerCircle(150f, -650f, 50f, false, 3);
            AddBlockerCircle(1050f, -150f, 50f, false, 12);
            AddBlockerCircle(-450f, 650f, 50f, false, 0);
            AddBlockerCircle(-1650f, -350f, 50f, false, 0);
            AddBlockerCircle(-1650f, -150f, 50f, false, 12);
            AddBlockerCircle(-1650f, 150f, 50f, false, 12);
            AddBlockerCircle(-1650f, 350f, 50f, false, 0);
            AddBlockerCircle(-1650f, 650f, 50f, false, 12);
            AddBlockerCircle(-1350f, 650f, 50f, false, 0);
            AddBlockerCircle(450f, 150f, 50f, false, 6);
            AddBlockerCircle(-1350f, 150f, 50f, false, 9);
            AddBlockerCircle(-1050f, 150f, 50f, false, 7);
            AddBlockerCircle(-1050f, 350f, 50f, false, 9);
            AddBlockerCircle(-1050f, 650f, 50f, false, 0);
            AddBlockerCircle(-150f, 650f, 50f, false, 9);
            AddBlockerCircle(-150f, 350f, 50f, false, 6);
            AddBlockerCircle(-150f, 150f, 50f, false, 11);
            AddBlockerCircle(-750f, 150f, 50f, false, 12);
            AddBlockerCircle(-1050f, -150f, 50f, false, 11);
            AddBlockerCircle(-750f, -150f, 50f, false, 12);
            AddBlockerCircle(-450f, -150f, 50f, false, 0);
            AddBlockerCircle(-750f, 650f, 50f, false, 9);
            AddBlockerCircle(-1350f, -650f, 50f, false, 0);
            AddBlockerCircle(-1050f, -650f, 50f, false, 0);
            AddBlockerCircle(-1050f, -350f, 50f, false, 6);
            AddBlockerCircle(-750f, -650f, 50f, false, 0);
            AddBlockerCircle(-450f, -650f, 50f, false, 6);
            AddBlockerCircle(-450f, -350f, 50f, false, 9);
            AddBlockerCircle(-150f, -350f, 50f, false, 0);
            AddBlockerCircle(-150f, -650f, 50f, false, 0);
            AddBlockerCircle(1350f, -150f, 50f, false, 0);
            AddBlockerCircle(1650f, -150f, 50f, false, 0);
            AddBlockerCircle(1650f, -350f, 50f, false, 12);
            AddBlockerCircle(1350f, -350f, 50f, false, 11);
            AddBlockerCircle(750f, -350f, 50f, false, 14);
            AddBlockerCircle(150f, -350f, 50f, false, 7);
            AddBlockerCircle(1050f, -650f, 50f, false, 3);
            AddBlockerCircle(1350f, -650f, 50f, false, 14);
            AddBlockerCircle(1650f, -650f, 50f, false, 9);
            AddBlockerCircle(1650f, 150f, 50f, false, 0);
            AddBlockerCircle(1350f, 150f, 50f, false, 0);
            AddBlockerCircle(750f, 150f, 50f, false, 6);
            AddBlockerCircle(150f, 350f, 50f, false, 3);
            AddBlockerCircle(150f, 650f, 50f, false, 3);
            AddBlockerCircle(450f, 650f, 50f, false, 12);
            AddBlockerCircle(450f, 350f, 50f, false, 13);
            AddBlockerCircle(750f, 650f, 50f, false, 7);
            AddBlockerCircle(1050f, 650f, 50f, false, 12);
            AddBlockerCircle(1050f, 350f, 50f, false, 12);
            AddBlockerCircle(1350f, 350f, 50f, false, 3);
            AddBlockerCircle(1650f, 650f, 50f, false, 6);
            AddBlockerCircle(750f, -650f, 50f, false, 12);
            AddBlockerCircle(750f, 350f, 50f, false, 11);
            AddBlockerCircle(-750f, 350f, 50f, false, 6);
            AddBlockerCircle(-450f, 350f, 50f, false, 0);
            AddBlockerCircle(1650f, 350f, 50f, false, 12);
            AddBlockerCircle(1350f, 650f, 50f, false, 0);
            // In both levels the fifth box argument is 1 exactly when the first size exceeds the
            // second, and 0 when the second is larger. Each box's ends meet circles at its centre
            // plus or minus the larger size. For example, (-900, 150) with 150 has circles at x
            // -1050 and -750, and (-1350, 0) with 150 has them at y ±150.
            AddBlockerBox(-1350f, 0f, 50f, 150f, 0, false);
            AddBlockerBox(-900f, 150f, 150f, 50f, 1, false);
            AddBlockerBox(-900f, -150f, 150f, 50f, 1, false);
            AddBlockerBox(-1750f, -650f, 100f, 50f, 1, false);
            AddBlockerBox(-1750f, 650f, 100f, 50f, 1, false);
            AddBlockerBox(450f, -350f, 300f, 50f, 1, false);
            AddBlockerBox(450f, -650f, 300f, 50f, 1, false);
            AddBlockerBox(0f, -150f, 150f, 50f, 1, false);
            AddBlockerBox(-150f, 0f, 50f, 150f, 0, false);
            AddBlockerBox(0f, 150f, 150f, 50f, 1, false);
            AddBlockerBox(-150f, 500f, 50f, 150f, 0, false);
            AddBlockerBox(300f, 350f, 150f, 50f, 1, false);
            AddBlockerBox(300f, 650f, 150f, 50f, 1, false);
            AddBlockerBox(900f, 650f, 150f, 50f, 1, false);
            AddBlockerBox(900f, 350f, 150f, 50f, 1, false);
            AddBlockerBox(450f, 250f, 50f, 100f, 0, false);
            AddBlockerBox(750f, 250f, 50f, 100f, 0, false);
            AddBlockerBox(750f, 750f, 50f, 100f, 0, false);
            AddBlockerBox(750f, -250f, 50f, 100f, 0, false);
            AddBlockerBox(900f, -150f, 150f, 50f, 1, false);
            AddBlockerBox(1200f, -650f, 150f, 50f, 1, false);
            AddBlockerBox(1350f, -500f, 50f, 150f, 0, false);
            AddBlockerBox(1500f, -350f, 150f, 50f, 1, false);
            AddBlockerBox(1500f, 350f, 150f, 50f, 1, false);
            AddBlockerBox(1650f, -750f, 50f, 100f, 0, false);
            AddBlockerBox(1650f, 750f, 50f, 100f, 0, false);
            AddBlockerBox(150f, -250f, 50f, 100f, 0, false);
            AddBlockerBox(-1050f, 250f, 50f, 100f, 0, false);
            AddBlockerBox(-1050f, -250f, 50f, 100f, 0, false);
            AddBlockerBox(-1750f, 150f, 100f, 50f, 1, false);
            AddBlockerBox(-1750f, -150f, 100f, 50f, 1, false);
            AddBlockerBox(-750f, 500f, 50f, 150f, 0, false);
            AddBlockerBox(-450f, -500f, 50f, 150f, 0, false);
            // Corner integers run 0 to 3, and every Level14 corner passes false. The corners at
            // (-1750, -750) and (-1750, -550) sit 100 either side of the box at (-1750, -650), and
            // the same layout repeats at y 650 with the integers 0 and 3 swapped.
            AddBlockerCorner(-1750f, -750f, 50f, 3, false);
            AddBlockerCorner(-1750f, -550f, 50f, 0, false);
            AddBlockerCorner(-1750f, 750f, 50f, 0, false);
            AddBlockerCorner(-1750f, 550f, 50f, 3, false);
            AddBlockerCorner(-50f, 50f, 50f, 3, false);
            AddBlockerCorner(1250f, -550f, 50f, 1, false);
            AddBlockerCorner(1450f, -450f, 50f, 3, false);
            AddBlockerCorner(850f, 250f, 50f, 3, false);
            AddBlockerCorner(350f, 250f, 50f, 2, false);
            AddBlockerCorner(850f, 750f, 50f, 0, false);
            AddBlockerCorner(850f, 750f, 50f, 3, false);
            AddBlockerCorner(1750f, -750f, 50f, 0, false);
            AddBlockerCorner(1550f, -750f, 50f, 1, false);
            AddBlockerCorner(650f, 750f, 50f, 2, false);
            AddBlockerCorner(1750f, 750f, 50f, 3, false);
            AddBlockerCorner(1550f, 750f, 50f, 2, false);
            AddBlockerCorner(-50f, -50f, 50f, 0, false);
            AddBlockerCorner(50f, -250f, 50f, 2, false);
            AddBlockerCorner(250f, -250f, 50f, 0, false);
            AddBlockerCorner(850f, -250f, 50f, 3, false);
            AddBlockerCorner(650f, -250f, 50f, 1, false);
            AddBlockerCorner(-950f, -250f, 50f, 3, false);
            AddBlockerCorner(-950f, 250f, 50f, 0, false);
            AddBlockerCorner(-1750f, 50f, 50f, 3, false);
            AddBlockerCorner(-1750f, -250f, 50f, 3, false);
            AddBlockerCorner(-1750f, -50f, 50f, 0, false);
            AddBlockerCorner(-1750f, 250f, 50f, 0, false);
            // Both missile boxes match the tall blocker-box dimensions (50 by 150, integer 0).
            // Each is centred between two grid circles 150 away on y: (-150, -500) between circles
            // at y -650 and -350, and (1650, 0) between circles at y ±150.
            AddBlockerMissileBox(-150f, -500f, 50f, 150f, 0);
            AddBlockerMissileBox(1650f, 0f, 50f, 150f, 0);
            // Every AddEnemy call in Level14 passes 0 for both integers; only the position and
            // EnemyType differ.
            AddEnemy(-600f, -500f, 0, EnemyType.CHASER, 0);
            AddEnemy(-600f, 500f, 0, EnemyType.CHASER, 0);
            AddEnemy(-300f, -500f, 0, EnemyType.DASHER, 0);
            AddEnemy(-900f, 500f, 0, EnemyType.DASHER, 0);
            AddEnemy(-300f, 150f, 0, EnemyType.FRENZY, 0);
            AddEnemy(-300f, -150f, 0, EnemyType.FRENZY, 0);
            AddEnemy(-600f, 0f, 0, EnemyType.MINE, 0);
            AddEnemy(-1200f, 500f, 0, EnemyType.MINE, 0);
            AddEnemy(-1200f, -500f, 0, EnemyType.MINE, 0);
            AddEnemy(600f, -500f, 0, EnemyType.MINE, 0);
            AddEnemy(600f, 500f, 0, EnemyType.MINE, 0);
            AddEnemy(300f, -200f, 0, EnemyType.FRENZY, 0);
            AddEnemy(300f, 200f, 0, EnemyType.FRENZY, 0);
            AddEnemy(900f, 0f, 0, EnemyType.FRENZY, 0);
            AddEnemy(600f, 0f, 0, EnemyType.MINE, 0);
            AddEnemy(600f, 300f, 0, EnemyType.DASHER, 0);
            AddEnemy(900f, -300f, 0, EnemyType.DASHER, 0);
            AddEnemy(1500f, 500f, 0, EnemyType.CHASER, 0);
            AddEnemy(1750f, 750f, 0, EnemyType.DASHER, 0);
            AddEnemy(1750f, -750f, 0, EnemyType.DASHER, 0);
            AddEnemy(1200f, -500f, 0, EnemyType.FRENZY, 0);
            AddEnemy(1200f, 500f, 0, EnemyType.FRENZY, 0);
            AddEnemy(-300f, 700f, 0, EnemyType.FRENZY, 0);
            AddEnemy(-900f, -500f, 0, EnemyType.FRENZY, 0);
            AddEnemy(1500f, 0f, 0, EnemyType.MINE, 0);
            // AddEnemyNGP takes the same argument shape as AddEnemy. Here the third argument
            // varies (0, 4 or 6) while the last stays 0; both tanks on the far left sit at x
            // -1500, reflected across y 0.
            AddEnemyNGP(-1500f, 700f, 0, EnemyType.TANK, 0);
            AddEnemyNGP(-1500f, -700f, 4, EnemyType.TANK, 0);
            AddEnemyNGP(450f, -750f, 6, EnemyType.TANK, 0);
            AddEnemyNGP(150f, 750f, 6, EnemyType.TANK, 0);
            AddEnemyNGP(-250f, 0f, 0, EnemyType.FRENZY, 0);
            AddEnemyNGP(1100f, 0f, 6, EnemyType.FRENZY, 0);
            // The start at (-1700, 0) shares a decorator, and the exit at (-1200, 0) lies 500
            // further along x on the same row.
            PlayerStart(-1700f, 0f, 2);
            // This is the only Level14 placement outside y ±750, and it passes 0 last where
            // Level15's level-type item passes 1.
            AddItem(0f, -875f, ItemType.LEVEL_TYPE, 0);
            AddItem(-1200f, 0f, ItemType.EXIT, 0);
            AddItem(-1700f, -500f, ItemType.UPGRADE_STATION, 0);
            AddItem(0f, -500f, ItemType.AMMO_KEY, 0);
            AddItem(0f, 0f, ItemType.AMMO_KEY, 0);
            AddItem(0f, 500f, ItemType.AMMO_KEY, 0);
            AddItem(1500f, -500f, ItemType.AMMO_KEY, 0);
            // The four ammo drones form two pairs 100 apart on x, tucked into the corners at y
            // ±750 beside the corner blockers placed at x -1750.
            AddItem(-1750f, -750f, ItemType.AMMO_DRONE, 0);
            AddItem(-1650f, -750f, ItemType.AMMO_DRONE, 0);
            AddItem(-1650f, 750f, ItemType.AMMO_DRONE, 0);
            AddItem(-1750f, 750f, ItemType.AMMO_DRONE, 0);
            // The gold pickups come in pairs 100 apart on x. Four are along y 750 and two along y
            // -750; the pair at (850, 750) and (950, 750) overlaps the two corner pieces placed at
            // (850, 750).
            AddItem(850f, 750f, ItemType.GOLD_MED, 0);
            AddItem(950f, 750f, ItemType.GOLD_MED, 0);
            AddItem(1450f, 750f, ItemType.GOLD_MED, 0);
            AddItem(1550f, 750f, ItemType.GOLD_MED, 0);
            AddItem(1550f, -750f, ItemType.GOLD_MED, 0);
            AddItem(1450f, -750f, ItemType.GOLD_MED, 0);
            // The XP doubler at (1750, 0) lies past the missile box at (1650, 0), on the far side
            // from the player start.
            AddItem(1750f, 0f, ItemType.XP_DOUBLER, 0);
            AddItem(-900f, 0f, ItemType.ABILITY_UNLOCK, 0);
        }

        /// <summary>
        /// Lays out level 15. Most of it is mirrored across x 0: crates, triggers, hole pills,
        /// corners and many enemies come in (x, y) and (-x, y) pairs, so an edit on one side
        /// usually needs its partner changed too.
        /// </summary>
        public void Level15()
        {
            // Sizes the level first. Placements keep x within ±1050, and the level-type item at y
            // -1025 again lies beyond the second argument, here 900.
            SetLevelSize(1100f, 900f, 50f);
            // The same breakable grid rule holds here: size-50 centres on multiples of 50, such as
            // (250, 200), and size-25 centres on odd multiples of 25, such as (225, 275).
            AddBlockerBreakable(225f, 275f, 25f, 0);
            AddBlockerBreakable(250f, 200f, 50f, 0);
            AddBlockerBreakable(225f, 125f, 25f, 0);
            AddBlockerBreakable(-450f, 250f, 50f, 0);
            AddBlockerBreakable(850f, -550f, 50f, 0);
            AddBlockerBreakable(-850f, -550f, 50f, 0);
            // Four crate triggers at (±1000, ±300) pass 2 last, while the one at (0, -800) passes
            // 0. The plain crates at (±400, 800) each share their coordinates with a decorator.
            AddCrateTrigger(1000f, -300f, 2);
            AddCrateTrigger(1000f, 300f, 2);
            AddCrateTrigger(-1000f, 300f, 2);
            AddCrateTrigger(-1000f, -300f, 2);
            AddCrate(400f, 800f, 0);
            AddCrate(-400f, 800f, 0);
            AddCrateTrigger(0f, -800f, 0);
            AddBlockerBreakable(-475f, 325f, 25f, 0);
            AddBlockerBreakable(-425f, 25f, 25f, 0);
            AddBlockerBreakable(450f, 150f, 50f, 0);
            AddBlockerBreakable(-450f, 150f, 50f, 0);
            AddBlockerBreakable(250f, -500f, 50f, 0);
            AddBlockerBreakable(250f, -650f, 50f, 0);
            // These two 150-by-100 triggers sit at (±700, 0), directly in front of the flagged
            // boxes at x ±850 and the BULK enemies at (±1000, ±50) further out.
            AddTrigger(700f, 0f, 150f, 100f, 0);
            AddTrigger(-700f, 0f, 150f, 100f, 0);
            AddBlockerBreakable(-950f, 600f, 50f, 0);
            AddBlockerBreakable(-775f, 625f, 25f, 0);
            AddBlockerBreakable(475f, 225f, 25f, 0);
            AddBlockerBreakable(-850f, 550f, 50f, 0);
            AddBlockerBreakable(-775f, 525f, 25f, 0);
            AddBlockerBreakable(-950f, -650f, 50f, 0);
            AddBlockerBreakable(-950f, -550f, 50f, 0);
            AddBlockerBreakable(-1025f, -525f, 25f, 0);
            AddBlockerBreakable(-725f, -575f, 25f, 0);
            AddBlockerBreakable(275f, -575f, 25f, 0);
            AddBlockerBreakable(775f, -575f, 25f, 0);
            AddBlockerBreakable(675f, -525f, 25f, 0);
            AddBlockerBreakable(725f, -575f, 25f, 0);
            AddBlockerBreakable(775f, -475f, 25f, 0);
            AddBlockerBreakable(750f, -650f, 50f, 0);
            // All five decorators coincide with something else: (0, 800) is the player start, (0,
            // 0) the exit, (±400, 800) the crates and (0, 300) the large gold item.
            AddDecorator(0f, 800f, 50f, 0, 2);
            AddDecorator(0f, 0f, 50f, 0, 2);
            AddDecorator(400f, 800f, 50f, 0, 2);
            AddDecorator(-400f, 800f, 50f, 0, 2);
            AddDecorator(0f, 300f, 50f, 0, 2);
            // All twelve hole pills form six mirrored pairs, such as (-550, -300) with (550,
            // -300). Tall ones (50 by 200 or 175) still pass 0 last, so their integer does not
            // follow the box orientation rule.
            AddHolePill(-150f, -775f, 50f, 175f, 0);
            AddHolePill(-550f, -300f, 50f, 200f, 0);
            AddHolePill(150f, -300f, 50f, 200f, 0);
            AddHolePill(700f, 450f, 200f, 50f, 0);
            AddHolePill(-700f, 450f, 200f, 50f, 0);
            AddHolePill(-550f, 300f, 50f, 200f, 0);
            AddHolePill(550f, 300f, 50f, 200f, 0);
            AddHolePill(550f, -300f, 50f, 200f, 0);
            AddHolePill(-150f, -300f, 50f, 200f, 0);
            AddHolePill(150f, 300f, 50f, 200f, 0);
            AddHolePill(-150f, 300f, 50f, 200f, 0);
            AddHolePill(150f, -775f, 50f, 175f, 0);
            // Level15 circles lie at x ±150, ±350, ±550 or ±850 and y ±150, ±450 or ±650, with
            // final integers from 0 to 14.
            AddBlockerCircle(350f, -150f, 50f, false, 7);
            AddBlockerCircle(350f, 150f, 50f, false, 9);
            AddBlockerCircle(150f, 150f, 50f, false, 0);
            AddBlockerCircle(-150f, 150f, 50f, false, 0);
            AddBlockerCircle(-350f, -150f, 50f, false, 14);
            AddBlockerCircle(-350f, 150f, 50f, false, 9);
            AddBlockerCircle(850f, 450f, 50f, false, 0);
            AddBlockerCircle(850f, 650f, 50f, false, 0);
            AddBlockerCircle(550f, 650f, 50f, false, 6);
            AddBlockerCircle(-150f, -150f, 50f, false, 0);
            AddBlockerCircle(850f, -150f, 50f, false, 11);
            AddBlockerCircle(-350f, -450f, 50f, false, 9);
            AddBlockerCircle(550f, 150f, 50f, false, 0);
            AddBlockerCircle(550f, -150f, 50f, false, 12);
            AddBlockerCircle(150f, -150f, 50f, false, 0);
            AddBlockerCircle(850f, 150f, 50f, false, 3);
            AddBlockerCircle(150f, 650f, 50f, false, 0);
            AddBlockerCircle(150f, 450f, 50f, false, 12);
            AddBlockerCircle(-150f, 450f, 50f, false, 3);
            AddBlockerCircle(-150f, 650f, 50f, false, 0);
            AddBlockerCircle(-550f, 650f, 50f, false, 6);
            AddBlockerCircle(-550f, 150f, 50f, false, 0);
            AddBlockerCircle(-550f, -150f, 50f, false, 3);
            AddBlockerCircle(-550f, -450f, 50f, false, 0);
            AddBlockerCircle(-150f, -450f, 50f, false, 0);
            AddBlockerCircle(-350f, -650f, 50f, false, 6);
            // This is one of only two circles in either level that pass true. It and the one at
            // (150, -650) cap the ends of the flagged box at (0, -650), whose larger size of 150
            // puts its ends at x ±150.
            AddBlockerCircle(-150f, -650f, 50f, true, 0);
            AddBlockerCircle(-850f, -650f, 50f, false, 0);
            AddBlockerCircle(-850f, -450f, 50f, false, 6);
            AddBlockerCircle(-850f, -150f, 50f, false, 13);
            AddBlockerCircle(-850f, 150f, 50f, false, 12);
            AddBlockerCircle(-850f, 450f, 50f, false, 0);
            AddBlockerCircle(-850f, 650f, 50f, false, 0);
            AddBlockerCircle(150f, -450f, 50f, false, 0);
            AddBlockerCircle(350f, -450f, 50f, false, 9);
            AddBlockerCircle(550f, -450f, 50f, false, 0);
            AddBlockerCircle(350f, -650f, 50f, false, 6);
            AddBlockerCircle(150f, -650f, 50f, true, 0);
            AddBlockerCircle(850f, -450f, 50f, false, 6);
            AddBlockerCircle(850f, -650f, 50f, false, 0);
            // The box orientation rule holds here too: (450, -150) with 100 by 50 passes 1, and
            // (350, -550) with 50 by 100 passes 0.
            AddBlockerBox(350f, 0f, 50f, 150f, 0, false);
            AddBlockerBox(-350f, 0f, 50f, 150f, 0, false);
            AddBlockerBox(450f, -150f, 100f, 50f, 1, false);
            AddBlockerBox(350f, -550f, 50f, 100f, 0, false);
            AddBlockerBox(-350f, -550f, 50f, 100f, 0, false);
            // This is the only flagged wide box. It sits between the two flagged circles, above
            // the crate trigger at (0, -800) and below the creeps at (±150, -550).
            AddBlockerBox(0f, -650f, 150f, 50f, 1, true);
            AddBlockerBox(0f, 450f, 150f, 50f, 1, false);
            AddBlockerBox(-1000f, -150f, 150f, 50f, 1, false);
            AddBlockerBox(-450f, -150f, 100f, 50f, 1, false);
            AddBlockerBox(-1000f, 150f, 150f, 50f, 1, false);
            AddBlockerBox(1000f, 150f, 150f, 50f, 1, false);
            AddBlockerBox(1000f, -150f, 150f, 50f, 1, false);
            AddBlockerBox(850f, -300f, 50f, 150f, 0, false);
            AddBlockerBox(-850f, -300f, 50f, 150f, 0, false);
            AddBlockerBox(550f, 800f, 50f, 150f, 0, false);
            AddBlockerBox(-550f, 800f, 50f, 150f, 0, false);
            // These two tall boxes at x ±850, y 0 are the other flagged boxes, each backed by the
            // flagged corners at x ±950. Together with the triggers at x ±700 they separate the
            // centre from the BULK enemies at x ±1000.
            AddBlockerBox(-850f, 0f, 50f, 150f, 0, true);
            AddBlockerBox(850f, 0f, 50f, 150f, 0, true);
            // The twenty corners come in ten pairs at mirrored x and equal y, and the mirror swaps
            // the integer 0 with 1 and 2 with 3. For example, (1050, -50) passes 1 and (-1050,
            // -50) passes 0, while (-950, -250) passes 2 and (950, -250) passes 3.
            AddBlockerCorner(450f, -50f, 50f, 0, false);
            AddBlockerCorner(-450f, -50f, 50f, 1, false);
            AddBlockerCorner(-950f, -250f, 50f, 2, false);
            AddBlockerCorner(950f, -250f, 50f, 3, false);
            AddBlockerCorner(1050f, -250f, 50f, 2, false);
            AddBlockerCorner(1050f, -50f, 50f, 1, false);
            AddBlockerCorner(1050f, 250f, 50f, 1, false);
            AddBlockerCorner(1050f, 50f, 50f, 2, false);
            AddBlockerCorner(-1050f, 50f, 50f, 3, false);
            AddBlockerCorner(-1050f, -250f, 50f, 3, false);
            AddBlockerCorner(-1050f, -50f, 50f, 0, false);
            AddBlockerCorner(-1050f, 250f, 50f, 0, false);
            AddBlockerCorner(-450f, 850f, 50f, 3, false);
            AddBlockerCorner(-650f, 850f, 50f, 2, false);
            AddBlockerCorner(450f, 850f, 50f, 2, false);
            AddBlockerCorner(650f, 850f, 50f, 3, false);
            // These are the only flagged corners in either level. They sit at (±950, ±50) beside
            // the flagged boxes at x ±850, and keep the swap rule: x -950 passes 2 and 1, and x
            // 950 passes 0 and 3.
            AddBlockerCorner(-950f, 50f, 50f, 2, true);
            AddBlockerCorner(-950f, -50f, 50f, 1, true);
            AddBlockerCorner(950f, -50f, 50f, 0, true);
            AddBlockerCorner(950f, 50f, 50f, 3, true);
            // Each BULK call passes 2 last, while every other enemy call in both levels passes 0.
            // The BULKs at x 1000 pass 6 as the third argument and those at x -1000 pass 2, and
            // the TANK pairs such as (±50, 150) all pass 4.
            AddEnemy(1000f, -800f, 0, EnemyType.DASHER, 0);
            AddEnemy(1000f, -50f, 6, EnemyType.BULK, 2);
            AddEnemy(-1000f, -800f, 0, EnemyType.DASHER, 0);
            AddEnemy(50f, 150f, 4, EnemyType.TANK, 0);
            AddEnemy(-50f, 150f, 4, EnemyType.TANK, 0);
            AddEnemy(-550f, -850f, 4, EnemyType.TANK, 0);
            AddEnemy(550f, -850f, 4, EnemyType.TANK, 0);
            AddEnemy(1000f, 50f, 6, EnemyType.BULK, 2);
            AddEnemy(-1000f, -50f, 2, EnemyType.BULK, 2);
            AddEnemy(-1000f, 50f, 2, EnemyType.BULK, 2);
            AddEnemy(500f, 0f, 0, EnemyType.DASHER, 0);
            AddEnemy(-500f, 0f, 0, EnemyType.DASHER, 0);
            AddEnemy(700f, 800f, 0, EnemyType.DASHER, 0);
            AddEnemy(-700f, 800f, 0, EnemyType.DASHER, 0);
            AddEnemy(700f, 300f, 0, EnemyType.MINE, 0);
            AddEnemy(-700f, 300f, 0, EnemyType.MINE, 0);
            // These two BULKs at (±300, -800) flank the crate trigger at (0, -800) inside the
            // lower pocket closed by the flagged box and circles.
            AddEnemy(-300f, -800f, 2, EnemyType.BULK, 2);
            AddEnemy(300f, -800f, 2, EnemyType.BULK, 2);
            AddEnemy(700f, -300f, 0, EnemyType.MINE, 0);
            AddEnemy(-700f, -300f, 0, EnemyType.MINE, 0);
            AddEnemy(-400f, -300f, 0, EnemyType.MINE, 0);
            AddEnemy(400f, -300f, 0, EnemyType.MINE, 0);
            AddEnemy(0f, -300f, 0, EnemyType.CHASER, 0);
            AddEnemy(650f, -850f, 4, EnemyType.TANK, 0);
            AddEnemy(-650f, -850f, 4, EnemyType.TANK, 0);
            AddEnemy(350f, 250f, 4, EnemyType.TANK, 0);
            AddEnemy(-350f, 250f, 4, EnemyType.TANK, 0);
            AddEnemy(-1000f, 800f, 0, EnemyType.MINE, 0);
            AddEnemy(1000f, 800f, 0, EnemyType.MINE, 0);
            // These are the only AddEnemyNGP calls in Level15. The two creeps at (±150, -550) sit
            // 100 above the flagged circles at (±150, -650).
            AddEnemyNGP(-150f, -550f, 4, EnemyType.CREEP, 0);
            AddEnemyNGP(150f, -550f, 4, EnemyType.CREEP, 0);
            // The start sits at (0, 800) on a decorator, between the crates at (±400, 800); the
            // ammo drones are placed just below it.
            PlayerStart(0f, 800f, 0);
            // Passes 1 last where Level14 passes 0, and sits below every other placement, at y
            // -1025.
            AddItem(0f, -1025f, ItemType.LEVEL_TYPE, 1);
            AddItem(0f, 0f, ItemType.EXIT, 0);
            // The five ammo drones form a square of four at (±50, 550) and (±50, 650) with one
            // centred at (0, 600).
            AddItem(50f, 550f, ItemType.AMMO_DRONE, 0);
            AddItem(0f, 600f, ItemType.AMMO_DRONE, 0);
            AddItem(-50f, 550f, ItemType.AMMO_DRONE, 0);
            AddItem(50f, 650f, ItemType.AMMO_DRONE, 0);
            AddItem(-50f, 650f, ItemType.AMMO_DRONE, 0);
            // The large gold item at (0, 300) shares its spot with a decorator, between the exit
            // at (0, 0) and the start at (0, 800).
            AddItem(0f, 300f, ItemType.GOLD_LARGE, 0);
        }
    }
}
