/*
 * Lays out two fixed stages for the partial SpawnManager. Level29 and Level30 each call
 * SetLevelSize before anything else, then place crates, blockers, decorators, hole pills, enemy
 * spawners, the player start and items through a flat run of calls with literal coordinates.
 * Nothing is computed, so changing a level means changing these literals by hand. Many placements
 * share coordinates with each other: every decorator sits on a crate, trigger, item or the player
 * start, and many corner blockers sit on item or enemy positions. When moving one piece, keep its
 * partners in step.
 */
using UnityEngine;

namespace Ralvelia
{
    public partial class SpawnManager
    {

        /// <summary>
        /// Builds the larger level. Its placements span roughly x ±1550 and y ±1150. The left half
        /// (negative x) is built mostly from pairs mirrored across y=0, while the right half mixes
        /// mirrored and one-off pieces.
        /// </summary>
        public void Level29()
        {

            // ----- ** LEVEL SIZE ** //

            SetLevelSize(1600, 1200, 100);

            // ----- ** BLOCKERS: BREAKABLE ** ----- //

            AddBlockerBreakable(450f, 350f, 50f, 1);

            // ----- ** JELLIES ** //

            AddCrate(1500f, -800f, 0);

            // ----- ** TRIGGERED BLOCKERS: LASERBOXES ** ----- //

            AddBlockerLaserBox(900f, 650f, 100f, 15f, 1);
            // The five laser boxes split by their last argument. The two at x=900 are 100 by 15
            // and pass 1, the same value the crate trigger at (900,0) passes. The three along
            // y=1100 are 15 by 100 and pass 0.
            AddBlockerLaserBox(900f, -650f, 100f, 15f, 1);
            // These three sit 300 apart on y=1100 (x -750, -1050, -1350), leading toward the exit
            // item at (-1500,1100).
            AddBlockerLaserBox(-750f, 1100f, 15f, 100f, 0);
            AddBlockerLaserBox(-1050f, 1100f, 15f, 100f, 0);
            AddBlockerLaserBox(-1350f, 1100f, 15f, 100f, 0);

            // ----- TRIGGERS ** //

            AddCrateTrigger(900f, 0f, 1);


            // ----- ** CRATES ** //

            AddCrate(1200, -1100, 0);
            // Each crate in this level shares its exact coordinates with a decorator below:
            // (1500,-800), (1200,-1100) and (-1200,0).
            AddCrate(-1200, 0, 0);

            // ----- ** BLOCKERS: BREAKABLE ** ----- //

            AddBlockerBreakable(350, 550, 50, 1);

            // Every breakable blocker in the file uses size 50 and a last argument of 1. Only the
            // positions vary.
            AddBlockerBreakable(-150, 150, 50, 1);
            AddBlockerBreakable(-350, -550, 50, 1);

            AddBlockerBreakable(-450, -650, 50, 1);
            AddBlockerBreakable(-850, -650, 50, 1);
            AddBlockerBreakable(-650, 450, 50, 1);

            AddBlockerBreakable(-450, 850, 50, 1);
            AddBlockerBreakable(-650, 950, 50, 1);

            AddBlockerBreakable(850, -450, 50, 1);
            AddBlockerBreakable(-550, -850, 50, 1);

            // ----- ** DECORATORS + SPONSORS ** ----- //

            AddDecorator(1500, 1100, 75, 0, 1);

            // Each of these fifteen decorators shares its coordinates with another placement.
            // Examples are the player start at (1500,1100), the ammo keys at (1200,-300),
            // (1500,0), (200,-1100), (-900,-1100), (-1200,-1100) and (200,800), the crates, the
            // exit, the XP doubler, the upgrade station, the large gold and the crate trigger at
            // (900,0).
            AddDecorator(1200, -800, 75, 0, 1);
            AddDecorator(1200, 1100, 75, 0, 1);
            AddDecorator(1200, -300, 75, 0, 1);
            AddDecorator(1500, 0, 75, 0, 1);
            AddDecorator(1500, -800, 75, 0, 1);
            AddDecorator(1200, -1100, 75, 0, 1);
            AddDecorator(200, -1100, 75, 0, 1);
            AddDecorator(1200, 300, 75, 0, 1);
            AddDecorator(-900, -1100, 75, 0, 1);
            AddDecorator(-1200, -1100, 75, 0, 1);
            AddDecorator(-1200, 0, 75, 0, 1);
            AddDecorator(200, 800, 75, 0, 1);
            AddDecorator(-1500, 1100, 75, 0, 1);
            AddDecorator(900, 0, 75, 0, 1);

            // ----- ** HOLE PILLS ** ----- //
            AddHolePill(1050, 0, 25, 100, 0);

            // All three hole pills pass 0 last. The pill at x=1050 is 25 by 100, while these two
            // are 100 by 25 and 150 by 25.
            AddHolePill(-1200, 950, 100, 25, 0);
            AddHolePill(-550, -950, 150, 25, 0);



            // ----- ** BLOCKERS: CIRCLE ** ----- //

            // middle column
            AddBlockerCircle(0, -500, 100, false, 9);
            // Circle pairs mirrored across y=0 swap their last argument between 6 and 9 and
            // between 13 and 14, while 0 stays 0. In the middle column, for example, (0,-500) uses
            // 9 and (0,500) uses 6.
            AddBlockerCircle(0, -200, 100, false, 0);
            AddBlockerCircle(1050, -950, 50, false, 9);
            AddBlockerCircle(-350, -950, 50, false, 6);
            AddBlockerCircle(0, 200, 100, false, 0);
            AddBlockerCircle(0, 500, 100, false, 6);
            AddBlockerCircle(750, -650, 50, false, 13);
            AddBlockerCircle(750, -950, 50, false, 6);

            // OPEN--
            AddBlockerCircle(500, 200, 100, false, 0);

            // X----
            AddBlockerCircle(1050, -650, 50, false, 7);
            AddBlockerCircle(500, -200, 100, false, 0);
            AddBlockerCircle(850, -150, 50, false, 3);

            // X--X-
            AddBlockerCircle(850, 150, 50, false, 3);

            // (SE)
            AddBlockerCircle(1050, 650, 50, false, 9);
            // The four circles at x 750/1050 and y 650/950 form a square 300 on a side, using last
            // values 14, 9, 9 and 6.
            AddBlockerCircle(750, 650, 50, false, 14);
            AddBlockerCircle(750, 950, 50, false, 9);
            AddBlockerCircle(1050, 950, 50, false, 6);


            // on top wall
            AddBlockerCircle(1350, -350, 50, false, 6);
            AddBlockerCircle(1350, 650, 50, false, 3);
            AddBlockerCircle(1350, 950, 50, false, 0);
            AddBlockerCircle(1350, -950, 50, false, 0);

            AddBlockerCircle(350, 950, 50, false, 9);
            AddBlockerCircle(350, -950, 50, false, 9);

            // (SOUTHWEST)
            AddBlockerCircle(-500, 200, 100, false, 0);

            AddBlockerCircle(-500, -200, 100, false, 0);

            AddBlockerCircle(-900, -500, 100, false, 6);

            AddBlockerCircle(-900, -200, 100, false, 13);
            AddBlockerCircle(-900, 200, 100, false, 14);
            AddBlockerCircle(-900, 500, 100, false, 9);

            AddBlockerCircle(-350, -650, 50, false, 11);

            AddBlockerCircle(-1350, 950, 50, false, 12);
            AddBlockerCircle(-1350, -950, 50, false, 3);

            // Across y=0, these four keep their values: 3 pairs with 3 at y ±200 and 12 with 12 at
            // y ±500. Compare the -900 column just above, where 6 pairs with 9 and 13 with 14.
            AddBlockerCircle(-1300, 200, 100, false, 3);
            AddBlockerCircle(-1300, 500, 100, false, 12);
            AddBlockerCircle(-1300, -500, 100, false, 12);
            AddBlockerCircle(-1300, -200, 100, false, 3);

            AddBlockerCircle(-1050, 950, 50, false, 3);
            AddBlockerCircle(-750, 950, 50, false, 12);


            AddBlockerCircle(1350, 350, 50, false, 9);

            AddBlockerCircle(-350, 650, 50, false, 7);
            AddBlockerCircle(-350, 950, 50, false, 9);
            AddBlockerCircle(-750, -950, 50, false, 12);


            // Along y=-650, the pieces from x=1150 to 1550 step by 100: box, circle (15), the fake
            // box at 1350, circle (15), box.
            AddBlockerCircle(1250, -650, 50, false, 15);
            AddBlockerCircle(1450, -650, 50, false, 15);



            // ----- ** BLOCKERS: BOX ** ----- //

            AddBlockerBox(0, -875, 100, 375, 0, false);
            // In every box call shown, the fifth argument is 1 when the third value exceeds the
            // fourth and 0 otherwise. For example, (400,-650,350,50) passes 1 and (0,875,100,375)
            // passes 0. The same rule holds for the laser boxes and the fake box.
            AddBlockerBox(0, 875, 100, 375, 0, false);


            AddBlockerBox(-200, 650, 150, 50, 1, false);

            AddBlockerBox(400, -650, 350, 50, 1, false);
            AddBlockerBox(1550, -650, 100, 50, 1, false);

            AddBlockerBox(1050, -400, 50, 250, 0, false);
            AddBlockerBox(1050, 400, 50, 250, 0, false);

            AddBlockerBox(1350, 250, 50, 100, 0, false);
            AddBlockerBox(350, -1100, 50, 150, 0, false);

            AddBlockerBox(400, 650, 350, 50, 1, false);

            AddBlockerBox(750, 800, 50, 150, 0, false);

            AddBlockerBox(-200, -650, 150, 50, 1, false);

            AddBlockerBox(-1500, 950, 150, 50, 1, false);
            AddBlockerBox(-900, 950, 150, 50, 1, false);
            AddBlockerBox(1350, -250, 50, 100, 0, false);
            AddBlockerBox(1250, -150, 400, 50, 1, false);
            AddBlockerBox(1250, 150, 400, 50, 1, false);
            AddBlockerBox(-1100, -200, 200, 100, 1, false);
            AddBlockerBox(-1100, 200, 200, 100, 1, false);

            AddBlockerBox(1500, 650, 150, 50, 1, false);
            AddBlockerBox(1050, 1100, 50, 150, 0, false);
            AddBlockerBox(350, 800, 50, 150, 0, false);
            AddBlockerBox(-900, 350, 100, 150, 0, false);
            AddBlockerBox(-900, -350, 100, 150, 0, false);

            AddBlockerBox(-350, 800, 50, 150, 0, false);

            AddBlockerBox(-350, -800, 50, 150, 0, false);
            AddBlockerBox(-1050, -950, 300, 50, 1, false);
            AddBlockerBox(750, -800, 50, 150, 0, false);
            // This box and the corner at (1200,-800) are the only box and corner calls in the file
            // passing true. Both sit at or beside (1200,-800), where the XP doubler and a
            // decorator are placed.
            AddBlockerBox(1050, -800, 50, 150, 0, true);
            AddBlockerBox(1050, -1100, 50, 150, 0, false);
            AddBlockerBox(1150, -650, 100, 50, 1, false);
            AddBlockerBox(-1475, -500, 175, 100, 1, false);
            AddBlockerBox(-1475, 500, 175, 100, 1, false);

            // ----- ** BLOCKERS: CORNER ** ----- //

            // middle column
            AddBlockerCorner(200, -1100, 100, 0, false);
            // The same point can take two corner calls with different orientation values, as
            // (200,-1100) does with 0 and 1. Many corners coincide with items, such as the ammo
            // key at (200,-1100).
            AddBlockerCorner(200, -1100, 100, 1, false);
            AddBlockerCorner(-200, -1100, 100, 1, false);
            AddBlockerCorner(200, -800, 100, 3, false);
            AddBlockerCorner(200, -500, 100, 0, false);
            AddBlockerCorner(200, 500, 100, 3, false);
            AddBlockerCorner(200, 800, 100, 0, false);

            // right column
            AddBlockerCorner(1500, 300, 100, 1, false);
            // Corner pairs mirrored across y=0 map 0 to 3 and 1 to 2. For example, (1500,300)
            // takes {1,0} and (1500,-300) takes {3,2}, and the same holds at x=1200.
            AddBlockerCorner(1500, 300, 100, 0, false);

            AddBlockerCorner(1500, -300, 100, 3, false);
            AddBlockerCorner(1500, -300, 100, 2, false);

            AddBlockerCorner(1500, 0, 100, 2, false);
            AddBlockerCorner(1500, 0, 100, 1, false);


            AddBlockerCorner(1200, -300, 100, 3, false);
            AddBlockerCorner(1200, -300, 100, 2, false);
            AddBlockerCorner(1200, -500, 100, 0, false);
            AddBlockerCorner(1500, -500, 100, 1, false);
            AddBlockerCorner(1200, 300, 100, 1, false);
            AddBlockerCorner(1200, 300, 100, 0, false);
            AddBlockerCorner(600, 800, 100, 1, false);
            AddBlockerCorner(900, 1100, 100, 2, false);
            AddBlockerCorner(1500, 800, 100, 1, false);
            AddBlockerCorner(1500, 500, 100, 2, false);
            AddBlockerCorner(1200, 1100, 100, 3, false);
            AddBlockerCorner(500, 800, 100, 0, false);
            AddBlockerCorner(200, 800, 100, 1, false);
            AddBlockerCorner(200, 1100, 100, 3, false);
            AddBlockerCorner(-200, 1100, 100, 2, false);
            AddBlockerCorner(-1500, 800, 100, 3, false);
            AddBlockerCorner(-1500, 1100, 100, 0, false);

            AddBlockerCorner(-1100, 400, 100, 1, false);
            AddBlockerCorner(-1100, -400, 100, 2, false);

            AddBlockerCorner(-200, 800, 100, 1, false);
            // Both portal positions (-200,±800) take two corners. The upper pair uses 1 and 0 and
            // the lower pair uses 2 and 3, matching the y-mirror mapping.
            AddBlockerCorner(-200, 800, 100, 0, false);

            AddBlockerCorner(-200, 500, 100, 2, false);

            AddBlockerCorner(-200, -500, 100, 1, false);
            AddBlockerCorner(-200, -800, 100, 2, false);

            AddBlockerCorner(-200, -800, 100, 3, false);
            AddBlockerCorner(600, -800, 100, 2, false);
            AddBlockerCorner(1500, -800, 100, 2, false);

            AddBlockerCorner(1200, -800, 100, 3, true);
            AddBlockerCorner(900, -1100, 100, 1, false);
            AddBlockerCorner(1200, -1100, 100, 0, false);

            AddBlockerCorner(900, 300, 100, 1, false);
            AddBlockerCorner(900, -300, 100, 2, false);



            // Each gold item sits on a corner: (500,-1100) and (-200,-1100) here, plus
            // (-1500,-700) and (1200,300).
            AddBlockerCorner(500, -1100, 100, 0, false);
            AddBlockerCorner(-1500, 300, 100, 3, false);
            AddBlockerCorner(-1500, 700, 100, 0, false);
            // The left-edge corners mirror across y=0 with 3 and 0 swapped: (-1500,300) uses 3 and
            // (-1500,-300) uses 0, and likewise at y ±700.
            AddBlockerCorner(-1500, -300, 100, 0, false);
            AddBlockerCorner(-1500, -700, 100, 3, false);

            // ----- ** BLOCKERS: WIND RECT ** ----- //
            AddBlockerWindRect(-1050, -1100, 300, 100, 3);

            // ----- ** BLOCKERS: FAKE BOX ** ----- //
            AddBlockerFakeBox(1350, -650, 100f, 50f, 1);



            // ----- ** ENEMY SPAWNERS ** ----- //
            AddEnemyPill(0f, 0f, 25f, 100f, 0);
            // Both enemy pills in this level are 25 by 100 with last argument 0, centred on y=0.
            AddEnemyPill(-900f, 0f, 25f, 100f, 0);

            // The Level29 AddEnemyNGP calls all pass 1 as their last argument, whereas AddEnemy
            // calls here pass 0.
            AddEnemyNGP(-1500f, 0f, 2, EnemyType.PULSAR, 1);

            AddEnemy(-200, 500, 2, EnemyType.FIGHTER, 0);
            AddEnemy(100, 0, 2, EnemyType.FIGHTER, 0);

            // The two SURPRESSOR spawns mirror each other at (±500,0) and pass 0 as the third
            // argument, unlike the fighters, dashers and circlers, which mostly pass 2.
            AddEnemy(500, 0, 0, EnemyType.SURPRESSOR, 0);
            AddEnemy(-500, 0, 0, EnemyType.SURPRESSOR, 0);

            AddEnemy(-200, -500, 2, EnemyType.FIGHTER, 0);
            AddEnemy(-900, 800, 2, EnemyType.FIGHTER, 0);
            AddEnemy(-1450, 250, 2, EnemyType.FIGHTER, 0);
            AddEnemy(-1450, -250, 2, EnemyType.FIGHTER, 0);
            AddEnemy(-1500, -1100, 2, EnemyType.FIGHTER, 0);
            AddEnemy(600, -1000, 2, EnemyType.FIGHTER, 0);
            AddEnemy(600, 800, 2, EnemyType.DASHER, 0);
            AddEnemy(500, 800, 2, EnemyType.CIRCLER, 0);
            AddEnemy(200, 500, 2, EnemyType.DASHER, 0);
            AddEnemy(200, -500, 2, EnemyType.CIRCLER, 0);
            AddEnemy(-700, 200, 2, EnemyType.CIRCLER, 0);
            AddEnemy(-700, -200, 2, EnemyType.DASHER, 0);

            AddEnemy(-1500, 700, 2, EnemyType.CIRCLER, 0);
            AddEnemy(-1500, 800, 2, EnemyType.DASHER, 0);

            AddEnemy(200, -900, 2, EnemyType.FIGHTER, 0);

            // This is the only AddEnemy call in the file with 4 as its third argument.
            AddEnemy(-450, -850, 4, EnemyType.FIGHTER, 0);

            AddEnemyNGP(-600f, -1100f, 4, EnemyType.PULSAR, 1);
            AddEnemyNGP(-600f, 1100f, 0, EnemyType.PULSAR, 1);
            AddEnemyNGP(200f, -800f, 2, EnemyType.PULSAR, 1);


            // ----- ** ITEMS ** ----- //

            PlayerStart(1500f, 1100f, 0);

            // In both levels, this item's y is the negated second SetLevelSize argument minus the
            // third: -(1200 + 100) = -1300 here, and -(1000 + 100) = -1100 in Level30.
            AddItem(0, -1300, ItemType.LEVEL_TYPE, 0);
            AddItem(-1500, 1100, ItemType.EXIT, 0);
            AddItem(200, -1100, ItemType.AMMO_KEY, 0);
            AddItem(-1200, -1100, ItemType.AMMO_KEY, 0);
            AddItem(200, 800, ItemType.AMMO_KEY, 0);
            AddItem(1200, -300, ItemType.AMMO_KEY, 0);
            AddItem(1500, 0, ItemType.AMMO_KEY, 0);

            // The last argument groups the six warp portals into three pairs, with each value 0, 1
            // and 2 used exactly twice. Changing one value breaks that pairing.
            AddItem(1500, 300, ItemType.WARP_PORTAL, 0);
            AddItem(1500, -300, ItemType.WARP_PORTAL, 0);
            AddItem(1200, 0, ItemType.WARP_PORTAL, 1);
            AddItem(-1000, 0, ItemType.WARP_PORTAL, 1);
            AddItem(1200f, 1100, ItemType.UPGRADE_STATION, 0);

            // Ammo drones come in diagonal triplets stepped 50 in x and y, centred on (1500,800)
            // here and (1500,-1100) below.
            AddItem(1550, 850, ItemType.AMMO_DRONE, 0);
            AddItem(1500, 800, ItemType.AMMO_DRONE, 0);
            AddItem(1450, 750, ItemType.AMMO_DRONE, 0);

            AddItem(-200, 800, ItemType.WARP_PORTAL, 2);
            AddItem(-200, -800, ItemType.WARP_PORTAL, 2);
            AddItem(-900, -1100, ItemType.AMMO_KEY, 0);

            AddItem(1550, -1050, ItemType.AMMO_DRONE, 0);
            AddItem(1500, -1100, ItemType.AMMO_DRONE, 0);
            AddItem(1450, -1150, ItemType.AMMO_DRONE, 0);

            AddItem(1200, -800, ItemType.XP_DOUBLER, 0);

            AddItem(-1500, -700, ItemType.GOLD_MED, 2);
            AddItem(1200, 300, ItemType.GOLD_LARGE, 2);

            AddItem(-200, -1100, ItemType.GOLD_MED, 2);
            AddItem(500, -1100, ItemType.GOLD_MED, 2);

        }

        /// <summary>
        /// Builds the smaller level. Every placement except the breakables either lies on x=0 or
        /// has a twin at the negated x. Mirrored circles swap last values 3 and 12, and mirrored
        /// corners map 0 to 1 and 2 to 3.
        /// </summary>
        public void Level30()
        {

            // ----- ** LEVEL SIZE ** //

            SetLevelSize(900f, 1000f, 100f);

            // ----- ** JELLIES ** //

            AddCrate(-800f, 900f, 0);
            // Each crate shares its coordinates with a decorator and a corner: (-800,900) with
            // corner 2 and (800,900) with corner 3.
            AddCrate(800f, 900f, 0);

            // ----- ** BLOCKERS: BREAKABLE ** ----- //

            AddBlockerBreakable(-150f, 250f, 50f, 1);
            // The breakables are the one group with no left-right twins. Editing them does not
            // disturb the level's symmetry elsewhere.
            AddBlockerBreakable(-450f, 250f, 50f, 1);
            AddBlockerBreakable(-550f, 250f, 50f, 1);
            AddBlockerBreakable(-150f, -250f, 50f, 1);
            AddBlockerBreakable(250f, 950f, 50f, 1);

            AddBlockerBreakable(550f, 450f, 50f, 1);
            AddBlockerBreakable(650f, 250f, 50f, 1);

            // ----- ** DECORATORS + SPONSORS ** ----- //

            AddDecorator(0f, -900f, 75f, 0, 1);
            AddDecorator(0f, 600f, 75f, 0, 1);
            AddDecorator(-800f, 900f, 75f, 0, 1);
            AddDecorator(800f, 900f, 75f, 0, 1);

            // ----- ** HOLE PILLS ** ----- //
            AddHolePill(-150f, 600f, 25f, 100f, 0);
            // The two hole pills flank x=0 at y=600, where the large gold and a decorator share a
            // point.
            AddHolePill(150f, 600f, 25f, 100f, 0);

            // ----- ** BLOCKERS: CIRCLE ** ----- //

            AddBlockerCircle(-150f, -450f, 50f, false, 0);
            // For example, (-150,150) uses 3 and its twin (150,150) uses 12. The same swap holds
            // at y=750 and in the outer columns.
            AddBlockerCircle(-150f, -750f, 50f, false, 9);
            AddBlockerCircle(150f, -750f, 50f, false, 9);
            AddBlockerCircle(150f, -450f, 50f, false, 0);
            AddBlockerCircle(-150f, -150f, 50f, false, 0);
            AddBlockerCircle(150f, -150f, 50f, false, 0);
            AddBlockerCircle(-150f, 150f, 50f, false, 3);
            AddBlockerCircle(150f, 150f, 50f, false, 12);
            AddBlockerCircle(-150f, 450f, 50f, false, 0);
            AddBlockerCircle(150f, 450f, 50f, false, 0);

            AddBlockerCircle(150f, 750f, 50f, false, 12);
            AddBlockerCircle(-150f, 750f, 50f, false, 3);

            AddBlockerCircle(-450f, -150f, 50f, false, 0);
            AddBlockerCircle(-750f, -150f, 50f, false, 12);
            AddBlockerCircle(-750f, 150f, 50f, false, 0);
            AddBlockerCircle(-450f, 150f, 50f, false, 0);
            AddBlockerCircle(-450f, 450f, 50f, false, 0);
            AddBlockerCircle(-750f, 450f, 50f, false, 12);
            AddBlockerCircle(-750f, -450f, 50f, false, 3);
            AddBlockerCircle(-450f, -450f, 50f, false, 12);

            AddBlockerCircle(450f, -450f, 50f, false, 3);
            AddBlockerCircle(750f, -450f, 50f, false, 12);
            AddBlockerCircle(750f, -150f, 50f, false, 3);
            AddBlockerCircle(450f, -150f, 50f, false, 0);
            AddBlockerCircle(450f, 150f, 50f, false, 0);
            AddBlockerCircle(750f, 150f, 50f, false, 0);
            AddBlockerCircle(750f, 450f, 50f, false, 3);
            AddBlockerCircle(450f, 450f, 50f, false, 0);

            // These radius-100 circles sit 100 below the 100 by 100 boxes at (±600,1000).
            AddBlockerCircle(-600f, 900f, 100f, false, 6);
            AddBlockerCircle(600f, 900f, 100f, false, 6);

            AddBlockerCircle(-450f, -750f, 50f, false, 0);
            AddBlockerCircle(450f, -750f, 50f, false, 0);

            // ----- ** BLOCKERS: BOX ** ----- //

            AddBlockerBox(-150f, -900f, 50f, 150f, 0, false);
            // The boxes at (±150,-900) flank the player start at (0,-900).
            AddBlockerBox(150f, -900f, 50f, 150f, 0, false);

            AddBlockerBox(0f, 150f, 150f, 50f, 1, false);

            // With equal sides, the fifth argument is 0, following the rule that 1 appears only
            // when the third value exceeds the fourth.
            AddBlockerBox(-600f, 1000f, 100f, 100f, 0, false);
            AddBlockerBox(600f, 1000f, 100f, 100f, 0, false);

            AddBlockerBox(-850f, 450f, 100f, 50f, 1, false);
            AddBlockerBox(-850f, -150f, 100f, 50f, 1, false);

            AddBlockerBox(850f, -150f, 100f, 50f, 1, false);
            AddBlockerBox(850f, 450f, 100f, 50f, 1, false);

            AddBlockerBox(-600f, -450f, 150f, 50f, 1, false);
            AddBlockerBox(600f, -450f, 150f, 50f, 1, false);

            AddBlockerBox(0f, 750f, 150f, 50f, 1, false);

            // ----- ** BLOCKERS: CORNER ** ----- //

            AddBlockerCorner(-300f, -900f, 100f, 1, false);
            // (0,-900) takes two corners, 1 and 0, at the player start. They are each other's
            // mirror images under the 0-to-1 swap.
            AddBlockerCorner(0f, -900f, 100f, 1, false);
            AddBlockerCorner(300f, -900f, 100f, 0, false);

            AddBlockerCorner(0f, -900f, 100f, 0, false);


            AddBlockerCorner(-400f, 900f, 100f, 3, false);
            AddBlockerCorner(-800f, 900f, 100f, 2, false);

            AddBlockerCorner(400f, 900f, 100f, 2, false);
            AddBlockerCorner(800f, 900f, 100f, 3, false);

            // The right column alternates 1 and 2 up the wall. The left column mirrors it with 0
            // and 3.
            AddBlockerCorner(800f, 600f, 100f, 1, false);
            AddBlockerCorner(800f, 0f, 100f, 1, false);
            AddBlockerCorner(800f, 300f, 100f, 2, false);
            AddBlockerCorner(800f, -300f, 100f, 2, false);

            AddBlockerCorner(-800f, -300f, 100f, 3, false);
            AddBlockerCorner(-800f, 0f, 100f, 0, false);
            AddBlockerCorner(-800f, 300f, 100f, 3, false);
            AddBlockerCorner(-800f, 600f, 100f, 0, false);


            // ----- ** ENEMY SPAWNERS ** ----- //

            AddEnemyPill(0f, -450f, 100f, 25f, 0);
            // Unlike Level29's pills, these three are 100 by 25.
            AddEnemyPill(-600f, 150f, 100f, 25f, 0);
            AddEnemyPill(600f, 150f, 100f, 25f, 0);

            // All four skaters sit on corner coordinates at (±800,±300).
            AddEnemy(-800, 300, 0, EnemyType.SKATER, 0);


            AddEnemy(-600, 700, 0, EnemyType.PINWHEEL, 0);


            AddEnemy(0, -100, 0, EnemyType.PINWHEEL, 0);
            AddEnemy(0, 900, 0, EnemyType.JUMPER, 0);
            AddEnemy(-100, 0, 0, EnemyType.JUMPER, 0);

            AddEnemy(800, -900, 0, EnemyType.MINISPIN, 0);
            AddEnemy(100, 0, 0, EnemyType.JUMPER, 0);

            AddEnemy(600, 700, 0, EnemyType.PINWHEEL, 0);

            AddEnemy(-800, -900, 0, EnemyType.MINISPIN, 0);

            AddEnemy(-800, -300, 0, EnemyType.SKATER, 0);
            AddEnemy(800, -300, 0, EnemyType.SKATER, 0);
            AddEnemy(800, 300, 0, EnemyType.SKATER, 0);


            // The Level30 NGP spawns pass 0 last, while Level29's pulsar NGP calls pass 1.
            AddEnemyNGP(-600, 0, 0, EnemyType.SUPERBLADE, 0);
            AddEnemyNGP(600, 0, 0, EnemyType.SUPERBLADE, 0);
            AddEnemyNGP(-400, 900, 0, EnemyType.SUPERBLADE, 0);
            AddEnemyNGP(400, 900, 0, EnemyType.SUPERBLADE, 0);
            AddEnemyNGP(0, 300, 0, EnemyType.PINWHEEL, 0);


            // ----- ** ITEMS ** ----- //

            PlayerStart(0f, -900f, 4);

            // This LEVEL_TYPE item passes 2 where Level29's passes 0.
            AddItem(0f, -1100, ItemType.LEVEL_TYPE, 2);





            // The centre drone of each triplet sits on the corners at (-300,-900) and (300,-900).
            AddItem(-350, -950, ItemType.AMMO_DRONE, 2);
            AddItem(-300, -900, ItemType.AMMO_DRONE, 2);
            AddItem(-250, -850, ItemType.AMMO_DRONE, 2);


            AddItem(250, -850, ItemType.AMMO_DRONE, 2);
            AddItem(300, -900, ItemType.AMMO_DRONE, 2);
            AddItem(350, -950, ItemType.AMMO_DRONE, 2);

            AddItem(0, 600, ItemType.GOLD_LARGE, 0);

        }
    }
}
