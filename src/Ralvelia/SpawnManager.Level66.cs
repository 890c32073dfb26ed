/*
 * Builds one fixed level by calling SpawnManager's placement helpers in a set order with literal
 * coordinates, sizes and flags. The calls add blockers of several kinds, crates, decorators, hole
 * and enemy pills, enemies, the player start and items. Crates, decorators, blocker corners and
 * warp portals all sit on multiples of 300 between -1200 and 1200 on both axes. Smaller pieces sit
 * at 50-unit offsets between those points. Level66 reads no input and returns nothing, so all of
 * its effect comes through these helper calls.
 */
using UnityEngine;

namespace Ralvelia
{
public partial class SpawnManager
{

    public void Level66()
    {
        // SetLevelSize runs before any object is placed. Every later coordinate stays within ±1250
        // except the LEVEL_TYPE item at (0, -1400), which lies beyond the 1300 passed here.
        SetLevelSize(1300, 1300, 100);
        // Laser boxes use two shapes, and the last argument follows the shape. Shapes of 100 by 15
        // pass 1, and the single 15 by 100 box at (750, 600) passes 0.
        AddBlockerLaserBox(-900, 450, 100, 15, 1);
        // Every breakable blocker passes 50 and 1. Some form tight clusters even though their
        // calls are scattered through the list, for example (50, -950), (-50, -1050) and (50,
        // -1050), or (550, -1050), (650, -1050) and (750, -1150).
        AddBlockerBreakable(650, -450, 50, 1);
        AddBlockerBreakable(50, -950, 50, 1);
        AddBlockerBreakable(950, -150, 50, 1);
        AddBlockerBreakable(-450, 850, 50, 1);
        AddBlockerBreakable(650, 150, 50, 1);
        AddBlockerBreakable(150, 650, 50, 1);
        AddBlockerLaserBox(-900, 150, 100, 15, 1);
        AddBlockerLaserBox(750, 600, 15, 100, 0);
        AddBlockerBreakable(-150, 350, 50, 1);
        AddBlockerLaserBox(900, -450, 100, 15, 1);
        AddBlockerBreakable(-50, -1050, 50, 1);
        AddBlockerBreakable(350, 1050, 50, 1);
        AddBlockerBreakable(350, 1250, 50, 1);
        AddBlockerLaserBox(-1200, -150, 100, 15, 1);
        // Each of the four crates, and the crate trigger at (1200, 600), has a decorator at
        // exactly the same point further down.
        AddCrate(0, -600, 0);
        AddCrate(1200, 900, 0);
        AddBlockerBreakable(50, -1050, 50, 1);
        AddBlockerBreakable(-250, -750, 50, 1);
        AddCrate(300, -1200, 0);
        AddCrate(-1200, 300, 0);
        AddCrateTrigger(1200, 600, 1);
        AddBlockerBreakable(650, -1050, 50, 1);
        AddBlockerBreakable(750, -1150, 50, 1);
        AddBlockerBreakable(550, -1050, 50, 1);
        AddBlockerBreakable(150, 350, 50, 1);
        AddBlockerBreakable(-650, -1150, 50, 1);
        AddBlockerBreakable(450, 1150, 50, 1);
        // All sixteen decorators pass 75, 0 and 1. Fifteen of them share their exact point with a
        // crate, the crate trigger, an item or the player start. The remaining one, at (-900,
        // 900), is the centre of the four AMMO_DRONE items placed 50 units away on each axis.
        // Moving one of these objects without its decorator separates the pair.
        AddDecorator(-1200, 900, 75, 0, 1);
        AddDecorator(-1200, 600, 75, 0, 1);
        AddDecorator(-1200, 300, 75, 0, 1);
        AddDecorator(-1200, -600, 75, 0, 1);
        AddDecorator(1200, -1200, 75, 0, 1);
        AddDecorator(300, 900, 75, 0, 1);
        AddDecorator(600, 900, 75, 0, 1);
        AddDecorator(0, -600, 75, 0, 1);
        AddDecorator(1200, 900, 75, 0, 1);
        AddDecorator(1200, 600, 75, 0, 1);
        AddDecorator(-900, 900, 75, 0, 1);
        AddDecorator(-600, -600, 75, 0, 1);
        AddDecorator(300, -1200, 75, 0, 1);
        AddDecorator(0, -1200, 75, 0, 1);
        AddDecorator(1200, -300, 75, 0, 1);
        AddDecorator(-1200, 1200, 75, 0, 1);
        // Hole pills come as 100 by 25 or 25 by 100, but every one passes 0 as the last argument.
        // The shape does not set that argument here, unlike the laser, blocker and missile boxes.
        AddHolePill(600, -150, 100, 25, 0);
        AddHolePill(150, 900, 25, 100, 0);
        AddHolePill(-300, 450, 100, 25, 0);
        AddHolePill(-900, 750, 100, 25, 0);
        AddHolePill(-300, -450, 100, 25, 0);
        AddHolePill(600, 1050, 100, 25, 0);
        AddHolePill(-1200, 150, 100, 25, 0);
        AddHolePill(750, -300, 25, 100, 0);
        AddHolePill(150, -900, 25, 100, 0);
        AddHolePill(-150, -1200, 25, 100, 0);
        AddHolePill(1050, -1200, 25, 100, 0);
        // Every circle passes false, and all but one use 50 as the third argument. The last
        // argument ranges from 0 to 14 across these calls.
        AddBlockerCircle(-650, -150, 50, false, 3);
        AddBlockerCircle(-1050, -1050, 50, false, 3);
        AddBlockerCircle(450, -350, 50, false, 9);
        AddBlockerCircle(50, 750, 50, false, 3);
        AddBlockerCircle(-850, -150, 50, false, 12);
        AddBlockerCircle(750, 450, 50, false, 9);
        AddBlockerCircle(750, 750, 50, false, 7);
        AddBlockerCircle(750, 1050, 50, false, 9);
        AddBlockerCircle(1050, 1050, 50, false, 9);
        AddBlockerCircle(1050, 450, 50, false, 3);
        AddBlockerCircle(1050, 150, 50, false, 13);
        AddBlockerCircle(1050, -150, 50, false, 7);
        AddBlockerCircle(450, -1050, 50, false, 12);
        AddBlockerCircle(750, -450, 50, false, 0);
        AddBlockerCircle(750, -150, 50, false, 6);
        AddBlockerCircle(450, -150, 50, false, 0);
        AddBlockerCircle(-750, -1050, 50, false, 12);
        AddBlockerCircle(150, -450, 50, false, 14);
        AddBlockerCircle(150, -150, 50, false, 9);
        AddBlockerCircle(150, 1050, 50, false, 6);
        AddBlockerCircle(450, 1050, 50, false, 0);
        AddBlockerCircle(450, 750, 50, false, 12);
        AddBlockerCircle(-150, 150, 50, false, 9);
        AddBlockerCircle(-150, -150, 50, false, 14);
        AddBlockerCircle(-150, -450, 50, false, 11);
        AddBlockerCircle(-450, -450, 50, false, 13);
        AddBlockerCircle(-750, -450, 50, false, 3);
        AddBlockerCircle(-1050, -350, 50, false, 6);
        AddBlockerCircle(-450, -1050, 50, false, 6);
        AddBlockerCircle(-450, 150, 50, false, 9);
        AddBlockerCircle(-750, 150, 50, false, 6);
        AddBlockerCircle(-1050, 150, 50, false, 9);
        AddBlockerCircle(-1050, 750, 50, false, 12);
        AddBlockerCircle(-1050, 1050, 50, false, 0);
        AddBlockerCircle(-750, 1050, 50, false, 9);
        AddBlockerCircle(-150, 450, 50, false, 0);
        AddBlockerCircle(-450, 450, 50, false, 14);
        AddBlockerCircle(-450, 750, 50, false, 9);
        AddBlockerCircle(-150, 750, 50, false, 0);
        AddBlockerCircle(-150, 1050, 50, false, 0);
        AddBlockerCircle(-1050, -550, 50, false, 9);
        AddBlockerCircle(-450, 1050, 50, false, 6);
        AddBlockerCircle(1050, -450, 50, false, 11);
        AddBlockerCircle(1050, -1050, 50, false, 6);
        AddBlockerCircle(-1050, 450, 50, false, 12);
        AddBlockerCircle(750, -750, 50, false, 0);
        AddBlockerCircle(450, -750, 50, false, 14);
        AddBlockerCircle(150, -1050, 50, false, 11);
        AddBlockerCircle(-150, -750, 50, false, 7);
        AddBlockerCircle(-150, -1050, 50, false, 0);
        AddBlockerCircle(750, -1050, 50, false, 0);
        // This is the only circle with 100 as its third argument.
        AddBlockerCircle(300, 300, 100, false, 0);
        // In every blocker box call the fifth argument is 1 when the first size is larger than the
        // second and 0 otherwise. For example, (250, 750, 200, 50) passes 1 and (450, 900, 50,
        // 150) passes 0, and no box here is square.
        AddBlockerBox(250, 750, 200, 50, 1, false);
        // This is the only blocker box that passes true as its last argument.
        AddBlockerBox(450, 900, 50, 150, 0, true);
        AddBlockerBox(-950, -150, 100, 50, 1, false);
        AddBlockerBox(900, 150, 150, 50, 1, false);
        AddBlockerBox(1050, 750, 300, 50, 1, false);
        AddBlockerBox(750, 150, 50, 300, 0, false);
        AddBlockerBox(-600, 450, 150, 50, 1, false);
        AddBlockerBox(-750, 600, 50, 450, 0, false);
        AddBlockerBox(1050, 0, 50, 150, 0, false);
        AddBlockerBox(1200, -150, 150, 50, 1, false);
        AddBlockerBox(-1050, -100, 50, 250, 0, false);
        AddBlockerBox(-450, 1200, 50, 150, 0, false);
        AddBlockerBox(-900, -1050, 150, 50, 1, false);
        AddBlockerBox(-450, 600, 50, 150, 0, false);
        AddBlockerBox(-450, 0, 50, 150, 0, false);
        AddBlockerBox(150, -300, 50, 150, 0, false);
        AddBlockerBox(0, -450, 150, 50, 1, false);
        AddBlockerBox(-1200, 750, 150, 50, 1, false);
        AddBlockerBox(450, -550, 50, 200, 0, false);
        AddBlockerBox(150, 1200, 50, 150, 0, false);
        AddBlockerBox(1050, 900, 50, 150, 0, false);
        AddBlockerBox(-150, 0, 50, 150, 0, false);
        AddBlockerBox(-150, -600, 50, 150, 0, false);
        AddBlockerBox(-450, -750, 50, 300, 0, false);
        AddBlockerBox(-1050, -650, 50, 100, 0, false);
        AddBlockerBox(-400, -150, 250, 50, 1, false);
        AddBlockerBox(300, -1050, 150, 50, 1, false);
        AddBlockerBox(1200, -450, 150, 50, 1, false);
        AddBlockerBox(1050, -750, 50, 300, 0, false);
        AddBlockerBox(750, 900, 50, 150, 0, false);
        AddBlockerBox(-1200, 450, 150, 50, 1, false);
        AddBlockerBox(150, -750, 300, 50, 1, false);
        AddBlockerBox(150, -1200, 50, 150, 0, false);
        AddBlockerBox(-600, -450, 150, 50, 1, false);
        AddBlockerBox(-900, -750, 450, 50, 1, false);
        AddBlockerBox(1200, 450, 150, 50, 1, false);
        // Every corner passes 100, with a fourth argument from 0 to 3. Fourteen points receive two
        // corner calls that differ only in that fourth argument. For example, (0, -600) gets 3 and
        // then 0, and (1200, -600) gets 2 and then 3 further down the list.
        AddBlockerCorner(900, 0, 100, 3, false);
        AddBlockerCorner(-600, -900, 100, 2, false);
        AddBlockerCorner(300, -1200, 100, 3, false);
        AddBlockerCorner(300, -600, 100, 1, false);
        AddBlockerCorner(0, -600, 100, 3, false);
        AddBlockerCorner(0, -600, 100, 0, false);
        AddBlockerCorner(0, -300, 100, 1, false);
        AddBlockerCorner(0, -1200, 100, 1, false);
        AddBlockerCorner(-600, -600, 100, 1, false);
        AddBlockerCorner(-1200, -600, 100, 1, false);
        AddBlockerCorner(-900, -600, 100, 0, false);
        AddBlockerCorner(-600, -600, 100, 2, false);
        AddBlockerCorner(-900, 0, 100, 0, false);
        AddBlockerCorner(-600, 0, 100, 1, false);
        AddBlockerCorner(-300, 0, 100, 1, false);
        AddBlockerCorner(-300, 0, 100, 0, false);
        AddBlockerCorner(-600, 300, 100, 3, false);
        AddBlockerCorner(-600, 600, 100, 0, false);
        AddBlockerCorner(-600, 600, 100, 1, false);
        AddBlockerCorner(-1200, 600, 100, 0, false);
        AddBlockerCorner(-1200, 600, 100, 3, false);
        AddBlockerCorner(-1200, 900, 100, 0, false);
        AddBlockerCorner(-600, 1200, 100, 2, false);
        AddBlockerCorner(-300, 1200, 100, 3, false);
        AddBlockerCorner(0, 1200, 100, 2, false);
        AddBlockerCorner(300, 1200, 100, 3, false);
        // This is the only corner that passes true, placed at (300, 900), where a decorator and an
        // AMMO_KEY item also sit.
        AddBlockerCorner(300, 900, 100, 1, true);
        AddBlockerCorner(-1200, 300, 100, 3, false);
        AddBlockerCorner(1200, 900, 100, 1, false);
        AddBlockerCorner(900, 900, 100, 0, false);
        AddBlockerCorner(900, 900, 100, 1, false);
        AddBlockerCorner(900, 300, 100, 0, false);
        AddBlockerCorner(900, 0, 100, 2, false);
        AddBlockerCorner(1200, 600, 100, 2, false);
        AddBlockerCorner(1200, 0, 100, 0, false);
        AddBlockerCorner(1200, 0, 100, 1, false);
        AddBlockerCorner(1200, -300, 100, 2, false);
        AddBlockerCorner(-900, -300, 100, 3, false);
        AddBlockerCorner(1200, 900, 100, 0, false);
        AddBlockerCorner(1200, -600, 100, 2, false);
        AddBlockerCorner(1200, -300, 100, 1, false);
        AddBlockerCorner(1200, -600, 100, 3, false);
        AddBlockerCorner(-1200, -600, 100, 0, false);
        AddBlockerCorner(300, -1200, 100, 0, false);
        AddBlockerCorner(-1200, -900, 100, 3, false);
        AddBlockerCorner(1200, 600, 100, 1, false);
        AddBlockerCorner(1200, 300, 100, 2, false);
        // Missile boxes follow the same rule as blocker boxes: 100 by 50 passes 1, and 50 by 100
        // passes 0.
        AddBlockerMissileBox(-750, -150, 100, 50, 1);
        AddBlockerMissileBox(-50, 750, 100, 50, 1);
        AddBlockerMissileBox(-1050, -450, 50, 100, 0);
        AddBlockerMissileBox(450, -250, 50, 100, 0);
        // Both enemy pills are 25 by 100 with a last argument of 0, and they lie on opposite sides
        // of the map at x = -750 and x = -150.
        AddEnemyPill(-750, -900, 25, 100, 0);
        AddEnemyPill(-150, 900, 25, 100, 0);
        // These eleven enemies are three CIRCLER, four JAMMER and four CROSS. Every call passes 0
        // as the third argument, and only CIRCLER enemies pass 1 as the last.
        AddEnemy(-900, -600, 0, EnemyType.CIRCLER, 1);
        AddEnemy(900, -600, 0, EnemyType.JAMMER, 0);
        AddEnemy(-500, -300, 0, EnemyType.JAMMER, 0);
        AddEnemy(900, -1200, 0, EnemyType.CROSS, 0);
        AddEnemy(300, -600, 0, EnemyType.CROSS, 0);
        AddEnemy(0, 900, 0, EnemyType.CROSS, 0);
        AddEnemy(600, 600, 0, EnemyType.JAMMER, 0);
        AddEnemy(-900, -1200, 0, EnemyType.CIRCLER, 1);
        AddEnemy(-900, 0, 0, EnemyType.JAMMER, 0);
        AddEnemy(600, 1200, 0, EnemyType.CIRCLER, 1);
        AddEnemy(1200, 300, 0, EnemyType.CROSS, 0);
        // The seven FIGHTER calls form three groups spaced 100 units apart: (200, 0), (300, -100)
        // and (400, 0); then (-250, -1150) and (-350, -1250); then (-800, -300) and (-900, -400).
        // The third argument is 4 for the first five fighters and 2 for the last two.
        AddEnemyNGP(200, 0, 4, EnemyType.FIGHTER, 1);
        AddEnemyNGP(300, -100, 4, EnemyType.FIGHTER, 1);
        AddEnemyNGP(400, 0, 4, EnemyType.FIGHTER, 1);
        AddEnemyNGP(-250, -1150, 4, EnemyType.FIGHTER, 1);
        AddEnemyNGP(-350, -1250, 4, EnemyType.FIGHTER, 1);
        AddEnemyNGP(-800, -300, 2, EnemyType.FIGHTER, 1);
        AddEnemyNGP(-900, -400, 2, EnemyType.FIGHTER, 1);
        // The start point (-1200, 1200) has its own decorator. The EXIT item lies 600 units away
        // on the same x = -1200 line, with the UPGRADE_STATION at (-1200, 900) between them.
        PlayerStart(-1200, 1200, 2);
        AddItem(0, -1400, ItemType.LEVEL_TYPE, 0);
        AddItem(-1200, 600, ItemType.EXIT, 0);
        AddItem(0, -1200, ItemType.XP_DOUBLER, 0);
        // The ten warp portals use last arguments 0 twice, 1 twice, 3 twice and 2 four times. For
        // example, 1 is used at (900, 0) and (900, 900), and 3 at (-900, -900) and (300, -900).
        AddItem(-600, 600, ItemType.WARP_PORTAL, 0);
        AddItem(-600, -900, ItemType.WARP_PORTAL, 0);
        AddItem(900, 0, ItemType.WARP_PORTAL, 1);
        AddItem(-900, -900, ItemType.WARP_PORTAL, 3);
        AddItem(300, -900, ItemType.WARP_PORTAL, 3);
        AddItem(900, 900, ItemType.WARP_PORTAL, 1);
        AddItem(-300, 0, ItemType.WARP_PORTAL, 2);
        AddItem(-1200, -600, ItemType.AMMO_KEY, 0);
        AddItem(-300, -600, ItemType.WARP_PORTAL, 2);
        AddItem(600, 900, ItemType.AMMO_KEY, 0);
        AddItem(1200, 0, ItemType.WARP_PORTAL, 2);
        AddItem(1200, -600, ItemType.WARP_PORTAL, 2);
        // Four GOLD_LARGE items surround (-1200, 0) at ±50 on each axis. The fourth one, (-1150,
        // 50), is added further down after other items.
        AddItem(-1250, 50, ItemType.GOLD_LARGE, 0);
        AddItem(-1250, -50, ItemType.GOLD_LARGE, 0);
        AddItem(-1150, -50, ItemType.GOLD_LARGE, 0);
        AddItem(300, 900, ItemType.AMMO_KEY, 0);
        AddItem(1200, -1200, ItemType.AMMO_KEY, 0);
        AddItem(-600, -600, ItemType.GOLD_LARGE, 0);
        // The four AMMO_DRONE items sit 50 units left, above, right and below (-900, 900), which
        // is the point of the one decorator that matches no single object.
        AddItem(-950, 900, ItemType.AMMO_DRONE, 0);
        AddItem(-900, 950, ItemType.AMMO_DRONE, 0);
        AddItem(-850, 900, ItemType.AMMO_DRONE, 0);
        AddItem(-900, 850, ItemType.AMMO_DRONE, 0);
        AddItem(1200, -300, ItemType.AMMO_KEY, 0);
        AddItem(-1150, 50, ItemType.GOLD_LARGE, 0);
        // The UPGRADE_STATION shares (-1200, 900) with a decorator and a corner, and it lies
        // between the player start and the exit.
        AddItem(-1200, 900, ItemType.UPGRADE_STATION, 0);
    }
}
}
