/*
 * Builds one level as a flat run of placement calls on the partial SpawnManager, with no
 * branching, loops or return value, so its result is only the state those calls leave behind. It
 * sets the level size first and then places crates, a laser-bounded trigger, decorators, hole
 * pills, circle, box and corner blockers, missile boxes, pills, enemies, the player start and
 * items, all from literal numbers. Every size-50 decorator sits at exactly the coordinates of a
 * crate, an item or the player start, so moving one of those usually means moving its decorator
 * too.
 */
namespace Ralvelia {
    public partial class SpawnManager {
        /// <summary>
        /// Every coordinate below is a multiple of 50. Except for the LEVEL_TYPE item, every x lies
        /// between -1550 and 1550 and every y between -950 and 950.
        /// </summary>
        public void Level36() {
            // Both 1600 and 1000 exceed the largest x and y magnitudes used later (1550 and 950)
            // by exactly 50, which is also the value of the third argument.
            SetLevelSize(1600, 1000, 50);
            // This crate at (-1450, -50) gets its matching decorator at the same point further
            // down, like the three crates on the y = 900 row.
            AddCrate(-1450, -50, 0);
            // The two laser boxes share x = -1500 and sit at y = -750 and y = -550, exactly 100
            // apart. Each is 100 by 15 with flag 1, which matches the width-greater-than-height
            // rule the blocker boxes follow.
            AddBlockerLaserBox(-1500, -750, 100, 15, 1);
            AddBlockerLaserBox(-1500, -550, 100, 15, 1);
            // The trigger is centred at y = -650, midway between the two laser boxes. Its 100
            // width matches theirs, and the size-25 decorator near the end is placed at this same
            // point.
            AddTrigger(-1500, -650, 100, 50, 0);
            AddCrate(1500,900,0);
            AddCrate(-400,900,0);
            AddCrate(-1100,900,0);
            // The thirteen size-50 decorators pair with augment, player start, upgrade station,
            // gold, crate, XP doubler, exit and ammo key positions. Check this list whenever one
            // of those placements moves.
            AddDecorator(1200, -900, 50);
            AddDecorator(1500, -900, 50);
            AddDecorator(500, -900, 50);
            AddDecorator(1500, -300, 50);
            AddDecorator(1500, 900, 50);
            AddDecorator(100, 900, 50);
            AddDecorator(-100, 900, 50);
            AddDecorator(-1100, 900, 50);
            AddDecorator(-400, 900, 50);
            AddDecorator(-1450, -50, 50);
            AddDecorator(-1500, -900, 50);
            AddDecorator(-800, -200, 50);
            AddDecorator(-800, 100, 50);
            // All thirteen hole pills pass 0 as the last argument. Their sizes are either 50 wide
            // and 100 or 150 tall, or 100 or 250 wide and 50 tall.
            AddHolePill(800, 450, 100, 50, 0);
            // This pill and the next are 50 by 150, centred at x = -150 and x = 250, 400 apart
            // around x = 50. The 250-by-50 pill below closes the group at the same y = -50, and
            // four GOLD_MED items sit at (50 ± 100, -50 ± 100) inside it.
            AddHolePill(-150, -50, 50, 150, 0);
            AddHolePill(250, -50, 50, 150, 0);
            AddHolePill(150, -600, 50, 100, 0);
            AddHolePill(200, 450, 100, 50, 0);
            AddHolePill(-50, 500, 50, 100, 0);
            AddHolePill(200, -550, 100, 50, 0);
            AddHolePill(750, 500, 50, 100, 0);
            AddHolePill(150, 500, 50, 100, 0);
            AddHolePill(-100, 450, 100, 50, 0);
            AddHolePill(-750, 450, 250, 50, 0);
            AddHolePill(-550, 550, 50, 150, 0);
            AddHolePill(50, -50, 250, 50, 0);
            // All 77 circles use 50 as the third argument, and every centre coordinate ends in 50.
            // The last argument takes only the values 0, 3, 6, 9, 11, 12 and 13. The boolean is
            // false for all circles except one.
            AddBlockerCircle(450, 250, 50, false, 0);
            AddBlockerCircle(650, 250, 50, false, 3);
            AddBlockerCircle(450, -350, 50, false, 0);
            AddBlockerCircle(650, -350, 50, false, 0);
            AddBlockerCircle(550, 550, 50, false, 9);
            AddBlockerCircle(-350, -350, 50, false, 0);
            AddBlockerCircle(-550, -350, 50, false, 12);
            AddBlockerCircle(450, 650, 50, false, 0);
            AddBlockerCircle(-350, 250, 50, false, 0);
            AddBlockerCircle(-550, 250, 50, false, 12);
            AddBlockerCircle(1250, -350, 50, false, 12);
            AddBlockerCircle(1450, -150, 50, false, 3);
            AddBlockerCircle(1050, -150, 50, false, 0);
            AddBlockerCircle(1050, 50, 50, false, 0);
            AddBlockerCircle(1150, 150, 50, false, 3);
            AddBlockerCircle(1050, 250, 50, false, 0);
            AddBlockerCircle(-950, 250, 50, false, 3);
            AddBlockerCircle(-1050, 150, 50, false, 0);
            AddBlockerCircle(-950, 50, 50, false, 0);
            AddBlockerCircle(-950, -150, 50, false, 0);
            AddBlockerCircle(-1050, -250, 50, false, 0);
            AddBlockerCircle(-950, -350, 50, false, 11);
            AddBlockerCircle(-150, -750, 50, false, 0);
            AddBlockerCircle(-850, -50, 50, false, 3);
            AddBlockerCircle(-1350, 50, 50, false, 0);
            AddBlockerCircle(1250, -750, 50, false, 3);
            AddBlockerCircle(1350, 350, 50, false, 9);
            AddBlockerCircle(1250, 450, 50, false, 0);
            AddBlockerCircle(-450, 750, 50, false, 3);
            AddBlockerCircle(1050, 650, 50, false, 6);
            AddBlockerCircle(-1150, 450, 50, false, 6);
            AddBlockerCircle(-1150, 650, 50, false, 13);
            AddBlockerCircle(-1450, 150, 50, false, 12);
            AddBlockerCircle(-1350, -150, 50, false, 0);
            AddBlockerCircle(-1350, -550, 50, false, 0);
            AddBlockerCircle(-1350, -750, 50, false, 9);
            AddBlockerCircle(-250, -850, 50, false, 9);
            AddBlockerCircle(350, -850, 50, false, 9);
            AddBlockerCircle(1050, -750, 50, false, 9);
            AddBlockerCircle(550, 350, 50, false, 6);
            AddBlockerCircle(250, 250, 50, false, 12);
            AddBlockerCircle(-150, 250, 50, false, 3);
            AddBlockerCircle(-50, -650, 50, false, 6);
            AddBlockerCircle(-50, -450, 50, false, 9);
            AddBlockerCircle(50, -350, 50, false, 3);
            AddBlockerCircle(-150, -350, 50, false, 0);
            AddBlockerCircle(550, -450, 50, false, 9);
            AddBlockerCircle(750, -450, 50, false, 9);
            AddBlockerCircle(-450, -450, 50, false, 0);
            AddBlockerCircle(-550, -550, 50, false, 12);
            AddBlockerCircle(-750, -550, 50, false, 3);
            AddBlockerCircle(350, 750, 50, false, 0);
            AddBlockerCircle(950, -50, 50, false, 0);
            AddBlockerCircle(850, -350, 50, false, 3);
            AddBlockerCircle(550, -650, 50, false, 6);
            AddBlockerCircle(450, -750, 50, false, 0);
            AddBlockerCircle(1350, -250, 50, false, 0);
            AddBlockerCircle(850, 250, 50, false, 12);
            AddBlockerCircle(750, -650, 50, false, 6);
            AddBlockerCircle(1250, -550, 50, false, 0);
            AddBlockerCircle(-450, 350, 50, false, 0);
            AddBlockerCircle(250, 850, 50, false, 6);
            AddBlockerCircle(150, 750, 50, false, 0);
            AddBlockerCircle(-50, 750, 50, false, 12);
            AddBlockerCircle(-650, -50, 50, false, 12);
            AddBlockerCircle(-1250, -50, 50, false, 0);
            // This is the only circle passing true. It clusters with the only true blocker box and
            // the only two true corners, all within x -1550 to -1450 and y -350 to -150.
            AddBlockerCircle(-1450, -250, 50, true, 0);
            AddBlockerCircle(-1250, -450, 50, false, 0);
            AddBlockerCircle(-1250, 150, 50, false, 0);
            AddBlockerCircle(-1350, 650, 50, false, 3);
            AddBlockerCircle(-1050, 750, 50, false, 0);
            AddBlockerCircle(-950, 850, 50, false, 6);
            AddBlockerCircle(1350, 750, 50, false, 3);
            AddBlockerCircle(-1350, 850, 50, false, 0);
            AddBlockerCircle(250, -350, 50, false, 12);
            AddBlockerCircle(-750, -750, 50, false, 0);
            AddBlockerCircle(-950, -750, 50, false, 6);
            // For all 31 boxes, the integer argument is 1 when the width (third argument) exceeds
            // the height (fourth) and 0 when the height is larger. No box is square. Keep that
            // pairing if a box's dimensions are swapped.
            AddBlockerBox(-250, -950, 50, 100, 0, false);
            AddBlockerBox(1400, 150, 250, 50, 1, false);
            AddBlockerBox(1350, 250, 50, 100, 0, false);
            AddBlockerBox(1450, -750, 200, 50, 1, false);
            AddBlockerBox(1050, -900, 50, 150, 0, false);
            AddBlockerBox(250, 950, 50, 100, 0, false);
            AddBlockerBox(-950, 950, 50, 100, 0, false);
            AddBlockerBox(-1550, 150, 100, 50, 1, false);
            // This is the one box passing true. It belongs to the cluster around (-1500, -250)
            // with the true circle and the two true corners.
            AddBlockerBox(-1550, -250, 100, 50, 1, true);
            AddBlockerBox(1550, -150, 100, 50, 1, false);
            AddBlockerBox(750, 250, 100, 50, 1, false);
            AddBlockerBox(550, 450, 50, 100, 0, false);
            AddBlockerBox(50, 250, 200, 50, 1, false);
            AddBlockerBox(-50, -550, 50, 100, 0, false);
            AddBlockerBox(150, -350, 100, 50, 1, false);
            AddBlockerBox(550, -550, 50, 100, 0, false);
            AddBlockerBox(750, -550, 50, 100, 0, false);
            AddBlockerBox(-650, -550, 100, 50, 1, false);
            AddBlockerBox(-750, -350, 200, 50, 1, false);
            AddBlockerBox(1050, -350, 200, 50, 1, false);
            AddBlockerBox(350, -950, 50, 100, 0, false);
            AddBlockerBox(-750, 250, 200, 50, 1, false);
            AddBlockerBox(-250, 750, 200, 50, 1, false);
            AddBlockerBox(-250, 900, 50, 150, 0, false);
            AddBlockerBox(-750, -50, 100, 50, 1, false);
            AddBlockerBox(-1350, -900, 50, 150, 0, false);
            AddBlockerBox(-1150, 550, 50, 100, 0, false);
            AddBlockerBox(-1250, 650, 100, 50, 1, false);
            AddBlockerBox(1050, 850, 50, 200, 0, false);
            AddBlockerBox(1500, 750, 150, 50, 1, false);
            AddBlockerBox(-950, -550, 50, 200, 0, false);
            // All 34 corners use size 50 and a fourth argument from 0 to 3. Most of them sit on
            // the outer rows and columns (x = ±1550 or y = ±950).
            AddBlockerCorner(1150, 950, 50, 3, false);
            AddBlockerCorner(1550, -850, 50, 2, false);
            AddBlockerCorner(-350, 850, 50, 1, false);
            AddBlockerCorner(950, -950, 50, 1, false);
            AddBlockerCorner(1150, -950, 50, 0, false);
            AddBlockerCorner(450, -950, 50, 0, false);
            AddBlockerCorner(-150, -950, 50, 0, false);
            AddBlockerCorner(-1250, -950, 50, 0, false);
            AddBlockerCorner(-1450, -950, 50, 1, false);
            AddBlockerCorner(-350, -950, 50, 1, false);
            AddBlockerCorner(250, -950, 50, 1, false);
            AddBlockerCorner(1550, -250, 50, 2, false);
            AddBlockerCorner(1550, 50, 50, 2, false);
            AddBlockerCorner(1550, 650, 50, 2, false);
            AddBlockerCorner(1550, 250, 50, 1, false);
            AddBlockerCorner(1550, -50, 50, 1, false);
            AddBlockerCorner(1550, 850, 50, 1, false);
            AddBlockerCorner(950, 950, 50, 2, false);
            AddBlockerCorner(350, 950, 50, 3, false);
            AddBlockerCorner(150, 950, 50, 2, false);
            AddBlockerCorner(-150, 850, 50, 0, false);
            AddBlockerCorner(-150, 950, 50, 3, false);
            AddBlockerCorner(-350, 950, 50, 2, false);
            AddBlockerCorner(-850, 950, 50, 3, false);
            AddBlockerCorner(-1050, 950, 50, 2, false);
            AddBlockerCorner(-1250, 550, 50, 2, false);
            AddBlockerCorner(-1550, 250, 50, 0, false);
            AddBlockerCorner(-1550, 50, 50, 3, false);
            // This corner and the next are the only ones passing true. They sit at y = -350 and y
            // = -150, just above and below the true box at y = -250.
            AddBlockerCorner(-1550, -350, 50, 3, true);
            AddBlockerCorner(-1550, -150, 50, 0, true);
            AddBlockerCorner(1250, 250, 50, 1, false);
            AddBlockerCorner(1450, 250, 50, 0, false);
            AddBlockerCorner(1550, -650, 50, 1, false);
            AddBlockerCorner(-850, -450, 50, 3, false);
            // Both missile boxes are 100 by 50 with flag 1, which follows the same
            // width-over-height convention as the blocker boxes.
            AddBlockerMissileBox(50, 750, 100, 50, 1);
            AddBlockerMissileBox(-1150, 150, 100, 50, 1);
            // Enemy pills and flashing pills are interleaved and all use the same 50-by-50 size
            // with 0 as the last argument. Only two of them are flashing pills.
            AddEnemyPill(350, 250, 50, 50, 0);
            AddEnemyPill(-250, 250, 50, 50, 0);
            AddFlashingPill(-1150, -350, 50, 50, 0);
            AddFlashingPill(1150, 550, 50, 50, 0);
            AddEnemyPill(950, 250, 50, 50, 0);
            AddEnemyPill(-250, -350, 50, 50, 0);
            AddEnemyPill(-1350, -650, 50, 50, 0);
            AddEnemyPill(350, -350, 50, 50, 0);
            // This decorator uses the five-argument overload with size 25, not 50. It is placed on
            // the trigger point between the two laser boxes.
            AddDecorator(-1500, -650, 25,1,0);
            // Every BULK enemy passes 2 as the last argument, and every other type passes 0. The
            // third argument is always one of 0, 2, 4 or 6.
            AddEnemy(-1500, 300, 2, EnemyType.TWO_WAY, 0);
            AddEnemy(-1150, -250, 2, EnemyType.BULK, 2);
            AddEnemy(900, 900, 0, EnemyType.TWO_WAY, 0);
            AddEnemy(1500, 0, 6, EnemyType.TWO_WAY, 0);
            AddEnemy(200, -900, 0, EnemyType.LEAPER, 0);
            AddEnemy(1500, 300, 0, EnemyType.MINISPIN, 0);
            AddEnemy(-1200, -900, 0, EnemyType.MINISPIN, 0);
            AddEnemy(-1500, 900, 0, EnemyType.MINISPIN, 0);
            // All four AddEnemyNGP calls place BULK enemies, and they are interleaved with the
            // plain AddEnemy calls.
            AddEnemyNGP(-1100, -900, 2, EnemyType.BULK, 2);
            AddEnemyNGP(-150, -450, 4, EnemyType.BULK, 2);
            AddEnemyNGP(-1450, 650, 2, EnemyType.BULK, 2);
            AddEnemy(-1500, -400, 2, EnemyType.TWO_WAY, 0);
            AddEnemy(-400, -900, 0, EnemyType.LEAPER, 0);
            AddEnemy(400, 900, 0, EnemyType.LEAPER, 0);
            AddEnemy(-800, 900, 0, EnemyType.LEAPER, 0);
            AddEnemy(450, -50, 2, EnemyType.BULK, 2);
            AddEnemy(-450, -50, 2, EnemyType.BULK, 2);
            AddEnemy(-550, -50, 0, EnemyType.MINISPIN, 0);
            AddEnemyNGP(1400, 900, 6, EnemyType.BULK, 2);
            // The player start (1500, -900) and the exit (-1500, -900) share the y = -900 row at
            // opposite x extremes. The start also has a decorator at its exact position.
            PlayerStart(1500, -900, 6);
            // At y = -1100, this is the one placement outside the x ±1550, y ±950 span used by
            // every other call.
            AddItem(0, -1100, ItemType.LEVEL_TYPE, 0);
            AddItem(-1500, -900, ItemType.EXIT, 0);
            AddItem(-800, -200, ItemType.AMMO_KEY, 0);
            // This is the first of six AMMO_DRONE items. The others form a cluster around (1500,
            // -600) and a pair on the y = -950 row.
            AddItem(950, -850, ItemType.AMMO_DRONE, 0);
            AddItem(500, -900, ItemType.UPGRADE_STATION, 0);
            AddItem(100, 900, ItemType.GOLD_LARGE, 0);
            AddItem(-100, 900, ItemType.XP_DOUBLER, 0);
            // There are eight warp portals. Six pass 0 as the last argument; only the two at
            // (-950, -50) and (1050, -50) pass 1.
            AddItem(650, 350, ItemType.WARP_PORTAL, 0);
            AddItem(1200, -900, ItemType.AUGMENT, 0);
            AddItem(1550, -550, ItemType.AMMO_DRONE, 0);
            AddItem(1550, -650, ItemType.AMMO_DRONE, 0);
            AddItem(1450, -650, ItemType.AMMO_DRONE, 0);
            AddItem(650, -450, ItemType.WARP_PORTAL, 0);
            AddItem(50, -450, ItemType.WARP_PORTAL, 0);
            AddItem(50, 350, ItemType.WARP_PORTAL, 0);
            // This item shares (1200, -900) with the AUGMENT item and its decorator, so the three
            // move together.
            AddItemNGP(1200, -900, ItemType.GOLD_LARGE, 0);
            AddItem(-550, -450, ItemType.WARP_PORTAL, 0);
            AddItem(-550, 350, ItemType.WARP_PORTAL, 0);
            AddItem(-950, -50, ItemType.WARP_PORTAL, 1);
            AddItem(1050, -50, ItemType.WARP_PORTAL, 1);
            // This is the second ammo key. Like the first at (-800, -200), it has a size-50
            // decorator at the same coordinates.
            AddItem(-800, 100, ItemType.AMMO_KEY, 0);
            AddItem(1500, -300, ItemType.GOLD_LARGE, 0);
            AddItem(950, -950, ItemType.AMMO_DRONE, 0);
            AddItem(850, -950, ItemType.AMMO_DRONE, 0);
            // This is the first of ten GOLD_MED items. The pair at x = -1550 flanks the true-flag
            // blocker cluster at y = 50 and y = -150.
            AddItem(-1550, 50, ItemType.GOLD_MED, 0);
            AddItem(-1550, -150, ItemType.GOLD_MED, 0);
            // This item, together with the ones at (150, -150), (150, 50) and (-50, 50), forms the
            // square of four centred on (50, -50) inside the central hole-pill group.
            AddItem(-50, -150, ItemType.GOLD_MED, 0);
            AddItem(-150, 550, ItemType.GOLD_MED, 0);
            AddItem(850, 550, ItemType.GOLD_MED, 0);
            AddItem(-650, 550, ItemType.GOLD_MED, 0);
            AddItem(150, -150, ItemType.GOLD_MED, 0);
            AddItem(150, 50, ItemType.GOLD_MED, 0);
            AddItem(-50, 50, ItemType.GOLD_MED, 0);
            AddItem(250, 550, ItemType.GOLD_MED, 0);
        }
    }
}
