namespace Ralvelia
{
    public partial class SpawnManager
    {
        /// <summary>
        /// Builds level 79 by side effect alone: it returns nothing and reads no result back from
        /// any call, so all placement state lives inside the helpers it calls. Many placements
        /// mirror across the line y = -50 by y ↦ -100 - y. For example, the crate at (900, 1100)
        /// pairs with (900, -1200), and blockers at y 150 pair with y -250. Keep such pairs in step
        /// when moving one.
        /// </summary>
        public void Level79()
        {
            // Nearly every position after this call is a multiple of 50, matching the 50 passed
            // here. The wide box near y 1275 is the exception. Positions span x from -1950 to 1950
            // and y from -1250 to 1275, apart from the level-type item at y -1400.
            SetLevelSize(2000f, 1300f, 50f);
            // There are six breakable blockers: at x -850, 150 and 1150, each at y 150 and y -250.
            // That puts each pair 100 from the mirror line on either side.
            AddBlockerBreakable(150f, -250f, 50f, 1);
            AddBlockerBreakable(150f, 150f, 50f, 1);
            // Crates sit on four points: (900, 1100), (900, -1200), (-300, 1100) and (-300,
            // -1200). Each also gets a size-50 decorator at exactly the same spot further down, so
            // moving a crate means moving its decorator too.
            AddCrate(900f, 1100f, 0);
            AddCrate(-300f, -1200f, 0);
            AddBlockerBreakable(-850f, 150f, 50f, 1);
            AddCrate(-300f, 1100f, 0);
            AddBlockerBreakable(-850f, -250f, 50f, 1);
            AddBlockerBreakable(1150f, -250f, 50f, 1);
            AddCrate(900f, -1200f, 0);
            // All four laser boxes lie on y -50, each 15 by 150. Three step 200 apart at x 1450,
            // 1650 and 1850 toward the exit item at (1950, -50). The fourth stands alone at x
            // -1750.
            AddBlockerLaserBox(1850f, -50f, 15f, 150f, 0);
            AddBlockerLaserBox(1650f, -50f, 15f, 150f, 0);
            AddBlockerLaserBox(1450f, -50f, 15f, 150f, 0);
            AddBlockerLaserBox(-1750f, -50f, 15f, 150f, 0);
            AddBlockerBreakable(1150f, 150f, 50f, 1);
            // Decorators sit on points that other placements also use. These are the upgrade
            // station at (-1900, 300), the ammo keys at (-1900, -400), (1900, -800) and (1900,
            // 700), the four crates, and the player start at (-1900, 1100). The three of size 25
            // on y -50 sit on the exit, on the ammo key at (1750, -50) and on the XP doubler at
            // (-1900, -50).
            AddDecorator(-1900f, 300f, 50f, 0, 0);
            AddDecorator(-1900f, -400f, 50f, 0, 0);
            AddDecorator(-300f, -1200f, 50f, 0, 0);
            AddDecorator(900f, -1200f, 50f, 0, 0);
            AddDecorator(1900f, -800f, 50f, 0, 0);
            AddDecorator(1900f, 700f, 50f, 0, 0);
            AddDecorator(900f, 1100f, 50f, 0, 0);
            AddDecorator(-300f, 1100f, 50f, 0, 0);
            AddDecorator(1950f, -50f, 25f, 0, 0);
            AddDecorator(1750f, -50f, 25f, 0, 0);
            AddDecorator(-1900f, -50f, 25f, 0, 0);
            AddDecorator(-1900f, 1100f, 50f, 0, 0);
            // Hole pills cluster around the nine warp portals, which form a grid with x in {-850,
            // 150, 1150} and y in {750, -50, -850}. Around (150, -50), for instance, four 50 by 50
            // pills sit at (50, 50), (250, 50), (50, -150) and (250, -150), each 100 away on both
            // axes. The third and fourth arguments are always 50 or 150.
            AddHolePill(150f, 650f, 150f, 50f, 0);
            AddHolePill(1750f, 150f, 50f, 50f, 0);
            AddHolePill(1750f, -250f, 50f, 50f, 0);
            AddHolePill(150f, -750f, 150f, 50f, 0);
            AddHolePill(-950f, 50f, 50f, 50f, 0);
            AddHolePill(-950f, -150f, 50f, 50f, 0);
            AddHolePill(-950f, -950f, 50f, 50f, 0);
            AddHolePill(1150f, -750f, 150f, 50f, 0);
            AddHolePill(1050f, -850f, 50f, 150f, 0);
            AddHolePill(1050f, -50f, 50f, 150f, 0);
            AddHolePill(-750f, -850f, 50f, 150f, 0);
            AddHolePill(-850f, -750f, 150f, 50f, 0);
            AddHolePill(-750f, 750f, 50f, 150f, 0);
            AddHolePill(-850f, 650f, 150f, 50f, 0);
            AddHolePill(1150f, 650f, 150f, 50f, 0);
            AddHolePill(250f, 850f, 50f, 50f, 0);
            AddHolePill(250f, -950f, 50f, 50f, 0);
            AddHolePill(50f, -950f, 50f, 50f, 0);
            AddHolePill(1250f, -950f, 50f, 50f, 0);
            AddHolePill(1250f, -150f, 50f, 50f, 0);
            AddHolePill(1250f, 50f, 50f, 50f, 0);
            AddHolePill(1050f, 750f, 50f, 150f, 0);
            AddHolePill(50f, 850f, 50f, 50f, 0);
            AddHolePill(-950f, 850f, 50f, 50f, 0);
            AddHolePill(1250f, 850f, 50f, 50f, 0);
            AddHolePill(250f, 50f, 50f, 50f, 0);
            AddHolePill(250f, -150f, 50f, 50f, 0);
            AddHolePill(50f, -150f, 50f, 50f, 0);
            AddHolePill(50f, 50f, 50f, 50f, 0);
            AddHolePill(-750f, -50f, 50f, 150f, 0);
            // Every circle blocker here passes 50 and false; the final integer takes the values 0,
            // 3, 6, 9, 12, 13 and 14. Across the mirror line some values swap: (750, 450) has 6
            // while its partner (750, -550) has 9, and (1450, 350) has 13 while (1450, -450) has
            // 14. Others keep theirs, as (850, 350) and (850, -450) both have 3. A new mirrored
            // pair should therefore be matched to its partner rather than copied.
            AddBlockerCircle(750f, 450f, 50f, false, 6);
            AddBlockerCircle(850f, -450f, 50f, false, 3);
            AddBlockerCircle(750f, -550f, 50f, false, 9);
            AddBlockerCircle(-550f, 350f, 50f, false, 12);
            AddBlockerCircle(-450f, 450f, 50f, false, 6);
            AddBlockerCircle(850f, 350f, 50f, false, 3);
            AddBlockerCircle(-350f, -450f, 50f, false, 0);
            AddBlockerCircle(-1750f, 550f, 50f, false, 6);
            AddBlockerCircle(-1750f, 750f, 50f, false, 9);
            AddBlockerCircle(-1750f, 350f, 50f, false, 9);
            AddBlockerCircle(1450f, 150f, 50f, false, 6);
            AddBlockerCircle(1450f, -250f, 50f, false, 9);
            AddBlockerCircle(1850f, -250f, 50f, false, 3);
            AddBlockerCircle(-550f, -450f, 50f, false, 12);
            AddBlockerCircle(-450f, -550f, 50f, false, 9);
            AddBlockerCircle(1450f, 350f, 50f, false, 13);
            AddBlockerCircle(1450f, -450f, 50f, false, 14);
            AddBlockerCircle(1550f, 450f, 50f, false, 0);
            AddBlockerCircle(1650f, 550f, 50f, false, 3);
            AddBlockerCircle(1650f, 150f, 50f, false, 0);
            AddBlockerCircle(1650f, -250f, 50f, false, 0);
            AddBlockerCircle(1550f, -550f, 50f, false, 0);
            AddBlockerCircle(1650f, -650f, 50f, false, 3);
            AddBlockerCircle(-1150f, -450f, 50f, false, 3);
            AddBlockerCircle(-1150f, 350f, 50f, false, 3);
            AddBlockerCircle(-1250f, -350f, 50f, false, 0);
            AddBlockerCircle(-1250f, 250f, 50f, false, 0);
            AddBlockerCircle(-1350f, 150f, 50f, false, 0);
            AddBlockerCircle(1850f, 150f, 50f, false, 3);
            AddBlockerCircle(-1350f, -250f, 50f, false, 0);
            AddBlockerCircle(-1750f, -250f, 50f, false, 13);
            AddBlockerCircle(-1750f, 150f, 50f, false, 14);
            AddBlockerCircle(-450f, 850f, 50f, false, 0);
            AddBlockerCircle(-450f, 650f, 50f, false, 9);
            AddBlockerCircle(750f, 650f, 50f, false, 9);
            AddBlockerCircle(750f, 850f, 50f, false, 0);
            AddBlockerCircle(750f, -750f, 50f, false, 6);
            AddBlockerCircle(-450f, -750f, 50f, false, 6);
            AddBlockerCircle(-450f, -950f, 50f, false, 0);
            AddBlockerCircle(750f, -950f, 50f, false, 0);
            AddBlockerCircle(-1750f, -450f, 50f, false, 6);
            AddBlockerCircle(1650f, 950f, 50f, false, 0);
            AddBlockerCircle(-1750f, 950f, 50f, false, 6);
            AddBlockerCircle(-1750f, -1050f, 50f, false, 0);
            AddBlockerCircle(1650f, -1050f, 50f, false, 0);
            AddBlockerCircle(750f, -1150f, 50f, false, 9);
            AddBlockerCircle(850f, -1050f, 50f, false, 0);
            AddBlockerCircle(-350f, -1050f, 50f, false, 0);
            AddBlockerCircle(-450f, -1150f, 50f, false, 9);
            AddBlockerCircle(750f, 1050f, 50f, false, 6);
            AddBlockerCircle(850f, 950f, 50f, false, 0);
            AddBlockerCircle(-350f, 950f, 50f, false, 0);
            AddBlockerCircle(-450f, 1050f, 50f, false, 6);
            AddBlockerCircle(-1350f, 550f, 50f, false, 0);
            AddBlockerCircle(-1250f, 450f, 50f, false, 0);
            AddBlockerCircle(-1250f, -550f, 50f, false, 0);
            AddBlockerCircle(-1350f, -650f, 50f, false, 0);
            // Every box in both levels that passes 0 as fifth argument is taller than wide, and
            // every one passing 1 is wider than tall. The 300 by 50 boxes at x -850 and 1150 are
            // examples of the latter, sitting 200 beyond the breakable blockers on the same x.
            AddBlockerBox(-1750f, 250f, 50f, 100f, 0, false);
            AddBlockerBox(-1750f, -350f, 50f, 100f, 0, false);
            AddBlockerBox(750f, -1250f, 50f, 100f, 0, false);
            AddBlockerBox(750f, -650f, 50f, 100f, 0, false);
            AddBlockerBox(750f, 1150f, 50f, 100f, 0, false);
            AddBlockerBox(-450f, 1150f, 50f, 100f, 0, false);
            AddBlockerBox(-850f, 350f, 300f, 50f, 1, false);
            AddBlockerBox(-850f, -450f, 300f, 50f, 1, false);
            AddBlockerBox(-1750f, 650f, 50f, 100f, 0, false);
            AddBlockerBox(-1750f, 1100f, 50f, 150f, 0, false);
            AddBlockerBox(1450f, 250f, 50f, 100f, 0, false);
            AddBlockerBox(1150f, -450f, 300f, 50f, 1, false);
            AddBlockerBox(1150f, 350f, 300f, 50f, 1, false);
            AddBlockerBox(1850f, 550f, 200f, 50f, 1, false);
            AddBlockerBox(1950f, 150f, 100f, 50f, 1, false);
            AddBlockerBox(1950f, -250f, 100f, 50f, 1, false);
            AddBlockerBox(1450f, -350f, 50f, 100f, 0, false);
            AddBlockerBox(1850f, -650f, 200f, 50f, 1, false);
            // The largest box, 2025 by 75 centred at (0, 1275), is the only position here off the
            // 50-unit grid. Its 2025 is 25 more than the 2000, and its 1275 is 25 less than the
            // 1300, passed to SetLevelSize. It has no mirrored partner.
            AddBlockerBox(0f, 1275f, 2025f, 75f, 1, false);
            AddBlockerBox(-1900f, -250f, 150f, 50f, 1, false);
            AddBlockerBox(-1900f, 150f, 150f, 50f, 1, false);
            AddBlockerBox(750f, 550f, 50f, 100f, 0, false);
            AddBlockerBox(-450f, 550f, 50f, 100f, 0, false);
            AddBlockerBox(-450f, -650f, 50f, 100f, 0, false);
            AddBlockerBox(-450f, -1250f, 50f, 100f, 0, false);
            // Corners pass 50 and false throughout, with the fourth argument always 0 to 3. Pairs
            // flank box ends on the same row. At the top, (-550, 1150) with 2 and (-350, 1150)
            // with 3 flank the box at (-450, 1150). At the bottom, (-550, -1250) with 1 and (-350,
            // -1250) with 0 flank the box at (-450, -1250).
            AddBlockerCorner(-1850f, 250f, 50f, 1, false);
            AddBlockerCorner(-1850f, -350f, 50f, 2, false);
            AddBlockerCorner(-1850f, 1150f, 50f, 2, false);
            AddBlockerCorner(-1650f, 1150f, 50f, 3, false);
            AddBlockerCorner(650f, -1250f, 50f, 1, false);
            AddBlockerCorner(1950f, 50f, 50f, 2, false);
            AddBlockerCorner(1950f, 250f, 50f, 1, false);
            AddBlockerCorner(1950f, 450f, 50f, 2, false);
            AddBlockerCorner(1950f, 650f, 50f, 1, false);
            AddBlockerCorner(1350f, -350f, 50f, 1, false);
            AddBlockerCorner(1350f, 250f, 50f, 2, false);
            AddBlockerCorner(850f, -1250f, 50f, 0, false);
            AddBlockerCorner(1950f, -550f, 50f, 1, false);
            AddBlockerCorner(1950f, -750f, 50f, 2, false);
            AddBlockerCorner(1950f, -350f, 50f, 2, false);
            AddBlockerCorner(1950f, -150f, 50f, 1, false);
            AddBlockerCorner(1950f, 1150f, 50f, 2, false);
            AddBlockerCorner(850f, 1150f, 50f, 3, false);
            AddBlockerCorner(-350f, 1150f, 50f, 3, false);
            AddBlockerCorner(650f, 1150f, 50f, 2, false);
            AddBlockerCorner(-550f, 1150f, 50f, 2, false);
            AddBlockerCorner(-1950f, 1150f, 50f, 3, false);
            AddBlockerCorner(-1950f, 250f, 50f, 0, false);
            AddBlockerCorner(-1950f, 50f, 50f, 3, false);
            AddBlockerCorner(-1950f, -150f, 50f, 0, false);
            AddBlockerCorner(-1950f, -350f, 50f, 3, false);
            AddBlockerCorner(-550f, -1250f, 50f, 1, false);
            AddBlockerCorner(-350f, -1250f, 50f, 0, false);
            // The 50 by 50 enemy pills at (750, 750), (-450, 750), (-450, -850) and (750, -850)
            // each sit midway between two circles on the same x, 100 on either side. For example,
            // (750, 750) lies between (750, 650) and (750, 850).
            AddEnemyPill(1650f, 750f, 50f, 150f, 0);
            AddEnemyPill(1650f, -850f, 50f, 150f, 0);
            AddEnemyPill(750f, 750f, 50f, 50f, 0);
            AddEnemyPill(-1350f, -50f, 50f, 150f, 0);
            AddEnemyPill(-450f, 750f, 50f, 50f, 0);
            AddEnemyPill(-450f, -850f, 50f, 50f, 0);
            AddEnemyPill(750f, -850f, 50f, 50f, 0);
            AddEnemyPill(-1750f, -750f, 50f, 250f, 0);
            // Every enemy call in this method passes 2 as third argument, and pairs CREEP with 0
            // and every other type with 1. The six CREEPs come in mirrored pairs, such as (-600,
            // 500) with (-600, -600).
            AddEnemy(-600f, 500f, 2, EnemyType.CREEP, 0);
            AddEnemy(-1550f, 50f, 2, EnemyType.MINISPIN, 1);
            AddEnemy(-1550f, -150f, 2, EnemyType.MINISPIN, 1);
            AddEnemy(1900f, -1200f, 2, EnemyType.CIRCLER, 1);
            AddEnemy(1900f, 1100f, 2, EnemyType.CIRCLER, 1);
            AddEnemy(150f, -1250f, 2, EnemyType.CIRCLER, 1);
            AddEnemy(150f, 1150f, 2, EnemyType.CIRCLER, 1);
            AddEnemy(1900f, -400f, 2, EnemyType.CREEP, 0);
            // Most mines form a row along y -50 and a column along x 150. The mines at (1550, 50)
            // and (1550, -150) pair across the mirror line, as do (150, 550) and (150, -650).
            AddEnemy(1550f, 50f, 2, EnemyType.MINE, 1);
            AddEnemy(-650f, -50f, 2, EnemyType.MINE, 1);
            AddEnemy(950f, -50f, 2, EnemyType.MINE, 1);
            AddEnemy(150f, -650f, 2, EnemyType.MINE, 1);
            AddEnemy(1350f, -50f, 2, EnemyType.MINE, 1);
            AddEnemy(350f, -50f, 2, EnemyType.MINE, 1);
            AddEnemy(-50f, -50f, 2, EnemyType.MINE, 1);
            AddEnemy(-1050f, -50f, 2, EnemyType.MINE, 1);
            AddEnemy(150f, -1050f, 2, EnemyType.MINE, 1);
            AddEnemy(150f, 550f, 2, EnemyType.MINE, 1);
            AddEnemy(150f, 950f, 2, EnemyType.MINE, 1);
            AddEnemy(-600f, -600f, 2, EnemyType.CREEP, 0);
            AddEnemy(1550f, -150f, 2, EnemyType.MINE, 1);
            AddEnemy(-250f, -50f, 2, EnemyType.SPINNER, 1);
            AddEnemy(550f, -50f, 2, EnemyType.SPINNER, 1);
            AddEnemy(-1250f, -1050f, 2, EnemyType.SPINNER, 1);
            AddEnemy(-650f, 1050f, 2, EnemyType.SPINNER, 1);
            AddEnemy(1900f, 300f, 2, EnemyType.CREEP, 0);
            AddEnemy(700f, -400f, 2, EnemyType.CREEP, 0);
            AddEnemy(700f, 300f, 2, EnemyType.CREEP, 0);
            // AddEnemyNGP takes the same argument shapes as AddEnemy here and adds only mines.
            // These also come in mirrored pairs, such as (150, 350) with (150, -450) and (1550,
            // 1050) with (1550, -1150).
            AddEnemyNGP(150f, 350f, 2, EnemyType.MINE, 1);
            AddEnemy(-1900f, -1200f, 2, EnemyType.CIRCLER, 1);
            AddEnemyNGP(150f, -450f, 2, EnemyType.MINE, 1);
            AddEnemyNGP(1550f, -1150f, 2, EnemyType.MINE, 1);
            AddEnemyNGP(1450f, -1250f, 2, EnemyType.MINE, 1);
            AddEnemyNGP(1550f, 1050f, 2, EnemyType.MINE, 1);
            AddEnemyNGP(1450f, 1150f, 2, EnemyType.MINE, 1);
            AddEnemyNGP(-1150f, 1050f, 2, EnemyType.MINE, 1);
            AddEnemyNGP(-1150f, -1150f, 2, EnemyType.MINE, 1);
            AddItem(-850f, 750f, ItemType.WARP_PORTAL, 0);
            // The four large gold pieces surround the XP doubler at (-1900, -50), offset by 50 in
            // x and 100 in y.
            AddItem(-1950f, -150f, ItemType.GOLD_LARGE, 0);
            AddItem(-1850f, -150f, ItemType.GOLD_LARGE, 0);
            // The player starts at (-1900, 1100), on a decorator and beside five ammo drones.
            // These form an L from (-1650, 950) up to (-1650, 1150) and along to (-1450, 1150).
            PlayerStart(-1900f, 1100f, 0);
            // This level-type item at y -1400 is the only placement with a magnitude beyond the
            // 1300 passed to SetLevelSize. It shares x -300 with two crates.
            AddItem(-300f, -1400f, ItemType.LEVEL_TYPE, 0);
            AddItem(1950f, -50f, ItemType.EXIT, 0);
            AddItem(150f, 750f, ItemType.WARP_PORTAL, 0);
            AddItem(1150f, 750f, ItemType.WARP_PORTAL, 0);
            AddItem(-1900f, 300f, ItemType.UPGRADE_STATION, 0);
            AddItem(1150f, -50f, ItemType.WARP_PORTAL, 0);
            AddItem(150f, -50f, ItemType.WARP_PORTAL, 0);
            AddItem(1900f, -800f, ItemType.AMMO_KEY, 0);
            AddItem(-850f, -50f, ItemType.WARP_PORTAL, 0);
            AddItem(-1900f, -400f, ItemType.AMMO_KEY, 0);
            AddItem(-850f, -850f, ItemType.WARP_PORTAL, 0);
            AddItem(150f, -850f, ItemType.WARP_PORTAL, 0);
            AddItem(1150f, -850f, ItemType.WARP_PORTAL, 0);
            AddItem(-1850f, 50f, ItemType.GOLD_LARGE, 0);
            AddItem(-1950f, 50f, ItemType.GOLD_LARGE, 0);
            AddItem(1750f, -50f, ItemType.AMMO_KEY, 0);
            AddItem(-1900f, -50f, ItemType.XP_DOUBLER, 0);
            AddItem(-1650f, 1150f, ItemType.AMMO_DRONE, 0);
            AddItem(-1650f, 1050f, ItemType.AMMO_DRONE, 0);
            AddItem(1900f, 700f, ItemType.AMMO_KEY, 0);
            AddItem(-1550f, 1150f, ItemType.AMMO_DRONE, 0);
            AddItem(-1650f, 950f, ItemType.AMMO_DRONE, 0);
            AddItem(-1450f, 1150f, ItemType.AMMO_DRONE, 0);
            // The six medium gold pieces form three mirrored pairs: (900, 500) with (900, -600),
            // and x -600 and 600 at y 1100 with the same x at y -1200.
            AddItem(900f, -600f, ItemType.GOLD_MED, 0);
            AddItem(900f, 500f, ItemType.GOLD_MED, 0);
            AddItem(-600f, 1100f, ItemType.GOLD_MED, 0);
            AddItem(600f, 1100f, ItemType.GOLD_MED, 0);
            AddItem(600f, -1200f, ItemType.GOLD_MED, 0);
            AddItem(-600f, -1200f, ItemType.GOLD_MED, 0);
        }
        /// <summary>
        /// Builds level 80 the same way, by side effect only, but here many placements mirror
        /// across x = -50 by x ↦ -100 - x. The crate at (450, 950) pairs with (-550, 950), and the
        /// breakables at x -1050 pair with those at x 950. The point (-50, -50) on that axis holds
        /// the largest hole pill, an enemy pill and a decorator at once.
        /// </summary>
        public void Level80()
        {
            SetLevelSize(1500f, 1100f, 50f);
            AddCrate(450f, 950f, 0);
            AddBlockerBreakable(-1050f, 150f, 50f, 0);
            AddCrate(-900f, -1000f, 0);
            AddCrate(800f, -1000f, 0);
            // The only trigger in either level sits at (-50, -550), the same point as a size-25
            // decorator and a medium gold item. Circle blockers passing true surround it 100 away
            // at (-50, -450), (-150, -550) and (50, -550). Nothing is placed at (-50, -650), on
            // the side toward the player start at (-50, -950).
            AddTrigger(-50f, -550f, 50f, 50f, 2);
            AddBlockerBreakable(-1050f, -250f, 50f, 0);
            AddBlockerBreakable(950f, 150f, 50f, 0);
            AddCrate(-550f, 950f, 0);
            AddBlockerBreakable(950f, -250f, 50f, 0);
            AddDecorator(450f, 950f, 50f, 0, 0);
            AddDecorator(-1050f, -50f, 100f, 0, 0);
            AddDecorator(-50f, -950f, 50f, 0, 0);
            AddDecorator(-50f, 950f, 50f, 0, 0);
            AddDecorator(950f, -50f, 100f, 0, 0);
            AddDecorator(-550f, 950f, 50f, 0, 0);
            AddDecorator(-900f, -1000f, 50f, 0, 0);
            AddDecorator(800f, -1000f, 50f, 0, 0);
            // Each of the three hole pills shares its centre with an enemy pill and a size-100
            // decorator. The pill at (-50, -50) is 250 by 250. The other two are 150 by 150 at x
            // -1050 and 950 on y -50, each 1000 from the centre.
            AddHolePill(-50f, -50f, 250f, 250f, 0);
            AddHolePill(-1050f, -50f, 150f, 150f, 0);
            AddHolePill(950f, -50f, 150f, 150f, 0);
            // Circle blockers passing true always carry 0 last; the six passing false carry 6 or
            // 9. The false ones end diagonal lines of true ones stepping 100 in x and y. For
            // example, (450, 550), (350, 650) and (250, 750) lead to (150, 850) with 6, and (-150,
            // -550) leads to (-250, -650) with 9.
            AddBlockerCircle(-550f, 550f, 50f, true, 0);
            AddBlockerCircle(-650f, 650f, 50f, true, 0);
            AddBlockerCircle(450f, 550f, 50f, true, 0);
            AddBlockerCircle(-450f, 650f, 50f, true, 0);
            AddBlockerCircle(-350f, 750f, 50f, true, 0);
            AddBlockerCircle(550f, 650f, 50f, true, 0);
            AddBlockerCircle(250f, 750f, 50f, true, 0);
            AddBlockerCircle(150f, 850f, 50f, false, 6);
            AddBlockerCircle(350f, 650f, 50f, true, 0);
            AddBlockerCircle(650f, 750f, 50f, true, 0);
            AddBlockerCircle(-50f, -450f, 50f, true, 0);
            AddBlockerCircle(-250f, -650f, 50f, false, 9);
            AddBlockerCircle(-150f, -550f, 50f, true, 0);
            AddBlockerCircle(-850f, 850f, 50f, false, 6);
            AddBlockerCircle(-750f, 750f, 50f, true, 0);
            AddBlockerCircle(-250f, 850f, 50f, false, 6);
            AddBlockerCircle(750f, 850f, 50f, false, 6);
            AddBlockerCircle(50f, -550f, 50f, true, 0);
            AddBlockerCircle(150f, -650f, 50f, false, 9);
            // These boxes all pass 0 and false and are taller than wide. The 125 by 1250 box at x
            // 1525 has no mirrored partner. The two 50 by 250 boxes at x -250 and 150 sit 200
            // either side of the player start's x of -50.
            AddBlockerBox(-250f, -900f, 50f, 250f, 0, false);
            AddBlockerBox(1525f, -50f, 125f, 1250f, 0, false);
            AddBlockerBox(-850f, 1000f, 50f, 150f, 0, false);
            AddBlockerBox(750f, 1000f, 50f, 150f, 0, false);
            AddBlockerBox(-250f, 1000f, 50f, 150f, 0, false);
            AddBlockerBox(150f, 1000f, 50f, 150f, 0, false);
            AddBlockerBox(150f, -900f, 50f, 250f, 0, false);
            // At the top, corners pair around each box at y 1050: (-950, 1050) with 2 and (-750,
            // 1050) with 3 around the box at x -850, and likewise for x -250, 150 and 750. The
            // bottom corners at y -1050 use 1 and 0 around the boxes at x -250 and 150. (1350,
            // 1050) and (1350, -1050) have no partner.
            AddBlockerCorner(-950f, 1050f, 50f, 2, false);
            AddBlockerCorner(-750f, 1050f, 50f, 3, false);
            AddBlockerCorner(-150f, 1050f, 50f, 3, false);
            AddBlockerCorner(-350f, 1050f, 50f, 2, false);
            AddBlockerCorner(50f, 1050f, 50f, 2, false);
            AddBlockerCorner(250f, 1050f, 50f, 3, false);
            AddBlockerCorner(1350f, 1050f, 50f, 2, false);
            AddBlockerCorner(1350f, -1050f, 50f, 1, false);
            AddBlockerCorner(250f, -1050f, 50f, 0, false);
            AddBlockerCorner(-350f, -1050f, 50f, 1, false);
            AddBlockerCorner(-150f, -1050f, 50f, 0, false);
            AddBlockerCorner(50f, -1050f, 50f, 1, false);
            AddBlockerCorner(850f, 1050f, 50f, 3, false);
            AddBlockerCorner(650f, 1050f, 50f, 2, false);
            // Enemy pills are all 50 by 50 with 0 last. The pills at (-550, 450) and (450, 450)
            // sit 100 below the lowest circles of the two diagonals, at (-550, 550) and (450,
            // 550).
            AddEnemyPill(-50f, -50f, 50f, 50f, 0);
            AddEnemyPill(650f, -950f, 50f, 50f, 0);
            AddEnemyPill(-550f, 450f, 50f, 50f, 0);
            AddEnemyPill(450f, -550f, 50f, 50f, 0);
            AddEnemyPill(-750f, -950f, 50f, 50f, 0);
            AddEnemyPill(1250f, 950f, 50f, 50f, 0);
            AddEnemyPill(950f, 950f, 50f, 50f, 0);
            AddEnemyPill(-1050f, -50f, 50f, 50f, 0);
            AddEnemyPill(950f, -50f, 50f, 50f, 0);
            AddEnemyPill(450f, 450f, 50f, 50f, 0);
            AddEnemyPill(-550f, -550f, 50f, 50f, 0);
            AddEnemyPill(-1050f, 950f, 50f, 50f, 0);
            AddEnemyPill(-1350f, 950f, 50f, 50f, 0);
            AddEnemyPill(950f, -950f, 50f, 50f, 0);
            AddEnemyPill(-1050f, -950f, 50f, 50f, 0);
            AddDecorator(-50f, -550f, 25f, 1, 0);
            AddDecorator(-50f, -50f, 100f, 1, 0);
            // Enemies here pass 0 as third argument where level 79 passes 2, and 1 last
            // throughout. The two BOSS6 enemies at (450, 650) and (-550, 650) mirror across x =
            // -50. Each has circles 100 to its left, 100 to its right and 100 below.
            AddEnemy(450f, 650f, 0, EnemyType.BOSS6, 1);
            // The four FRENZY enemies take every combination of x -1050 or 950 with y 450 or -550,
            // so they are symmetric across both x = -50 and y = -50.
            AddEnemy(-1050f, -550f, 0, EnemyType.FRENZY, 1);
            AddEnemy(950f, 450f, 0, EnemyType.FRENZY, 1);
            AddEnemy(-1050f, 450f, 0, EnemyType.FRENZY, 1);
            AddEnemy(950f, -550f, 0, EnemyType.FRENZY, 1);
            // SWARM enemies appear only through AddEnemyNGP, in pairs 200 apart. One pair sits
            // beside each side hole pill at x -1250 and 1150. The last pair shares the points of
            // the corners at (-150, 1050) and (50, 1050).
            AddEnemyNGP(-1250f, -150f, 0, EnemyType.SWARM, 1);
            AddEnemy(-550f, 650f, 0, EnemyType.BOSS6, 1);
            AddEnemyNGP(-1250f, 50f, 0, EnemyType.SWARM, 1);
            AddEnemyNGP(1150f, -150f, 0, EnemyType.SWARM, 1);
            AddEnemyNGP(1150f, 50f, 0, EnemyType.SWARM, 1);
            AddEnemyNGP(-150f, 1050f, 0, EnemyType.SWARM, 1);
            AddEnemyNGP(50f, 1050f, 0, EnemyType.SWARM, 1);
            // Several ammo drone groups form L shapes of three in the map corners, such as (-1350,
            // 1050), (-1450, 1050) and (-1450, 950).
            AddItem(-1350f, 1050f, ItemType.AMMO_DRONE, 0);
            AddItem(350f, -1050f, ItemType.AMMO_DRONE, 0);
            AddItem(-1450f, 1050f, ItemType.AMMO_DRONE, 0);
            // The player start passes 4 as last argument where level 79 passes 0. It shares (-50,
            // -950) with a size-50 decorator and sits 400 below the trigger.
            PlayerStart(-50f, -950f, 4);
            // This level-type item passes 3 last, unlike level 79's 0. Its y of -1200 has a
            // magnitude beyond the 1100 passed to SetLevelSize.
            AddItem(0f, -1200f, ItemType.LEVEL_TYPE, 3);
            // The exit at (-50, 950) lies on the mirror axis and on a size-50 decorator, directly
            // across the map from the player start at (-50, -950).
            AddItem(-50f, 950f, ItemType.EXIT, 0);
            AddItem(1350f, -950f, ItemType.AMMO_DRONE, 0);
            AddItem(1350f, -1050f, ItemType.AMMO_DRONE, 0);
            AddItem(-50f, -550f, ItemType.GOLD_MED, 0);
            AddItem(250f, -1050f, ItemType.AMMO_DRONE, 0);
            AddItem(-1050f, 1050f, ItemType.AMMO_DRONE, 0);
            AddItem(250f, -950f, ItemType.AMMO_DRONE, 0);
            AddItem(-950f, 1050f, ItemType.AMMO_DRONE, 0);
            AddItem(-350f, -950f, ItemType.AMMO_DRONE, 0);
            AddItem(-350f, -1050f, ItemType.AMMO_DRONE, 0);
            AddItem(-1450f, 950f, ItemType.AMMO_DRONE, 0);
            AddItem(-950f, 950f, ItemType.AMMO_DRONE, 0);
            AddItem(950f, 1050f, ItemType.AMMO_DRONE, 0);
            AddItem(850f, 1050f, ItemType.AMMO_DRONE, 0);
            AddItem(850f, 950f, ItemType.AMMO_DRONE, 0);
            AddItem(1250f, -1050f, ItemType.AMMO_DRONE, 0);
            AddItem(-1350f, -1050f, ItemType.AMMO_DRONE, 0);
            AddItem(-1450f, -1050f, ItemType.AMMO_DRONE, 0);
            AddItem(-1450f, -950f, ItemType.AMMO_DRONE, 0);
            AddItem(-450f, -1050f, ItemType.AMMO_DRONE, 0);
            AddItem(1250f, 1050f, ItemType.AMMO_DRONE, 0);
            AddItem(1350f, 1050f, ItemType.AMMO_DRONE, 0);
            AddItem(1350f, 950f, ItemType.AMMO_DRONE, 0);
        }
    }
}
