/*
 * Builds level 31 through one straight run of placement calls on the partial SpawnManager class.
 * It first sets the level size, then adds blockers, crates, a trigger, decorators, pills, enemies,
 * the player start and items, each at fixed coordinates. Nothing is computed or branched on, and
 * every argument is a literal, so changing the layout means editing these calls. Many objects
 * share exact coordinates with others: decorators sit on items or the player start, and most
 * medium gold sits on corner blockers. Moving one of such a pair leaves the other behind.
 */
using UnityEngine;
using Ralvelia;

namespace Ralvelia
{
    public partial class SpawnManager
    {

		/// <summary>
		/// Takes no input and returns nothing; every effect comes from the calls below, with
		/// SetLevelSize made before any object is added. Across these calls the first coordinate
		/// stays within -1700 to 1700 and the second within -1100 to 1100, matching the first two
		/// SetLevelSize arguments, with one exception: the LEVEL_TYPE item near the end.
		/// </summary>
		public void Level31()
		{
            // Meta

            SetLevelSize(1700, 1100, 50);

            // All eight AddBlockerBreakable calls pass 50 and 0 after their position. They differ
            // only in where they sit, and they are spread between here and the second crate.
            AddBlockerBreakable(-450, -750, 50, 0);

            // This crate and the one at (1600, -1000) mirror each other across x = 0. Each also
            // shares its point with a decorator in the Helper group.
            AddCrate(-1600, -1000, 0);

            // levelspec
            AddBlockerLaserBox(-650, 550, 150, 15f, 1);

            // Meta

            AddBlockerBreakable(-650, -750, 50, 0);

            AddBlockerBreakable(-950, 250, 50, 0);

            // levelspec
            AddBlockerLaserBox(0, -650, 100, 15f, 1);

            // Meta

            AddBlockerBreakable(-350, -850, 50, 0);

            // Together with the breakable at (750, -850), this one flanks the circle blocker at
            // (850, -750), and the hole pill at (1150, -850) lies on the same row.
            AddBlockerBreakable(950, -850, 50, 0);

            // This breakable and the next one form a diagonal step, 100 across and 100 down. The
            // circles at (1150, 250) and (1250, 150) follow the same diagonal.
            AddBlockerBreakable(1150, 450, 50, 0);

            AddBlockerBreakable(1250, 350, 50, 0);

            AddBlockerBreakable(750, -850, 50, 0);

            AddCrate(1600, -1000, 0);

            // This is the only AddTrigger call, and its position mirrors the player start at
            // (-1600, 1000) across x = 0. A GOLD_MED item is also placed at exactly this point.
            AddTrigger(1600, 1000, 50, 50f, 0);

            // Helper

            AddDecorator(1600, -400, 50, 0, 0);
            // Each decorator shares its exact point with another object: (1600, -400) with
            // GOLD_LARGE, this one with XP_DOUBLER, (0, -1000) with the exit, (-1600, 1000) with
            // the player start, (-1600, 500) with the upgrade station, and both decorators at
            // second coordinate -1000 with the crates.
            AddDecorator(-1600, 200, 50, 0, 0);
            AddDecorator(0, -1000, 50, 0, 0);
            AddDecorator(-1600, 1000, 50, 0, 0);
            AddDecorator(-1600, 500, 50, 0, 0);
            AddDecorator(-1600, -1000, 50, 0, 0);
            AddDecorator(1600, -1000, 50, 0, 0);
            // The last two decorators pass 25 instead of 50 as their third argument. They sit on
            // the two AMMO_KEY items, and each of those points is also a corner blocker position.
            AddDecorator(950, -250, 25, 0, 0);
            AddDecorator(750, -250, 25, 0, 0);

            // Pill

            AddHolePill(-550, 250, 50, 50, 0);

            // All three hole pills pass 50, 50 and 0 after their position, the same trailing
            // values as every AddFlashingPill call.
            AddHolePill(350, -450, 50, 50, 0);

            AddHolePill(1150, -850, 50, 50, 0);

            // Map

            AddBlockerCircle(-450, 150, 50, false, 9);

            // Every circle call passes 50 and false, and both center coordinates are odd multiples
            // of 50. The last argument varies, taking values among 0, 3, 6, 7, 9, 12, 13, 14 and
            // 15.
            AddBlockerCircle(-650, 350, 50, false, 0);

            AddBlockerCircle(-450, -150, 50, false, 6);

            AddBlockerCircle(-550, -250, 50, false, 0);

            AddBlockerCircle(-650, -350, 50, false, 0);

            // This circle and the next two step 100 right and 100 down each time, from (450, -150)
            // to (650, -350). They mirror across x = 0 the run at (-450, -150), (-550, -250),
            // (-650, -350).
            AddBlockerCircle(450, -150, 50, false, 12);

            AddBlockerCircle(550, -250, 50, false, 0);

            AddBlockerCircle(650, -350, 50, false, 3);

            AddBlockerCircle(450, 150, 50, false, 3);

            AddBlockerCircle(-950, -450, 50, false, 6);

            AddBlockerCircle(-1350, -250, 50, false, 9);

            AddBlockerCircle(-1250, -150, 50, false, 6);

            AddBlockerCircle(-1250, 150, 50, false, 9);

            AddBlockerCircle(-1150, 250, 50, false, 0);

            AddBlockerCircle(-1050, 350, 50, false, 6);

            AddBlockerCircle(1150, 250, 50, false, 12);

            AddBlockerCircle(1250, 150, 50, false, 0);

            AddBlockerCircle(1250, -150, 50, false, 0);

            AddBlockerCircle(1150, -250, 50, false, 0);

            AddBlockerCircle(1050, -350, 50, false, 12);

            AddBlockerCircle(-850, -550, 50, false, 0);

            AddBlockerCircle(-1050, 950, 50, false, 9);

            AddBlockerCircle(-1450, 750, 50, false, 6);

            AddBlockerCircle(-1450, 350, 50, false, 14);

            AddBlockerCircle(-1350, 250, 50, false, 0);

            AddBlockerCircle(-950, -250, 50, false, 13);

            AddBlockerCircle(-1150, -250, 50, false, 3);

            AddBlockerCircle(-850, -150, 50, false, 6);

            AddBlockerCircle(-1450, 550, 50, false, 9);

            AddBlockerCircle(-250, 150, 50, false, 15);

            AddBlockerCircle(-450, 550, 50, false, 3);

            AddBlockerCircle(-850, 550, 50, false, 12);

            AddBlockerCircle(-250, 750, 50, false, 9);

            AddBlockerCircle(-150, 850, 50, false, 3);

            AddBlockerCircle(-650, 950, 50, false, 6);

            AddBlockerCircle(150, 850, 50, false, 12);

            AddBlockerCircle(150, 250, 50, false, 12);

            AddBlockerCircle(250, 350, 50, false, 0);

            AddBlockerCircle(250, 150, 50, false, 9);

            AddBlockerCircle(-1350, -450, 50, false, 14);

            AddBlockerCircle(-150, -250, 50, false, 0);

            AddBlockerCircle(-150, -450, 50, false, 9);

            AddBlockerCircle(-150, -650, 50, false, 6);

            AddBlockerCircle(-150, -850, 50, false, 9);

            AddBlockerCircle(150, -850, 50, false, 9);

            AddBlockerCircle(150, -650, 50, false, 0);

            AddBlockerCircle(250, -150, 50, false, 7);

            AddBlockerCircle(-250, -750, 50, false, 0);

            AddBlockerCircle(250, -750, 50, false, 0);

            AddBlockerCircle(-250, -150, 50, false, 6);

            AddBlockerCircle(850, 150, 50, false, 13);

            AddBlockerCircle(950, 250, 50, false, 3);

            AddBlockerCircle(1450, 150, 50, false, 3);

            AddBlockerCircle(1350, 50, 50, false, 0);

            AddBlockerCircle(1450, -350, 50, false, 9);

            AddBlockerCircle(1450, -550, 50, false, 7);

            AddBlockerCircle(250, 750, 50, false, 3);

            AddBlockerCircle(650, 750, 50, false, 12);

            AddBlockerCircle(850, 750, 50, false, 3);

            AddBlockerCircle(1350, 750, 50, false, 12);

            AddBlockerCircle(1050, 550, 50, false, 6);

            AddBlockerCircle(-1550, 50, 50, false, 12);

            AddBlockerCircle(1550, 750, 50, false, 3);

            AddBlockerCircle(-550, -450, 50, false, 9);

            AddBlockerCircle(-550, -650, 50, false, 6);

            AddBlockerCircle(-750, -850, 50, false, 9);

            AddBlockerCircle(-1150, -850, 50, false, 12);

            AddBlockerCircle(-1250, -550, 50, false, 0);

            AddBlockerCircle(-1350, -850, 50, false, 3);

            AddBlockerCircle(-1450, -750, 50, false, 0);

            AddBlockerCircle(850, -750, 50, false, 6);

            AddBlockerCircle(1050, -950, 50, false, 0);

            AddBlockerCircle(1250, -750, 50, false, 0);

            AddBlockerCircle(1350, -850, 50, false, 0);

            AddBlockerCircle(650, -950, 50, false, 9);

            AddBlockerCircle(-850, 150, 50, false, 9);

            AddBlockerCircle(1450, -950, 50, false, 9);



            // Boxes

            AddBlockerBox(650, 150, 200, 50, 1, false);

            // In every AddBlockerBox call the fifth argument is 1 when the third is larger than
            // the fourth, and 0 when the fourth is larger. Compare (650, 150, 200, 50, 1) with
            // (-1050, 650, 50, 300, 0). Swapping a box's two sizes without changing the fifth
            // argument would break this pattern.
            AddBlockerBox(1050, 250, 100, 50, 1, false);

            AddBlockerBox(-1050, 650, 50, 300, 0, false);

            AddBlockerBox(-1450, 950, 50, 200, 0, false);

            AddBlockerBox(-1600, 350, 150, 50, 1, false);

            AddBlockerBox(-1050, -250, 100, 50, 1, false);

            AddBlockerBox(-950, -350, 50, 100, 0, false);

            AddBlockerBox(-1450, 450, 50, 100, 0, false);

            AddBlockerBox(-950, 550, 100, 50, 1, false);

            AddBlockerBox(-350, 550, 100, 50, 1, false);

            AddBlockerBox(-250, 450, 50, 300, 0, false);

            AddBlockerBox(-650, 1050, 50, 100, 0, false);

            AddBlockerBox(-50, 250, 200, 50, 1, false);

            AddBlockerBox(-450, 0, 50, 150, 0, false);

            AddBlockerBox(-1350, -350, 50, 100, 0, false);

            AddBlockerBox(-1550, -450, 200, 50, 1, false);

            AddBlockerBox(-150, -1000, 50, 150, 0, false);

            AddBlockerBox(150, -1000, 50, 150, 0, false);

            AddBlockerBox(-150, -550, 50, 100, 0, false);

            AddBlockerBox(350, -150, 100, 50, 1, false);

            AddBlockerBox(250, 0, 50, 150, 0, false);

            AddBlockerBox(850, -350, 200, 50, 1, false);

            // This box and the previous one share x = 850 and meet near -350. The AMMO_KEY items
            // at (750, -250) and (950, -250) lie one on each side of that x.
            AddBlockerBox(850, -300, 50, 450, 0, false);

            AddBlockerBox(1600, 150, 150, 50, 1, false);

            AddBlockerBox(1450, -450, 50, 100, 0, false);

            AddBlockerBox(1600, -550, 150, 50, 1, false);

            AddBlockerBox(450, 750, 200, 50, 1, false);

            AddBlockerBox(1100, 750, 250, 50, 1, false);

            AddBlockerBox(1050, 850, 50, 300, 0, false);

            AddBlockerBox(1650, 750, 100, 50, 1, false);

            AddBlockerBox(-1650, 50, 100, 50, 1, false);

            AddBlockerBox(-550, -550, 50, 100, 0, false);

            AddBlockerBox(-1250, -850, 100, 50, 1, false);

            AddBlockerBox(-750, -1000, 50, 150, 0, false);

            AddBlockerBox(1450, -1050, 50, 100, 0, false);

            AddBlockerBox(650, -1050, 50, 100, 0, false);

            AddBlockerBox(-850, 0, 50, 150, 0, false);

            // This is the only AddBlockerBox call ending in true. The only corner calls ending in
            // true, at (1250, 850), (1450, 1050) and (1250, 1050), each lie exactly 100 from it on
            // both coordinates.
            AddBlockerBox(1350, 950, 50, 200, 0, true);

            // Corners

            AddBlockerCorner(750, 50, 50, 2, false);

            // Corner calls pass 50 and a fourth argument from 0 to 3. This one shares its point
            // with a GOLD_MED item, as do twelve other corners.
            AddBlockerCorner(-1450, -350, 50, 1, false);

            AddBlockerCorner(1150, 850, 50, 0, false);

            AddBlockerCorner(1650, 850, 50, 1, false);

            AddBlockerCorner(1250, 850, 50, 1, true);

            AddBlockerCorner(950, 850, 50, 1, false);

            // The corners at -1050 come in pairs 200 apart, taking 1 on the left and 0 on the
            // right. Examples are (-850, 1) with (-650, 0), and (1350, 1) with (1550, 0). Each
            // pair straddles a vertical box at x -750, -150, 150, 650 or 1450.
            AddBlockerCorner(-850, -1050, 50, 1, false);

            AddBlockerCorner(-650, -1050, 50, 0, false);

            AddBlockerCorner(-50, -1050, 50, 0, false);

            AddBlockerCorner(-250, -1050, 50, 1, false);

            AddBlockerCorner(50, -1050, 50, 1, false);

            AddBlockerCorner(250, -1050, 50, 0, false);

            AddBlockerCorner(750, -1050, 50, 0, false);

            AddBlockerCorner(550, -1050, 50, 1, false);

            AddBlockerCorner(750, -450, 50, 2, false);

            AddBlockerCorner(950, -450, 50, 3, false);

            AddBlockerCorner(950, -250, 50, 0, false);

            AddBlockerCorner(750, -250, 50, 1, false);

            AddBlockerCorner(1350, -1050, 50, 1, false);

            AddBlockerCorner(1550, -1050, 50, 0, false);

            AddBlockerCorner(1650, -650, 50, 2, false);

            AddBlockerCorner(1650, -450, 50, 1, false);

            AddBlockerCorner(1650, 50, 50, 2, false);

            AddBlockerCorner(1650, 250, 50, 1, false);

            AddBlockerCorner(1650, 650, 50, 2, false);

            AddBlockerCorner(1150, 650, 50, 3, false);

            AddBlockerCorner(950, 650, 50, 2, false);

            AddBlockerCorner(950, 1050, 50, 2, false);

            AddBlockerCorner(1150, 1050, 50, 3, false);

            AddBlockerCorner(-150, 350, 50, 0, false);

            AddBlockerCorner(-150, 150, 50, 3, false);

            AddBlockerCorner(350, -50, 50, 0, false);

            AddBlockerCorner(-950, 450, 50, 3, false);

            AddBlockerCorner(-950, 650, 50, 0, false);

            AddBlockerCorner(-750, 1050, 50, 2, false);

            AddBlockerCorner(-550, 1050, 50, 3, false);

            AddBlockerCorner(-350, 650, 50, 1, false);

            AddBlockerCorner(-350, 450, 50, 2, false);

            AddBlockerCorner(-1550, 1050, 50, 2, false);

            AddBlockerCorner(-1350, 1050, 50, 3, false);

            AddBlockerCorner(-1550, 450, 50, 1, false);

            AddBlockerCorner(-1650, 450, 50, 0, false);

            AddBlockerCorner(-1650, 250, 50, 3, false);

            AddBlockerCorner(-1650, 150, 50, 0, false);            

            AddBlockerCorner(-1650, -50, 50, 3, false);            

            AddBlockerCorner(-1650, -550, 50, 3, false);

            AddBlockerCorner(-1650, -350, 50, 0, false);            

            AddBlockerCorner(-1050, -350, 50, 2, false);

            AddBlockerCorner(1550, -450, 50, 0, false);

            AddBlockerCorner(1450, 1050, 50, 3, true);

            AddBlockerCorner(1250, 1050, 50, 2, true);

            // Fake

            AddBlockerFakeBox(-1250, 0, 50, 150, 0);

            // Fake boxes follow the same size pattern as AddBlockerBox but have no final flag. The
            // call at (0, 850, 150, 50, 1) is wider than tall and takes 1, while the other two
            // take 0.
            AddBlockerFakeBox(-250, 0, 50, 150, 0);

            AddBlockerFakeBox(0, 850, 150, 50, 1);

            // Pills

            //FLASHING PILLS

            AddFlashingPill(-750, -450, 50, 50, 0);

            AddFlashingPill(-50, -350, 50, 50, 0);

            AddFlashingPill(1350, -250, 50, 50, 0);

            AddFlashingPill(350, 250, 50, 50, 0);

            AddFlashingPill(750, 650, 50, 50, 0);

            AddFlashingPill(-1350, -650, 50, 50, 0);


            // Enemies

            AddEnemy(700, 0, 6, EnemyType.BULK, 2);

            // In every AddEnemy call, BULK ends in 2, while LEAPER and CIRCLER end in 0. The third
            // argument is nonzero only for the BULK at (700, 0), which passes 6, and the one at
            // (-1300, -1000), which passes 4.
            AddEnemy(500, -1000, 0, EnemyType.LEAPER, 0);

            AddEnemy(1600, 0, 0, EnemyType.BULK, 2);

            AddEnemy(1150, 1050, 0, EnemyType.BULK, 2);

            AddEnemy(-1600, -600, 0, EnemyType.CIRCLER, 0);

            AddEnemy(-1100, -100, 0, EnemyType.CIRCLER, 0);

            AddEnemy(-100, 700, 0, EnemyType.CIRCLER, 0);

            // The four BULK enemies at (1150, 850), (1250, 850), (1150, 1050) and (1250, 1050)
            // each share their point with a corner blocker.
            AddEnemy(1250, 850, 0, EnemyType.BULK, 2);

            AddEnemy(700, -500, 0, EnemyType.LEAPER, 0);

            AddEnemy(1150, 850, 0, EnemyType.BULK, 2);

            AddEnemy(-400, 400, 0, EnemyType.LEAPER, 0);

            AddEnemy(-1300, -1000, 4, EnemyType.BULK, 2);

            AddEnemy(900, 1000, 0, EnemyType.LEAPER, 0);

            AddEnemy(-600, -1000, 0, EnemyType.LEAPER, 0);

            AddEnemy(-300, -1000, 0, EnemyType.LEAPER, 0);

            AddEnemy(1250, 1050, 0, EnemyType.BULK, 2);

            AddEnemy(400, 0, 0, EnemyType.LEAPER, 0);

            AddEnemy(1600, 300, 0, EnemyType.CIRCLER, 0);

            AddEnemy(1000, -500, 0, EnemyType.CIRCLER, 0);

            // Space Ones

            AddEnemyNGP(750, 950, 6, EnemyType.SKATER, 0);

            // Every AddEnemyNGP call places a SKATER and ends in 0. Only the third argument
            // varies, passing 6, 0, 5 and 4 across the four calls.
            AddEnemyNGP(0, 0, 0, EnemyType.SKATER, 0);
            AddEnemyNGP(1600, -850, 5, EnemyType.SKATER, 0);

            AddEnemyNGP(0, -900, 4, EnemyType.SKATER, 0);

            // Player

            PlayerStart(-1600, 1000, 0);

            // Meta

            AddItem(0, -1200, ItemType.LEVEL_TYPE, 0);

            AddItem(750, -250, ItemType.AMMO_KEY, 0);

            // Seven AMMO_DRONE items are placed in all: this one, two more at (1250, 250) and
            // (1350, 150) in this group, and four after the exit.
            AddItem(-1250, 250, ItemType.AMMO_DRONE, 0);

            AddItem(-1600, 500, ItemType.UPGRADE_STATION, 0);

            AddItem(1600, -400, ItemType.GOLD_LARGE, 0);

            AddItem(-1600, 200, ItemType.XP_DOUBLER, 0);

            AddItem(-850, -1050, ItemType.GOLD_MED, 0);

            AddItem(1250, 250, ItemType.AMMO_DRONE, 0);

            AddItem(1350, 150, ItemType.AMMO_DRONE, 0);

            // Exit

            AddItem(0, -1000, ItemType.EXIT, 0);

            // The exit at (0, -1000) shares its point with a decorator. The LEVEL_TYPE item at (0,
            // -1200) lies 200 beyond it and is the only object whose second coordinate falls
            // outside -1100 to 1100.
            AddItem(950, -250, ItemType.AMMO_KEY, 0);

            AddItem(-450, -250, ItemType.AMMO_DRONE, 0);

            AddItem(-550, -350, ItemType.AMMO_DRONE, 0);

            AddItem(-1150, 350, ItemType.AMMO_DRONE, 0);

            AddItem(-1350, 350, ItemType.AMMO_DRONE, 0);

            AddItem(1600, 900, ItemType.GOLD_MED, 0);

            // Of the sixteen GOLD_MED items, thirteen share a point with a corner blocker, as this
            // one does at (-1650, -50). The three that do not are at (1600, 900), (1600, 1000) and
            // (150, 150).
            AddItem(-1650, -50, ItemType.GOLD_MED, 0);

            AddItem(250, -1050, ItemType.GOLD_MED, 0);

            AddItem(-1450, -350, ItemType.GOLD_MED, 0);

            AddItem(-1650, -350, ItemType.GOLD_MED, 0);

            // This GOLD_MED sits on the trigger's point, 100 along the second coordinate from the
            // one at (1600, 900).
            AddItem(1600, 1000, ItemType.GOLD_MED, 0);

            AddItem(-150, 150, ItemType.GOLD_MED, 0);

            AddItem(-150, 350, ItemType.GOLD_MED, 0);

            AddItem(-750, 1050, ItemType.GOLD_MED, 0);

            AddItem(150, 150, ItemType.GOLD_MED, 0);

            AddItem(950, 650, ItemType.GOLD_MED, 0);

            AddItem(-1050, -350, ItemType.GOLD_MED, 0);

            AddItem(750, -1050, ItemType.GOLD_MED, 0);

            AddItem(-550, 1050, ItemType.GOLD_MED, 0);

            AddItem(1350, -1050, ItemType.GOLD_MED, 0);

            // AUGMENT is the only item added through AddItemNGP. It shares x = -1600 with the
            // player start, the upgrade station and the XP_DOUBLER.
            AddItemNGP(-1600, 800, ItemType.AUGMENT, 0);
        }
    }
}
