/*
 * Builds one fixed level on the shared SpawnManager by calling its placement helpers with literal
 * coordinates and sizes. It sets the level size first, then adds crates, triggers, blockers,
 * pills, decorators, enemies, the player start and pickups. Nothing here is computed or branched
 * on, and the method keeps no state of its own beyond what those calls record on the manager. Most
 * objects off the x = 0 centre line come in mirrored pairs whose x values differ only in sign, so
 * editing one side without its partner breaks that symmetry.
 */
using UnityEngine;

namespace Ralvelia
{
    public partial class SpawnManager
    {
        public void Level35()
        {
            // This runs before any Add call in this method, so whatever SetLevelSize records is
            // already in place when the objects below are added.
            this.SetLevelSize(1200f, 1300f, 50f);
            // There are four crates, at (±400, 1200) and (±300, -1200), each with last argument 0.
            // A decorator is later added at every crate position.
            this.AddCrate(400f, 1200f, 0);
            this.AddCrate(300f, -1200f, 0);
            // Five crate triggers use last argument 2, at (±1100, ±500) and (0, -1200). Each
            // shares its exact point with a decorator added further down, for example
            // AddDecorator(1100f, 500f, ...).
            this.AddCrateTrigger(1100f, 500f, 2);
            // Breakable blockers stand in mirrored pairs at x = ±950. The pair at y = 250 passes
            // last argument 0, and the four at y = 450 and 550 pass 1, the same two values used by
            // the two AddTrigger calls.
            this.AddBlockerBreakable(950f, 250f, 50f, 0);
            this.AddCrate(-300f, -1200f, 0);
            this.AddCrateTrigger(1100f, -500f, 2);
            this.AddCrateTrigger(-1100f, -500f, 2);
            this.AddCrateTrigger(-1100f, 500f, 2);
            this.AddCrateTrigger(0f, -1200f, 2);
            // Two triggers sit on the centre line, (0, -100) with 0 and (0, 800) with 1. Both
            // points are reused below: (0, -100) by the small decorator, and (0, 800) by a
            // decorator and a GOLD_LARGE item.
            this.AddTrigger(0f, -100f, 50f, 50f, 0);
            this.AddTrigger(0f, 800f, 50f, 50f, 1);
            this.AddBlockerBreakable(-950f, 250f, 50f, 0);
            this.AddBlockerBreakable(950f, 450f, 50f, 1);
            this.AddBlockerBreakable(950f, 550f, 50f, 1);
            this.AddBlockerBreakable(-950f, 550f, 50f, 1);
            this.AddBlockerBreakable(-950f, 450f, 50f, 1);
            this.AddCrate(-400f, 1200f, 0);
            // Every decorator in this run passes 50, 0 and 0. Each sits on a point used by another
            // call: the crate and crate-trigger positions, (0, 100) for the EXIT item, (0, 1200)
            // for the player start and (0, 800) for the second trigger.
            this.AddDecorator(1100f, -500f, 50f, 0, 0);
            this.AddDecorator(-1100f, -500f, 50f, 0, 0);
            this.AddDecorator(-1100f, 500f, 50f, 0, 0);
            this.AddDecorator(1100f, 500f, 50f, 0, 0);
            this.AddDecorator(0f, -1200f, 50f, 0, 0);
            this.AddDecorator(400f, 1200f, 50f, 0, 0);
            this.AddDecorator(-400f, 1200f, 50f, 0, 0);
            this.AddDecorator(-300f, -1200f, 50f, 0, 0);
            this.AddDecorator(300f, -1200f, 50f, 0, 0);
            this.AddDecorator(0f, 100f, 50f, 0, 0);
            this.AddDecorator(0f, 1200f, 50f, 0, 0);
            this.AddDecorator(0f, 800f, 50f, 0, 0);
            // The hole pills at (±750, -500) pass 50 and 100 as sizes. The one at (0, -1050)
            // passes 200 and 50, matching the sizes of the blocker boxes at (±350, -1050) on the
            // same row.
            this.AddHolePill(-750f, -500f, 50f, 100f, 0);
            this.AddHolePill(750f, -500f, 50f, 100f, 0);
            this.AddHolePill(0f, -1050f, 200f, 50f, 0);
            // Every blocker circle passes 50 and false; only the last int varies. In each mirrored
            // pair, a 3 on one side pairs with a 12 on the other, as with (1050, -150, 3) and
            // (-1050, -150, 12), while 0, 6 and 9 are the same on both sides.
            this.AddBlockerCircle(-450f, 150f, 50f, false, 0);
            this.AddBlockerCircle(750f, 450f, 50f, false, 6);
            this.AddBlockerCircle(650f, 350f, 50f, false, 0);
            this.AddBlockerCircle(650f, -350f, 50f, false, 0);
            this.AddBlockerCircle(-250f, -150f, 50f, false, 0);
            this.AddBlockerCircle(-650f, -350f, 50f, false, 0);
            this.AddBlockerCircle(450f, 150f, 50f, false, 0);
            this.AddBlockerCircle(-250f, 150f, 50f, false, 0);
            this.AddBlockerCircle(-650f, 350f, 50f, false, 0);
            this.AddBlockerCircle(1050f, -150f, 50f, false, 3);
            this.AddBlockerCircle(250f, -150f, 50f, false, 0);
            this.AddBlockerCircle(850f, -1050f, 50f, false, 0);
            this.AddBlockerCircle(850f, 150f, 50f, false, 0);
            this.AddBlockerCircle(250f, 150f, 50f, false, 0);
            this.AddBlockerCircle(1050f, 350f, 50f, false, 3);
            this.AddBlockerCircle(-1050f, 350f, 50f, false, 12);
            this.AddBlockerCircle(-850f, 150f, 50f, false, 0);
            this.AddBlockerCircle(150f, 250f, 50f, false, 0);
            this.AddBlockerCircle(150f, 450f, 50f, false, 0);
            this.AddBlockerCircle(-1050f, -150f, 50f, false, 12);
            // Four circles at x = ±150 and y = 650 and 850 are placed around (0, 800), where the
            // second trigger and a GOLD_LARGE item sit. So are the boxes at (±150, 750) and (0,
            // 650) and the corners at (±50, 750).
            this.AddBlockerCircle(-750f, 850f, 50f, false, 9);
            this.AddBlockerCircle(150f, 650f, 50f, false, 14);
            this.AddBlockerCircle(150f, 850f, 50f, false, 9);
            this.AddBlockerCircle(-150f, 850f, 50f, false, 9);
            this.AddBlockerCircle(-150f, 650f, 50f, false, 7);
            this.AddBlockerCircle(-150f, 450f, 50f, false, 0);
            this.AddBlockerCircle(-150f, 250f, 50f, false, 0);
            this.AddBlockerCircle(1050f, 650f, 50f, false, 3);
            this.AddBlockerCircle(1050f, -850f, 50f, false, 3);
            this.AddBlockerCircle(-1050f, 650f, 50f, false, 12);
            this.AddBlockerCircle(-1050f, -850f, 50f, false, 12);
            this.AddBlockerCircle(-850f, -350f, 50f, false, 0);
            this.AddBlockerCircle(-850f, -650f, 50f, false, 0);
            this.AddBlockerCircle(-150f, -250f, 50f, false, 0);
            this.AddBlockerCircle(150f, -250f, 50f, false, 0);
            this.AddBlockerCircle(150f, -450f, 50f, false, 0);
            this.AddBlockerCircle(-150f, -450f, 50f, false, 0);
            this.AddBlockerCircle(550f, -650f, 50f, false, 12);
            this.AddBlockerCircle(-550f, -650f, 50f, false, 3);
            this.AddBlockerCircle(150f, -1050f, 50f, false, 11);
            this.AddBlockerCircle(-150f, -1050f, 50f, false, 13);
            this.AddBlockerCircle(-50f, -550f, 50f, false, 11);
            this.AddBlockerCircle(-550f, -1050f, 50f, false, 3);
            this.AddBlockerCircle(-550f, -850f, 50f, false, 3);
            this.AddBlockerCircle(550f, -850f, 50f, false, 12);
            this.AddBlockerCircle(550f, -1050f, 50f, false, 12);
            this.AddBlockerCircle(50f, -550f, 50f, false, 13);
            this.AddBlockerCircle(850f, -350f, 50f, false, 0);
            this.AddBlockerCircle(850f, -650f, 50f, false, 0);
            this.AddBlockerCircle(-850f, -1050f, 50f, false, 0);
            this.AddBlockerCircle(750f, 850f, 50f, false, 9);
            this.AddBlockerCircle(-750f, 450f, 50f, false, 6);
            this.AddBlockerCircle(550f, 1050f, 50f, false, 12);
            this.AddBlockerCircle(350f, 1050f, 50f, false, 3);
            this.AddBlockerCircle(-350f, 1050f, 50f, false, 12);
            this.AddBlockerCircle(-550f, 1050f, 50f, false, 3);
            // Four AMMO_DRONE items surround this circle and its mirror, each offset by 100 along
            // one axis. 650 ± 100 gives x = 550 and 750 at y = 950, and 950 ± 100 gives y = 850
            // and 1050 at x = 650.
            this.AddBlockerCircle(650f, 950f, 50f, false, 0);
            this.AddBlockerCircle(-650f, 950f, 50f, false, 0);
            this.AddBlockerCircle(950f, 1050f, 50f, false, 0);
            this.AddBlockerCircle(-950f, 1050f, 50f, false, 0);
            this.AddBlockerBox(0f, 650f, 150f, 50f, 1, false);
            this.AddBlockerBox(150f, 750f, 50f, 100f, 0, false);
            this.AddBlockerBox(-150f, 750f, 50f, 100f, 0, false);
            // Each of the eight boxes at x = ±1150 has a blocker corner 100 above it and another
            // 100 below it. For example, the box at (1150, -150) has corners at (1150, -250) and
            // (1150, -50).
            this.AddBlockerBox(1150f, -150f, 100f, 50f, 1, false);
            this.AddBlockerBox(1150f, 350f, 100f, 50f, 1, false);
            this.AddBlockerBox(1150f, 650f, 100f, 50f, 1, false);
            this.AddBlockerBox(1150f, -850f, 100f, 50f, 1, false);
            this.AddBlockerBox(-1150f, -850f, 100f, 50f, 1, false);
            this.AddBlockerBox(-1150f, -150f, 100f, 50f, 1, false);
            this.AddBlockerBox(-1150f, 350f, 100f, 50f, 1, false);
            this.AddBlockerBox(-1150f, 650f, 100f, 50f, 1, false);
            this.AddBlockerBox(0f, -650f, 550f, 50f, 1, false);
            // These three boxes and the two corners at (±50, -350) pass true and are placed around
            // the four GOLD_LARGE items at (±50, -350) and (±50, -450). The only other objects
            // here that pass true are the boxes at (±550, 1200) and the six corners near them.
            this.AddBlockerBox(0f, -250f, 150f, 50f, 1, true);
            this.AddBlockerBox(-150f, -350f, 50f, 100f, 0, true);
            this.AddBlockerBox(150f, -350f, 50f, 100f, 0, true);
            this.AddBlockerBox(-150f, -1200f, 50f, 150f, 0, false);
            this.AddBlockerBox(150f, -1200f, 50f, 150f, 0, false);
            this.AddBlockerBox(350f, -1050f, 200f, 50f, 1, false);
            this.AddBlockerBox(-350f, -1050f, 200f, 50f, 1, false);
            this.AddBlockerBox(0f, -850f, 550f, 50f, 1, false);
            this.AddBlockerBox(0f, -550f, 50f, 50f, 1, false);
            this.AddBlockerBox(0f, -600f, 100f, 50f, 0, false);
            this.AddBlockerBox(750f, 650f, 50f, 200f, 0, false);
            this.AddBlockerBox(-750f, 650f, 50f, 200f, 0, false);
            this.AddBlockerBox(450f, 1050f, 100f, 50f, 1, false);
            this.AddBlockerBox(-450f, 1050f, 100f, 50f, 1, false);
            this.AddBlockerBox(550f, 1200f, 50f, 150f, 0, true);
            this.AddBlockerBox(-550f, 1200f, 50f, 150f, 0, true);
            // In every mirrored pair of corners, the fourth argument swaps 0 with 1 and 2 with 3.
            // For example, (1150, 750) takes 1 against 0 at (-1150, 750), and (50, -350) takes 2
            // against 3 at (-50, -350).
            this.AddBlockerCorner(1150f, -250f, 50f, 2, false);
            this.AddBlockerCorner(1150f, 250f, 50f, 2, false);
            this.AddBlockerCorner(1150f, 550f, 50f, 2, false);
            this.AddBlockerCorner(1150f, 750f, 50f, 1, false);
            this.AddBlockerCorner(1150f, -950f, 50f, 2, false);
            this.AddBlockerCorner(1150f, 450f, 50f, 1, false);
            this.AddBlockerCorner(1150f, -50f, 50f, 1, false);
            this.AddBlockerCorner(1150f, -750f, 50f, 1, false);
            this.AddBlockerCorner(50f, -1250f, 50f, 1, false);
            this.AddBlockerCorner(-250f, -1250f, 50f, 1, false);
            this.AddBlockerCorner(-50f, -1250f, 50f, 0, false);
            this.AddBlockerCorner(250f, -1250f, 50f, 0, false);
            this.AddBlockerCorner(-250f, -1150f, 50f, 2, false);
            this.AddBlockerCorner(250f, -1150f, 50f, 3, false);
            this.AddBlockerCorner(-1150f, -950f, 50f, 3, false);
            this.AddBlockerCorner(-1150f, -750f, 50f, 0, false);
            this.AddBlockerCorner(-1150f, -50f, 50f, 0, false);
            this.AddBlockerCorner(-1150f, -250f, 50f, 3, false);
            this.AddBlockerCorner(-1150f, 250f, 50f, 3, false);
            this.AddBlockerCorner(-1150f, 550f, 50f, 3, false);
            this.AddBlockerCorner(-1150f, 450f, 50f, 0, false);
            this.AddBlockerCorner(-1150f, 750f, 50f, 0, false);
            this.AddBlockerCorner(-450f, 1150f, 50f, 0, true);
            this.AddBlockerCorner(-450f, 1250f, 50f, 3, true);
            this.AddBlockerCorner(-650f, 1250f, 50f, 2, true);
            this.AddBlockerCorner(450f, 1250f, 50f, 2, true);
            this.AddBlockerCorner(650f, 1250f, 50f, 3, true);
            this.AddBlockerCorner(450f, 1150f, 50f, 1, true);
            this.AddBlockerCorner(50f, 750f, 50f, 1, false);
            this.AddBlockerCorner(-50f, 750f, 50f, 0, false);
            this.AddBlockerCorner(50f, -350f, 50f, 2, true);
            this.AddBlockerCorner(-50f, -350f, 50f, 3, true);
            this.AddBlockerCorner(-150f, -550f, 50f, 1, false);
            this.AddBlockerCorner(150f, -550f, 50f, 0, false);
            // This mirrored pair of missile boxes stands at (±250, 0), on either side of the
            // centre-line points used by the exit and the first trigger.
            this.AddBlockerMissileBox(250f, 0f, 50f, 150f, 0);
            this.AddBlockerMissileBox(-250f, 0f, 50f, 150f, 0);
            // Both wind rectangles share the 550 by 50 sizes of the boxes at (0, -650) and (0,
            // -850). One sits at y = -950, below the lower box, with 1, and the other at y = -750,
            // between the two boxes, with 3.
            this.AddBlockerWindRect(0f, -950f, 550f, 50f, 1);
            this.AddBlockerWindRect(0f, -750f, 550f, 50f, 3);
            // All enemy and flashing pills are 50 by 50 with last argument 0. Each has a mirrored
            // partner of the same kind, for example enemy pills at (±950, -250) and flashing pills
            // at (±950, -750).
            this.AddEnemyPill(250f, 950f, 50f, 50f, 0);
            this.AddFlashingPill(-550f, 250f, 50f, 50f, 0);
            this.AddEnemyPill(950f, -250f, 50f, 50f, 0);
            this.AddFlashingPill(-950f, -750f, 50f, 50f, 0);
            this.AddEnemyPill(-950f, -250f, 50f, 50f, 0);
            this.AddFlashingPill(950f, -750f, 50f, 50f, 0);
            this.AddFlashingPill(850f, 950f, 50f, 50f, 0);
            this.AddEnemyPill(-250f, 950f, 50f, 50f, 0);
            this.AddFlashingPill(-850f, 950f, 50f, 50f, 0);
            this.AddFlashingPill(550f, 250f, 50f, 50f, 0);
            // This second decorator shares the first trigger's point at (0, -100), but passes 25
            // instead of 50 and 1 instead of 0 as its fourth argument.
            this.AddDecorator(0f, -100f, 25f, 1, 0);
            // Enemies other than BULK pass 0 for both ints. BULK enemies pass 2 last and differ in
            // the third: 6 at (1100, 100) but 2 at its mirror (-1100, 100), while the pair at
            // (±700, -1200) both use 4.
            this.AddEnemy(-1100f, 1200f, 0, EnemyType.WARPER, 0);
            this.AddEnemy(500f, 600f, 0, EnemyType.SPINNER, 0);
            this.AddEnemy(1100f, 100f, 6, EnemyType.BULK, 2);
            this.AddEnemy(1100f, 1200f, 0, EnemyType.WARPER, 0);
            this.AddEnemy(-900f, -500f, 0, EnemyType.LEAPER, 0);
            this.AddEnemy(900f, -500f, 0, EnemyType.LEAPER, 0);
            this.AddEnemy(-1100f, 100f, 2, EnemyType.BULK, 2);
            this.AddEnemy(0f, 500f, 0, EnemyType.LEAPER, 0);
            this.AddEnemy(-500f, 600f, 0, EnemyType.SPINNER, 0);
            this.AddEnemy(-400f, -400f, 0, EnemyType.SPINNER, 0);
            this.AddEnemy(400f, -400f, 0, EnemyType.SPINNER, 0);
            this.AddEnemy(1100f, -1200f, 0, EnemyType.WARPER, 0);
            this.AddEnemy(-1100f, -1200f, 0, EnemyType.WARPER, 0);
            this.AddEnemy(700f, -1200f, 4, EnemyType.BULK, 2);
            this.AddEnemy(-700f, -1200f, 4, EnemyType.BULK, 2);
            // The two PULSAR enemies go through AddEnemyNGP rather than AddEnemy, at (±850, -850)
            // with 4 and 1 as their ints.
            this.AddEnemyNGP(-850f, -850f, 4, EnemyType.PULSAR, 1);
            this.AddEnemyNGP(850f, -850f, 4, EnemyType.PULSAR, 1);
            // The player start at (0, 1200) shares its point with a decorator and lies between the
            // crates at (±400, 1200).
            this.PlayerStart(0f, 1200f, 0);
            // This LEVEL_TYPE item is the only item given 1 as its last argument. Its y of -1400
            // is lower than any other placement in this method.
            this.AddItem(0f, -1400f, ItemType.LEVEL_TYPE, 1);
            this.AddItem(0f, 100f, ItemType.EXIT, 0);
            this.AddItem(750f, 950f, ItemType.AMMO_DRONE, 0);
            this.AddItem(650f, 1050f, ItemType.AMMO_DRONE, 0);
            this.AddItem(0f, 800f, ItemType.GOLD_LARGE, 0);
            // Each GOLD_MED item shares its point with a blocker corner at x = ±1150; this one
            // matches the corner at (1150, -50).
            this.AddItem(1150f, -50f, ItemType.GOLD_MED, 0);
            this.AddItem(50f, -350f, ItemType.GOLD_LARGE, 0);
            this.AddItem(1150f, 250f, ItemType.GOLD_MED, 0);
            this.AddItem(-50f, -350f, ItemType.GOLD_LARGE, 0);
            this.AddItem(-50f, -450f, ItemType.GOLD_LARGE, 0);
            this.AddItem(650f, 850f, ItemType.AMMO_DRONE, 0);
            this.AddItem(550f, 950f, ItemType.AMMO_DRONE, 0);
            this.AddItem(-550f, 950f, ItemType.AMMO_DRONE, 0);
            this.AddItem(-650f, 850f, ItemType.AMMO_DRONE, 0);
            this.AddItem(-750f, 950f, ItemType.AMMO_DRONE, 0);
            this.AddItem(-650f, 1050f, ItemType.AMMO_DRONE, 0);
            this.AddItem(-1150f, 250f, ItemType.GOLD_MED, 0);
            this.AddItem(-1150f, -50f, ItemType.GOLD_MED, 0);
            this.AddItem(1150f, 750f, ItemType.GOLD_MED, 0);
            this.AddItem(-1150f, 750f, ItemType.GOLD_MED, 0);
            this.AddItem(-1150f, -950f, ItemType.GOLD_MED, 0);
            this.AddItem(1150f, -950f, ItemType.GOLD_MED, 0);
            this.AddItem(50f, -450f, ItemType.GOLD_LARGE, 0);
        }
    }
}
