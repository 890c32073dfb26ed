/*
 * Builds two fixed level layouts as methods of the partial SpawnManager class. Each method is a
 * straight run of placement calls with literal numbers, with no loops, branches or local state.
 * Each method calls SetLevelSize before any placement. The first two arguments of each placement
 * call are a position pair. Many placements come in pairs at (x, y) and (x, -y). Several objects
 * of different kinds are stacked on one exact point, so moving one of them usually means moving
 * its partners too.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace Ralvelia
{
    public partial class SpawnManager
    {
        //joust
        public void Level43()
        {
            //size of entire level
            SetLevelSize(1800, 1200, 100);

            // Crates at (1100,1100), (-1700,1100), (-1500,-1100) and (700,-1100) each share their
            // exact point with a decorator, and all but (-1700,1100) also share it with a blocker
            // corner.
            AddCrate(1100, 1100, 0);

            AddCrate(-1700, 1100, 0);

            AddCrate(-1500, -1100, 0);

            // The breakables at (700,±200), (900,0) and (500,0) form a diamond around (700,0),
            // each one 200 from that centre; the rest come as mirror pairs at (-900,±200) and
            // (-300,±700).
            AddBlockerBreakable(700, 200, 50, 0);

            AddBlockerBreakable(700, -200, 50, 0);

            AddBlockerBreakable(900, 0, 50, 0);

            AddBlockerBreakable(500, 0, 50, 0);

            AddBlockerBreakable(-900, 200, 50, 0);

            AddBlockerBreakable(-900, -200, 50, 0);

            AddBlockerBreakable(-300, -700, 50, 0);

            AddCrate(700, -1100, 0);

            // This centre (-1600,0) is also the point of the EXIT item and of a decorator, while
            // the opposite point (1600,0) holds a blocker circle.
            AddBlockerLaserCircle(-1600, 0, 150);

            AddBlockerBreakable(-300, 700, 50, 0);

            // Twelve of these thirteen decorators sit exactly on a point used by another
            // placement, such as a crate, corner, item or the player start at (1700,-1100).
            // (1700,1100) is only the centre of a ring of ammo drones.
            AddDecorator(1500, -1100, 75, 0, 0);
            AddDecorator(-700, 0, 75, 0, 0);
            AddDecorator(-1500, 1100, 75, 0, 0);
            AddDecorator(-1500, -1100, 75, 0, 0);
            AddDecorator(-1600, 0, 75, 0, 0);
            AddDecorator(1700, -1100, 75, 0, 0);
            AddDecorator(-1700, 1100, 75, 0, 0);
            AddDecorator(1700, 1100, 75, 0, 0);
            AddDecorator(-1700, -1100, 75, 0, 0);
            AddDecorator(700, -1100, 75, 0, 0);
            AddDecorator(700, 1100, 75, 0, 0);
            AddDecorator(1100, 1100, 75, 0, 0);
            AddDecorator(1100, -1100, 75, 0, 0);

            // Centred on (100,0), the same point as a blocker circle added below with last
            // argument 0.
            AddHolePill(100, 0, 200, 200, 0);

            // Across mirrored circle pairs the last argument swaps 6 with 9, 13 with 14 and 7 with
            // 11, while 0, 3 and 12 stay unchanged; for example (-500,200) takes 6 and (-500,-200)
            // takes 9. Keep that swap when adding a mirrored circle.
            AddBlockerCircle(-500, 200, 100, false, 6);
            AddBlockerCircle(-500, -200, 100, false, 9);

            AddBlockerCircle(100, 600, 100, false, 3);
            AddBlockerCircle(100, 0, 100, false, 0);
            AddBlockerCircle(1300, -300, 100, false, 9);

            AddBlockerCircle(-1300, 300, 100, false, 14);

            AddBlockerCircle(1100, -600, 100, false, 3);

            AddBlockerCircle(700, 600, 100, false, 12);
            AddBlockerCircle(-500, 500, 100, false, 13);
            AddBlockerCircle(-1300, -500, 100, false, 6);
            AddBlockerCircle(-1300, -900, 100, false, 11);

            AddBlockerCircle(-500, -500, 100, false, 14);
            AddBlockerCircle(100, -600, 100, false, 3);
            AddBlockerCircle(700, -600, 100, false, 12);
            AddBlockerCircle(-1300, -300, 100, false, 13);
            AddBlockerCircle(-500, 900, 100, false, 14);
            AddBlockerCircle(-1300, 900, 100, false, 7);

            AddBlockerCircle(-500, -900, 100, false, 13);

            AddBlockerCircle(-1300, 500, 100, false, 9);
            AddBlockerCircle(1300, 300, 100, false, 6);

            AddBlockerCircle(500, -1000, 100, false, 9);

            AddBlockerCircle(1700, -600, 100, false, 3);

            AddBlockerCircle(1700, 600, 100, false, 3);

            AddBlockerCircle(500, 800, 100, false, 9);

            AddBlockerCircle(500, 1100, 100, false, 6);

            AddBlockerCircle(1600, 0, 100, false, 0);

            AddBlockerCircle(1100, 600, 100, false, 3);

            AddBlockerCircle(-900, 500, 100, false, 3);

            AddBlockerCircle(-900, -500, 100, false, 3);

            AddBlockerCircle(1300, 800, 100, false, 9);
            AddBlockerCircle(1300, 1100, 100, false, 6);





            // Boxes are centred midway between two circles, or between a circle and the outer row,
            // and their third or fourth argument equals half that spacing. For example,
            // (400,600,300,100,1) lies between circles at x 100 and 700: the midpoint is 400 and
            // the half-gap is 300. Where the half-gap is the third argument, the fifth is 1; where
            // it is the fourth, the fifth is 0.
            AddBlockerBox(-500, 1075, 100, 175, 0, false);
            AddBlockerBox(-1300, 1075, 100, 175, 0, false);
            AddBlockerBox(500, 1175, 100, 75, 0, false);



            AddBlockerBox(-500, 350, 100, 150, 0, false);

            AddBlockerBox(400, 600, 300, 100, 1, false);

            AddBlockerBox(-500, -350, 100, 150, 0, false);

            // Centre plus half-gap reaches the outer rows: -1575 - 275 gives -1850, and 1075 + 175
            // for the boxes above gives 1250. Each is 50 past the 1800 and 1200 given to
            // SetLevelSize.
            AddBlockerBox(-1575, 300, 275, 100, 1, false);

            AddBlockerBox(-1575, -300, 275, 100, 1, false);

            AddBlockerBox(-900, -1025, 400, 225, 1, false);

            AddBlockerBox(400, -600, 300, 100, 1, false);

            AddBlockerBox(-1300, -1075, 100, 175, 0, false);

            AddBlockerBox(1300, -775, 100, 475, 0, false);

            AddBlockerBox(1300, 550, 100, 250, 0, false);

            AddBlockerBox(-500, -1075, 100, 175, 0, false);

            AddBlockerBox(500, 725, 100, 75, 0, false);

            AddBlockerBox(1775, -600, 75, 100, 1, false);

            AddBlockerBox(1775, 600, 75, 100, 1, false);

            AddBlockerBox(500, -1125, 100, 125, 0, false);

            AddBlockerBox(-1300, 400, 100, 100, 0, false);

            AddBlockerBox(-1300, -400, 100, 100, 0, false);

            AddBlockerBox(-700, -500, 200, 100, 1, false);

            AddBlockerBox(-700, 500, 200, 100, 1, false);

            AddBlockerBox(-900, 1025, 400, 225, 1, false);

            AddBlockerBox(1175, 600, 75, 100, 1, false);

            AddBlockerBox(1175, -600, 75, 100, 1, false);

            AddBlockerBox(1300, 1175, 100, 75, 0, false);



            // Every corner in both levels takes 100 as its third argument and a fourth argument
            // from 0 to 3.
            AddBlockerCorner(-1700, -100, 100, 0, false);

            AddBlockerCorner(-700, -300, 100, 1, false);

            AddBlockerCorner(-1700, 500, 100, 0, false);

            AddBlockerCorner(-1700, 100, 100, 3, false);

            AddBlockerCorner(-700, 300, 100, 2, false);

            AddBlockerCorner(-1700, -500, 100, 3, false);

            AddBlockerCorner(1100, 400, 100, 2, false);

            AddBlockerCorner(-300, 1100, 100, 3, false);


            AddBlockerCorner(300, 800, 100, 1, false);

            AddBlockerCorner(1100, -1100, 100, 1, false);

            AddBlockerCorner(1500, -1100, 100, 0, false);

            AddBlockerCorner(1500, 1100, 100, 3, false);

            AddBlockerCorner(1100, 1100, 100, 2, false);

            AddBlockerCorner(300, 1100, 100, 2, false);

            AddBlockerCorner(700, 1100, 100, 3, false);

            AddBlockerCorner(1100, -800, 100, 2, false);

            AddBlockerCorner(1100, -400, 100, 1, false);

            AddBlockerCorner(1700, 800, 100, 1, false);

            AddBlockerCorner(1700, 400, 100, 2, false);

            AddBlockerCorner(1700, -400, 100, 1, false);

            AddBlockerCorner(1700, -800, 100, 2, false);

            AddBlockerCorner(300, -1100, 100, 1, false);

            AddBlockerCorner(700, -1100, 100, 0, false);

            AddBlockerCorner(-1500, -500, 100, 2, false);

            AddBlockerCorner(-1500, 500, 100, 1, false);

            AddBlockerCorner(-1500, 1100, 100, 2, false);

            AddBlockerCorner(-1500, -1100, 100, 1, false);

            AddBlockerCorner(-300, -1100, 100, 0, false);

            AddBlockerCorner(700, 800, 100, 0, false);

            AddBlockerCorner(1100, 800, 100, 1, false);



            // Missile boxes follow the box rule: (500,950) is midway between circles at y 800 and
            // 1100, and its fourth argument of 150 is half that 300 gap; the same holds at x 1300.
            AddBlockerMissileBox(500, 950, 100, 150, 0);

            AddBlockerMissileBox(1300, 950, 100, 150, 0);

            // Pills bridge a gap between two circles: (900,±600) is the midpoint of circles at x
            // 700 and 1100. The larger of the third and fourth arguments lies along the axis the
            // circles are spaced on, as with (-500,0,50,100) between circles at y ±200.
            AddEnemyPill(900, -600, 100, 50, 0);

            AddEnemyPill(900, 600, 100, 50, 0);

            // Flashing pills use the same placement: (1300,0) bridges circles at y ±300,
            // (-1100,±500) bridges x -1300 and -900, and (-500,±700) bridges y ±500 and ±900.
            AddFlashingPill(1300, 0, 25, 200, 0);

            AddEnemyPill(-500, 0, 50, 100, 0);


            AddFlashingPill(-1100, -500, 100, 25, 0);

            AddFlashingPill(-1100, 500, 100, 25, 0);

            AddFlashingPill(-500, 700, 25, 100, 0);

            AddFlashingPill(-500, -700, 25, 100, 0);

            // In this level every LEAPER takes 0 for both numeric arguments, every SWARM takes 0
            // and 1, and every SUPERBLADE and FIGHTER takes 2 and 1.
            AddEnemy(-300, 300, 0, EnemyType.LEAPER, 0);

            AddEnemy(-300, -300, 0, EnemyType.LEAPER, 0);

            AddEnemy(100, 300, 2, EnemyType.SUPERBLADE, 1);

            // FIGHTER enemies come only through AddEnemyNGP, in four mirror pairs: (-1550,±950),
            // (-1650,±850), (-250,±1150) and (-350,±1050).
            AddEnemyNGP(-1550, 950, 2, EnemyType.FIGHTER, 1);

            AddEnemy(100, -300, 2, EnemyType.SUPERBLADE, 1);

            AddEnemy(1600, 200, 0, EnemyType.LEAPER, 0);

            AddEnemy(1500, 1100, 0, EnemyType.SWARM, 1);

            AddEnemy(1700, 900, 0, EnemyType.SWARM, 1);

            AddEnemy(-1300, 700, 2, EnemyType.SUPERBLADE, 1);

            AddEnemy(-900, 700, 2, EnemyType.SUPERBLADE, 1);

            AddEnemy(-1300, -700, 2, EnemyType.SUPERBLADE, 1);

            AddEnemy(-900, -700, 2, EnemyType.SUPERBLADE, 1);

            AddEnemy(-1700, 500, 0, EnemyType.LEAPER, 0);

            AddEnemy(-1500, 500, 0, EnemyType.SWARM, 1);

            AddEnemy(-1500, -500, 0, EnemyType.SWARM, 1);

            AddEnemy(-1700, -500, 0, EnemyType.LEAPER, 0);

            AddEnemy(-1450, 150, 2, EnemyType.SUPERBLADE, 1);

            AddEnemy(-1450, -150, 2, EnemyType.SUPERBLADE, 1);

            AddEnemy(-1400, 0, 2, EnemyType.SUPERBLADE, 1);

            AddEnemy(-1100, 0, 0, EnemyType.SWARM, 1);

            AddEnemy(900, 800, 0, EnemyType.LEAPER, 0);

            AddEnemy(900, -800, 0, EnemyType.LEAPER, 0);

            AddEnemy(0, 1100, 0, EnemyType.SWARM, 1);

            AddEnemy(0, -1100, 0, EnemyType.SWARM, 1);

            AddEnemy(-200, 0, 2, EnemyType.SUPERBLADE, 1);

            AddEnemyNGP(-1650, 850, 2, EnemyType.FIGHTER, 1);

            AddEnemyNGP(-1650, -850, 2, EnemyType.FIGHTER, 1);

            AddEnemyNGP(-1550, -950, 2, EnemyType.FIGHTER, 1);

            AddEnemyNGP(-250, -1150, 2, EnemyType.FIGHTER, 1);

            AddEnemyNGP(-350, 1050, 2, EnemyType.FIGHTER, 1);

            AddEnemyNGP(-350, -1050, 2, EnemyType.FIGHTER, 1);

            AddEnemyNGP(-250, 1150, 2, EnemyType.FIGHTER, 1);


            // The start point is shared with a decorator and lies on the opposite side in x from
            // the EXIT at (-1600,0).
            PlayerStart(1700, -1100, 4);

            AddItem(-1600, 0, ItemType.EXIT, 0);

            // Its y of -1300 is larger in magnitude than the 1200 passed to SetLevelSize; Level44
            // uses the same y.
            AddItem(-200, -1300, ItemType.LEVEL_TYPE, 0);

            AddItem(1500, -1100, ItemType.UPGRADE_STATION, 0);

            AddItem(-700, 0, ItemType.AMMO_KEY, 0);

            AddItem(-1700, -1100, ItemType.GOLD_LARGE, 0);

            AddItem(-1500, 1100, ItemType.GOLD_LARGE, 0);

            // Ammo drones form rings of four, each 50 from a centre. The ring around (1100,-1100)
            // has its fourth point, (1050,-1100), in the next group; the other ring surrounds
            // (1700,1100).
            AddItem(1100, -1150, ItemType.AMMO_DRONE, 0);
            AddItem(1150, -1100, ItemType.AMMO_DRONE, 0);
            AddItem(1100, -1050, ItemType.AMMO_DRONE, 0);

            AddItem(1750, 1100, ItemType.AMMO_DRONE, 0);
            AddItem(1050, -1100, ItemType.AMMO_DRONE, 0);
            AddItem(1700, 1150, ItemType.AMMO_DRONE, 0);
            AddItem(1650, 1100, ItemType.AMMO_DRONE, 0);
            AddItem(1700, 1050, ItemType.AMMO_DRONE, 0);

            // Each of these seven GOLD_MED items shares its exact point with a blocker corner, for
            // example (-700,300) and (-700,-300).
            AddItem(-300, -1100, ItemType.GOLD_MED, 0);
            AddItem(300, -1100, ItemType.GOLD_MED, 0);
            AddItem(300, 1100, ItemType.GOLD_MED, 0);
            AddItem(300, 800, ItemType.GOLD_MED, 0);
            AddItem(-300, 1100, ItemType.GOLD_MED, 0);
            AddItem(-700, 300, ItemType.GOLD_MED, 0);
            AddItem(-700, -300, ItemType.GOLD_MED, 0);

            // Shares (700,1100) with a decorator and a corner.
            AddItem(700, 1100, ItemType.XP_DOUBLER, 0);
        }

        //clear the way
        public void Level44()
        {
            //size of entire level
            SetLevelSize(1600, 1200, 100);

            // The EXIT item, a decorator and a corner are all placed on this centre (-1500,-700),
            // matching Level43, where the EXIT also sits on the laser circle's centre.
            AddBlockerLaserCircle(-1500, -700, 100);
            // (±100,900) mirror each other across x = 0. The last four form a diamond around
            // (1100,-400), each 200 away, which is the same shape Level43 builds around (700,0).
            AddBlockerBreakable(-100, 900, 50, 0);
            AddBlockerBreakable(100, 900, 50, 0);
            AddBlockerBreakable(-100, 0, 50, 0);
            AddBlockerBreakable(-1200, 0, 50, 0);
            AddBlockerBreakable(900, -400, 50, 0);
            AddBlockerBreakable(1100, -600, 50, 0);
            AddBlockerBreakable(1300, -400, 50, 0);
            AddBlockerBreakable(1100, -200, 50, 0);

            AddCrate(1500, -1100, 0);

            // Also the point of the XP_DOUBLER item.
            AddBlockerLaserCircle(700, 500, 100);


            // Each crate shares its point with a decorator, and the two at (-1500,±300) also share
            // it with a corner.
            AddCrate(-1500, -300, 0);
            AddCrate(-1500, 300, 0);

            // Each of these thirteen decorators sits on a point used by a crate, a corner, the
            // laser circle, the player start or an item.
            AddDecorator(1500, 700, 75, 0, 0);
            AddDecorator(-1500, 1100, 75, 0, 0);
            AddDecorator(1500, 1100, 75, 0, 0);
            AddDecorator(-1500, -700, 75, 0, 0);
            AddDecorator(-700, 700, 75, 0, 0);
            AddDecorator(-700, -700, 75, 0, 0);
            AddDecorator(200, 0, 75, 0, 0);
            AddDecorator(700, -1100, 75, 0, 0);
            AddDecorator(1500, -1100, 75, 0, 0);
            AddDecorator(1100, 1100, 75, 0, 0);
            AddDecorator(-1500, 300, 75, 0, 0);
            AddDecorator(-1500, -300, 75, 0, 0);
            AddDecorator(1500, 300, 75, 0, 0);

            // The two hole pills mirror each other across y = 0.
            AddHolePill(0, -500, 600, 200, 0);
            AddHolePill(0, 500, 600, 200, 0);
            // Mirrored circles keep Level43's swap of the last argument: (-400,-500) takes 9
            // against 6 at (-400,500), (-900,900) takes 11 against 7, and (-400,-900) takes 14
            // against 13.
            AddBlockerCircle(-1300, 900, 100, false, 6);
            AddBlockerCircle(-400, -500, 100, false, 9);
            AddBlockerCircle(-400, -900, 100, false, 14);
            AddBlockerCircle(-900, 900, 100, false, 11);
            AddBlockerCircle(-400, 900, 100, false, 13);
            AddBlockerCircle(400, 900, 100, false, 0);
            AddBlockerCircle(-900, 500, 100, false, 14);
            AddBlockerCircle(400, -900, 100, false, 0);
            AddBlockerCircle(900, 500, 100, false, 3);
            AddBlockerCircle(900, 100, 100, false, 0);
            AddBlockerCircle(900, -900, 100, false, 9);
            AddBlockerCircle(-900, -900, 100, false, 7);
            AddBlockerCircle(-1300, -900, 100, false, 0);
            AddBlockerCircle(-900, -500, 100, false, 13);
            AddBlockerCircle(-900, 0, 100, false, 0);
            // Both (400,±200) take 15, and the fake box at (400,0) lies between them.
            AddBlockerCircle(400, 200, 100, false, 15);
            AddBlockerCircle(400, -200, 100, false, 15);
            AddBlockerCircle(400, 500, 100, false, 9);
            AddBlockerCircle(1300, 100, 100, false, 0);
            AddBlockerCircle(-400, 0, 100, false, 0);
            AddBlockerCircle(1300, -900, 100, false, 0);
            AddBlockerCircle(400, -500, 100, false, 6);
            AddBlockerCircle(-1100, 500, 100, false, 3);
            AddBlockerCircle(-1500, 500, 100, false, 12);
            AddBlockerCircle(-400, 500, 100, false, 6);
            AddBlockerCircle(900, 900, 100, false, 7);
            AddBlockerCircle(1100, 900, 100, false, 12);
            AddBlockerCircle(1500, 900, 100, false, 3);



            // Boxes keep the half-gap rule: (-400,-700,100,200,0) lies between circles at y -500
            // and -900, and 200 is half that gap. (-650,-900,250,100,1) spans x -900 to -400 with
            // a half-gap of 250 and fifth argument 1.
            AddBlockerBox(1275, 500, 375, 100, 1, false);
            AddBlockerBox(-400, -700, 100, 200, 0, false);
            AddBlockerBox(-650, -900, 250, 100, 1, false);
            AddBlockerBox(-900, -700, 100, 200, 0, false);
            AddBlockerBox(-1275, -500, 375, 100, 1, false);
            AddBlockerBox(900, -1075, 100, 175, 0, false);
            AddBlockerBox(400, 350, 100, 150, 0, false);
            AddBlockerBox(400, -350, 100, 150, 0, false);
            AddBlockerBox(-1575, 500, 75, 100, 1, false);
            AddBlockerBox(-1300, 1075, 100, 175, 0, false);
            AddBlockerBox(-900, 700, 100, 200, 0, false);
            AddBlockerBox(-650, 900, 250, 100, 1, false);
            AddBlockerBox(-1000, 500, 100, 100, 1, false);
            AddBlockerBox(-400, 700, 100, 200, 0, false);
            AddBlockerBox(900, 1075, 100, 175, 0, false);
            AddBlockerBox(1000, 900, 100, 100, 1, false);
            AddBlockerBox(1575, 900, 75, 100, 1, false);

            // (1100,1100) and (1500,700) each receive two corners, with fourth arguments 3 and 0,
            // and 1 and 2.
            AddBlockerCorner(-1100, -700, 100, 2, false);
            AddBlockerCorner(-1500, -700, 100, 3, false);
            AddBlockerCorner(-600, -700, 100, 1, false);
            AddBlockerCorner(-700, -700, 100, 0, false);
            AddBlockerCorner(-600, 700, 100, 2, false);
            AddBlockerCorner(700, -1100, 100, 1, false);
            AddBlockerCorner(1100, -1100, 100, 0, false);
            AddBlockerCorner(1500, 300, 100, 2, false);
            AddBlockerCorner(1500, 700, 100, 1, false);
            AddBlockerCorner(1100, 1100, 100, 3, false);
            AddBlockerCorner(-700, 700, 100, 3, false);
            AddBlockerCorner(-1100, 1100, 100, 3, false);
            AddBlockerCorner(-1100, 700, 100, 1, false);
            AddBlockerCorner(-1500, 1100, 100, 2, false);
            AddBlockerCorner(-1500, 300, 100, 3, false);
            AddBlockerCorner(-1500, 700, 100, 0, false);
            AddBlockerCorner(700, 1100, 100, 2, false);
            AddBlockerCorner(-1500, -300, 100, 0, false);
            AddBlockerCorner(1100, 1100, 100, 0, false);
            AddBlockerCorner(1500, 1100, 100, 1, false);
            AddBlockerCorner(1500, 700, 100, 2, false);

            // Midway between circles at (400,±200), with a fourth argument of 200 that is half
            // their 400 gap, as for plain boxes.
            AddBlockerFakeBox(400, 0, 100, 200, 0);

            // (900,700) bridges circles at y 500 and 900, and (-1300,500) bridges x -1500 and
            // -1100. The two at (400,±1100) take last argument 1 rather than 0.
            AddFlashingPill(400, 1100, 25, 100, 1);
            AddFlashingPill(900, 700, 25, 100, 0);
            AddFlashingPill(400, -1100, 25, 100, 1);
            AddFlashingPill(-1300, 500, 100, 25, 0);

            // Each enemy pill is a circle-pair midpoint: (-650,0) lies between x -900 and -400,
            // and (650,±900) lies between x 400 and 900.
            AddEnemyPill(-650, 0, 150, 50, 0);
            AddEnemyPill(650, 900, 150, 50, 0);
            AddEnemyPill(650, -900, 150, 50, 0);

            // These four larger decorators, with size 150 and arguments 1 and 1, sit on the
            // circles at (±400,±500).
            AddDecorator(-400, 500, 150, 1, 1);
            AddDecorator(-400, -500, 150, 1, 1);
            AddDecorator(400, -500, 150, 1, 1);
            AddDecorator(400, 500, 150, 1, 1);

            // Here every CHASER takes 0 and 1, every CREEP takes 2 and 0, and every LEAPER comes
            // through AddEnemyNGP with 0 and 0. The PULSARs vary their third argument (4, 0, 2, 2)
            // but all take 1 last.
            AddEnemy(1100, 100, 0, EnemyType.CHASER, 1);

            AddEnemy(1100, -900, 0, EnemyType.CHASER, 1);

            AddEnemy(-700, -500, 4, EnemyType.PULSAR, 1);

            AddEnemy(-700, 500, 0, EnemyType.PULSAR, 1);

            AddEnemy(-900, 1100, 2, EnemyType.PULSAR, 1);

            AddEnemy(-900, -1100, 2, EnemyType.PULSAR, 1);

            AddEnemy(-1300, 700, 2, EnemyType.CREEP, 0);

            AddEnemy(-1300, -700, 2, EnemyType.CREEP, 0);

            AddEnemy(-1500, -900, 2, EnemyType.CREEP, 0);

            AddEnemy(200, -900, 2, EnemyType.CREEP, 0);

            AddEnemyNGP(0, 0, 0, EnemyType.LEAPER, 0);

            AddEnemy(-1500, 0, 0, EnemyType.CHASER, 1);

            AddEnemy(700, 1100, 0, EnemyType.CHASER, 1);

            AddEnemyNGP(1500, -900, 0, EnemyType.LEAPER, 0);

            AddEnemyNGP(1500, 100, 0, EnemyType.LEAPER, 0);

            // Shared with a decorator and a corner; the third argument is 6, where Level43 passes
            // 4.
            PlayerStart(1500, 1100, 6);

            AddItem(-1500, -700, ItemType.EXIT, 0);

            AddItem(0, -1300, ItemType.LEVEL_TYPE, 0);

            // One key shares (-1500,1100) with a decorator and a corner, and the other shares
            // (200,0) with a decorator.
            AddItem(-1500, 1100, ItemType.AMMO_KEY, 0);

            AddItem(200, 0, ItemType.AMMO_KEY, 0);

            AddItem(700, 500, ItemType.XP_DOUBLER, 0);

            AddItem(1500, 300, ItemType.GOLD_LARGE, 0);

            AddItem(-700, -700, ItemType.GOLD_LARGE, 0);

            AddItem(-700, 700, ItemType.GOLD_LARGE, 0);

            // A ring of four drones, each 50 from (1500,700), the point that also holds a
            // decorator and two corners.
            AddItem(1450, 700, ItemType.AMMO_DRONE, 0);
            AddItem(1500, 650, ItemType.AMMO_DRONE, 0);
            AddItem(1550, 700, ItemType.AMMO_DRONE, 0);
            AddItem(1500, 750, ItemType.AMMO_DRONE, 0);

            // (1100,-1100) sits on a corner; the other GOLD_MED items come as mirror pairs at
            // (-200,±800) and (200,±200).
            AddItem(1100, -1100, ItemType.GOLD_MED, 0);
            AddItem(-200, -800, ItemType.GOLD_MED, 0);
            AddItem(-200, 800, ItemType.GOLD_MED, 0);
            // Shares (1100,1100) with a decorator and two corners, just as Level43's station
            // shares (1500,-1100) with a decorator and a corner.
            AddItem(1100, 1100, ItemType.UPGRADE_STATION, 0);
            AddItem(700, -1100, ItemType.GOLD_LARGE, 0);
            AddItem(200, -200, ItemType.GOLD_MED, 0);
            AddItem(200, 200, ItemType.GOLD_MED, 0);

        }
    }
}
