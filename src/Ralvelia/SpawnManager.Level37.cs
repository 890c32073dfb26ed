/*
 * Builds level 37 as one fixed run of placement calls on SpawnManager. The calls set the level
 * size, then place blockers, pills and decorators, enemies, the player start and items, each at
 * literal coordinates. Many pieces share exact points with other pieces, or are laid out as
 * mirrored groups. Many of those groups mirror across the line y = -50: hole pills at y 650 and
 * -750, breakables at 450 and -550, ammo drones at 550/450 and -650/-550. Moving one piece usually
 * means moving its partners by the same offset.
 */
namespace Ralvelia {
    public partial class SpawnManager {

        /// <summary>
        /// Has no parameters, branches or loops, so it always makes the same calls in the same
        /// order.
        /// </summary>
        public void Level37() {

            //
            // AREA
            //

            SetLevelSize(1700.0f, 1200.0f, 50.0f);

            //
            // BLOCKERS
            //

            AddCrate(200.0f, 1100.0f);
            // This crate trigger at (-550,-950) and its twin at (650,-950) each sit inside
            // matching pockets. Each has a breakable passing 1 one step above, a circle passing 12
            // on its left and 3 on its right, a circle at y -1050, a box passing true at y -1150
            // and true-flagged corners 100 to each side at y -1150.
            AddCrateTrigger(-550.0f, -950.0f);

            // This is one corner of a rectangle of four breakables at x -1050 and -450, y -550 and
            // 450; the other three corners are placed with the breakable group further down.
            AddBlockerBreakable(-450.0f, -550.0f, 50.0f);

            AddCrate(-1100.0f, -1100.0f);
            AddBlockerBreakable(-1250.0f, 650.0f, 50.0f, 1);

            AddCrateTrigger(650.0f, -950.0f);
            AddBlockerBreakable(650.0f, -850.0f, 50.0f, 1);
            AddBlockerBreakable(-550.0f, -850.0f, 50.0f, 1);

            // Three laser boxes of the same size, 400 apart in x, each sitting 250 above a plain
            // circle with the same x at y 750.
            AddBlockerLaserBox(-350.0f, 1000.0f, 15.0f, 200.0f);
            AddBlockerLaserBox(-750.0f, 1000.0f, 15.0f, 200.0f);
            AddBlockerLaserBox(-1150.0f, 1000.0f, 15.0f, 200.0f);

            // Each trigger point, (350,-50) and (-250,-50), also gets a size-25 decorator and an
            // AMMO_KEY item. Each is hemmed in by two circles passing true directly above and
            // below, plain circles diagonally beyond those, and one circle on its outer side.
            AddTrigger(350.0f, -50.0f, 50.0f);
            AddTrigger(-250.0f, -50.0f, 50.0f);

            AddCrate(-1500.0f, 1100.0f);

            AddCrate(1600.0f, -900.0f);

            // These seven breakables complete two rectangles: all four corners of x 550 and 1150
            // by y -550 and 450, plus the three missing corners of the left rectangle.
            AddBlockerBreakable(1150.0f, -550.0f, 50.0f);
            AddBlockerBreakable(550.0f, -550.0f, 50.0f);
            AddBlockerBreakable(550.0f, 450.0f, 50.0f);
            AddBlockerBreakable(1150.0f, 450.0f, 50.0f);
            AddBlockerBreakable(-450.0f, 450.0f, 50.0f);
            AddBlockerBreakable(-1050.0f, 450.0f, 50.0f);
            AddBlockerBreakable(-1050.0f, -550.0f, 50.0f);

            // Every size-50 decorator here shares a point with another piece. At x 1600 they sit
            // on the player start (1600,800), the UPGRADE_STATION (1600,1100) and the crate at
            // (1600,-900). The decorator at (-100,1100) sits on the EXIT, and the other three sit
            // on crates.
            AddDecorator(1600.0f, 800.0f, 50.0f);
            AddDecorator(1600.0f, 1100.0f, 50.0f);
            AddDecorator(200.0f, 1100.0f, 50.0f);
            AddDecorator(-100.0f, 1100.0f, 50.0f);
            AddDecorator(-1500.0f, 1100.0f, 50.0f);
            AddDecorator(-1100.0f, -1100.0f, 50.0f);
            AddDecorator(1600.0f, -900.0f, 50.0f);

            // Each pair shares a centre and swaps its last two arguments, 50 and 150.
            AddHolePill(50.0f, -750.0f, 50.0f, 150.0f);
            AddHolePill(50.0f, -750.0f, 150.0f, 50.0f);
            AddHolePill(50.0f, 650.0f, 50.0f, 150.0f);
            AddHolePill(50.0f, 650.0f, 150.0f, 50.0f);

            AddBlockerCircle(-1250.0f, 50.0f, 50.0f, false, 12);

            AddBlockerCircle(-1150.0f, -50.0f, 50.0f);
            AddBlockerCircle(1350.0f, -150.0f, 50.0f, false, 3);
            AddBlockerCircle(-850.0f, -150.0f, 50.0f);
            AddBlockerCircle(-650.0f, -350.0f, 50.0f);
            AddBlockerCircle(-650.0f, 50.0f, 50.0f);
            AddBlockerCircle(950.0f, -350.0f, 50.0f);
            AddBlockerCircle(1350.0f, 50.0f, 50.0f, false, 3);
            AddBlockerCircle(950.0f, 250.0f, 50.0f);

            AddBlockerCircle(250.0f, 950.0f, 50.0f, false, 12);
            AddBlockerCircle(-150.0f, 950.0f, 50.0f, false, 3);
            AddBlockerCircle(-450.0f, 850.0f, 50.0f, false, 12);
            AddBlockerCircle(-650.0f, 850.0f, 50.0f, false, 3);

            AddBlockerCircle(450.0f, -50.0f, 50.0f);
            AddBlockerCircle(-350.0f, -50.0f, 50.0f);

            // These two start the ring around the WARP_PORTAL at (50,-50). Together with
            // (-50,-150), (150,50) and the boxes at (50,50) and (50,-150), it fills six of that
            // point's eight 100-unit neighbours, leaving east and west open. Circles on the east
            // side pass 12 and those on the west pass 3.
            AddBlockerCircle(150.0f, -150.0f, 50.0f, false, 12);
            AddBlockerCircle(-50.0f, 50.0f, 50.0f, false, 3);

            AddBlockerCircle(-850.0f, 250.0f, 50.0f);
            AddBlockerCircle(-850.0f, -350.0f, 50.0f);
            AddBlockerCircle(750.0f, -350.0f, 50.0f);
            AddBlockerCircle(750.0f, 250.0f, 50.0f);
            AddBlockerCircle(1250.0f, -50.0f, 50.0f);

            AddBlockerCircle(-1250.0f, -150.0f, 50.0f, false, 12);
            AddBlockerCircle(-1450.0f, -750.0f, 50.0f);
            AddBlockerCircle(-1550.0f, -850.0f, 50.0f, false, 12);
            AddBlockerCircle(-1350.0f, -850.0f, 50.0f);

            AddBlockerCircle(-1250.0f, -950.0f, 50.0f, false, 3);
            AddBlockerCircle(-250.0f, -950.0f, 50.0f, false, 12);
            AddBlockerCircle(350.0f, -950.0f, 50.0f, false, 3);
            AddBlockerCircle(1350.0f, -950.0f);
            AddBlockerCircle(1450.0f, -850.0f);

            AddBlockerCircle(150.0f, -950.0f);
            AddBlockerCircle(-50.0f, -950.0f);

            AddBlockerCircle(1550.0f, 650.0f, 50.0f, false, 3);
            AddBlockerCircle(850.0f, 750.0f, 50.0f, false, 12);
            AddBlockerCircle(450.0f, 750.0f, 50.0f, false, 3);

            AddBlockerCircle(-350.0f, 750.0f);
            AddBlockerCircle(-750.0f, 750.0f);
            AddBlockerCircle(-1150.0f, 750.0f);
            AddBlockerCircle(-1450.0f, 650.0f);

            // These four circles are the corners of a 3x3 block centred on (850,-50). Missile
            // boxes fill its east and west middles, enemy pills its north and south middles, and a
            // WARPER its centre. The block at (-750,-50) repeats the layout.
            AddBlockerCircle(950.0f, 50.0f);
            AddBlockerCircle(750.0f, 50.0f);
            AddBlockerCircle(750.0f, -150.0f);
            AddBlockerCircle(950.0f, -150.0f);

            // Last corner of the block at (-750,-50); the others are (-650,50), (-850,-150) and
            // (-850,50).
            AddBlockerCircle(-650.0f, -150.0f);

            AddBlockerCircle(-850.0f, 850.0f, 50.0f, false, 12);
            AddBlockerCircle(-650.0f, 250.0f);
            AddBlockerCircle(-850.0f, 50.0f);
            AddBlockerCircle(-1050.0f, 850.0f, 50.0f, false, 3);

            AddBlockerCircle(-150.0f, -1050.0f);
            AddBlockerCircle(250.0f, -1050.0f);

            AddBlockerCircle(550.0f, -950.0f, 50.0f, false, 12);
            AddBlockerCircle(750.0f, -950.0f, 50.0f, false, 3);
            AddBlockerCircle(-450.0f, -950.0f, 50.0f, false, 3);
            AddBlockerCircle(-650.0f, -950.0f, 50.0f, false, 12);

            AddBlockerCircle(-550.0f, -1050.0f);
            AddBlockerCircle(650.0f, -1050.0f);

            AddBlockerCircle(-1550.0f, 750.0f, 50.0f, false, 12);
            AddBlockerCircle(950.0f, -950.0f, 50.0f, false, 12);
            AddBlockerCircle(1550.0f, -750.0f, 50.0f, false, 3);

            AddBlockerCircle(1450.0f, 750.0f);

            AddBlockerCircle(1350.0f, 850.0f);

            AddBlockerCircle(1550.0f, 250.0f);
            AddBlockerCircle(1550.0f, 50.0f, 50.0f, false, 12);
            AddBlockerCircle(1550.0f, -150.0f, 50.0f, false, 12);
            AddBlockerCircle(1550.0f, -350.0f);

            AddBlockerCircle(-50.0f, -150.0f, 50.0f, false, 3);
            AddBlockerCircle(150.0f, 50.0f, 50.0f, false, 12);

            AddBlockerCircle(-1250.0f, 850.0f);
            AddBlockerCircle(-1350.0f, 750.0f);

            AddBlockerCircle(-250.0f, 850.0f);
            AddBlockerCircle(350.0f, 850.0f);

            AddBlockerCircle(1250.0f, 950.0f, 50.0f, false, 12);
            // Part of a group that recurs near each map corner. It is made of a circle at y ±1150,
            // passing 6 at the top and 9 at the bottom, a box straight outward at y ±1200 and
            // corners 100 to each side. The groups centre on (1450,1150), (-1350,1150),
            // (-1250,-1150) and (1350,-1150).
            AddBlockerCircle(1450.0f, 1150.0f, 50.0f, false, 6);

            AddBlockerCircle(-1450.0f, -350.0f);
            AddBlockerCircle(-1450.0f, 250.0f);

            AddBlockerCircle(250.0f, -250.0f);
            AddBlockerCircle(350.0f, -150.0f, 50.0f, true);
            AddBlockerCircle(350.0f, 50.0f, 50.0f, true);
            AddBlockerCircle(250.0f, 150.0f);

            AddBlockerCircle(-150.0f, 150.0f);
            AddBlockerCircle(-250.0f, 50.0f, 50.0f, true);
            AddBlockerCircle(-250.0f, -150.0f, 50.0f, true);
            AddBlockerCircle(-150.0f, -250.0f);

            AddBlockerCircle(-1450.0f, 50.0f, 50.0f, false, 3);
            AddBlockerCircle(-1450.0f, -150.0f, 50.0f, false, 3);

            AddBlockerCircle(1050.0f, 950.0f, 50.0f, false, 3);
            AddBlockerCircle(-1350.0f, 1150.0f, 50.0f, false, 6);
            AddBlockerCircle(-1250.0f, -1150.0f, 50.0f, false, 9);
            AddBlockerCircle(1350.0f, -1150.0f, 50.0f, false, 9);

            AddBlockerBox(-1350.0f, -150.0f, 100.0f, 50.0f, 1);
            AddBlockerBox(-1350.0f, 50.0f, 100.0f, 50.0f, 1);
            AddBlockerBox(1450.0f, 50.0f, 100.0f, 50.0f, 1);
            AddBlockerBox(1450.0f, -150.0f, 100.0f, 50.0f, 1);

            AddBlockerBox(650.0f, 750.0f, 200.0f, 50.0f, 1);
            AddBlockerBox(50.0f, 50.0f, 100.0f, 50.0f, 1);

            // Its x of -1700 is the negated first SetLevelSize argument, and its 1250 height spans
            // the left edge around y 0.
            AddBlockerBox(-1700.0f, 0.0f, 100.0f, 1250.0f);
            AddBlockerBox(1650.0f, -750.0f, 100.0f, 50.0f, 1);

            // The four boxes passing 0 and true sit at y -1150 between corners that also pass
            // true.
            AddBlockerBox(250.0f, -1150.0f, 50.0f, 100.0f, 0, true);
            AddBlockerBox(-150.0f, -1150.0f, 50.0f, 100.0f, 0, true);
            AddBlockerBox(450.0f, -950.0f, 100.0f, 50.0f, 1);

            AddBlockerBox(-1600.0f, 750.0f, 50.0f, 50.0f, 1);
            AddBlockerBox(-350.0f, -950.0f, 100.0f, 50.0f, 1);
            AddBlockerBox(-950.0f, -950.0f, 300.0f, 50.0f, 1);

            AddBlockerBox(650.0f, -1150.0f, 50.0f, 100.0f, 0, true);
            AddBlockerBox(-550.0f, -1150.0f, 50.0f, 100.0f, 0, true);
            AddBlockerBox(850.0f, -950.0f, 100.0f, 50.0f, 1);

            AddBlockerBox(1650.0f, 650.0f, 100.0f, 50.0f, 1);
            AddBlockerBox(-1600.0f, -850.0f, 50.0f, 50.0f, 1);

            // This box and the four corners at x 150 and -50, y 1050 and 1150, enclose the EXIT
            // item at (-100,1100) together with the box at (50,950).
            AddBlockerBox(50.0f, 1100.0f, 50.0f, 150.0f);
            AddBlockerBox(50.0f, 950.0f, 200.0f, 50.0f, 1);
            // Only a position is passed here, so the remaining arguments take the method's
            // defaults; the same holds for the other two-argument calls in this level.
            AddBlockerBox(1450.0f, 1200.0f);
            AddBlockerBox(-550.0f, 850.0f, 100.0f, 50.0f, 1);
            AddBlockerBox(-950.0f, 850.0f, 100.0f, 50.0f, 1);
            AddBlockerBox(50.0f, -150.0f, 100.0f, 50.0f, 1);
            AddBlockerBox(1150.0f, 950.0f, 100.0f, 50.0f, 1);
            AddBlockerBox(-1350.0f, 1200.0f);
            AddBlockerBox(-1250.0f, -1200.0f);
            AddBlockerBox(1350.0f, -1200.0f);

            // The fourth argument takes only the values 0 to 3 in this level, and corners closing
            // one pocket from opposite sides pass different values.
            AddBlockerCorner(-1550.0f, -1150.0f, 50.0f, 0);
            AddBlockerCorner(-1550.0f, 1150.0f, 50.0f, 3);
            AddBlockerCorner(-1550.0f, 650.0f, 50.0f, 3);
            AddBlockerCorner(-1550.0f, 850.0f, 50.0f, 0);
            AddBlockerCorner(-1550.0f, -750.0f, 50.0f, 0);
            AddBlockerCorner(-1550.0f, -950.0f, 50.0f, 3);
            AddBlockerCorner(1550.0f, 1150.0f, 50.0f, 3);
            AddBlockerCorner(1350.0f, 1150.0f, 50.0f, 2);
            AddBlockerCorner(1650.0f, -850.0f, 50.0f, 2);
            AddBlockerCorner(1650.0f, -650.0f, 50.0f, 1);
            AddBlockerCorner(750.0f, -1150.0f, 50.0f, 0, true);
            AddBlockerCorner(350.0f, -1150.0f, 50.0f, 0, true);
            AddBlockerCorner(-50.0f, -1150.0f, 50.0f, 0, true);
            AddBlockerCorner(-450.0f, -1150.0f, 50.0f, 0, true);
            AddBlockerCorner(-650.0f, -1150.0f, 50.0f, 1, true);
            AddBlockerCorner(-250.0f, -1150.0f, 50.0f, 1, true);
            AddBlockerCorner(150.0f, -1150.0f, 50.0f, 1, true);
            AddBlockerCorner(550.0f, -1150.0f, 50.0f, 1, true);
            AddBlockerCorner(1650.0f, 750.0f, 50.0f, 1);
            AddBlockerCorner(1650.0f, 550.0f, 50.0f, 2);
            AddBlockerCorner(150.0f, 1050.0f, 50.0f, 0);
            AddBlockerCorner(150.0f, 1150.0f, 50.0f, 3);
            AddBlockerCorner(-50.0f, 1150.0f, 50.0f, 2);
            AddBlockerCorner(-50.0f, 1050.0f, 50.0f, 1);
            AddBlockerCorner(-1450.0f, 1150.0f, 50.0f, 2);
            AddBlockerCorner(-1250.0f, 1150.0f, 50.0f, 3);
            AddBlockerCorner(1450.0f, -1150.0f);
            AddBlockerCorner(1250.0f, -1150.0f, 50.0f, 1);
            AddBlockerCorner(-1150.0f, -1150.0f, 50.0f, 0);
            AddBlockerCorner(-1350.0f, -1150.0f, 50.0f, 1);

            // East and west middles of the two 3x3 blocks centred on (850,-50) and (-750,-50).
            AddBlockerMissileBox(750.0f, -50.0f);
            AddBlockerMissileBox(-650.0f, -50.0f);
            AddBlockerMissileBox(-850.0f, -50.0f);
            AddBlockerMissileBox(950.0f, -50.0f);

            //
            // PILLS
            //

            AddFlashingPill(950.0f, 850.0f);
            AddFlashingPill(1350.0f, 1050.0f);

            // North and south middles of the same two blocks.
            AddEnemyPill(-750.0f, 50.0f);
            AddEnemyPill(850.0f, -150.0f);
            AddEnemyPill(-750.0f, -150.0f);
            // The only enemy pill given two extra size arguments, both 50.
            AddEnemyPill(850.0f, 50.0f, 50.0f, 50.0f);

            // Each of these six decorators sits on an item point, at 25 or 50 with a final 1.
            // Three are GOLD_LARGE points, (50,150), (-700,-1100) and (800,-1100), and three are
            // AMMO_KEY points: (50,-1050), (350,-50) and (-250,-50).
            AddDecorator(50.0f, 150.0f, 25.0f, 1);
            AddDecorator(-700.0f, -1100.0f, 50.0f, 1);
            AddDecorator(800.0f, -1100.0f, 50.0f, 1);
            AddDecorator(50.0f, -1050.0f, 25.0f, 1);
            AddDecorator(350.0f, -50.0f, 25.0f, 1);
            AddDecorator(-250.0f, -50.0f, 25.0f, 1);

            //
            // ENEMIES
            //

            AddEnemy(-1500.0f, -1100.0f, 0, EnemyType.DASHER);

            // The third AddEnemy argument takes only 0, 2, 4 or 6 in this level, and every
            // SUPERBLADE also passes a trailing 1.
            AddEnemy(1050.0f, 350.0f, 0, EnemyType.SPINNER);
            AddEnemy(1650.0f, -50.0f, 6, EnemyType.TWO_WAY);
            // The WARPER sits at the centre of the east 3x3 block; its twin at (-750,-50) holds
            // the west one.
            AddEnemy(850.0f, -50.0f, 0, EnemyType.WARPER);

            AddEnemy(-500.0f, -50.0f, 0, EnemyType.SPINNER);
            AddEnemy(350.0f, 1050.0f, 2, EnemyType.SUPERBLADE, 1);
            // AddEnemyNGP is called with the same argument shape as AddEnemy.
            AddEnemyNGP(1450.0f, 450.0f, 6, EnemyType.SUPERBLADE, 1);

            AddEnemy(-1300.0f, -300.0f, 2, EnemyType.TWO_WAY);
            AddEnemy(-1300.0f, 200.0f, 2, EnemyType.TWO_WAY);
            AddEnemy(450.0f, 850.0f, 2, EnemyType.SUPERBLADE,  1);
            AddEnemyNGP(1350.0f, 250.0f, 6, EnemyType.SUPERBLADE, 1);
            AddEnemy(-750.0f, -50.0f, 0, EnemyType.WARPER);
            AddEnemy(-850.0f, 650.0f, 2, EnemyType.SUPERBLADE, 1);
            AddEnemy(-1050.0f, -850.0f, 2, EnemyType.SUPERBLADE, 1);
            AddEnemy(-1150.0f, -550.0f, 2, EnemyType.SUPERBLADE, 1);
            AddEnemy(-950.0f, -450.0f, 2, EnemyType.SUPERBLADE, 1);
            AddEnemy(1150.0f, -950.0f, 4, EnemyType.SUPERBLADE, 1);
            AddEnemy(1350.0f, -750.0f, 4, EnemyType.SUPERBLADE, 1);

            AddEnemy(1200.0f, -1100.0f, 0, EnemyType.DASHER);
            AddEnemy(50.0f, -250.0f, 0, EnemyType.DASHER);
            AddEnemy(50.0f, 850.0f, 0, EnemyType.DASHER);
            AddEnemy(-1450.0f, 450.0f, 0, EnemyType.DASHER);
            AddEnemy(-1450.0f, -550.0f, 0, EnemyType.DASHER);

            AddEnemy(-950.0f, 150.0f, 2, EnemyType.SUPERBLADE, 1);
            // These two sit at x -550 and -950, midway between the laser boxes at x -350, -750 and
            // -1150.
            AddEnemy(-550.0f, 1050.0f, 0, EnemyType.TWO_WAY);
            AddEnemy(-950.0f, 1050.0f, 0, EnemyType.TWO_WAY);

            //
            // PLAYER
            //

            PlayerStart(1600.0f, 800.0f, 4);

            //
            // ITEMS
            //

            AddItem(0.0f, -1300.0f, ItemType.LEVEL_TYPE, 0);
            // The EXIT is placed inside the enclosure of box and corners around (50,1100).
            AddItem(-100.0f, 1100.0f, ItemType.EXIT);
            AddItem(-700.0f, -1100.0f, ItemType.GOLD_LARGE);
            // One of six AMMO_DRONE items. The group at (1550,550), (1650,550) and (1650,450)
            // mirrors the group at (1550,-650), (1650,-650) and (1650,-550) across y = -50.
            AddItem(1550.0f, 550.0f, ItemType.AMMO_DRONE);
            AddItem(1600.0f, 1100.0f, ItemType.UPGRADE_STATION);

            AddItem(800.0f, -1100.0f, ItemType.GOLD_LARGE);
            AddItem(50.0f, 150.0f, ItemType.GOLD_LARGE);

            AddItem(-1250.0f, 750.0f, ItemType.XP_DOUBLER);
            // The two portals without a trailing argument, (-1450,-850) and (-1450,750), each sit
            // beside a circle passing 12 at x -1550 and a 50-unit box at x -1600.
            AddItem(-1450.0f, -850.0f, ItemType.WARP_PORTAL);
            AddItem(50.0f, -1050.0f, ItemType.AMMO_KEY);

            AddItem(-1450.0f, 750.0f, ItemType.WARP_PORTAL);
            // The three portals passing 1 sit 1300 apart in x, at -1250, 50 and 1350, each
            // surrounded by circles and boxes.
            AddItem(-1250.0f, -50.0f, ItemType.WARP_PORTAL, 1);
            AddItem(50.0f, -50.0f, ItemType.WARP_PORTAL, 1);
            AddItem(1350.0f, -50.0f, ItemType.WARP_PORTAL, 1);

            AddItem(350.0f, -50.0f, ItemType.AMMO_KEY);
            AddItem(-250.0f, -50.0f, ItemType.AMMO_KEY);

            AddItem(1650.0f, 550.0f, ItemType.AMMO_DRONE);
            AddItem(1650.0f, 450.0f, ItemType.AMMO_DRONE);
            AddItem(1650.0f, -550.0f, ItemType.AMMO_DRONE);
            AddItem(1650.0f, -650.0f, ItemType.AMMO_DRONE);
            AddItem(1550.0f, -650.0f, ItemType.AMMO_DRONE);
        }
    }
}
