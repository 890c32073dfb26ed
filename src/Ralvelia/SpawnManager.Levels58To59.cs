/*
 * Builds two levels, Level58 and Level59, for SpawnManager. Each is a fixed sequence of calls to
 * placement helpers declared elsewhere in the class, and every position and size is a literal, so
 * nothing is computed. Each method first calls SetLevelSize, then places terrain and hazards, then
 * enemies, then the player start and items. Every position passed here is a multiple of 50, the
 * same figure given as SetLevelSize's third argument. Neither method touches a field directly;
 * everything it builds goes through those helpers.
 */
using UnityEngine;
using System.Xml.Serialization;

namespace Ralvelia
{
    public partial class SpawnManager
    {
        /// <summary>
        /// Lays out a wide, shallow map. Many features come in pairs mirrored across y = 0, such as
        /// the crate triggers at (900, ±600), the hole pills at (900, ±450) and the boxes at (1050,
        /// ±300).
        /// </summary>
        public void Level58()
        {
            // Placements below span x from -2150 to 2150 and y from -700 to 700, with one item
            // further out. Changing the size may leave existing coordinates at odd spots, because
            // each position is written independently.
            SetLevelSize(2200, 700, 50);

            // In every laser box and blocker box call in this file, the fifth argument is 1 when
            // the width exceeds the height and 0 otherwise. This one is 15 wide and 150 tall, so
            // it gets 0, while the next two are 100 by 15 and get 1.
            AddBlockerLaserBox(-1350, -450, 15, 150, 0);
            AddBlockerLaserBox(1200, -150, 100, 15, 1);
            AddBlockerLaserBox(1200, 150, 100, 15, 1);
            // These two crate triggers mirror each other across y = 0 and share the last argument
            // 0.
            AddCrateTrigger(900, -600, 0);
            AddCrateTrigger(900, 600, 0);

            // This 50 by 50 trigger sits on the same point, (1800, 0), as one of the warp portals
            // added with channel value 2 further down.
            AddTrigger(1800, 0, 50, 50, 0);
            AddBlockerLaserBox(-150, 0, 15, 100, 0);
            AddBlockerLaserBox(-350, 0, 15, 100, 0);
            // Each 50-size decorator here shares its point with an item or the player start. For
            // example, (-1800, 300) matches the upgrade station, (-1500, 600) the player start and
            // (300, 0) the exit. The two 25-size ones at (1200, ±300) sit at the centers of the
            // four-coin gold squares.
            AddDecorator(-1800, 300, 50, 0, 2);
            AddDecorator(-1500, 600, 50, 0, 2);
            AddDecorator(-2100, -300, 50, 0, 2);
            AddDecorator(-2100, -600, 50, 0, 2);
            AddDecorator(1500, -600, 50, 0, 2);
            AddDecorator(300, 0, 50, 0, 2);
            AddDecorator(1500, 600, 50, 0, 2);
            AddDecorator(1200, 300, 25, 0, 2);
            AddDecorator(1200, -300, 25, 0, 2);
            AddDecorator(-1200, 600, 50, 0, 2);
            // Hole pills take a center, a width and a height, plus a last argument that is 0 in
            // every call in this file. Most appear as mirrored pairs.
            AddHolePill(900, -450, 100, 50, 0);
            AddHolePill(150, 0, 50, 100, 0);
            AddHolePill(900, 450, 100, 50, 0);
            AddHolePill(1350, 300, 50, 100, 0);
            AddHolePill(1350, -300, 50, 100, 0);
            AddHolePill(-1350, 300, 50, 100, 0);
            AddHolePill(1650, 0, 50, 100, 0);
            AddHolePill(-950, 450, 50, 150, 0);
            AddHolePill(-950, -450, 50, 150, 0);
            AddHolePill(0, -150, 100, 50, 0);
            AddHolePill(0, 150, 100, 50, 0);

            // Every circle in this file uses size 50 and false. Only the position and the last
            // argument change, and that argument takes values such as 0, 3, 6, 7, 9, 11, 12, 13
            // and 14.
            AddBlockerCircle(-1350, -650, 50, false, 9);
            AddBlockerCircle(1650, -150, 50, false, 3);
            AddBlockerCircle(1650, 150, 50, false, 3);
            AddBlockerCircle(1650, -450, 50, false, 11);
            AddBlockerCircle(1650, 450, 50, false, 7);
            AddBlockerCircle(1950, 450, 50, false, 12);
            AddBlockerCircle(1950, -450, 50, false, 12);
            AddBlockerCircle(1350, -450, 50, false, 13);
            AddBlockerCircle(1350, 450, 50, false, 14);
            AddBlockerCircle(750, -450, 50, false, 0);

            AddBlockerCircle(750, 450, 50, false, 0);

            // Circles around the twin lasers at x = -150 and x = -350 are laid out in ±y pairs,
            // often with different last arguments on each side, for example 9 at (-350, 350) and 6
            // at (-350, -350).
            AddBlockerCircle(-350, 350, 50, false, 9);
            AddBlockerCircle(-650, 150, 50, false, 0);
            AddBlockerCircle(-650, -150, 50, false, 0);
            AddBlockerCircle(-350, -350, 50, false, 6);
            AddBlockerCircle(-1350, -250, 50, false, 6);
            AddBlockerCircle(-950, -150, 50, false, 12);
            AddBlockerCircle(-950, 150, 50, false, 12);
            AddBlockerCircle(-1350, 450, 50, false, 6);
            AddBlockerCircle(-1950, 150, 50, false, 7);
            AddBlockerCircle(1950, 150, 50, false, 12);
            AddBlockerCircle(-350, 550, 50, false, 0);
            AddBlockerCircle(150, 550, 50, false, 0);
            AddBlockerCircle(1050, 450, 50, false, 11);
            AddBlockerCircle(1050, -450, 50, false, 7);
            AddBlockerCircle(150, -150, 50, false, 3);
            AddBlockerCircle(150, 150, 50, false, 3);
            AddBlockerCircle(-350, 150, 50, false, 7);
            AddBlockerCircle(-350, -150, 50, false, 11);
            AddBlockerCircle(1050, -150, 50, false, 13);
            AddBlockerCircle(150, -550, 50, false, 0);
            AddBlockerCircle(-350, -550, 50, false, 0);
            AddBlockerCircle(1350, 150, 50, false, 0);
            AddBlockerCircle(1350, -150, 50, false, 0);
            AddBlockerCircle(1950, -150, 50, false, 12);
            AddBlockerCircle(-1650, 450, 50, false, 0);
            AddBlockerCircle(-1950, 450, 50, false, 9);
            AddBlockerCircle(1050, 150, 50, false, 14);

            AddBlockerCircle(150, -350, 50, false, 0);
            AddBlockerCircle(150, 350, 50, false, 0);
            AddBlockerCircle(-150, -150, 50, false, 12);
            AddBlockerCircle(-150, 150, 50, false, 12);

            // Box arguments are center, width, height, the orientation flag described above, and a
            // bool. The bool is true only for the boxes at (750, ±600) and at x = 1500 and x =
            // 2100, next to the true-flagged corners.
            AddBlockerBox(-1350, -700, 50, 50, 0, false);
            AddBlockerBox(-1350, -200, 50, 50, 0, false);
            AddBlockerBox(1500, -150, 150, 50, 1, true);
            AddBlockerBox(600, 150, 450, 50, 1, false);
            AddBlockerBox(-350, -250, 50, 100, 0, false);
            AddBlockerBox(-350, 250, 50, 100, 0, false);
            AddBlockerBox(750, 600, 50, 150, 0, true);
            AddBlockerBox(750, -600, 50, 150, 0, true);
            AddBlockerBox(1050, 300, 50, 150, 0, false);
            AddBlockerBox(1200, 450, 150, 50, 1, false);
            AddBlockerBox(1050, -300, 50, 150, 0, false);
            AddBlockerBox(1200, -450, 150, 50, 1, false);
            AddBlockerBox(1800, -150, 150, 50, 1, false);
            AddBlockerBox(1350, -600, 50, 150, 0, false);
            AddBlockerBox(1350, 600, 50, 150, 0, false);
            // At 650 by 50, this is the longest box in the level, and it lies along y = -150 on
            // the left side. Together with the 500-wide box at y = 150, it frames the left wind
            // rect at (-1450, 0).
            AddBlockerBox(-1600, -150, 650, 50, 1, false);
            AddBlockerBox(-1350, 600, 50, 150, 0, false);
            AddBlockerBox(600, -150, 450, 50, 1, false);

            AddBlockerBox(-250, 150, 100, 50, 1, false);
            AddBlockerBox(-250, -150, 100, 50, 1, false);
            AddBlockerBox(2100, -150, 150, 50, 1, true);
            AddBlockerBox(1800, 450, 150, 50, 1, false);
            AddBlockerBox(1650, 600, 50, 150, 0, false);
            AddBlockerBox(1650, -600, 50, 150, 0, false);
            AddBlockerBox(1800, -450, 150, 50, 1, false);
            AddBlockerBox(-1450, 150, 500, 50, 1, false);
            AddBlockerBox(2100, 150, 150, 50, 1, true);
            AddBlockerBox(1800, 150, 150, 50, 1, false);
            AddBlockerBox(1500, 150, 150, 50, 1, true);
            AddBlockerBox(-1950, 300, 50, 150, 0, false);

            // Corners take a position, size 50, a fourth argument from 0 to 3 and a bool. The bool
            // is true only at (650, ±650), (850, ±650) and on the x = 2150 edge.
            AddBlockerCorner(-2150, -50, 50, 0, false);
            AddBlockerCorner(-1450, -250, 50, 2, false);
            AddBlockerCorner(-1250, -250, 50, 3, false);
            AddBlockerCorner(-1250, -650, 50, 0, false);
            AddBlockerCorner(-1450, -650, 50, 1, false);
            AddBlockerCorner(950, -250, 50, 2, false);
            AddBlockerCorner(950, 250, 50, 1, false);
            AddBlockerCorner(650, -650, 50, 1, true);
            AddBlockerCorner(-250, 250, 50, 0, false);
            AddBlockerCorner(850, -650, 50, 0, true);
            AddBlockerCorner(850, 650, 50, 3, true);
            AddBlockerCorner(650, 650, 50, 2, true);
            AddBlockerCorner(-250, -250, 50, 3, false);
            AddBlockerCorner(1550, -650, 50, 1, false);
            AddBlockerCorner(1450, -650, 50, 0, false);
            AddBlockerCorner(1750, -650, 50, 0, false);
            AddBlockerCorner(1750, -550, 50, 3, false);
            AddBlockerCorner(1150, -350, 50, 0, false);
            AddBlockerCorner(1250, -550, 50, 2, false);
            AddBlockerCorner(1250, 650, 50, 2, false);
            AddBlockerCorner(1250, 550, 50, 1, false);
            AddBlockerCorner(1150, 350, 50, 3, false);
            AddBlockerCorner(1450, 650, 50, 3, false);
            AddBlockerCorner(1550, 650, 50, 2, false);
            AddBlockerCorner(1750, 650, 50, 3, false);
            AddBlockerCorner(1750, 550, 50, 0, false);
            AddBlockerCorner(2150, 250, 50, 1, true);
            AddBlockerCorner(2150, -50, 50, 1, true);
            AddBlockerCorner(2150, 50, 50, 2, true);
            AddBlockerCorner(2150, -250, 50, 2, true);
            AddBlockerCorner(1250, -650, 50, 1, false);
            AddBlockerCorner(-1250, 650, 50, 3, false);
            AddBlockerCorner(-1450, 650, 50, 2, false);
            AddBlockerCorner(-2150, -250, 50, 3, false);
            AddBlockerCorner(-1850, 250, 50, 0, false);

            // Each wind rect center gets two calls with the same height and last argument but
            // widths 50 apart: 450 and 500 at (-1450, 0), and 350 and 300 at (700, 0). The left
            // pair uses 1 as its last argument and the right pair uses 3.
            AddBlockerWindRect(-1450, 0, 450, 100, 1);
            AddBlockerWindRect(700, 0, 350, 100, 3);
            AddBlockerWindRect(700, 0, 300, 100, 3);
            AddBlockerWindRect(-1450, 0, 500, 100, 1);

            // Every enemy call in this level ties the third and fifth arguments to the type.
            // SUPERBLADE gets 0 and 1, FRENZY gets 2 and 1, and CROSS gets 0 and 0.
            AddEnemy(250, -550, 0, EnemyType.SUPERBLADE, 1);
            AddEnemy(1600, 300, 2, EnemyType.FRENZY, 1);
            AddEnemy(1900, 300, 2, EnemyType.FRENZY, 1);
            AddEnemy(-1150, -450, 2, EnemyType.FRENZY, 1);
            AddEnemy(-1150, 450, 2, EnemyType.FRENZY, 1);
            AddEnemy(-650, 450, 2, EnemyType.FRENZY, 1);
            AddEnemy(-650, -450, 2, EnemyType.FRENZY, 1);
            AddEnemy(900, -300, 0, EnemyType.CROSS, 0);
            AddEnemy(900, 300, 0, EnemyType.CROSS, 0);
            AddEnemy(-1950, -450, 0, EnemyType.CROSS, 0);
            AddEnemy(-100, -300, 2, EnemyType.FRENZY, 1);
            AddEnemy(-100, 300, 2, EnemyType.FRENZY, 1);

            // Three SUPERBLADE enemies run along y = 550 at x = 250 and -150, matched by 250 and
            // -150 on y = -550. The last of them is added separately, after the mines.
            AddEnemy(250, 550, 0, EnemyType.SUPERBLADE, 1);
            AddEnemy(-150, 550, 0, EnemyType.SUPERBLADE, 1);
            AddEnemy(750, -300, 0, EnemyType.SUPERBLADE, 1);
            AddEnemy(750, 300, 0, EnemyType.SUPERBLADE, 1);
            AddEnemy(1800, -300, 0, EnemyType.CROSS, 0);
            AddEnemy(650, 250, 0, EnemyType.SUPERBLADE, 1);
            AddEnemy(650, -250, 0, EnemyType.SUPERBLADE, 1);
            AddEnemy(-1600, -450, 2, EnemyType.FRENZY, 1);

            // Every mine here goes through AddEnemyNGP rather than AddEnemy, and each uses third
            // argument 2 and last argument 1. Three of them cluster near the ammo keys in the
            // lower left corner.
            AddEnemyNGP(1200, 0, 2, EnemyType.MINE, 1);
            AddEnemyNGP(-1950, -600, 2, EnemyType.MINE, 1);
            AddEnemyNGP(-800, 150, 2, EnemyType.MINE, 1);
            AddEnemyNGP(-800, -150, 2, EnemyType.MINE, 1);
            AddEnemyNGP(-500, -150, 2, EnemyType.MINE, 1);
            AddEnemyNGP(-500, 150, 2, EnemyType.MINE, 1);
            AddEnemyNGP(-2100, -450, 2, EnemyType.MINE, 1);
            AddEnemyNGP(-1950, -300, 2, EnemyType.MINE, 1);
            AddEnemyNGP(2100, 0, 2, EnemyType.MINE, 1);

            AddEnemy(-150, -550, 0, EnemyType.SUPERBLADE, 1);

            // The player starts on the point marked by the decorator at (-1500, 600).
            PlayerStart(-1500, 600);
            AddItem(300, 0, ItemType.EXIT);
            // The four ammo keys sit at (-2100, -300), (-2100, -600), (1500, 600) and (1500,
            // -600), and each matches a decorator.
            AddItem(-2100, -300, ItemType.AMMO_KEY);
            AddItem(-2100, -600, ItemType.AMMO_KEY);
            // At y = -800, this item lies beyond the ±700 y-extent used by every other placement
            // in the level.
            AddItem(0, -800, ItemType.LEVEL_TYPE);

            AddItem(1500, 600,ItemType.AMMO_KEY);

            // Each portal channel value 0, 1 and 2 appears on exactly two portals: (0, 0) with
            // (1800, 0), (1200, -600) with (1800, -600), and (1800, 600) with (1200, 600).
            AddItem(0, 0, ItemType.WARP_PORTAL, 2);
            AddItem(1800, 0, ItemType.WARP_PORTAL, 2);
            AddItem(1200, -600, ItemType.WARP_PORTAL, 0);
            AddItem(1800, -600, ItemType.WARP_PORTAL, 0);
            AddItem(1800, 600, ItemType.WARP_PORTAL, 1);
            AddItem(1200, 600, ItemType.WARP_PORTAL, 1);

            AddItem(1500, -600, ItemType.AMMO_KEY);

            // The seven large gold items, together with the one at (1250, -350) below, fill the
            // corners of two 100-unit squares at x = 1150 and x = 1250. One square spans y from
            // -350 to -250 and the other from 250 to 350, around the decorators at (1200, ±300).
            AddItem(1150, -350, ItemType.GOLD_LARGE);
            AddItem(-1800, 300, ItemType.UPGRADE_STATION);

            // The eight drones form two groups of four on the left edge, one near (-2100, 600) and
            // one near (-2100, 0). The positions are 50 apart.
            AddItem(-2150, 650,ItemType.AMMO_DRONE);
            AddItem(-2050, 650,ItemType.AMMO_DRONE);
            AddItem(-2100, 600,ItemType.AMMO_DRONE);
            AddItem(-2150, 550,ItemType.AMMO_DRONE);
            AddItem(-2150, 50,ItemType.AMMO_DRONE);
            AddItem(-2100, 0,ItemType.AMMO_DRONE);
            AddItem(-2050, -50,ItemType.AMMO_DRONE);
            AddItem(-2150, -50,ItemType.AMMO_DRONE);
            AddItem(1250, -350, ItemType.GOLD_LARGE);
            AddItem(1250, -250, ItemType.GOLD_LARGE);
            AddItem(1150, -250, ItemType.GOLD_LARGE);
            AddItem(1150, 250, ItemType.GOLD_LARGE);
            AddItem(1250, 250, ItemType.GOLD_LARGE);
            AddItem(1250, 350, ItemType.GOLD_LARGE);
            AddItem(1150, 350, ItemType.GOLD_LARGE);
            // Two of these medium gold items share points with corners, at (-1250, -650) and
            // (-1250, -250).
            AddItem(-1250, -650, ItemType.GOLD_MED);
            AddItem(-1250, -250, ItemType.GOLD_MED);
            AddItem(-1250, 250, ItemType.GOLD_MED);
            AddItem(-1200, 600, ItemType.XP_DOUBLER);

            // These two gold items sit on the y = ±50 lines, between the boxes at (-250, ±150).
            AddItem(-250, 50, ItemType.GOLD_MED);
            AddItem(-250, -50, ItemType.GOLD_MED);
        }

        /// <summary>
        /// Lays out a taller, near-square map. Many features mirror across y = 0 around a central
        /// corridor framed by the wind rects and the long boxes at y = ±150.
        /// </summary>
        public void Level59()
        {
            // Placements below span x from -1350 to 1350 and y from -1050 to 1050.
            SetLevelSize(1400, 1100, 50);
            // Each of the three crates in this level sits on a decorator point: (1300, -700),
            // (-600, 300) and (1100, 300).
            AddCrate(1300, -700);

            // The two 200 by 15 lasers lie across x = 0 at y = 150 and y = 550. Following the
            // width-over-height rule, both get 1, and the exit at (0, 700) lies just beyond them.
            AddBlockerLaserBox(0, 150, 200, 15, 1);
            AddBlockerLaserBox(0, 550, 200, 15, 1);
            AddCrate(-600, 300);
            AddCrate(1100, 300);
            // As in Level58, each decorator shares its point with a crate, an item or the player
            // start. For example, (-1300, 1000) is the start, (0, 700) the exit and (1300, -1000)
            // a large gold item.
            AddDecorator(-1300, 500, 50, 0, 2);
            AddDecorator(-1300, 1000, 50, 0, 2);
            AddDecorator(-1300, -300, 50, 0, 2);
            AddDecorator(0, 700, 50, 0, 2);
            AddDecorator(1300, -700, 50, 0, 2);
            AddDecorator(-1300, -1000, 50, 0, 2);
            AddDecorator(1300, -1000, 50, 0, 2);
            AddDecorator(1100, 700, 50, 0, 2);
            AddDecorator(1100, 300, 50, 0, 2);
            AddDecorator(-600, 300, 50, 0, 2);
            AddDecorator(1300, 300, 50, 0, 2);
            // Three of these four hole pills are 50 by 150. The one at (850, -700) is 50 by 100.
            AddHolePill(-250, -350, 50, 150, 0);
            AddHolePill(250, -350, 50, 150, 0);
            AddHolePill(-250, 350, 50, 150, 0);
            AddHolePill(850, -700, 50, 100, 0);

            // All circles again use size 50 and false. Many form ±y pairs around x = ±250 and
            // ±450, with different last arguments.
            AddBlockerCircle(-250, -850, 50, false, 14);
            AddBlockerCircle(250, -850, 50, false, 7);
            AddBlockerCircle(-1150, 850, 50, false, 6);
            AddBlockerCircle(-250, 850, 50, false, 11);
            AddBlockerCircle(250, 850, 50, false, 13);
            AddBlockerCircle(950, 850, 50, false, 11);
            AddBlockerCircle(1150, 850, 50, false, 12);
            AddBlockerCircle(-1150, 550, 50, false, 9);
            AddBlockerCircle(450, 350, 50, false, 9);
            AddBlockerCircle(-450, -350, 50, false, 6);
            AddBlockerCircle(-450, -550, 50, false, 12);
            AddBlockerCircle(-250, 150, 50, false, 12);

            AddBlockerCircle(-450, 350, 50, false, 9);
            AddBlockerCircle(250, -150, 50, false, 3);
            AddBlockerCircle(-250, -150, 50, false, 12);
            AddBlockerCircle(-1150, 150, 50, false, 3);
            AddBlockerCircle(250, 150, 50, false, 7);
            AddBlockerCircle(-950, 550, 50, false, 0);
            AddBlockerCircle(-1150, -350, 50, false, 6);
            AddBlockerCircle(450, -550, 50, false, 12);

            AddBlockerCircle(450, -350, 50, false, 6);
            AddBlockerCircle(950, 350, 50, false, 9);
            AddBlockerCircle(950, 550, 50, false, 7);
            AddBlockerCircle(-950, 850, 50, false, 0);
            AddBlockerCircle(-650, 850, 50, false, 0);
            AddBlockerCircle(-250, 550, 50, false, 6);
            AddBlockerCircle(-250, -550, 50, false, 9);
            AddBlockerCircle(250, -550, 50, false, 11);
            AddBlockerCircle(1150, 550, 50, false, 12);
            AddBlockerCircle(-1150, -850, 50, false, 12);
            AddBlockerCircle(1150, -150, 50, false, 12);
            AddBlockerCircle(1150, -850, 50, false, 7);
            AddBlockerCircle(1150, -350, 50, false, 9);
            AddBlockerCircle(-650, -850, 50, false, 3);
            AddBlockerCircle(650, -850, 50, false, 12);
            AddBlockerCircle(450, 850, 50, false, 6);
            AddBlockerCircle(750, 850, 50, false, 0);
            AddBlockerCircle(850, -550, 50, false, 0);
            AddBlockerCircle(850, -850, 50, false, 0);
            AddBlockerCircle(-850, -850, 50, false, 9);
            AddBlockerCircle(-850, -550, 50, false, 3);
            AddBlockerCircle(-1150, -550, 50, false, 0);
            AddBlockerCircle(-450, 550, 50, false, 0);
            AddBlockerCircle(-450, 850, 50, false, 0);
            AddBlockerCircle(450, 550, 50, false, 0);
            AddBlockerCircle(-1150, 350, 50, false, 14);
            
            // All boxes here pass false, and each follows the width-over-height rule for the fifth
            // argument. The 600-long boxes at (-850, -150) and (850, 150), together with the
            // 450-long ones, border the wind rects on y = 0.
            AddBlockerBox(0, 850, 250, 50, 1, false);
            AddBlockerBox(1050, 850, 100, 50, 1, false);
            AddBlockerBox(-1150, 450, 50, 100, 0, false);
            AddBlockerBox(700, -150, 450, 50, 1, false);
            AddBlockerBox(-850, -150, 600, 50, 1, false);
            AddBlockerBox(-700, 150, 450, 50, 1, false);
            AddBlockerBox(850, 150, 600, 50, 1, false);
            AddBlockerBox(250, 500, 50, 350, 0, false);
            AddBlockerBox(-1150, 1000, 50, 150, 0, false);
            AddBlockerBox(450, 250, 50, 100, 0, false);
            AddBlockerBox(-1150, -250, 50, 100, 0, false);
            AddBlockerBox(450, -250, 50, 100, 0, false);
            AddBlockerBox(-450, -250, 50, 100, 0, false);
            AddBlockerBox(350, -550, 100, 50, 1, false);
            AddBlockerBox(-450, 250, 50, 100, 0, false);
            AddBlockerBox(-250, 700, 50, 150, 0, false);
            AddBlockerBox(-250, -700, 50, 150, 0, false);
            AddBlockerBox(250, -700, 50, 150, 0, false);
            AddBlockerBox(1050, 550, 100, 50, 1, false);
            AddBlockerBox(950, 700, 50, 150, 0, false);
            AddBlockerBox(950, 250, 50, 100, 0, false);
            AddBlockerBox(1300, -850, 150, 50, 1, false);
            AddBlockerBox(1150, -600, 50, 250, 0, false);
            AddBlockerBox(-450, -850, 200, 50, 1, false);
            AddBlockerBox(450, -850, 200, 50, 1, false);
            AddBlockerBox(450, 1000, 50, 150, 0, false);
            AddBlockerBox(-1300, -850, 150, 50, 1, false);
            AddBlockerBox(-650, -550, 200, 50, 1, false);
            AddBlockerBox(-850, -1000, 50, 150, 0, false);
            AddBlockerBox(-1300, 350, 150, 50, 1, false);

            
            // Corners at (±350, ±250) share points with the four warp portals. Those at (±550,
            // -250) share points with medium gold items.
            AddBlockerCorner(550, -250, 50, 3, false);
            AddBlockerCorner(350, -250, 50, 2, false);
            AddBlockerCorner(-550, -250, 50, 2, false);
            AddBlockerCorner(-350, -250, 50, 3, false);
            AddBlockerCorner(-550, 250, 50, 1, false);
            AddBlockerCorner(-1250, 450, 50, 1, false);
            AddBlockerCorner(1350, -950, 50, 2, false);
            AddBlockerCorner(1350, 50, 50, 2, false);
            AddBlockerCorner(1350, 250, 50, 1, false);
            AddBlockerCorner(1050, 650, 50, 0, false);
            AddBlockerCorner(1050, 750, 50, 3, false);
            AddBlockerCorner(150, 750, 50, 2, false);
            AddBlockerCorner(-150, 750, 50, 3, false);
            AddBlockerCorner(350, -750, 50, 0, false);
            AddBlockerCorner(-1250, 1050, 50, 2, false);
            AddBlockerCorner(-1050, 1050, 50, 3, false);
            AddBlockerCorner(-350, -750, 50, 1, false);
            AddBlockerCorner(-1350, -250, 50, 3, false);
            AddBlockerCorner(-1350, -50, 50, 0, false);
            AddBlockerCorner(350, -650, 50, 3, false);
            // Two corners are placed at (350, 250), with fourth arguments 0 and 1, so that point
            // gets both pieces.
            AddBlockerCorner(350, 250, 50, 0, false);
            AddBlockerCorner(350, 250, 50, 1, false);
            AddBlockerCorner(550, 250, 50, 0, false);
            AddBlockerCorner(850, 250, 50, 1, false);
            AddBlockerCorner(1050, 250, 50, 0, false);
            AddBlockerCorner(-1350, 250, 50, 3, false);
            AddBlockerCorner(550, 1050, 50, 3, false);
            AddBlockerCorner(350, 1050, 50, 2, false);
            AddBlockerCorner(-1350, -750, 50, 0, false);
            AddBlockerCorner(-1350, -950, 50, 3, false);
            AddBlockerCorner(-950, -1050, 50, 1, false);
            AddBlockerCorner(-750, -1050, 50, 0, false);
            AddBlockerCorner(-350, 250, 50, 0, false);
            AddBlockerCorner(-1250, -250, 50, 2, false);
            AddBlockerCorner(-1050, -250, 50, 3, false);
            AddBlockerCorner(-1350, 450, 50, 0, false);
            AddBlockerCorner(1250, -750, 50, 0, false);
            AddBlockerCorner(1350, -750, 50, 1, false);



            // One wind rect at (0, -700) uses last argument 0. The side ones repeat the Level58
            // pattern: two calls per center with widths 50 apart, 1 on the left at x = -700 and 3
            // on the right at x = 700.
            AddBlockerWindRect(0, -700, 200, 150, 0);
            AddBlockerWindRect(-700, 0, 450, 100, 1);
            AddBlockerWindRect(700, 0, 450, 100, 3);
            AddBlockerWindRect(700, 0, 400, 100, 3);
            AddBlockerWindRect(-700, 0, 400, 100, 1);

            // DASHER always gets 0 and 2 here, and CIRCLER gets 0 and 0. TANK keeps last argument
            // 1, but its third argument varies: 6 at (800, 700) and (0, 1000), 0 at (-1000, -300)
            // and 4 at (0, -1000).
            AddEnemy(-100, -400, 0, EnemyType.DASHER, 2);
            AddEnemy(800, 700, 6, EnemyType.TANK, 1);
            AddEnemy(0, 1000, 6, EnemyType.TANK, 1);
            AddEnemy(100, -400, 0, EnemyType.DASHER, 2);
            AddEnemy(-1000, -300, 0, EnemyType.TANK, 1);
            AddEnemy(0, -1000, 4, EnemyType.TANK, 1);
            AddEnemy(0, 400, 0, EnemyType.DASHER, 2);
            AddEnemy(-400, 700, 0, EnemyType.DASHER, 2);
            AddEnemy(1300, 1000, 0, EnemyType.DASHER, 2);
            AddEnemy(400, -700, 0, EnemyType.DASHER, 2);
            AddEnemy(600, 300, 0, EnemyType.CIRCLER, 0);
            AddEnemy(800, 300, 0, EnemyType.CIRCLER, 0);
            AddEnemy(1300, 0, 0, EnemyType.CIRCLER, 0);
            AddEnemy(-1300, 0, 0, EnemyType.CIRCLER, 0);
            AddEnemy(-1000, -1000, 0, EnemyType.CIRCLER, 0);

            // Three FRENZY enemies cluster around the origin at (-100, 0), (0, 50) and (100, 0).
            // The other pairs sit in corners, with third argument 6, except the two on the left,
            // which use 2.
            AddEnemyNGP(-100, 0, 6, EnemyType.FRENZY, 1);
            AddEnemyNGP(0, 50, 6, EnemyType.FRENZY, 1);
            AddEnemyNGP(100, 0, 6, EnemyType.FRENZY, 1);
            AddEnemyNGP(1250, 450, 6, EnemyType.FRENZY, 1);
            AddEnemyNGP(1250, 650, 6, EnemyType.FRENZY, 1);
            AddEnemyNGP(1150, -950, 6, EnemyType.FRENZY, 1);
            AddEnemyNGP(1150, -1050, 6, EnemyType.FRENZY, 1);
            AddEnemyNGP(-1350, -450, 2, EnemyType.FRENZY, 1);
            AddEnemyNGP(-1250, -650, 2, EnemyType.FRENZY, 1);

            // The player starts at (-1300, 1000), which has a decorator and the ring of four
            // drones just to its right.
            PlayerStart(-1300, 1000);
            AddItem(0, 700, ItemType.EXIT);
            AddItem(-1300, 500, ItemType.UPGRADE_STATION);

            // Two portals pass channel 2 and sit at (-350, ±250). The two at (350, ±250) omit the
            // fourth argument and use the call form without it.
            AddItem(-350, -250, ItemType.WARP_PORTAL, 2);
            AddItem(1100, 700, ItemType.AMMO_KEY);
            AddItem(-350, 250, ItemType.WARP_PORTAL, 2);
            AddItem(350, -250, ItemType.WARP_PORTAL);
            AddItem(350, 250, ItemType.WARP_PORTAL);

            AddItem(-1300, -300,ItemType.AMMO_KEY);


            AddItem(1300, -1000, ItemType.GOLD_LARGE);

            AddItem(-1300, -1000, ItemType.XP_DOUBLER);

            AddItem(-950, 1050,ItemType.AMMO_DRONE);
            AddItem(-1050, 1050,ItemType.AMMO_DRONE);
            AddItem(-1000, 1000,ItemType.AMMO_DRONE);
            AddItem(-1050, 950,ItemType.AMMO_DRONE);

            AddItem(1300, 300, ItemType.GOLD_LARGE);
            // Each of these medium gold items sits on a corner point: (-1350, -750), (-750,
            // -1050), (±550, -250), (550, 1050) and (350, 1050).
            AddItem(-1350, -750, ItemType.GOLD_MED);
            AddItem(-750, -1050, ItemType.GOLD_MED);
            AddItem(550, -250, ItemType.GOLD_MED);
            AddItem(-550, -250, ItemType.GOLD_MED);
            AddItem(550, 1050, ItemType.GOLD_MED);
            AddItem(350, 1050, ItemType.GOLD_MED);
        }
    }
}
