/*
 * Lays out two levels as fixed lists of helper calls. Level12 and Level13 each take no input and
 * return nothing: they call SetLevelSize first, then add breakables, laser boxes, crates and crate
 * triggers, decorators, holes, circles, boxes, corner pieces, enemies, a player start and items at
 * literal float coordinates. Whatever the Add helpers record on this partial class is the only
 * result. Every coordinate is a multiple of 25. Every decorator in both levels sits on the exact
 * position of a crate, crate trigger, player start or item.
 */
namespace Ralvelia {
    public partial class SpawnManager {

        /// <summary>
        /// Builds level 12 on a 1100 by 1000 bound. Its outermost corners and items reach x ±1050
        /// and y ±950, 50 inside the first two SetLevelSize values. The one exception is the
        /// LEVEL_TYPE item, which sits outside that range.
        /// </summary>
        public void Level12() {
            // Runs before any piece is added. The second value also fixes the LEVEL_TYPE item at
            // the end: it sits at y = -(1000 + 100) = -1100, and Level13 repeats this with 1200
            // giving -1300.
            this.SetLevelSize(1100f, 1000f, 50f);
            // The third breakable argument is 50 or 25 in both levels. Every 50 call sits on
            // multiples of 50, and every 25 call sits on coordinates ending in 25 or 75. So the
            // small pieces fill the half-cells between the large ones, as with -925, 25 beside
            // -850, -50.
            this.AddBlockerBreakable(-850f, -50f, 50f, 0);
            this.AddBlockerBreakable(-925f, 25f, 25f, 0);
            this.AddBlockerBreakable(-825f, -125f, 25f, 0);
            // Both crate triggers, at -400, -400 and 700, 100, are matched by decorators of third
            // argument 50 further down. So are the two crates that follow.
            this.AddCrateTrigger(-400f, -400f, 0);
            this.AddCrateTrigger(700f, 100f, 0);
            // These two laser boxes sit 100 above and below 1000, -650, where the ABILITY_UNLOCK
            // item and a decorator are placed. Third argument 100, fourth 15 and last 1 follow the
            // pattern of every box call here: 1 goes with the larger third value, 0 with the
            // larger fourth.
            this.AddBlockerLaserBox(1000f, -750f, 100f, 15f, 1);
            this.AddBlockerLaserBox(1000f, -550f, 100f, 15f, 1);
            this.AddCrate(-400f, 400f, 0);
            this.AddCrate(700f, -900f, 0);
            // Breakables resume here in groups of mixed 50 and 25 pieces. The first group runs
            // along the west edge between y -125 and 250, reaching x -1050, one cell inside the
            // 1100 bound.
            this.AddBlockerBreakable(-875f, 125f, 25f, 0);
            this.AddBlockerBreakable(-1050f, 150f, 50f, 0);
            this.AddBlockerBreakable(-1000f, 250f, 50f, 0);
            this.AddBlockerBreakable(-600f, 950f, 50f, 0);
            this.AddBlockerBreakable(-450f, 850f, 50f, 0);
            this.AddBlockerBreakable(-475f, 775f, 25f, 0);
            this.AddBlockerBreakable(-625f, 875f, 25f, 0);
            this.AddBlockerBreakable(-475f, 925f, 25f, 0);
            this.AddBlockerBreakable(-375f, 975f, 25f, 0);
            this.AddBlockerBreakable(-725f, 825f, 25f, 0);
            // Cluster of eleven breakables spread between x -475 and -175 and between y -875 and
            // -375, among the circles at x -350 and -150.
            this.AddBlockerBreakable(-250f, -550f, 50f, 0);
            this.AddBlockerBreakable(-300f, -650f, 50f, 0);
            this.AddBlockerBreakable(-175f, -625f, 25f, 0);
            this.AddBlockerBreakable(-225f, -475f, 25f, 0);
            this.AddBlockerBreakable(-175f, -375f, 25f, 0);
            this.AddBlockerBreakable(-350f, -750f, 50f, 0);
            this.AddBlockerBreakable(-250f, -800f, 50f, 0);
            this.AddBlockerBreakable(-225f, -725f, 25f, 0);
            this.AddBlockerBreakable(-425f, -775f, 25f, 0);
            this.AddBlockerBreakable(-475f, -775f, 25f, 0);
            this.AddBlockerBreakable(-475f, -875f, 25f, 0);
            // Sixteen breakables spread between x 325 and 750, y -625 and -175, near the TANK
            // placed later at 700, -400.
            this.AddBlockerBreakable(650f, -500f, 50f, 0);
            this.AddBlockerBreakable(750f, -550f, 50f, 0);
            this.AddBlockerBreakable(550f, -450f, 50f, 0);
            this.AddBlockerBreakable(550f, -350f, 50f, 0);
            this.AddBlockerBreakable(650f, -250f, 50f, 0);
            this.AddBlockerBreakable(475f, -325f, 25f, 0);
            this.AddBlockerBreakable(425f, -425f, 25f, 0);
            this.AddBlockerBreakable(475f, -525f, 25f, 0);
            this.AddBlockerBreakable(625f, -625f, 25f, 0);
            this.AddBlockerBreakable(625f, -575f, 25f, 0);
            this.AddBlockerBreakable(725f, -475f, 25f, 0);
            this.AddBlockerBreakable(450f, -600f, 50f, 0);
            this.AddBlockerBreakable(325f, -625f, 25f, 0);
            this.AddBlockerBreakable(675f, -175f, 25f, 0);
            this.AddBlockerBreakable(725f, -275f, 25f, 0);
            this.AddBlockerBreakable(725f, -225f, 25f, 0);
            // Mixed group around x 325 to 450, y -125 to 350, between the circles at x 150 and
            // 550.
            this.AddBlockerBreakable(350f, 350f, 50f, 0);
            this.AddBlockerBreakable(450f, -50f, 50f, 0);
            this.AddBlockerBreakable(350f, 50f, 50f, 0);
            this.AddBlockerBreakable(350f, 150f, 50f, 0);
            this.AddBlockerBreakable(375f, -25f, 25f, 0);
            this.AddBlockerBreakable(425f, 25f, 25f, 0);
            this.AddBlockerBreakable(375f, -125f, 25f, 0);
            this.AddBlockerBreakable(325f, -75f, 25f, 0);
            // East-edge group reaching x 950 with third argument 50, so its far edge meets the
            // 1100 bound at 1000 + 50 = 1050 plus half-cells.
            this.AddBlockerBreakable(825f, 25f, 25f, 0);
            this.AddBlockerBreakable(875f, 125f, 25f, 0);
            this.AddBlockerBreakable(900f, 50f, 50f, 0);
            this.AddBlockerBreakable(875f, -25f, 25f, 0);
            this.AddBlockerBreakable(950f, 150f, 50f, 0);
            // Each of the twelve decorators shares its position with something else: the player
            // start, the EXIT, a crate, a crate trigger, the HINT, the ABILITY_UNLOCK or the
            // UPGRADE_STATION. The three with third argument 25 mark the XP_DOUBLER and the two
            // AMMO_KEYs.
            this.AddDecorator(-1000f, -900f, 50f, 0, 2);
            this.AddDecorator(1000f, -900f, 50f, 0, 2);
            this.AddDecorator(-400f, 400f, 50f, 0, 2);
            this.AddDecorator(700f, -900f, 50f, 0, 2);
            this.AddDecorator(-400f, -400f, 50f, 0, 2);
            this.AddDecorator(-700f, -400f, 50f, 0, 2);
            this.AddDecorator(700f, 100f, 50f, 0, 2);
            // These three 25-sized decorators sit on points that also hold corner pieces: 250, 950
            // has two corners, with fourth arguments 1 and 2, and so does -750, -950, with 0 and
            // 3.
            this.AddDecorator(250f, 950f, 25f, 0, 2);
            this.AddDecorator(-750f, -950f, 25f, 0, 2);
            this.AddDecorator(1050f, 950f, 25f, 0, 2);
            this.AddDecorator(1000f, -650f, 50f, 0, 2);
            this.AddDecorator(-700f, -700f, 50f, 0, 2);
            // All four holes have third argument 50. The three on y 0 take 300 as fourth argument;
            // this one, offset to y -25, takes 275.
            this.AddHolePill(-550f, -25f, 50f, 275f, 0);
            this.AddHolePill(550f, 0f, 50f, 300f, 0);
            this.AddHolePill(150f, 0f, 50f, 300f, 0);
            this.AddHolePill(-150f, 0f, 50f, 300f, 0);
            // Every circle in this level uses x and y drawn only from ±150, ±350, ±550 and ±850, a
            // 200/300 spaced grid. The fifth argument takes values 0, 3, 6, 7, 9, 11, 12 and 14.
            this.AddBlockerCircle(-350f, -550f, 50f, false, 12);
            this.AddBlockerCircle(-350f, -250f, 50f, false, 12);
            this.AddBlockerCircle(-150f, -250f, 50f, false, 0);
            this.AddBlockerCircle(150f, -250f, 50f, false, 9);
            this.AddBlockerCircle(350f, -250f, 50f, false, 0);
            this.AddBlockerCircle(350f, 250f, 50f, false, 0);
            this.AddBlockerCircle(-150f, -550f, 50f, false, 3);
            this.AddBlockerCircle(-150f, -850f, 50f, false, 0);
            this.AddBlockerCircle(-350f, -850f, 50f, false, 0);
            this.AddBlockerCircle(-550f, -850f, 50f, false, 14);
            this.AddBlockerCircle(-550f, -250f, 50f, false, 3);
            this.AddBlockerCircle(150f, -850f, 50f, false, 0);
            this.AddBlockerCircle(-150f, 250f, 50f, false, 0);
            this.AddBlockerCircle(-850f, -850f, 50f, false, 11);
            this.AddBlockerCircle(-850f, -550f, 50f, false, 7);
            this.AddBlockerCircle(-850f, -250f, 50f, false, 9);
            this.AddBlockerCircle(-850f, 250f, 50f, false, 3);
            this.AddBlockerCircle(-850f, 550f, 50f, false, 0);
            this.AddBlockerCircle(-850f, 850f, 50f, false, 0);
            this.AddBlockerCircle(-550f, 850f, 50f, false, 0);
            this.AddBlockerCircle(-350f, 850f, 50f, false, 9);
            this.AddBlockerCircle(-550f, 550f, 50f, false, 11);
            this.AddBlockerCircle(-350f, 250f, 50f, false, 12);
            this.AddBlockerCircle(-150f, 550f, 50f, false, 12);
            this.AddBlockerCircle(-150f, 850f, 50f, false, 0);
            this.AddBlockerCircle(150f, -550f, 50f, false, 14);
            this.AddBlockerCircle(350f, -550f, 50f, false, 0);
            this.AddBlockerCircle(350f, -850f, 50f, false, 0);
            this.AddBlockerCircle(550f, -250f, 50f, false, 0);
            // One of the four circles flagged true, at 550/850 by 250/550. They mark the corners
            // of the enclosed square completed by the true boxes and corners below.
            this.AddBlockerCircle(550f, 250f, 50f, true, 0);
            this.AddBlockerCircle(350f, 550f, 50f, false, 0);
            this.AddBlockerCircle(550f, 550f, 50f, true, 0);
            this.AddBlockerCircle(850f, -250f, 50f, false, 0);
            this.AddBlockerCircle(850f, -550f, 50f, false, 9);
            this.AddBlockerCircle(850f, 250f, 50f, true, 0);
            this.AddBlockerCircle(850f, 550f, 50f, true, 0);
            this.AddBlockerCircle(850f, 850f, 50f, false, 3);
            this.AddBlockerCircle(350f, 850f, 50f, false, 14);
            this.AddBlockerCircle(150f, 850f, 50f, false, 11);
            this.AddBlockerCircle(150f, 250f, 50f, false, 6);
            this.AddBlockerCircle(550f, -550f, 50f, false, 0);
            this.AddBlockerCircle(550f, -850f, 50f, false, 9);
            this.AddBlockerCircle(550f, 850f, 50f, false, 0);
            // In every box call in both files, the fifth argument is 1 when the third value
            // exceeds the fourth and 0 when the fourth is larger. For example, 200, 50 gives 1 and
            // 50, 150 gives 0.
            this.AddBlockerBox(-850f, -400f, 50f, 150f, 0, false);
            this.AddBlockerBox(-850f, -950f, 50f, 100f, 0, false);
            this.AddBlockerBox(-350f, 550f, 200f, 50f, 1, false);
            this.AddBlockerBox(250f, 850f, 100f, 50f, 1, false);
            this.AddBlockerBox(-700f, -850f, 150f, 50f, 1, false);
            this.AddBlockerBox(-550f, -700f, 50f, 150f, 0, false);
            // The only true-flagged box outside the square near 700, 400. It lies next to the true
            // corners at -450, -450, -450, -350 and -650, -450.
            this.AddBlockerBox(-550f, -400f, 50f, 150f, 0, true);
            this.AddBlockerBox(-550f, 400f, 50f, 150f, 0, false);
            this.AddBlockerBox(-350f, 700f, 50f, 150f, 0, false);
            this.AddBlockerBox(-600f, -550f, 250f, 50f, 1, false);
            this.AddBlockerBox(-450f, -250f, 100f, 50f, 1, false);
            this.AddBlockerBox(-600f, 250f, 250f, 50f, 1, false);
            this.AddBlockerBox(150f, 550f, 50f, 300f, 0, false);
            this.AddBlockerBox(350f, 950f, 50f, 100f, 0, false);
            // These four true boxes lie on x 550 and 850 and on y 250 and 550. With the four true
            // circles and four true corners they close a square around 700, 400, where the CHASER
            // and the SUPERBLADEs at 650, 350 and 750, 350 are placed.
            this.AddBlockerBox(550f, 400f, 50f, 150f, 0, true);
            this.AddBlockerBox(700f, 250f, 150f, 50f, 1, true);
            this.AddBlockerBox(850f, 400f, 50f, 150f, 0, true);
            this.AddBlockerBox(700f, 550f, 150f, 50f, 1, true);
            this.AddBlockerBox(850f, -800f, 50f, 250f, 0, false);
            this.AddBlockerBox(150f, -400f, 50f, 150f, 0, false);
            this.AddBlockerBox(0f, -550f, 150f, 50f, 1, false);
            this.AddBlockerBox(1000f, 850f, 150f, 50f, 1, false);
            this.AddBlockerBox(550f, -950f, 50f, 100f, 0, false);
            // Corner coordinates are all odd multiples of 50, the cell centres of the 50 grid. The
            // fourth argument ranges over 0 to 3, and the last is true only for the five pieces
            // near -550, -400 and 700, 400.
            this.AddBlockerCorner(-450f, -450f, 50f, 0, true);
            this.AddBlockerCorner(-950f, -950f, 50f, 1, false);
            this.AddBlockerCorner(-450f, 350f, 50f, 0, false);
            // This point holds a second corner call with fourth argument 3 further down, as well
            // as the AMMO_KEY item and a 25-sized decorator.
            this.AddBlockerCorner(-750f, -950f, 50f, 0, false);
            this.AddBlockerCorner(950f, -950f, 50f, 0, false);
            this.AddBlockerCorner(-450f, -350f, 50f, 3, true);
            this.AddBlockerCorner(-650f, -750f, 50f, 1, false);
            this.AddBlockerCorner(-650f, -650f, 50f, 2, false);
            this.AddBlockerCorner(-750f, -450f, 50f, 0, false);
            this.AddBlockerCorner(-750f, -950f, 50f, 3, false);
            this.AddBlockerCorner(-650f, -450f, 50f, 1, true);
            this.AddBlockerCorner(-450f, 450f, 50f, 3, false);
            this.AddBlockerCorner(-250f, 650f, 50f, 0, false);
            this.AddBlockerCorner(-450f, 650f, 50f, 1, false);
            this.AddBlockerCorner(-450f, -650f, 50f, 3, false);
            this.AddBlockerCorner(-650f, 350f, 50f, 1, false);
            // Four true corners at 650/750 by 350/450 sit just inside the ring of true boxes.
            this.AddBlockerCorner(650f, 450f, 50f, 3, true);
            this.AddBlockerCorner(750f, 450f, 50f, 2, true);
            this.AddBlockerCorner(750f, 350f, 50f, 1, true);
            this.AddBlockerCorner(650f, 350f, 50f, 0, true);
            this.AddBlockerCorner(250f, 750f, 50f, 3, false);
            // A second corner at this same point follows with fourth argument 2. The XP_DOUBLER
            // item and a decorator share it.
            this.AddBlockerCorner(250f, 950f, 50f, 1, false);
            this.AddBlockerCorner(750f, -950f, 50f, 1, false);
            this.AddBlockerCorner(50f, -450f, 50f, 1, false);
            this.AddBlockerCorner(250f, 950f, 50f, 2, false);
            this.AddBlockerCorner(450f, 950f, 50f, 3, false);
            this.AddBlockerCorner(1050f, 950f, 50f, 1, false);
            this.AddBlockerCorner(1050f, 750f, 50f, 2, false);
            this.AddBlockerCorner(650f, -950f, 50f, 0, false);
            this.AddBlockerCorner(450f, -950f, 50f, 1, false);
            // Enemy calls use a third argument of 0 except TANK, which takes 6 in all four of this
            // level's TANK calls. The fifth argument is 0 throughout this level.
            this.AddEnemy(-750f, 950f, 0, EnemyType.SUPERBLADE, 0);
            this.AddEnemy(700f, 400f, 0, EnemyType.CHASER, 0);
            this.AddEnemy(-700f, 700f, 0, EnemyType.CHASER, 0);
            this.AddEnemy(-550f, 650f, 0, EnemyType.SUPERBLADE, 0);
            this.AddEnemy(-700f, 0f, 0, EnemyType.SUPERBLADE, 0);
            this.AddEnemy(-1000f, 400f, 0, EnemyType.SUPERBLADE, 0);
            this.AddEnemy(650f, 350f, 0, EnemyType.SUPERBLADE, 0);
            this.AddEnemy(750f, 350f, 0, EnemyType.SUPERBLADE, 0);
            // Four TANKs, at 0, 0, 700, -400 and -700, ±100, all with third argument 6.
            this.AddEnemy(0f, 0f, 6, EnemyType.TANK, 0);
            this.AddEnemy(700f, -400f, 6, EnemyType.TANK, 0);
            this.AddEnemy(-700f, -100f, 6, EnemyType.TANK, 0);
            this.AddEnemy(-700f, 100f, 6, EnemyType.TANK, 0);
            this.AddEnemy(250f, -950f, 0, EnemyType.SUPERBLADE, 0);
            this.AddEnemy(-250f, -250f, 0, EnemyType.DASHER, 0);
            this.AddEnemy(-250f, 250f, 0, EnemyType.DASHER, 0);
            this.AddEnemy(450f, 250f, 0, EnemyType.DASHER, 0);
            this.AddEnemy(450f, -250f, 0, EnemyType.DASHER, 0);
            // FRENZY is placed only through AddEnemyNGP in this level. There are four such calls:
            // three FRENZY, at 500, 700, 900, 700 and 700, 650, and one SUPERBLADE at -850, 700.
            this.AddEnemyNGP(500f, 700f, 0, EnemyType.FRENZY, 0);
            this.AddEnemy(0f, -700f, 0, EnemyType.CHASER, 0);
            this.AddEnemy(750f, -750f, 0, EnemyType.SUPERBLADE, 0);
            this.AddEnemy(1000f, -400f, 0, EnemyType.CHASER, 0);
            this.AddEnemy(0f, 700f, 0, EnemyType.CHASER, 0);
            this.AddEnemy(750f, -650f, 0, EnemyType.SUPERBLADE, 0);
            this.AddEnemyNGP(900f, 700f, 0, EnemyType.FRENZY, 0);
            this.AddEnemy(150f, 950f, 0, EnemyType.SUPERBLADE, 0);
            this.AddEnemy(50f, 850f, 0, EnemyType.SUPERBLADE, 0);
            this.AddEnemy(50f, 350f, 0, EnemyType.SUPERBLADE, 0);
            this.AddEnemy(700f, 900f, 0, EnemyType.DASHER, 0);
            this.AddEnemyNGP(700f, 650f, 0, EnemyType.FRENZY, 0);
            this.AddEnemyNGP(-850f, 700f, 0, EnemyType.SUPERBLADE, 0);
            // The start at -1000, -900 is also a decorator point. Its third argument is 4 here,
            // against 0 in Level13.
            this.PlayerStart(-1000f, -900f, 4);
            // Placed at y -1100, 100 past the vertical bound of 1000; see the SetLevelSize call.
            this.AddItem(0f, -1100f, ItemType.LEVEL_TYPE, 0);
            // Between the two laser boxes at y -750 and -550. The EXIT below it at 1000, -900
            // shares its position with a decorator.
            this.AddItem(1000f, -650f, ItemType.ABILITY_UNLOCK, 0);
            this.AddItem(1000f, -900f, ItemType.EXIT, 0);
            this.AddItem(1050f, 950f, ItemType.AMMO_KEY, 0);
            this.AddItem(-750f, -950f, ItemType.AMMO_KEY, 0);
            this.AddItem(250f, 950f, ItemType.XP_DOUBLER, 0);
            this.AddItem(-700f, -400f, ItemType.HINT, 0);
            // Four AMMO_DRONE items form an L around the bound corner -1050, 950. The third, at
            // -1000, 900, is the midpoint of -1050, 850 and -950, 950.
            this.AddItem(-1050f, 950f, ItemType.AMMO_DRONE, 0);
            this.AddItem(-1050f, 850f, ItemType.AMMO_DRONE, 0);
            this.AddItem(-1000f, 900f, ItemType.AMMO_DRONE, 0);
            this.AddItem(-950f, 950f, ItemType.AMMO_DRONE, 0);
            // All eight GOLD_MED items in this level share their positions with corner pieces:
            // 250, 750, 1050, 750, 50, -450, -450, -650, 450, -950, -450, 650, -250, 650 and -650,
            // 350.
            this.AddItem(250f, 750f, ItemType.GOLD_MED, 0);
            this.AddItem(1050f, 750f, ItemType.GOLD_MED, 0);
            this.AddItem(50f, -450f, ItemType.GOLD_MED, 0);
            this.AddItem(-450f, -650f, ItemType.GOLD_MED, 0);
            // The UPGRADE_STATION sits on the decorator at -700, -700, between the corners at
            // -650, -750 and -650, -650.
            this.AddItem(-700f, -700f, ItemType.UPGRADE_STATION, 0);
            this.AddItem(450f, -950f, ItemType.GOLD_MED, 0);
            this.AddItem(-450f, 650f, ItemType.GOLD_MED, 0);
            this.AddItem(-250f, 650f, ItemType.GOLD_MED, 0);
            this.AddItem(-650f, 350f, ItemType.GOLD_MED, 0);
        }

        /// <summary>
        /// Builds level 13 on a 1000 by 1200 bound. Corners and items reach x ±950 and y ±1150, 50
        /// inside both values, and most placements mirror across x 0.
        /// </summary>
        public void Level13() {
            // The LEVEL_TYPE item at the end uses y = -(1200 + 100) = -1300.
            this.SetLevelSize(1000f, 1200f, 50f);
            this.AddBlockerBreakable(-50f, 600f, 50f, 0);
            this.AddBlockerBreakable(-225f, -625f, 25f, 0);
            this.AddBlockerBreakable(-400f, 550f, 50f, 0);
            // Each laser box is centred between two circles 300 apart. This one lies between -150,
            // -150 and 150, -150; the second, 15 by 100 with 0, lies between -750, -650 and -750,
            // -950.
            this.AddBlockerLaserBox(0f, -150f, 100f, 15f, 1);
            this.AddBlockerLaserBox(-750f, -800f, 15f, 100f, 0);
            // The three crates and the crate trigger at -900, 0 each share a position with a
            // decorator.
            this.AddCrate(-300f, -1100f, 0);
            this.AddCrate(600f, 0f, 0);
            this.AddCrate(-900f, -1100f, 0);
            this.AddCrateTrigger(-900f, 0f, 0);
            // Breakables around -300, 600 mix 50 and 25 pieces. The 25 ones, at -225, 575 and
            // -225, 625, fill the half-cells beside the 50 piece.
            this.AddBlockerBreakable(-300f, 600f, 50f, 0);
            this.AddBlockerBreakable(-225f, 575f, 25f, 0);
            this.AddBlockerBreakable(-225f, 625f, 25f, 0);
            this.AddBlockerBreakable(-375f, 625f, 25f, 0);
            this.AddBlockerBreakable(-425f, 675f, 25f, 0);
            this.AddBlockerBreakable(-375f, 425f, 25f, 0);
            this.AddBlockerBreakable(-50f, 950f, 50f, 0);
            this.AddBlockerBreakable(25f, 925f, 25f, 0);
            // East-edge group reaching x 950 with third argument 50, up against the 1000 bound.
            this.AddBlockerBreakable(850f, 150f, 50f, 0);
            this.AddBlockerBreakable(925f, 125f, 25f, 0);
            this.AddBlockerBreakable(950f, 50f, 50f, 0);
            this.AddBlockerBreakable(875f, -25f, 25f, 0);
            this.AddBlockerBreakable(950f, 200f, 50f, 0);
            this.AddBlockerBreakable(75f, 625f, 25f, 0);
            // Breakables around 0, -700, between the circles at ±150, -650.
            this.AddBlockerBreakable(-50f, -750f, 50f, 0);
            this.AddBlockerBreakable(0f, -650f, 50f, 0);
            this.AddBlockerBreakable(75f, -675f, 25f, 0);
            this.AddBlockerBreakable(75f, -725f, 25f, 0);
            this.AddBlockerBreakable(-75f, -625f, 25f, 0);
            this.AddBlockerBreakable(50f, -800f, 50f, 0);
            // All eleven decorators match another position: the player start, the EXIT, the
            // UPGRADE_STATION, both AMMO_KEYs, the XP_DOUBLER, the BONUS_EXIT, three crates and
            // the crate trigger.
            this.AddDecorator(-900f, 1100f, 50f, 0, 2);
            this.AddDecorator(900f, -1100f, 50f, 0, 2);
            this.AddDecorator(-600f, 1100f, 50f, 0, 2);
            this.AddDecorator(0f, -1100f, 50f, 0, 2);
            this.AddDecorator(-300f, -1100f, 50f, 0, 2);
            this.AddDecorator(600f, 0f, 50f, 0, 2);
            this.AddDecorator(600f, 1100f, 50f, 0, 2);
            this.AddDecorator(0f, 300f, 50f, 0, 2);
            this.AddDecorator(-900f, -1100f, 50f, 0, 2);
            this.AddDecorator(-900f, 300f, 50f, 0, 2);
            this.AddDecorator(-900f, 0f, 50f, 0, 2);
            // Six holes in mirror pairs at x ±150, on y 800, -800 and 300, all with fourth
            // argument 200.
            this.AddHolePill(-150f, 800f, 50f, 200f, 0);
            this.AddHolePill(150f, 800f, 50f, 200f, 0);
            this.AddHolePill(-150f, -800f, 50f, 200f, 0);
            this.AddHolePill(150f, -800f, 50f, 200f, 0);
            this.AddHolePill(-150f, 300f, 50f, 200f, 0);
            this.AddHolePill(150f, 300f, 50f, 200f, 0);
            // Circles here use x from ±150, ±450 and ±750 and y from ±150, ±450, ±650 and ±950,
            // with the fourth argument false in every call. The fifth argument includes 13, which
            // Level12 does not use.
            this.AddBlockerCircle(-450f, 450f, 50f, false, 12);
            this.AddBlockerCircle(-150f, 150f, 50f, false, 12);
            this.AddBlockerCircle(150f, 150f, 50f, false, 3);
            this.AddBlockerCircle(450f, -150f, 50f, false, 7);
            this.AddBlockerCircle(-750f, 650f, 50f, false, 0);
            this.AddBlockerCircle(-450f, 150f, 50f, false, 3);
            this.AddBlockerCircle(-750f, -150f, 50f, false, 7);
            this.AddBlockerCircle(750f, -150f, 50f, false, 14);
            this.AddBlockerCircle(-750f, 950f, 50f, false, 3);
            this.AddBlockerCircle(-750f, -450f, 50f, false, 12);
            this.AddBlockerCircle(-450f, 950f, 50f, false, 14);
            this.AddBlockerCircle(-150f, 950f, 50f, false, 0);
            this.AddBlockerCircle(150f, 950f, 50f, false, 0);
            this.AddBlockerCircle(450f, 650f, 50f, false, 6);
            this.AddBlockerCircle(450f, 450f, 50f, false, 9);
            this.AddBlockerCircle(750f, 650f, 50f, false, 3);
            this.AddBlockerCircle(750f, 950f, 50f, false, 12);
            this.AddBlockerCircle(750f, -650f, 50f, false, 12);
            this.AddBlockerCircle(450f, -650f, 50f, false, 11);
            this.AddBlockerCircle(450f, -950f, 50f, false, 6);
            this.AddBlockerCircle(750f, -950f, 50f, false, 3);
            this.AddBlockerCircle(-150f, 650f, 50f, false, 0);
            this.AddBlockerCircle(150f, 650f, 50f, false, 0);
            this.AddBlockerCircle(750f, 150f, 50f, false, 9);
            this.AddBlockerCircle(150f, -150f, 50f, false, 9);
            this.AddBlockerCircle(-150f, -150f, 50f, false, 13);
            this.AddBlockerCircle(-150f, -450f, 50f, false, 14);
            this.AddBlockerCircle(150f, -450f, 50f, false, 7);
            this.AddBlockerCircle(150f, 450f, 50f, false, 12);
            this.AddBlockerCircle(-150f, 450f, 50f, false, 3);
            this.AddBlockerCircle(-150f, -650f, 50f, false, 0);
            this.AddBlockerCircle(150f, -650f, 50f, false, 0);
            this.AddBlockerCircle(150f, -950f, 50f, false, 9);
            this.AddBlockerCircle(-150f, -950f, 50f, false, 13);
            this.AddBlockerCircle(-450f, -650f, 50f, false, 13);
            this.AddBlockerCircle(-750f, -650f, 50f, false, 3);
            this.AddBlockerCircle(-750f, -950f, 50f, false, 12);
            this.AddBlockerCircle(-450f, -950f, 50f, false, 7);
            this.AddBlockerCircle(-450f, -450f, 50f, false, 3);
            // Every true-flagged piece in this level lies in x -950 to -850, y -250 to -50. That
            // is this box and the corners at -950, -250, -950, -50 and -850, -50, just below the
            // crate trigger at -900, 0.
            this.AddBlockerBox(-900f, -150f, 150f, 50f, 1, true);
            this.AddBlockerBox(750f, 0f, 50f, 150f, 0, false);
            this.AddBlockerBox(-300f, -450f, 150f, 50f, 1, false);
            this.AddBlockerBox(-900f, -450f, 150f, 50f, 1, false);
            this.AddBlockerBox(-450f, -150f, 300f, 50f, 1, false);
            this.AddBlockerBox(-450f, 1100f, 50f, 150f, 0, false);
            this.AddBlockerBox(900f, -950f, 150f, 50f, 1, false);
            this.AddBlockerBox(-900f, -950f, 150f, 50f, 1, false);
            this.AddBlockerBox(600f, -150f, 150f, 50f, 1, false);
            this.AddBlockerBox(-150f, -300f, 50f, 150f, 0, false);
            this.AddBlockerBox(150f, -300f, 50f, 150f, 0, false);
            // The widest box in either level, 450 by 50. It is centred at 600, -450, so it spans x
            // 375 to 825 if the third value is its full width.
            this.AddBlockerBox(600f, -450f, 450f, 50f, 1, false);
            this.AddBlockerBox(-600f, -650f, 150f, 50f, 1, false);
            this.AddBlockerBox(-300f, -950f, 150f, 50f, 1, false);
            this.AddBlockerBox(-150f, -1100f, 50f, 150f, 0, false);
            this.AddBlockerBox(-450f, -800f, 50f, 150f, 0, false);
            this.AddBlockerBox(600f, -650f, 150f, 50f, 1, false);
            this.AddBlockerBox(450f, -800f, 50f, 150f, 0, false);
            this.AddBlockerBox(-300f, 150f, 150f, 50f, 1, false);
            this.AddBlockerBox(300f, 150f, 150f, 50f, 1, false);
            this.AddBlockerBox(600f, 950f, 150f, 50f, 1, false);
            this.AddBlockerBox(-750f, 150f, 50f, 300f, 0, false);
            this.AddBlockerBox(-600f, 950f, 150f, 50f, 1, false);
            this.AddBlockerBox(450f, 150f, 50f, 300f, 0, false);
            this.AddBlockerBox(450f, 950f, 50f, 300f, 0, false);
            this.AddBlockerBox(-750f, 450f, 300f, 50f, 1, false);
            this.AddBlockerBox(0f, 450f, 150f, 50f, 1, false);
            this.AddBlockerBox(900f, 650f, 150f, 50f, 1, false);
            this.AddBlockerBox(150f, -1100f, 50f, 150f, 0, false);
            // Corners sit on odd multiples of 50, like Level12's. Only the three in the
            // true-flagged group near -900, -150 pass true.
            this.AddBlockerCorner(-950f, 550f, 50f, 0, false);
            this.AddBlockerCorner(650f, -50f, 50f, 1, false);
            this.AddBlockerCorner(-950f, -250f, 50f, 3, true);
            this.AddBlockerCorner(-550f, 1150f, 50f, 2, false);
            this.AddBlockerCorner(-350f, 1150f, 50f, 3, false);
            this.AddBlockerCorner(-950f, 350f, 50f, 3, false);
            this.AddBlockerCorner(-250f, -350f, 50f, 1, false);
            this.AddBlockerCorner(550f, -50f, 50f, 0, false);
            this.AddBlockerCorner(250f, -350f, 50f, 0, false);
            this.AddBlockerCorner(950f, -350f, 50f, 1, false);
            this.AddBlockerCorner(-950f, -350f, 50f, 0, false);
            this.AddBlockerCorner(-950f, -550f, 50f, 3, false);
            this.AddBlockerCorner(950f, -550f, 50f, 2, false);
            this.AddBlockerCorner(950f, -1050f, 50f, 2, false);
            this.AddBlockerCorner(950f, -850f, 50f, 1, false);
            this.AddBlockerCorner(-950f, -850f, 50f, 0, false);
            this.AddBlockerCorner(-950f, -1050f, 50f, 3, false);
            this.AddBlockerCorner(-250f, -1150f, 50f, 1, false);
            this.AddBlockerCorner(-50f, -1150f, 50f, 0, false);
            this.AddBlockerCorner(-350f, -850f, 50f, 0, false);
            this.AddBlockerCorner(-550f, -750f, 50f, 2, false);
            this.AddBlockerCorner(-250f, -1050f, 50f, 2, false);
            this.AddBlockerCorner(550f, -750f, 50f, 3, false);
            this.AddBlockerCorner(350f, 50f, 50f, 2, false);
            this.AddBlockerCorner(-250f, -250f, 50f, 2, false);
            this.AddBlockerCorner(550f, 1050f, 50f, 0, false);
            this.AddBlockerCorner(550f, 1150f, 50f, 3, false);
            this.AddBlockerCorner(350f, 1150f, 50f, 2, false);
            this.AddBlockerCorner(-550f, 1050f, 50f, 1, false);
            this.AddBlockerCorner(350f, 250f, 50f, 1, false);
            this.AddBlockerCorner(-850f, 350f, 50f, 2, false);
            this.AddBlockerCorner(-950f, -50f, 50f, 0, true);
            this.AddBlockerCorner(-650f, 350f, 50f, 3, false);
            this.AddBlockerCorner(550f, 850f, 50f, 3, false);
            this.AddBlockerCorner(950f, 550f, 50f, 2, false);
            this.AddBlockerCorner(950f, 750f, 50f, 1, false);
            this.AddBlockerCorner(250f, -1150f, 50f, 0, false);
            this.AddBlockerCorner(50f, -1150f, 50f, 1, false);
            this.AddBlockerCorner(-650f, -50f, 50f, 0, false);
            this.AddBlockerCorner(-850f, -50f, 50f, 1, true);
            // Each missile box, like each laser box, sits midway between two circles 300 apart: 0,
            // 150 between ±150, 150; 450, 550 between 450, 450 and 450, 650; -600, -450 between
            // -750, -450 and -450, -450.
            this.AddBlockerMissileBox(0f, 150f, 150f, 50f, 1);
            this.AddBlockerMissileBox(450f, 550f, 50f, 100f, 0);
            this.AddBlockerMissileBox(-600f, -450f, 150f, 50f, 1);
            // Every BULK call, including the NGP ones, passes 2 as fifth argument; every other
            // enemy passes 0. TANK third arguments here are 2, 4 or 6, and all other types pass 0.
            this.AddEnemy(-600f, -1100f, 0, EnemyType.CHASER, 0);
            this.AddEnemy(-600f, -300f, 0, EnemyType.BULK, 2);
            this.AddEnemy(0f, 800f, 0, EnemyType.BULK, 2);
            this.AddEnemy(600f, -300f, 0, EnemyType.BULK, 2);
            // Five AddEnemyNGP calls in this level: CREEP at -900, -800, 900, -800 and 0, 1100,
            // which appears only through this method, plus BULK at 300, 600 and -50, -950.
            this.AddEnemyNGP(-900f, -800f, 0, EnemyType.CREEP, 0);
            this.AddEnemy(0f, 0f, 6, EnemyType.TANK, 0);
            this.AddEnemy(-600f, -1000f, 0, EnemyType.BULK, 2);
            this.AddEnemy(-900f, -300f, 2, EnemyType.TANK, 0);
            this.AddEnemy(-300f, -300f, 6, EnemyType.TANK, 0);
            this.AddEnemy(900f, 800f, 0, EnemyType.BULK, 2);
            this.AddEnemy(-300f, -800f, 0, EnemyType.CHASER, 0);
            this.AddEnemy(300f, -800f, 0, EnemyType.CHASER, 0);
            this.AddEnemy(-600f, 0f, 0, EnemyType.CHASER, 0);
            this.AddEnemy(300f, 300f, 0, EnemyType.CHASER, 0);
            this.AddEnemy(900f, 1100f, 0, EnemyType.BULK, 2);
            this.AddEnemy(0f, -1000f, 0, EnemyType.BULK, 2);
            this.AddEnemy(600f, -1100f, 0, EnemyType.BULK, 2);
            this.AddEnemyNGP(900f, -800f, 0, EnemyType.CREEP, 0);
            this.AddEnemyNGP(0f, 1100f, 0, EnemyType.CREEP, 0);
            // The row y -300 holds seven enemies, one every 300 from x -900 to 900. There are
            // TANKs at -900, -300, 0, 300 and 900, and BULKs at ±600.
            this.AddEnemy(0f, -300f, 4, EnemyType.TANK, 0);
            this.AddEnemy(900f, -300f, 6, EnemyType.TANK, 0);
            this.AddEnemy(300f, -300f, 4, EnemyType.TANK, 0);
            this.AddEnemy(600f, 800f, 0, EnemyType.CHASER, 0);
            this.AddEnemy(900f, 500f, 0, EnemyType.CHASER, 0);
            this.AddEnemy(300f, 800f, 0, EnemyType.BULK, 2);
            this.AddEnemyNGP(300f, 600f, 0, EnemyType.BULK, 2);
            this.AddEnemyNGP(-50f, -950f, 0, EnemyType.BULK, 2);
            // Start at -900, 1100, a decorator point, with the UPGRADE_STATION 300 to the east at
            // -600, 1100.
            this.PlayerStart(-900f, 1100f, 0);
            this.AddItem(0f, -1300f, ItemType.LEVEL_TYPE, 0);
            this.AddItem(-300f, 800f, ItemType.HINT, 0);
            this.AddItem(900f, -1100f, ItemType.EXIT, 0);
            this.AddItem(0f, 300f, ItemType.XP_DOUBLER, 0);
            this.AddItem(-600f, 1100f, ItemType.UPGRADE_STATION, 0);
            this.AddItem(600f, 1100f, ItemType.AMMO_KEY, 0);
            this.AddItem(0f, -1100f, ItemType.AMMO_KEY, 0);
            // BONUS_EXIT appears only in Level13. It shares its position with the decorator at
            // -900, 300, between the corners at -950, 350 and -850, 350.
            this.AddItem(-900f, 300f, ItemType.BONUS_EXIT, 0);
            // The same AMMO_DRONE L-shape as Level12: -900, 600 is the midpoint of -950, 650 and
            // -850, 550.
            this.AddItem(-950f, 650f, ItemType.AMMO_DRONE, 0);
            this.AddItem(-850f, 550f, ItemType.AMMO_DRONE, 0);
            this.AddItem(-950f, 550f, ItemType.AMMO_DRONE, 0);
            this.AddItem(-900f, 600f, ItemType.AMMO_DRONE, 0);
            // Six GOLD_MED items in mirror pairs about x 0 near the top edge, at ±250, 1150, ±350,
            // 1050 and ±350, 1150. Only the two at ±350, 1150 share positions with corner pieces.
            this.AddItem(-250f, 1150f, ItemType.GOLD_MED, 0);
            this.AddItem(250f, 1150f, ItemType.GOLD_MED, 0);
            this.AddItem(350f, 1050f, ItemType.GOLD_MED, 0);
            this.AddItem(-350f, 1050f, ItemType.GOLD_MED, 0);
            this.AddItem(-350f, 1150f, ItemType.GOLD_MED, 0);
            this.AddItem(350f, 1150f, ItemType.GOLD_MED, 0);
        }
    }
}
