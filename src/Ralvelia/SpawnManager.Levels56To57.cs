/*
 * Builds two fixed level layouts by making straight-line calls with literal coordinates to
 * placement helpers of the same partial SpawnManager class. Each level method calls SetLevelSize
 * first. It then adds, roughly in this order, triggers, crates, decorators, hole pills, blockers,
 * enemies, the player start and items, with no branching or loops, so a layout is exactly the
 * sequence of calls shown. Positions are multiples of 50, apart from the LEVEL_TYPE item in
 * Level56. Many objects in one group sit on the same point as an object in another group, so
 * changing a position usually means changing every call that shares it.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace Ralvelia
{
    public partial class SpawnManager
    {

        //--------------------------------------------------------------
        //LEVEL 56
        public void Level56()
        {
            //LEVEL 56
            SetLevelSize(1400, 1100, 50.0f);

            // The two crate triggers sit at (1000, -400) and (-1300, 1000), and the crate sits at
            // (1300, 700); a decorator further down is placed on each of those three points.
            AddCrateTrigger(1000, -400f, 0);

            // In every box-shaped blocker call in this file, the fifth argument is 0 when the
            // third value is not larger than the fourth and 1 when it is larger. Here 15 by 100
            // goes with 0 and 100 by 15 goes with 1.
            AddBlockerLaserBox(-1150, -400, 15, 100f, 0);
            AddBlockerLaserBox(-1300, -250, 100, 15f, 1);
            AddCrateTrigger(-1300, 1000, 0);
            AddBlockerLaserBox(-850, -400, 15, 100f, 0);

            AddCrate(1300, 700, 0);


            // Each of these thirteen decorators shares its coordinates with a crate, crate
            // trigger, item or the player start further down. For example, (-700, -1000) matches
            // the UPGRADE_STATION and (-1300, -1000) matches PlayerStart. Moving either call
            // without the other separates them.
            AddDecorator(-700, -1000, 50, 0, 2);
            AddDecorator(-1300, 400, 50, 0, 2);
            AddDecorator(1000, -400, 50, 0, 2);
            AddDecorator(1300, 1000, 50, 0, 2);
            AddDecorator(1300, -1000, 50, 0, 2);
            AddDecorator(-1300, 100, 50, 0, 2);
            AddDecorator(-1300, 1000, 50, 0, 2);
            AddDecorator(700, -400, 50, 0, 2);
            AddDecorator(-1300, -700, 50, 0, 2);
            AddDecorator(1300, 700, 50, 0, 2);
            AddDecorator(-700, 1000, 50, 0, 2);
            AddDecorator(-1300, 700, 50, 0, 2);
            AddDecorator(-1300, -1000, 50, 0, 2);

            // All nine hole pills pass 0 as the last argument whatever their proportions, unlike
            // the box calls. Their sizes are 100 by 50, 50 by 100 or 50 by 200.
            AddHolePill(700, -550, 100, 50, 0);
            AddHolePill(1150, 0, 50, 200, 0);
            AddHolePill(850, -400, 50, 100, 0);
            AddHolePill(150, 0, 50, 200, 0);
            AddHolePill(-1000, -250, 100, 50, 0);
            AddHolePill(150, 700, 50, 100, 0);
            AddHolePill(-700, 250, 100, 50, 0);
            AddHolePill(-700, 550, 100, 50, 0);
            AddHolePill(-1000, -550, 100, 50, 0);

            // Every circle in both levels passes 50 and false, and every centre has odd multiples
            // of 50 as its coordinates, such as (150, 550) or (-850, -50). Only the last argument
            // varies, and it takes the values 0, 3, 6, 7, 9, 11, 12, 13 and 14.
            AddBlockerCircle(150, 550, 50, false, 0);
            AddBlockerCircle(150, 250, 50, false, 0);
            AddBlockerCircle(150, -250, 50, false, 12);
            AddBlockerCircle(-850, -250, 50, false, 6);
            AddBlockerCircle(-150, -250, 50, false, 11);
            AddBlockerCircle(-550, 250, 50, false, 6);
            AddBlockerCircle(550, 550, 50, false, 9);
            AddBlockerCircle(-1150, -850, 50, false, 14);
            AddBlockerCircle(-150, 850, 50, false, 0);
            AddBlockerCircle(850, 550, 50, false, 11);
            AddBlockerCircle(850, -550, 50, false, 0);
            AddBlockerCircle(550, -550, 50, false, 12);
            AddBlockerCircle(350, -550, 50, false, 3);
            AddBlockerCircle(-150, -550, 50, false, 6);
            AddBlockerCircle(-550, -550, 50, false, 13);
            AddBlockerCircle(-850, -550, 50, false, 11);
            AddBlockerCircle(-1150, -550, 50, false, 9);
            AddBlockerCircle(-1150, -250, 50, false, 6);
            AddBlockerCircle(-850, 550, 50, false, 0);
            AddBlockerCircle(-150, 550, 50, false, 0);
            AddBlockerCircle(-150, 250, 50, false, 0);
            AddBlockerCircle(1150, 550, 50, false, 14);
            AddBlockerCircle(850, 250, 50, false, 7);
            AddBlockerCircle(1150, 250, 50, false, 12);
            AddBlockerCircle(1150, -250, 50, false, 0);
            AddBlockerCircle(850, -250, 50, false, 12);
            AddBlockerCircle(550, -250, 50, false, 3);
            AddBlockerCircle(150, -850, 50, false, 12);
            AddBlockerCircle(-550, -250, 50, false, 0);
            AddBlockerCircle(550, 250, 50, false, 6);
            AddBlockerCircle(-850, 250, 50, false, 12);
            AddBlockerCircle(1150, 850, 50, false, 11);
            AddBlockerCircle(150, 850, 50, false, 0);
            AddBlockerCircle(-850, -750, 50, false, 6);
            AddBlockerCircle(-850, -950, 50, false, 0);
            AddBlockerCircle(-850, -50, 50, false, 9);
            AddBlockerCircle(-550, -1050, 50, false, 9);
            AddBlockerCircle(-550, -850, 50, false, 6);
            AddBlockerCircle(1050, -550, 50, false, 3);
            AddBlockerCircle(850, -850, 50, false, 9);
            AddBlockerCircle(-150, -850, 50, false, 3);
            AddBlockerCircle(150, -550, 50, false, 0);
            AddBlockerCircle(-350, -550, 50, false, 0);
            AddBlockerCircle(-350, 550, 50, false, 0);
            AddBlockerCircle(350, 550, 50, false, 0);

            // These boxes follow the same shape pairing as the laser boxes: 50 by 150 gives 0 and
            // 150 by 50 gives 1. The square 50 by 50 box at (-550, -1100) takes 0. The trailing
            // bool is true for only three boxes: (-1150, 550), (550, -400) and (-850, 850).
            AddBlockerBox(-150, -400, 50, 150, 0, false);
            AddBlockerBox(-1300, -850, 150, 50, 1, false);
            AddBlockerBox(-1150, 550, 300, 50, 1, true);
            AddBlockerBox(450, -550, 100, 50, 1, false);
            AddBlockerBox(-550, -700, 50, 150, 0, false);
            AddBlockerBox(1250, -550, 200, 50, 1, false);
            AddBlockerBox(1000, 550, 150, 50, 1, false);
            AddBlockerBox(550, -400, 50, 150, 0, true);
            AddBlockerBox(-850, 850, 50, 300, 0, true);
            AddBlockerBox(700, -250, 150, 50, 1, false);
            AddBlockerBox(-1150, 0, 50, 250, 0, false);
            AddBlockerBox(850, 400, 50, 150, 0, false);
            AddBlockerBox(550, 400, 50, 150, 0, false);
            AddBlockerBox(-1150, 250, 300, 50, 1, false);
            AddBlockerBox(1150, 700, 50, 150, 0, false);
            AddBlockerBox(1000, 250, 150, 50, 1, false);
            AddBlockerBox(0, -850, 150, 50, 1, false);
            AddBlockerBox(0, -250, 150, 50, 1, false);
            AddBlockerBox(-1150, -700, 50, 150, 0, false);
            AddBlockerBox(1300, 850, 150, 50, 1, false);
            AddBlockerBox(-550, 700, 50, 450, 0, false);
            AddBlockerBox(-850, -650, 50, 100, 0, false);
            AddBlockerBox(-700, -550, 150, 50, 1, false);
            AddBlockerBox(-850, -150, 50, 100, 0, false);
            AddBlockerBox(850, -1000, 50, 150, 0, false);
            AddBlockerBox(-550, -1100, 50, 50, 0, false);

            // Corner centres are odd multiples of 50, and the fourth argument is always between 0
            // and 3. Five of these points also hold an item added at the end: GOLD_MED at (1350,
            // -450), (1350, -650), (-450, -1050) and (-50, -350), and an AMMO_DRONE at (950,
            // -1050). The bool is true for seven corners.
            AddBlockerCorner(1350, -450, 50, 1, false);
            AddBlockerCorner(1350, -650, 50, 2, false);
            AddBlockerCorner(-1350, -950, 50, 3, false);
            AddBlockerCorner(-1050, 150, 50, 3, false);
            AddBlockerCorner(-1250, 150, 50, 2, false);
            AddBlockerCorner(-950, 650, 50, 1, true);
            AddBlockerCorner(-950, 1050, 50, 2, true);
            AddBlockerCorner(-1350, 650, 50, 0, true);
            AddBlockerCorner(-1350, 350, 50, 0, false);
            AddBlockerCorner(-1350, 450, 50, 3, true);
            AddBlockerCorner(-1350, 150, 50, 3, false);
            AddBlockerCorner(950, 450, 50, 3, false);
            AddBlockerCorner(-750, 1050, 50, 3, true);
            AddBlockerCorner(650, -350, 50, 3, true);
            AddBlockerCorner(450, -450, 50, 1, true);
            AddBlockerCorner(-450, -1050, 50, 0, false);
            AddBlockerCorner(-650, -1050, 50, 1, false);
            AddBlockerCorner(-50, -350, 50, 3, false);
            AddBlockerCorner(1350, 950, 50, 1, false);
            AddBlockerCorner(-1250, -750, 50, 1, false);
            AddBlockerCorner(1350, 750, 50, 2, false);
            AddBlockerCorner(1050, 650, 50, 1, false);
            AddBlockerCorner(1250, 750, 50, 3, false);
            AddBlockerCorner(950, 350, 50, 0, false);
            AddBlockerCorner(-650, 1050, 50, 2, false);
            AddBlockerCorner(-450, 1050, 50, 3, false);
            AddBlockerCorner(-750, -650, 50, 3, false);
            AddBlockerCorner(-650, -650, 50, 2, false);
            AddBlockerCorner(950, -1050, 50, 0, false);
            AddBlockerCorner(750, -1050, 50, 1, false);
            AddBlockerCorner(-1350, -750, 50, 0, false);

            // The missile boxes follow the same shape pairing: 50 by 100 passes 0 and 100 by 50
            // passes 1.
            AddBlockerMissileBox(-550, -950, 50, 100, 0);
            AddBlockerMissileBox(950, -550, 100, 50, 1);





            // In both levels the last argument follows the enemy type: SURPRESSOR, CREEP and
            // WARPER take 0, FRENZY and BLASTER take 1, and DASHER takes 2. In this level the
            // third argument is 6 for both SURPRESSOR enemies, 2 for every FRENZY and 0 for every
            // DASHER.
            AddEnemy(0, 400, 6, EnemyType.SURPRESSOR, 0);
            AddEnemy(0, 800, 2, EnemyType.FRENZY, 1);
            AddEnemy(-100, 0, 2, EnemyType.FRENZY, 1);
            AddEnemy(700, 0, 2, EnemyType.FRENZY, 1);
            AddEnemy(700, 900, 2, EnemyType.FRENZY, 1);
            AddEnemy(600, -800, 2, EnemyType.FRENZY, 1);
            AddEnemy(1100, -800, 2, EnemyType.FRENZY, 1);
            AddEnemy(-1100, 1000, 2, EnemyType.FRENZY, 1);
            AddEnemy(-700, -400, 0, EnemyType.DASHER, 2);
            AddEnemy(1300, 400, 0, EnemyType.DASHER, 2);
            AddEnemy(700, -1000, 0, EnemyType.DASHER, 2);
            AddEnemy(1000, 700, 0, EnemyType.DASHER, 2);
            AddEnemy(0, -700, 6, EnemyType.SURPRESSOR, 0);
            AddEnemy(-400, 1000, 0, EnemyType.DASHER, 2);
            AddEnemy(-550, 50, 2, EnemyType.FRENZY, 1);
            AddEnemy(-1100, 700, 2, EnemyType.FRENZY, 1);

            // The AddEnemyNGP calls take the same argument shape as AddEnemy and keep the same
            // type-to-last-argument pairing, with WARPER passing 0.
            AddEnemyNGP(700, 400, 0, EnemyType.WARPER, 0);
            AddEnemyNGP(0, -1000, 0, EnemyType.WARPER, 0);

            // The player start at (-1300, -1000) is the same point as the last decorator above.
            PlayerStart(-1300, -1000, 2);

            // At y -1175 this item lies beyond the 1100 passed to SetLevelSize, and -1175 is the
            // only coordinate in the file that is not a multiple of 50.
            AddItem(0, -1175, ItemType.LEVEL_TYPE, 0);

            AddItem(-450, -1050, ItemType.GOLD_MED, 0);
            AddItem(-1300, 100, ItemType.BONUS_EXIT, 0);
            AddItem(-1300, -700, ItemType.EXIT, 0);
            AddItem(-1300, 700, ItemType.AMMO_KEY, 0);
            AddItem(-1300, 400, ItemType.AMMO_KEY, 0);
            // WARP_PORTAL items are the only items in this level with a nonzero last argument.
            // Each of the values 0, 1 and 2 is used by exactly two portals: 0 at (-700, 700) and
            // (-700, -700), 1 at (1000, 400) and (-700, 400), and 2 at (-1000, -700) and (-1000,
            // -100). Adding or removing a portal changes that two-per-value pattern.
            AddItem(1000, 400, ItemType.WARP_PORTAL, 1);
            AddItem(1300, -1000, ItemType.AMMO_KEY, 0);
            AddItem(1350, -650, ItemType.GOLD_MED, 0);
            // Four AMMO_DRONE items cluster within a 100-unit square around (1000, -1000), at
            // (950, -1050), (950, -950), (1000, -1000) and (1050, -1050).
            AddItem(950, -1050, ItemType.AMMO_DRONE, 0);
            AddItem(-700, -1000, ItemType.UPGRADE_STATION, 0);
            AddItem(1300, 1000, ItemType.GOLD_LARGE, 0);
            AddItem(-700, 700, ItemType.WARP_PORTAL, 0);
            AddItem(-700, -700, ItemType.WARP_PORTAL, 0);
            AddItem(-700, 400, ItemType.WARP_PORTAL, 1);
            AddItem(-1000, -700, ItemType.WARP_PORTAL, 2);
            AddItem(-1000, -100, ItemType.WARP_PORTAL, 2);
            AddItem(950, -950, ItemType.AMMO_DRONE, 0);
            AddItem(-700, 1000, ItemType.GOLD_LARGE, 0);
            AddItem(700, -400, ItemType.XP_DOUBLER, 0);
            AddItem(1000, -1000, ItemType.AMMO_DRONE, 0);
            AddItem(1050, -1050, ItemType.AMMO_DRONE, 0);
            AddItem(1350, -450, ItemType.GOLD_MED, 0);
            AddItem(-50, -350, ItemType.GOLD_MED, 0);
        }

        //--------------------------------------------------------------
        //LEVEL 57
        public void Level57()
        {
            //LEVEL 57
            SetLevelSize(1600, 1000, 50.0f);

            // The trigger at (-900, -300) shares its point with a BLASTER enemy and the 25-size
            // decorator added later. The trigger at (1500, -300) shares its point with a decorator
            // and an AMMO_KEY item.
            AddTrigger(-900, -300, 50, 50, 0);
            // These lasers keep the shape pairing: the two 15 by 100 lasers pass 0 and the 100 by
            // 15 laser passes 1.
            AddBlockerLaserBox(-1350, -900, 15, 100, 0);
            AddBlockerLaserBox(-1050, -900, 15, 100, 0);
            AddBlockerLaserBox(900, -150, 100, 15, 1);
            // The crates at (900, 900), (-300, -600) and (300, 300), and the crate trigger at
            // (1200, 0), each get a decorator on the same point below.
            AddCrate(900, 900, 0);
            AddCrate(-300, -600, 0);
            AddCrate(300, 300, 0);
            AddCrateTrigger(1200, 0, 0);
            AddTrigger(1500, -300, 50, 50, 0);


            // Each of these thirteen decorators shares a point with a crate, crate trigger,
            // trigger, item or the player start. For example, (-1500, 300) matches PlayerStart and
            // (-1500, -900) matches the EXIT item.
            AddDecorator(-1500, 900, 50, 0, 2);
            AddDecorator(-1500, 300, 50, 0, 2);
            AddDecorator(1500, -300, 50, 0, 2);

            AddDecorator(-300, -600, 50, 0, 2);

            AddDecorator(-1500, -900, 50, 0, 2);
            AddDecorator(300, 600, 50, 0, 2);
            AddDecorator(300, 900, 50, 0, 2);

            AddDecorator(300, 300, 50, 0, 2);
            AddDecorator(-1200, -300, 50, 0, 2);

            AddDecorator(-1200, -900, 50, 0, 2);
            AddDecorator(900, 900, 50, 0, 2);
            AddDecorator(1200, 0, 50, 0, 2);
            AddDecorator(1500, -900, 50, 0, 2);

            // All six hole pills pass 0 as the last argument, whether they are 100 by 50 or 50 by
            // 100.
            AddHolePill(-1200, -750, 100, 50, 0);
            AddHolePill(450, 300, 50, 100, 0);
            AddHolePill(-150, -600, 50, 100, 0);
            AddHolePill(-750, 600, 50, 100, 0);
            AddHolePill(-600, -150, 100, 50, 0);
            AddHolePill(0, -150, 100, 50, 0);


            // These circles use the same fixed 50 and false, the same odd-multiple-of-50 centres
            // and the same set of last-argument values as in Level56.
            AddBlockerCircle(-1350, -150, 50, false, 3);
            AddBlockerCircle(750, 150, 50, false, 12);
            AddBlockerCircle(-1350, -750, 50, false, 12);
            AddBlockerCircle(-450, -150, 50, false, 6);
            AddBlockerCircle(-450, 150, 50, false, 13);
            AddBlockerCircle(-150, 150, 50, false, 11);

            AddBlockerCircle(-150, -750, 50, false, 0);

            AddBlockerCircle(-1350, -450, 50, false, 0);

            AddBlockerCircle(-1350, 450, 50, false, 9);

            AddBlockerCircle(-750, -150, 50, false, 12);
            AddBlockerCircle(-150, -450, 50, false, 14);
            AddBlockerCircle(-450, -450, 50, false, 11);
            AddBlockerCircle(-450, -750, 50, false, 14);
            AddBlockerCircle(-1050, -450, 50, false, 0);

            AddBlockerCircle(-750, -450, 50, false, 0);
            AddBlockerCircle(-1050, 450, 50, false, 6);
            AddBlockerCircle(-750, 450, 50, false, 9);
            AddBlockerCircle(-450, 450, 50, false, 0);
            AddBlockerCircle(-150, 450, 50, false, 6);
            AddBlockerCircle(-150, 750, 50, false, 9);
            AddBlockerCircle(-450, 750, 50, false, 6);
            AddBlockerCircle(-750, 750, 50, false, 12);
            AddBlockerCircle(-1050, 750, 50, false, 11);
            AddBlockerCircle(-1350, 750, 50, false, 6);
            AddBlockerCircle(150, 450, 50, false, 3);
            AddBlockerCircle(450, 450, 50, false, 14);
            AddBlockerCircle(750, 450, 50, false, 0);
            AddBlockerCircle(750, 750, 50, false, 3);
            AddBlockerCircle(450, 750, 50, false, 13);
            AddBlockerCircle(150, 750, 50, false, 7);
            AddBlockerCircle(150, -450, 50, false, 0);
            AddBlockerCircle(450, -450, 50, false, 9);
            AddBlockerCircle(750, -450, 50, false, 0);
            AddBlockerCircle(750, -750, 50, false, 12);
            AddBlockerCircle(450, -750, 50, false, 7);
            AddBlockerCircle(150, -750, 50, false, 0);
            AddBlockerCircle(-1050, -750, 50, false, 3);
            AddBlockerCircle(1050, -150, 50, false, 0);
            AddBlockerCircle(1050, 150, 50, false, 6);
            AddBlockerCircle(150, -150, 50, false, 3);
            AddBlockerCircle(1350, -150, 50, false, 9);
            AddBlockerCircle(750, -150, 50, false, 12);
            AddBlockerCircle(1350, -450, 50, false, 6);
            AddBlockerCircle(1350, -750, 50, false, 3);

            // The shape pairing holds here too: the 600 by 50 box at (-1050, 150) passes 1 and the
            // 50 by 450 box at (1050, 600) passes 0. The bool is true for five boxes: (-1050,
            // -300), (-1350, -300), (-1200, -450), (1050, 0) and (1350, 150).
            AddBlockerBox(-1050, -300, 50, 150, 0, true);
            AddBlockerBox(-1050, -150, 300, 50, 1, false);
            AddBlockerBox(-1500, -750, 150, 50, 1, false);
            AddBlockerBox(-1050, 150, 600, 50, 1, false);
            AddBlockerBox(-450, 0, 50, 150, 0, false);

            AddBlockerBox(-1350, -300, 50, 150, 0, true);
            AddBlockerBox(-1350, 300, 50, 150, 0, false);
            AddBlockerBox(300, 150, 450, 50, 1, false);

            AddBlockerBox(450, -150, 300, 50, 1, false);
            AddBlockerBox(-150, -150, 50, 300, 0, false);
            AddBlockerBox(-300, -450, 150, 50, 1, false);
            AddBlockerBox(-450, -600, 50, 150, 0, false);
            AddBlockerBox(-750, -750, 300, 50, 1, false);
            AddBlockerBox(-1200, -450, 150, 50, 1, true);
            AddBlockerBox(450, -600, 50, 150, 0, false);
            AddBlockerBox(150, 900, 50, 150, 0, false);
            AddBlockerBox(900, 750, 150, 50, 1, false);
            AddBlockerBox(300, 750, 150, 50, 1, false);
            AddBlockerBox(-150, 600, 50, 150, 0, false);
            AddBlockerBox(300, 450, 150, 50, 1, false);
            AddBlockerBox(-450, 900, 50, 150, 0, false);
            AddBlockerBox(-750, 300, 50, 150, 0, false);
            AddBlockerBox(-1050, 600, 50, 150, 0, false);
            AddBlockerBox(-900, 750, 150, 50, 1, false);
            AddBlockerBox(450, 600, 50, 150, 0, false);
            AddBlockerBox(600, -750, 150, 50, 1, false);
            AddBlockerBox(-1350, 900, 50, 150, 0, false);
            AddBlockerBox(1050, 600, 50, 450, 0, false);
            AddBlockerBox(1050, 0, 50, 150, 0, true);
            AddBlockerBox(1350, 150, 300, 50, 1, true);
            AddBlockerBox(1350, -300, 50, 150, 0, false);
            AddBlockerBox(1500, -750, 150, 50, 1, false);

            // Seven of the GOLD_MED items added at the end of this method sit on corner points,
            // such as (-1250, 250) and (-550, -650). Only the GOLD_MED at (1550, 950) has no
            // corner under it.
            AddBlockerCorner(-50, 50, 50, 3, false);
            AddBlockerCorner(-1550, -650, 50, 0, false);
            AddBlockerCorner(-1550, -850, 50, 3, false);
            AddBlockerCorner(-550, 50, 50, 2, false);
            AddBlockerCorner(-1150, -250, 50, 2, true);
            AddBlockerCorner(-1150, -350, 50, 1, true);
            AddBlockerCorner(-950, -250, 50, 3, true);

            AddBlockerCorner(950, 650, 50, 2, false);
            AddBlockerCorner(950, 850, 50, 1, false);
            AddBlockerCorner(250, 850, 50, 0, false);
            AddBlockerCorner(250, 950, 50, 3, false);
            AddBlockerCorner(50, 950, 50, 2, false);
            AddBlockerCorner(350, 650, 50, 2, false);
            AddBlockerCorner(350, 550, 50, 1, false);
            AddBlockerCorner(-350, 950, 50, 3, false);
            AddBlockerCorner(-550, 950, 50, 2, false);
            AddBlockerCorner(-950, 650, 50, 3, false);
            AddBlockerCorner(-1250, 250, 50, 0, false);
            AddBlockerCorner(-1450, 250, 50, 1, false);
            AddBlockerCorner(-850, 250, 50, 1, false);
            AddBlockerCorner(-650, 250, 50, 0, false);
            AddBlockerCorner(-1250, -350, 50, 0, true);
            AddBlockerCorner(-1250, -250, 50, 3, true);
            AddBlockerCorner(-550, -650, 50, 1, false);
            AddBlockerCorner(-350, -550, 50, 3, false);
            AddBlockerCorner(-250, -350, 50, 1, false);
            AddBlockerCorner(550, -650, 50, 0, false);
            AddBlockerCorner(-1250, 950, 50, 3, false);
            AddBlockerCorner(-1450, 950, 50, 2, false);
            AddBlockerCorner(-1550, 50, 50, 3, false);
            AddBlockerCorner(-1550, 250, 50, 0, false);
            AddBlockerCorner(950, 950, 50, 2, false);
            AddBlockerCorner(1550, -850, 50, 2, false);
            AddBlockerCorner(1550, -650, 50, 1, false);
            AddBlockerCorner(1150, 950, 50, 3, false);
            // These four corners marked true sit at the corners of a 400 by 200 rectangle centred
            // on (1350, 150). The true 300 by 50 box above is placed at that same centre.
            AddBlockerCorner(1150, 50, 50, 3, true);
            AddBlockerCorner(1550, 50, 50, 2, true);
            AddBlockerCorner(1550, 250, 50, 1, true);
            AddBlockerCorner(1150, 250, 50, 0, true);

            // Enemy pills pass 0 as the last argument, like the hole pills. This includes the 50
            // by 50 ones at (1350, 750) and (1350, 450).
            AddEnemyPill(1500, -150, 100, 50, 0);
            AddEnemyPill(1350, 750, 50, 50, 0);
            AddEnemyPill(1350, 450, 50, 50, 0);
            AddEnemyPill(1200, -150, 100, 50, 0);

            // This is the only decorator in the file that passes 25 and 1 instead of 50 and 0. It
            // sits on the trigger and the BLASTER enemy at (-900, -300).
            AddDecorator(-900, -300, 25, 1, 2);

            // The type-to-last-argument pairing from Level56 still holds, with CREEP passing 0 and
            // BLASTER passing 1. Unlike Level56, the FRENZY enemies here vary their third argument
            // between 4, 6 and 0.
            AddEnemy(-600, 900, 4, EnemyType.FRENZY, 1);
            AddEnemy(-900, -300, 0, EnemyType.BLASTER, 1);
            AddEnemy(-600, 300, 6, EnemyType.FRENZY, 1);
            AddEnemy(900, 600, 0, EnemyType.FRENZY, 1);
            AddEnemy(300, -300, 0, EnemyType.FRENZY, 1);
            AddEnemy(0, -600, 0, EnemyType.FRENZY, 1);
            AddEnemy(900, -900, 0, EnemyType.BLASTER, 1);
            AddEnemy(600, 300, 0, EnemyType.BLASTER, 1);
            AddEnemy(600, 900, 0, EnemyType.CREEP, 0);
            AddEnemy(-300, 900, 0, EnemyType.CREEP, 0);
            AddEnemy(-900, -900, 0, EnemyType.CREEP, 0);
            AddEnemy(-900, 600, 0, EnemyType.BLASTER, 1);
            AddEnemy(-1500, 0, 6, EnemyType.FRENZY, 1);
            AddEnemy(1500, 300, 0, EnemyType.DASHER, 2);
            AddEnemy(1350, 600, 0, EnemyType.BLASTER, 1);
            AddEnemy(1200, 300, 0, EnemyType.DASHER, 2);
            AddEnemy(1050, -450, 0, EnemyType.FRENZY, 1);
            AddEnemy(1300, -900, 0, EnemyType.FRENZY, 1);

            // These two AddEnemyNGP calls keep the same pairing: the BLASTER passes 1 and the
            // DASHER passes 2.
            AddEnemyNGP(-700, -900, 0, EnemyType.BLASTER, 1);
            AddEnemyNGP(1500, 0, 0, EnemyType.DASHER, 2);

            // The player starts at (-1500, 300), on the point of the decorator there. The third
            // argument is 4 here, where Level56 passes 2.
            PlayerStart(-1500, 300, 4);

            // The EXIT at (-1500, -900) sits on a decorator and shares its row with the two lasers
            // at (-1350, -900) and (-1050, -900).
            AddItem(-1500, -900, ItemType.EXIT, 0);
            AddItem(-1250, 250, ItemType.GOLD_MED, 0);
            AddItem(-1550, -650, ItemType.GOLD_MED, 0);
            // Both WARP_PORTAL items here pass 0, so this level has a single pair of portals
            // sharing a value, at (0, 0) and (-600, 0).
            AddItem(0, 0, ItemType.WARP_PORTAL, 0);
            AddItem(-600, 0, ItemType.WARP_PORTAL, 0);
            // At y -1100 this LEVEL_TYPE item lies past the 1000 passed to SetLevelSize, as the
            // Level56 one lies past its 1100.
            AddItem(-300, -1100, ItemType.LEVEL_TYPE, 0);
            AddItem(-1500, 900, ItemType.UPGRADE_STATION, 0);
            AddItem(1500, -300, ItemType.AMMO_KEY, 0);
            AddItem(300, 900, ItemType.AMMO_KEY, 0);
            AddItem(300, 600, ItemType.AMMO_KEY, 0);
            AddItem(-1200, -300, ItemType.XP_DOUBLER, 0);
            AddItem(-1250, 950, ItemType.GOLD_MED, 0);
            AddItem(-1200, -900, ItemType.GOLD_LARGE, 0);
            AddItem(-550, -650, ItemType.GOLD_MED, 0);
            AddItem(-250, -350, ItemType.GOLD_MED, 0);
            AddItem(50, 950, ItemType.GOLD_MED, 0);

            // The last three items are a GOLD_LARGE on the decorator at (1500, -900) and GOLD_MED
            // items at (1150, 950) and (1550, 950). The GOLD_MED at (1150, 950) sits on a corner.
            AddItem(1500, -900, ItemType.GOLD_LARGE, 0);
            AddItem(1150, 950, ItemType.GOLD_MED, 0);
            AddItem(1550, 950, ItemType.GOLD_MED, 0);
        }
    }
}
