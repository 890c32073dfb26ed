/*
 * Builds the fixed layout of level 73 by calling the partial SpawnManager's placement helpers in
 * one straight sequence. The level size is set first. Then come lasers, breakables and crates,
 * decorators, hole pills, then circle, box and corner blockers, then pills, enemies, the player
 * start and finally items. Nothing is computed or read back: every position and size is a literal,
 * and every coordinate is a multiple of 50. Several objects share exact coordinates with objects
 * in other groups, so moving one usually means moving its partners too.
 */
namespace Ralvelia
{
    public partial class SpawnManager
    {
        /// <summary>
        /// Takes no input and returns nothing, so the layout is identical on every call. Its whole
        /// effect comes from the helper calls, and they are grouped by kind of object rather than
        /// by area of the map.
        /// </summary>
        public void Level73()
        {
            // Called before any object is placed; its third argument, 50, equals the step shared
            // by every coordinate below.
            SetLevelSize(1500, 1300, 50);

            AddBlockerLaserBox(-250, 550, 15, 150, 0);
            AddBlockerBreakable(-550, -250, 50, 1);
            // Each crate position here, (-1400, -1200), (1000, 900), (500, 400) and (-1300, 1200),
            // is repeated by a decorator in the next block.
            AddCrate(-1400, -1200, 0);
            AddBlockerBreakable(-150, -850, 50, 1);
            AddBlockerLaserBox(0, 850, 100, 15, 1);
            AddTrigger(-150, -850, 50, 50, 0);
            AddBlockerBreakable(-1150, -450, 50, 1);
            AddCrate(1000, 900, 0);
            AddCrate(500, 400, 0);
            AddCrate(-1300, 1200, 0);

            // Each of these thirteen decorators sits on a point used elsewhere. Four sit on crates
            // and eight on items in the last block, for example (1000, 600) with the exit and (0,
            // -900) with a large gold item. The last, (1400, 1200), sits on the player start.
            AddDecorator(1100, 1200, 50, 0, 0);
            AddDecorator(1000, 600, 50, 0, 0);
            AddDecorator(1000, 900, 50, 0, 0);
            AddDecorator(-1300, 1200, 50, 0, 0);
            AddDecorator(-1400, -300, 50, 0, 0);
            AddDecorator(500, -1200, 50, 0, 0);
            AddDecorator(-1400, -1200, 50, 0, 0);
            AddDecorator(-1400, 0, 50, 0, 0);
            AddDecorator(500, 400, 50, 0, 0);
            AddDecorator(1400, -700, 50, 0, 0);
            AddDecorator(-1000, 1200, 50, 0, 0);
            AddDecorator(0, -900, 50, 0, 0);
            AddDecorator(1400, 1200, 50, 0, 0);


            AddHolePill(950, -850, 50, 50, 0);
            AddHolePill(350, 250, 50, 50, 0);
            AddHolePill(-250, 950, 50, 50, 0);
            AddHolePill(0, -750, 100, 50, 0);
            AddBlockerCircle(-450, 150, 50, false, 0);
            AddBlockerCircle(-250, 350, 50, false, 0);
            AddBlockerCircle(-650, 350, 50, false, 0);
            AddBlockerCircle(-450, -150, 50, false, 0);
            AddBlockerCircle(-650, -350, 50, false, 0);
            AddBlockerCircle(450, -150, 50, false, 3);
            AddBlockerCircle(250, -350, 50, false, 0);
            AddBlockerCircle(850, -150, 50, false, 12);
            AddBlockerCircle(450, 150, 50, false, 0);
            AddBlockerCircle(250, 350, 50, false, 0);
            AddBlockerCircle(650, 350, 50, false, 6);
            AddBlockerCircle(-1050, -350, 50, false, 0);
            AddBlockerCircle(-1250, -150, 50, false, 12);
            AddBlockerCircle(-1250, 150, 50, false, 12);
            AddBlockerCircle(650, -950, 50, false, 0);
            AddBlockerCircle(-1050, 350, 50, false, 0);
            AddBlockerCircle(1250, 350, 50, false, 9);
            AddBlockerCircle(1250, 150, 50, false, 6);
            AddBlockerCircle(1250, -150, 50, false, 0);
            AddBlockerCircle(1150, -250, 50, false, 0);
            AddBlockerCircle(1250, -550, 50, false, 9);
            AddBlockerCircle(-1050, 750, 50, false, 0);
            AddBlockerCircle(-1150, 1050, 50, false, 14);
            AddBlockerCircle(950, 1050, 50, false, 7);
            AddBlockerCircle(1150, 1050, 50, false, 13);
            AddBlockerCircle(1050, -750, 50, false, 0);
            AddBlockerCircle(850, -950, 50, false, 0);
            AddBlockerCircle(850, 550, 50, false, 12);
            AddBlockerCircle(1150, 450, 50, false, 14);
            AddBlockerCircle(850, 950, 50, false, 0);
            AddBlockerCircle(-850, -550, 50, false, 0);
            AddBlockerCircle(-1050, -750, 50, false, 0);
            AddBlockerCircle(-150, -250, 50, false, 0);
            AddBlockerCircle(150, -250, 50, false, 0);
            AddBlockerCircle(150, 250, 50, false, 12);
            AddBlockerCircle(-150, 250, 50, false, 3);
            AddBlockerCircle(1350, -250, 50, false, 3);
            AddBlockerCircle(450, 550, 50, false, 3);
            AddBlockerCircle(350, 450, 50, false, 0);
            AddBlockerCircle(950, 450, 50, false, 3);
            AddBlockerCircle(-350, -250, 50, false, 0);
            AddBlockerCircle(-350, 250, 50, false, 0);
            AddBlockerCircle(950, -250, 50, false, 0);
            AddBlockerCircle(-850, 150, 50, false, 9);
            AddBlockerCircle(-850, -150, 50, false, 6);
            AddBlockerCircle(-750, -250, 50, false, 0);
            AddBlockerCircle(-450, -550, 50, false, 0);
            AddBlockerCircle(-650, -750, 50, false, 0);
            AddBlockerCircle(150, 850, 50, false, 9);
            AddBlockerCircle(-150, 850, 50, false, 0);
            AddBlockerCircle(150, 450, 50, false, 6);
            AddBlockerCircle(-750, 1050, 50, false, 0);
            AddBlockerCircle(-650, 950, 50, false, 3);
            AddBlockerCircle(1050, -350, 50, false, 0);
            AddBlockerCircle(-350, -1050, 50, false, 9);
            AddBlockerCircle(150, -850, 50, false, 0);
            AddBlockerCircle(-250, -750, 50, false, 0);
            AddBlockerCircle(-1350, 1050, 50, false, 3);
            AddBlockerCircle(-850, 950, 50, false, 0);
            AddBlockerCircle(-250, 750, 50, false, 0);
            AddBlockerCircle(-1250, 550, 50, false, 0);
            AddBlockerCircle(250, -950, 50, false, 0);
            AddBlockerCircle(350, -1050, 50, false, 11);
            AddBlockerCircle(550, -1050, 50, false, 12);
            AddBlockerCircle(650, -750, 50, false, 0);
            AddBlockerCircle(-450, -950, 50, false, 0);
            AddBlockerCircle(-650, -1150, 50, false, 0);
            AddBlockerCircle(-1050, -1150, 50, false, 0);
            AddBlockerCircle(-1250, -950, 50, false, 0);
            AddBlockerCircle(-1250, -550, 50, false, 0);
            AddBlockerCircle(-1350, -450, 50, false, 12);
            AddBlockerCircle(-1350, -1050, 50, false, 12);
            AddBlockerCircle(-250, -950, 50, false, 0);
            AddBlockerCircle(1350, -850, 50, false, 3);
            AddBlockerCircle(1250, -750, 50, false, 6);
            AddBlockerCircle(650, 750, 50, false, 0);
            AddBlockerCircle(250, 1150, 50, false, 0);
            AddBlockerCircle(-450, 950, 50, false, 12);
            AddBlockerCircle(-850, 1150, 50, false, 6);
            AddBlockerCircle(-350, 1050, 50, false, 0);
            AddBlockerCircle(-150, -1050, 50, true, 0);
            AddBlockerCircle(150, -1050, 50, true, 0);
            AddBlockerCircle(1250, 1150, 50, false, 0);

            AddBlockerBox(-350, -1200, 50, 150, 0, false);
            AddBlockerBox(1050, 450, 100, 50, 1, false);
            AddBlockerBox(-550, 950, 100, 50, 1, false);
            AddBlockerBox(-1150, 1200, 50, 150, 0, false);
            AddBlockerBox(-1400, 150, 150, 50, 1, false);
            AddBlockerBox(-1400, -150, 150, 50, 1, false);
            AddBlockerBox(1050, 1050, 100, 50, 1, false);
            AddBlockerBox(1150, 750, 50, 300, 0, false);
            AddBlockerBox(1250, 250, 50, 100, 0, false);
            AddBlockerBox(950, 1200, 50, 150, 0, false);
            AddBlockerBox(1450, -250, 100, 50, 1, false);
            AddBlockerBox(650, 550, 200, 50, 1, false);
            AddBlockerBox(650, 450, 50, 100, 0, false);
            AddBlockerBox(0, 250, 150, 50, 1, false);
            AddBlockerBox(650, -150, 200, 50, 1, false);
            AddBlockerBox(1450, -850, 100, 50, 1, false);
            AddBlockerBox(-850, 0, 50, 150, 0, false);
            AddBlockerBox(0, -1050, 150, 50, 1, true);
            AddBlockerBox(150, 650, 50, 200, 0, false);
            AddBlockerBox(350, -1200, 50, 150, 0, false);
            AddBlockerBox(450, -1050, 100, 50, 1, false);
            AddBlockerBox(1250, -650, 50, 100, 0, false);
            AddBlockerBox(-1450, -450, 100, 50, 1, false);
            AddBlockerBox(-1450, -1050, 100, 50, 1, false);
            AddBlockerBox(-850, 1250, 50, 100, 0, false);
            AddBlockerBox(-1250, 1050, 100, 50, 1, false);

            // All corners use size 50 and false, with the fourth argument between 0 and 3. The
            // eight corners at x = -1450 run down the left side from y = -1150 to 250.
            AddBlockerCorner(-1450, -950, 50, 0, false);
            AddBlockerCorner(-1450, -1150, 50, 3, false);
            AddBlockerCorner(-1450, -550, 50, 3, false);
            AddBlockerCorner(-1450, -250, 50, 3, false);
            AddBlockerCorner(-1450, 50, 50, 3, false);
            AddBlockerCorner(-1450, 250, 50, 0, false);
            AddBlockerCorner(-1450, -50, 50, 0, false);
            AddBlockerCorner(-1450, -350, 50, 0, false);
            AddBlockerCorner(-1050, 1250, 50, 3, false);
            AddBlockerCorner(-1250, 1250, 50, 2, false);
            AddBlockerCorner(1050, 1250, 50, 3, false);
            AddBlockerCorner(850, 1250, 50, 2, false);
            AddBlockerCorner(1050, 1150, 50, 0, false);
            AddBlockerCorner(1050, 950, 50, 2, false);
            AddBlockerCorner(1050, 550, 50, 1, false);
            AddBlockerCorner(750, 450, 50, 3, false);
            AddBlockerCorner(550, 450, 50, 2, false);
            AddBlockerCorner(450, -1150, 50, 3, false);
            AddBlockerCorner(450, -1250, 50, 0, false);
            AddBlockerCorner(250, -1250, 50, 1, false);
            AddBlockerCorner(1450, -950, 50, 2, false);
            AddBlockerCorner(1450, -750, 50, 1, false);
            AddBlockerCorner(1450, -150, 50, 1, false);
            AddBlockerCorner(1450, -350, 50, 2, false);
            AddBlockerCorner(-450, -1250, 50, 1, false);
            AddBlockerCorner(-750, 1250, 50, 3, false);
            AddBlockerCorner(-950, 1250, 50, 2, false);
            AddBlockerCorner(-250, -1250, 50, 0, false);
            AddBlockerCorner(-1250, 1150, 50, 1, false);

            AddEnemyPill(-850, -950, 50, 50, 0);
            AddEnemyPill(-1150, -250, 50, 50, 0);
            AddFlashingPill(-1150, 650, 50, 50, 0);
            AddEnemyPill(-850, 550, 50, 50, 0);
            AddEnemyPill(850, -550, 50, 50, 0);
            AddEnemyPill(-450, 550, 50, 50, 0);
            AddEnemyPill(450, 950, 50, 50, 0);
            AddFlashingPill(-950, 850, 50, 50, 1);
            AddFlashingPill(-950, -250, 50, 50, 0);
            AddFlashingPill(1150, -850, 50, 50, 0);
            AddFlashingPill(750, -850, 50, 50, 1);

            AddDecorator(-150, -850, 25, 1, 0);

            // Every enemy gets 4 as its third argument. The last argument tracks the type: 2 for
            // each DASHER and 1 for each SKATER, FRENZY and CIRCLER. Through AddEnemy this places
            // 11 FRENZY, 7 DASHER and 6 SKATER enemies.
            AddEnemy(-850, -750, 4, EnemyType.SKATER, 1);
            AddEnemy(-200, -1200, 4, EnemyType.SKATER, 1);
            AddEnemy(-1100, 0, 4, EnemyType.FRENZY, 1);
            AddEnemy(-700, 1200, 4, EnemyType.DASHER, 2);
            AddEnemy(-1200, 900, 4, EnemyType.FRENZY, 1);
            AddEnemy(-800, 400, 4, EnemyType.FRENZY, 1);
            AddEnemy(-600, 700, 4, EnemyType.FRENZY, 1);
            AddEnemy(-200, 0, 4, EnemyType.FRENZY, 1);
            AddEnemy(-600, 100, 4, EnemyType.FRENZY, 1);
            AddEnemy(250, -50, 4, EnemyType.FRENZY, 1);
            AddEnemy(1150, -1100, 4, EnemyType.SKATER, 1);
            AddEnemy(50, -500, 4, EnemyType.FRENZY, 1);
            AddEnemy(450, -800, 4, EnemyType.FRENZY, 1);
            AddEnemy(1400, -400, 4, EnemyType.DASHER, 2);
            AddEnemy(800, 400, 4, EnemyType.DASHER, 2);
            AddEnemy(-1400, -600, 4, EnemyType.DASHER, 2);
            AddEnemy(-1400, -900, 4, EnemyType.DASHER, 2);
            AddEnemy(-1400, 300, 4, EnemyType.DASHER, 2);
            AddEnemy(500, 1100, 4, EnemyType.SKATER, 1);
            AddEnemy(300, 700, 4, EnemyType.FRENZY, 1);
            AddEnemy(-100, 1100, 4, EnemyType.FRENZY, 1);
            AddEnemy(200, -1200, 4, EnemyType.SKATER, 1);
            AddEnemy(0, -1200, 4, EnemyType.DASHER, 2);
            // The three CIRCLER enemies are the only ones placed through AddEnemyNGP; the other 24
            // go through AddEnemy.
            AddEnemyNGP(250, 150, 4, EnemyType.CIRCLER, 1);
            AddEnemyNGP(-350, 850, 4, EnemyType.CIRCLER, 1);
            AddEnemyNGP(-500, -1200, 4, EnemyType.CIRCLER, 1);
            AddEnemy(900, 150, 4, EnemyType.SKATER, 1);

            PlayerStart(1400, 1200, 0);

            AddItem(0, -1400, ItemType.LEVEL_TYPE, 0);
            AddItem(1000, 600, ItemType.EXIT, 0);
            AddItem(-1400, -300, ItemType.AMMO_KEY, 0);
            AddItem(1100, 1200, ItemType.UPGRADE_STATION, 0);
            AddItem(-1400, 0, ItemType.GOLD_LARGE, 0);
            AddItem(500, -1200, ItemType.AMMO_KEY, 0);
            AddItem(1250, 450, ItemType.AMMO_DRONE, 0);
            AddItem(-1000, 1200, ItemType.XP_DOUBLER, 0);
            AddItem(1450, -1250, ItemType.GOLD_MED, 0);
            AddItem(1450, -950, ItemType.GOLD_MED, 0);
            AddItem(800, 1200, ItemType.GOLD_MED, 0);
            AddItem(1450, -150, ItemType.GOLD_MED, 0);
            AddItem(1250, 550, ItemType.AMMO_DRONE, 0);
            AddItem(1250, 650, ItemType.AMMO_DRONE, 0);
            AddItem(1250, 850, ItemType.AMMO_DRONE, 0);
            AddItem(1250, 950, ItemType.AMMO_DRONE, 0);
            AddItem(1250, 1050, ItemType.AMMO_DRONE, 0);
            AddItem(0, -900, ItemType.GOLD_LARGE, 0);
            AddItem(1400, -700, ItemType.GOLD_LARGE, 0);
        }
    }
}
