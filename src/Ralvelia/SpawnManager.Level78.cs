/*
 * Builds level 78 in one method of the partial SpawnManager class. It first passes the level size
 * to SetLevelSize, then places crates, laser boxes, decorators, holes, wall pieces, enemy
 * buildings, enemies, New Game Plus enemies, items and the player start through the class's Add
 * helpers. Every call takes literal numbers, so the layout is read straight off the argument
 * lists. Much of the map mirrors across x = 50: a piece at x usually has a twin at 100 - x, and
 * the two must be edited together to keep the halves matching.
 */
using UnityEngine;

namespace Ralvelia
{
    public partial class SpawnManager
    {
        /// <summary>
        /// Takes no arguments and keeps no state of its own. Pieces that line up, stack on the same
        /// point or mirror each other are tied only by their numbers, so moving one means checking
        /// its partners as well.
        /// </summary>
        public void Level78()
        {
            // Runs before any placement. Across the method, x stays within -1975 to 1950 and y
            // within -1100 to 1050, except for the level type item at y -1200. Every position
            // except x -1975 is a multiple of 50, the same 50 used as the size of each blocker
            // circle and corner.
            SetLevelSize(2000, 1100, 50);

            //  X       Y       ID for the Image   
            AddCrate(-1800, 1000, 0);
            // The four laser boxes share x 1900 and straddle the blaster at (1900, -50). Two sit
            // above it at y 250 and 450 and two below at -350 and -550, all 100 by 15 with the
            // same trailing 1.
            AddBlockerLaserBox(1900, 250, 100, 15, 1);
            AddBlockerLaserBox(1900, -350, 100, 15, 1);
            AddBlockerLaserBox(1900, 450, 100, 15, 1);
            AddBlockerLaserBox(1900, -550, 100, 15, 1);
            // Each of the three crates sits on exactly the same point as one of the decorators
            // that follow, at (-1800, 1000), (1900, 1000) and (400, -1000).
            AddCrate(1900, 1000, 0);
            AddCrate(400, -1000, 0);

            // Each of these decorators shares its exact point with a crate, the exit or a pickup
            // item further down. For example, (-1800, 400) holds an ammo key and (-1600, -800) the
            // upgrade station. Moving either half of such a pair without the other splits it. All
            // decorators use size 50 and zeros for the last two arguments.
            AddDecorator(-1800, 400, 50, 0, 0);
            AddDecorator(-300, -1000, 50, 0, 0);
            AddDecorator(1600, 300, 50, 0, 0);
            AddDecorator(1800, -700, 50, 0, 0);
            AddDecorator(1900, -1000, 50, 0, 0);
            AddDecorator(1600, -1000, 50, 0, 0);
            AddDecorator(1900, 1000, 50, 0, 0);
            AddDecorator(-200, -700, 50, 0, 0);
            AddDecorator(-600, -1000, 50, 0, 0);
            AddDecorator(700, -1000, 50, 0, 0);
            AddDecorator(400, -1000, 50, 0, 0);
            AddDecorator(-1600, -800, 50, 0, 0);
            AddDecorator(-1800, 1000, 50, 0, 0);

            //  center hole
            //  X       Y       W       H       ID for the Image 
            AddHolePill(-1250, 150, 150, 50, 0);
            // The hole pills pair up across x = 50: -1250 with 1350 and -450 with 550, since each
            // pair sums to 100. At x -450 and 550, 150-wide pills at y 150 and -250, plus an
            // upright 50 by 250 pill at y -50 on the inner side (x -350 and 450), outline the
            // pockets holding the four medium gold items at y 50 and -150.
            AddHolePill(-1250, -250, 150, 50, 0);
            AddHolePill(1350, -250, 150, 50, 0);
            AddHolePill(1350, 150, 150, 50, 0);
            AddHolePill(550, -250, 150, 50, 0);
            AddHolePill(450, -50, 50, 250, 0);
            AddHolePill(550, 150, 150, 50, 0);
            AddHolePill(-350, -50, 50, 250, 0);
            AddHolePill(-450, -250, 150, 50, 0);
            AddHolePill(-450, 150, 150, 50, 0);
            AddHolePill(1250, 650, 50, 50, 0);
            AddHolePill(-1150, 650, 50, 50, 0);
            AddHolePill(-1150, -750, 50, 50, 0);
            AddHolePill(1250, -750, 50, 50, 0);
            // This hole at (1750, -1050) is the only hole pill without a mirrored twin at x -1650.
            AddHolePill(1750, -1050, 50, 50, 0);

            //  angular wall pieces
            //  X       Y       Size    Style   ID for the Image 
            AddBlockerCircle(150, -50, 50, false, 6);
            AddBlockerCircle(1050, -650, 50, false, 9);
            AddBlockerCircle(150, -350, 50, false, 0);
            AddBlockerCircle(150, -550, 50, false, 3);
            AddBlockerCircle(-950, -450, 50, false, 0);
            AddBlockerCircle(-1650, -550, 50, false, 0);
            AddBlockerCircle(-950, 350, 50, false, 0);
            AddBlockerCircle(1150, -550, 50, false, 3);
            AddBlockerCircle(950, -550, 50, false, 12);
            AddBlockerCircle(-50, -550, 50, false, 12);
            AddBlockerCircle(-50, -350, 50, false, 0);
            AddBlockerCircle(1050, -450, 50, false, 0);
            AddBlockerCircle(1050, 350, 50, false, 0);
            AddBlockerCircle(-1750, -850, 50, false, 14);
            AddBlockerCircle(-250, 650, 50, false, 12);
            AddBlockerCircle(250, -1050, 50, false, 15);
            AddBlockerCircle(-50, 650, 50, false, 0);
            AddBlockerCircle(-50, -50, 50, false, 6);
            AddBlockerCircle(150, -750, 50, false, 0);
            AddBlockerCircle(-50, 250, 50, false, 9);
            AddBlockerCircle(1750, 450, 50, false, 13);
            AddBlockerCircle(-850, -550, 50, false, 3);
            AddBlockerCircle(1750, 250, 50, false, 6);
            AddBlockerCircle(-950, -650, 50, false, 9);
            AddBlockerCircle(1750, 850, 50, false, 3);
            AddBlockerCircle(-850, 450, 50, false, 3);
            AddBlockerCircle(-950, 550, 50, false, 6);
            AddBlockerCircle(-1050, 450, 50, false, 12);
            AddBlockerCircle(-1650, 450, 50, false, 11);
            AddBlockerCircle(-1650, 850, 50, false, 12);
            AddBlockerCircle(150, 250, 50, false, 9);
            AddBlockerCircle(450, -650, 50, false, 0);
            AddBlockerCircle(1750, -550, 50, false, 6);
            AddBlockerCircle(-1150, 850, 50, false, 0);
            AddBlockerCircle(1250, -950, 50, false, 0);
            AddBlockerCircle(950, 450, 50, false, 12);
            AddBlockerCircle(1150, 450, 50, false, 3);
            AddBlockerCircle(1050, 550, 50, false, 6);
            AddBlockerCircle(150, 450, 50, false, 3);
            AddBlockerCircle(-50, 450, 50, false, 12);
            AddBlockerCircle(-1050, -550, 50, false, 12);
            AddBlockerCircle(150, 650, 50, false, 0);
            AddBlockerCircle(350, 650, 50, false, 3);
            AddBlockerCircle(-1450, -550, 50, false, 3);
            AddBlockerCircle(750, 650, 50, false, 12);
            AddBlockerCircle(550, -550, 50, false, 3);
            AddBlockerCircle(1550, -550, 50, false, 12);
            AddBlockerCircle(550, -750, 50, false, 3);
            AddBlockerCircle(350, -550, 50, false, 12);
            AddBlockerCircle(750, -750, 50, false, 12);
            AddBlockerCircle(-950, 50, 50, false, 9);
            AddBlockerCircle(-950, -150, 50, false, 6);
            AddBlockerCircle(1050, 50, 50, false, 9);
            AddBlockerCircle(1050, -150, 50, false, 6);
            AddBlockerCircle(-650, 650, 50, false, 3);
            AddBlockerCircle(-650, -750, 50, false, 3);
            AddBlockerCircle(-450, -750, 50, false, 12);
            AddBlockerCircle(-350, -650, 50, false, 0);
            AddBlockerCircle(-450, -550, 50, false, 12);
            AddBlockerCircle(-250, -550, 50, false, 3);
            AddBlockerCircle(-50, -750, 50, false, 0);
            AddBlockerCircle(1050, -850, 50, false, 15);
            AddBlockerCircle(-950, -850, 50, false, 15);
            AddBlockerCircle(1750, -350, 50, false, 9);
            AddBlockerCircle(-1650, -350, 50, false, 0);
            AddBlockerCircle(-1650, 250, 50, false, 6);
            AddBlockerCircle(1250, 850, 50, false, 0);
            AddBlockerCircle(-1650, -950, 50, false, 0);
            AddBlockerCircle(-1750, -650, 50, false, 9);
            AddBlockerCircle(-1750, 550, 50, false, 12);
            AddBlockerCircle(1850, -850, 50, false, 0);
            AddBlockerCircle(1750, -950, 50, false, 0);
            AddBlockerCircle(1650, -850, 50, false, 6);
            AddBlockerCircle(1650, -650, 50, false, 9);
            AddBlockerCircle(-1150, -950, 50, false, 0);

            //  boxed in wall areas
            AddBlockerCircle(-1550, -650, 50, false, 0);
            AddBlockerCircle(250, -850, 50, false, 9);
            AddBlockerCircle(-150, -850, 50, false, 12);
            AddBlockerCircle(-350, -850, 50, false, 3);
            AddBlockerCircle(450, -850, 50, false, 0);
            AddBlockerCircle(-450, -950, 50, false, 9);
            AddBlockerCircle(550, -950, 50, false, 9);
            AddBlockerCircle(50, 850, 50, false, 0);
            // In every box call the fifth argument is 1 exactly when width exceeds height and 0
            // otherwise, including the square 50 by 50 box at (250, -1100).
            AddBlockerBox(-50, 100, 50, 150, 0, false);
            AddBlockerBox(-150, -550, 100, 50, 1, false);
            AddBlockerBox(-1250, -550, 200, 50, 1, false);
            AddBlockerBox(-650, -550, 200, 50, 1, false);
            AddBlockerBox(1050, 850, 50, 300, 0, false);
            AddBlockerBox(-250, -850, 100, 50, 1, false);
            AddBlockerBox(1450, 450, 300, 50, 1, false);
            AddBlockerBox(250, -950, 50, 100, 0, false);
            AddBlockerBox(1050, -1000, 50, 150, 0, false);
            AddBlockerBox(750, -550, 200, 50, 1, false);
            AddBlockerBox(1350, -550, 200, 50, 1, false);
            AddBlockerBox(550, -1050, 50, 100, 0, false);
            AddBlockerBox(1050, -50, 50, 100, 0, false);
            AddBlockerBox(-950, -1000, 50, 150, 0, false);
            AddBlockerBox(-1350, 450, 300, 50, 1, false);
            AddBlockerBox(-950, -50, 50, 100, 0, false);
            AddBlockerBox(-950, 850, 50, 300, 0, false);
            AddBlockerBox(150, 100, 50, 150, 0, false);
            AddBlockerBox(250, -550, 100, 50, 1, false);
            // This 75 by 1125 box at x -1975 is the only placement off the 50 grid, and it has no
            // twin at the mirrored x of 2075.
            AddBlockerBox(-1975, 0, 75, 1125, 0, false);
            AddBlockerBox(1900, 850, 150, 50, 1, false);
            AddBlockerBox(-1800, 850, 150, 50, 1, false);
            // The 400-wide boxes at (-450, 450) and (550, 450) and the 200-wide ones at y 650 form
            // mirrored pairs about x = 50.
            AddBlockerBox(-450, 450, 400, 50, 1, false);
            AddBlockerBox(1650, -750, 50, 100, 0, false);
            AddBlockerBox(-450, 650, 200, 50, 1, false);
            AddBlockerBox(1750, 350, 50, 100, 0, false);
            AddBlockerBox(1750, -450, 50, 100, 0, false);
            AddBlockerBox(550, 450, 400, 50, 1, false);
            AddBlockerBox(550, 650, 200, 50, 1, false);
            AddBlockerBox(-1650, 350, 50, 100, 0, false);
            AddBlockerBox(-450, -1050, 50, 100, 0, false);
            AddBlockerBox(-1850, 550, 100, 50, 1, false);
            AddBlockerBox(-1850, -850, 100, 50, 1, false);
            AddBlockerBox(-1750, -750, 50, 100, 0, false);
            AddBlockerBox(250, -1100, 50, 50, 0, false);
            // These 100-wide boxes at y -750 lie one row under the ammo drones at y -650, and the
            // 200-wide boxes at (750, -550) and (-650, -550) lie one row above. Each row of three
            // drones therefore sits in a slot between them.
            AddBlockerBox(650, -750, 100, 50, 1, false);
            AddBlockerBox(-550, -750, 100, 50, 1, false);

            //  boxed in corners
            //  X       Y       Size    Rotation
            AddBlockerCorner(-1850, -1050, 50, 0, false);
            AddBlockerCorner(450, -1050, 50, 1, false);
            AddBlockerCorner(-1550, 350, 50, 3, false);
            AddBlockerCorner(1950, 750, 50, 2, false);
            AddBlockerCorner(1950, 950, 50, 1, false);
            AddBlockerCorner(-1850, 950, 50, 0, false);
            AddBlockerCorner(-1850, 750, 50, 3, false);
            AddBlockerCorner(1150, 1050, 50, 3, false);
            AddBlockerCorner(-850, 1050, 50, 3, false);
            AddBlockerCorner(1650, 350, 50, 2, false);
            AddBlockerCorner(-1850, 650, 50, 0, false);
            AddBlockerCorner(-1850, 450, 50, 3, false);
            AddBlockerCorner(-1850, -750, 50, 0, false);
            AddBlockerCorner(-1850, -750, 50, 1, false);
            AddBlockerCorner(-1850, -950, 50, 3, false);
            AddBlockerCorner(-1050, 1050, 50, 2, false);
            AddBlockerCorner(950, 1050, 50, 2, false);
            AddBlockerCorner(-550, -1050, 50, 1, false);
            AddBlockerCorner(-1050, -1050, 50, 1, false);
            AddBlockerCorner(-850, -1050, 50, 0, false);
            AddBlockerCorner(-350, -1050, 50, 0, false);
            AddBlockerCorner(350, -1050, 50, 0, false);
            AddBlockerCorner(650, -1050, 50, 0, false);
            AddBlockerCorner(1150, -1050, 50, 0, false);
            AddBlockerCorner(950, -1050, 50, 1, false);
            AddBlockerCorner(-1850, 1050, 50, 3, false);
            AddBlockerCorner(150, -1050, 50, 1, false);


            //  fake boxed in area
            //  X       Y       W       H       ID for the Image
            AddBlockerFakeBox(1050, -750, 50, 100, 0);
            AddBlockerFakeBox(-950, -750, 50, 100, 0);


            //  enemy buildings
            //  X       Y       W       H       ID for the Image
            AddEnemyPill(50, 450, 50, 50, 0);
            AddEnemyPill(-1650, -50, 50, 250, 0);
            AddEnemyPill(1750, -50, 50, 250, 0);
            AddEnemyPill(50, -350, 50, 50, 0);
            AddEnemyPill(50, -550, 50, 50, 0);
            AddEnemyPill(50, 1000, 50, 100, 0);


            /*
             * Enemies
             * X    Y    ID
             */
            AddEnemy(-800, 300, 0, EnemyType.FRENZY, 1);
            AddEnemy(900, -400, 0, EnemyType.FRENZY, 1);
            AddEnemy(-1300, 700, 0, EnemyType.FRENZY, 1);

            // The leapers at (-1250, -50) and (1350, -50) sit midway between the hole pills at y
            // 150 and -250 in their columns. The one at (50, 250) lies between the circles at
            // (-50, 250) and (150, 250).
            AddEnemy(50, 250, 0, EnemyType.LEAPER, 0);
            AddEnemy(-1250, -50, 0, EnemyType.LEAPER, 0);
            AddEnemy(1350, -50, 0, EnemyType.LEAPER, 0);

            // The blasters at x -100 and 200 sum to 100, so they mirror across x = 50, as do the
            // jammers at -700 and 800 on the same row.
            AddEnemy(200, 1000, 0, EnemyType.BLASTER, 1);
            AddEnemy(-100, 1000, 0, EnemyType.BLASTER, 1);
            AddEnemy(1900, -50, 0, EnemyType.BLASTER, 1);
            AddEnemy(-1800, -50, 0, EnemyType.BLASTER, 1);

            AddEnemy(-700, 1000, 0, EnemyType.JAMMER, 0);
            AddEnemy(800, 1000, 0, EnemyType.JAMMER, 0);

            AddEnemy(1650, 650, 0, EnemyType.FRENZY, 1);
            AddEnemy(1350, 950, 0, EnemyType.FRENZY, 1);

            AddEnemy(100, -1000, 0, EnemyType.LEAPER, 0);

            AddEnemy(900, 300, 0, EnemyType.JAMMER, 0);
            AddEnemy(-800, -400, 0, EnemyType.JAMMER, 0);
            AddEnemy(1450, -900, 0, EnemyType.JAMMER, 0);


            /* NG + Enemies
             * X    Y    ID
            */
            AddEnemyNGP(-1600, 700, 0, EnemyType.FRENZY, 1);
            AddEnemy(-1600, 1000, 0, EnemyType.FRENZY, 1);
            AddEnemyNGP(1650, 950, 0, EnemyType.FRENZY, 1);

            AddEnemyNGP(1650, -50, 0, EnemyType.JAMMER, 0);

            AddEnemyNGP(50, -450, 0, EnemyType.LEAPER, 0);


            /* ITEMS
             * These are items that can be picked up by the player.
             *  X       Y        Item Type        Version (leave 0)
             */
            AddItem(50, -50, ItemType.WARP_PORTAL, 0);
            AddItem(-1050, -650, ItemType.WARP_PORTAL, 0);
            // Player start         X       Y
            PlayerStart(-1800, -1000, 2);

            // At y -1200 this level type item is the only placement below y -1100. The exit at
            // (1900, -1000) lies at the opposite bottom corner from the player start at (-1800,
            // -1000) and shares its point with a decorator.
            AddItem(0, -1200, ItemType.LEVEL_TYPE, 0);
            AddItem(1900, -1000, ItemType.EXIT, 0);
            AddItem(-1050, 550, ItemType.WARP_PORTAL, 0);
            AddItem(1150, 550, ItemType.WARP_PORTAL, 0);
            AddItem(1150, -650, ItemType.WARP_PORTAL, 0);
            AddItem(50, -650, ItemType.WARP_PORTAL, 0);
            AddItem(50, 550, ItemType.WARP_PORTAL, 0);
            AddItem(-300, -1000, ItemType.AMMO_KEY, 0);
            AddItem(-1800, 400, ItemType.AMMO_KEY, 0);
            AddItem(1600, 300, ItemType.AMMO_KEY, 0);

            AddItem(-1600, -800, ItemType.UPGRADE_STATION, 0);
            AddItem(-200, -700, ItemType.XP_DOUBLER, 0);
            AddItem(1800, -700, ItemType.GOLD_LARGE, 0);
            AddItem(700, -1000, ItemType.GOLD_LARGE, 0);
            AddItem(-600, -1000, ItemType.GOLD_LARGE, 0);
            AddItem(1600, -1000, ItemType.AMMO_KEY, 0);
            // The six ammo drones are spaced 100 apart in two mirrored rows of three, pairing -650
            // with 750, -550 with 650 and -450 with 550.
            AddItem(-650, -650, ItemType.AMMO_DRONE, 0);
            AddItem(-550, -650, ItemType.AMMO_DRONE, 0);
            AddItem(-450, -650, ItemType.AMMO_DRONE, 0);
            AddItem(550, -650, ItemType.AMMO_DRONE, 0);
            AddItem(650, -650, ItemType.AMMO_DRONE, 0);
            AddItem(750, -650, ItemType.AMMO_DRONE, 0);
            // The medium gold on y 1000 mirrors across x = 50, with -800 pairing 900 and -1100
            // pairing 1200. The one at (1900, 700) has no twin.
            AddItem(-800, 1000, ItemType.GOLD_MED, 0);
            AddItem(-1100, 1000, ItemType.GOLD_MED, 0);

            AddItem(900, 1000, ItemType.GOLD_MED, 0);
            AddItem(1200, 1000, ItemType.GOLD_MED, 0);
            AddItem(1900, 700, ItemType.GOLD_MED, 0);
            AddItem(550, 50, ItemType.GOLD_MED, 0);
            AddItem(550, -150, ItemType.GOLD_MED, 0);
            AddItem(-450, -150, ItemType.GOLD_MED, 0);
            AddItem(-450, 50, ItemType.GOLD_MED, 0);
            AddItem(-850, -1050, ItemType.GOLD_MED, 0);
            AddItem(950, -1050, ItemType.GOLD_MED, 0);
            AddItem(1150, -1050, ItemType.GOLD_MED, 0);
            AddItem(-1050, -1050, ItemType.GOLD_MED, 0);

        }



    }
}
