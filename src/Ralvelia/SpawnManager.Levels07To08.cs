/*
 * Lays out two levels as flat lists of placement calls on the shared SpawnManager partial class,
 * one method per level. Each method calls SetLevelSize first and then adds crates, laser circles,
 * decorators, hole pills, blockers, wind areas, enemies, the player start and items. Every
 * position is an x, y pair around the origin. Each decorator in both levels sits at the same point
 * as a crate, an item, the player start or the centre of a four-drone ring. The two methods share
 * no state of their own and depend only on the helpers they call.
 */
namespace Ralvelia {
    using UnityEngine;

    public partial class SpawnManager {
        /// <summary>
        /// Builds level 07, whose blocker circles mostly sit on a lattice with x in ±300, ±700,
        /// ±1100, ±1500 and y in 0, ±400, ±800, so neighbouring centres are 400 apart.
        /// </summary>
        public void Level07() {
            // Called before any placement in this method, and Level08 follows the same order.
            SetLevelSize(1800f, 1100f, 100f);
            // Both top laser circles share their centre with an item placed further down: (1300,
            // 1000) with EXIT and (-1700, 1000) with BONUS_EXIT.
            AddBlockerLaserCircle(1300f, 1000f, 100f);
            AddBlockerLaserCircle(-1700f, 1000f, 100f);
            // This crate at (1700, -1000) and the one at (-1300, -200) each share their point with
            // a decorator added below.
            AddCrate(1700f, -1000f, 0);
            AddCrate(-1300f, -200f, 0);
            // Same point as the SUPERBLADE enemy added later at (-300, -600).
            AddBlockerLaserCircle(-300f, -600f, 100f);
            // Every decorator in this list matches another object's point. (1700, 1000) is the
            // player start, (1300, 600) the upgrade station, (±500, 200) the two ammo keys and
            // (-1700, -1000) the ability unlock.
            AddDecorator(1700f, 1000f, 75f, 0, 0);
            AddDecorator(1300f, 600f, 75f, 0, 0);
            AddDecorator(-1700f, 1000f, 75f, 0, 0);
            AddDecorator(1300f, 1000f, 75f, 0, 0);
            AddDecorator(-500f, 200f, 75f, 0, 0);
            AddDecorator(500f, 200f, 75f, 0, 0);
            AddDecorator(-1300f, -200f, 75f, 0, 0);
            AddDecorator(-1700f, -1000f, 75f, 0, 0);
            AddDecorator(1700f, -1000f, 75f, 0, 0);
            // (1300, -200) and (-1700, 600) carry no item themselves but are the centres of the
            // two rings of four AMMO_DRONE items placed 50 units away.
            AddDecorator(1300f, -200f, 75f, 0, 0);
            AddDecorator(-1700f, 600f, 75f, 0, 0);
            // Only the pills at (-300, -200) and (300, -200) mirror each other across x = 0; the
            // other three in this level have no mirrored partner.
            AddHolePill(-300f, -200f, 100f, 300f, 0);
            AddHolePill(-700f, 400f, 500f, 100f, 0);
            AddHolePill(300f, -200f, 100f, 300f, 0);
            AddHolePill(500f, 400f, 300f, 100f, 0);
            AddHolePill(700f, 600f, 100f, 300f, 0);
            // All circles here pass false as the fourth argument and radius 100; only the final
            // integer, between 0 and 15 in this level, differs from call to call.
            AddBlockerCircle(1500f, 0f, 100f, false, 14);
            AddBlockerCircle(1100f, 0f, 100f, false, 11);
            AddBlockerCircle(1100f, -400f, 100f, false, 6);
            AddBlockerCircle(1500f, 800f, 100f, false, 14);
            AddBlockerCircle(1500f, 400f, 100f, false, 13);
            AddBlockerCircle(1100f, 800f, 100f, false, 11);
            AddBlockerCircle(1100f, 400f, 100f, false, 7);
            AddBlockerCircle(1500f, -400f, 100f, false, 0);
            AddBlockerCircle(1500f, -800f, 100f, false, 3);
            AddBlockerCircle(1100f, -800f, 100f, false, 0);
            AddBlockerCircle(-1100f, -400f, 100f, false, 14);
            AddBlockerCircle(700f, 800f, 100f, false, 0);
            AddBlockerCircle(300f, 800f, 100f, false, 0);
            AddBlockerCircle(-300f, 800f, 100f, false, 0);
            AddBlockerCircle(-300f, 400f, 100f, false, 9);
            AddBlockerCircle(300f, 400f, 100f, false, 9);
            AddBlockerCircle(300f, 0f, 100f, false, 7);
            AddBlockerCircle(700f, 0f, 100f, false, 12);
            AddBlockerCircle(-300f, 0f, 100f, false, 14);
            AddBlockerCircle(-1100f, 400f, 100f, false, 14);
            AddBlockerCircle(300f, -400f, 100f, false, 9);
            AddBlockerCircle(700f, -800f, 100f, false, 9);
            AddBlockerCircle(-300f, -800f, 100f, false, 3);
            AddBlockerCircle(-300f, -400f, 100f, false, 12);
            AddBlockerCircle(-700f, 800f, 100f, false, 0);
            // This circle and the one at (-1100, 600) both pass 15. They are 200 above and below
            // the fake box at (-1100, 800) added later, and Level08 repeats this pairing around
            // its own fake box.
            AddBlockerCircle(-1100f, 1000f, 100f, false, 15);
            AddBlockerCircle(-1500f, 800f, 100f, false, 13);
            AddBlockerCircle(-1500f, 400f, 100f, false, 7);
            AddBlockerCircle(-1500f, 0f, 100f, false, 0);
            AddBlockerCircle(-1500f, -400f, 100f, false, 3);
            AddBlockerCircle(-1500f, -800f, 100f, false, 12);
            AddBlockerCircle(-1100f, -800f, 100f, false, 0);
            AddBlockerCircle(-700f, -800f, 100f, false, 6);
            AddBlockerCircle(-700f, 0f, 100f, false, 3);
            AddBlockerCircle(-1100f, 0f, 100f, false, 9);
            AddBlockerCircle(-1100f, 600f, 100f, false, 15);
            AddBlockerCircle(300f, -800f, 100f, false, 14);
            AddBlockerCircle(-700f, -400f, 100f, false, 11);
            // The x of -1675 plus the 175 passed next gives -1500, the x of the circle at (-1500,
            // -800). The mirrored box at (1675, -800) reaches 1500 the same way.
            AddBlockerBox(-1675f, -800f, 175f, 100f, 1, false);
            // Boxes in this level pass 0 or 1 as the fifth argument and false as the sixth. The
            // pairs of size values show 0 with the taller shapes (such as 100 by 200) and 1 with
            // the wider ones (such as 200 by 100).
            AddBlockerBox(1500f, 975f, 100f, 175f, 0, false);
            AddBlockerBox(0f, -800f, 300f, 100f, 1, false);
            AddBlockerBox(1300f, 800f, 200f, 100f, 1, false);
            AddBlockerBox(1300f, 400f, 200f, 100f, 1, false);
            AddBlockerBox(1100f, 600f, 100f, 200f, 0, false);
            AddBlockerBox(-1675f, 800f, 175f, 100f, 1, false);
            AddBlockerBox(-1300f, 400f, 200f, 100f, 1, false);
            AddBlockerBox(-1100f, 500f, 100f, 100f, 0, false);
            AddBlockerBox(-1500f, 600f, 100f, 200f, 0, false);
            AddBlockerBox(-1100f, 1075f, 100f, 75f, 0, false);
            AddBlockerBox(300f, 200f, 100f, 200f, 0, false);
            AddBlockerBox(-300f, 200f, 100f, 200f, 0, false);
            AddBlockerBox(-500f, 0f, 200f, 100f, 1, false);
            AddBlockerBox(500f, 0f, 200f, 100f, 1, false);
            AddBlockerBox(1500f, 200f, 100f, 200f, 0, false);
            AddBlockerBox(1300f, 0f, 200f, 100f, 1, false);
            AddBlockerBox(1100f, -200f, 100f, 200f, 0, false);
            AddBlockerBox(700f, -975f, 100f, 175f, 0, false);
            AddBlockerBox(-700f, -600f, 100f, 200f, 0, false);
            AddBlockerBox(1675f, -800f, 175f, 100f, 1, false);
            AddBlockerBox(-1100f, -200f, 100f, 200f, 0, false);
            AddBlockerBox(-1300f, -400f, 200f, 100f, 1, false);
            AddBlockerBox(-500f, -400f, 200f, 100f, 1, false);
            AddBlockerBox(300f, -600f, 100f, 200f, 0, false);
            // Two corners share the centre (-1300, 600) and differ only in the fourth argument, 1
            // then 0. The same doubling occurs at (-1700, 600), (1300, 1000), (1300, 600) and
            // (1300, 200).
            AddBlockerCorner(-1300f, 600f, 100f, 1, false);
            AddBlockerCorner(-1300f, 600f, 100f, 0, false);
            AddBlockerCorner(-1300f, 1000f, 100f, 2, false);
            AddBlockerCorner(-900f, 1000f, 100f, 3, false);
            AddBlockerCorner(-1700f, 1000f, 100f, 0, false);
            AddBlockerCorner(-1700f, 600f, 100f, 3, false);
            AddBlockerCorner(-1700f, 600f, 100f, 2, false);
            AddBlockerCorner(1300f, 1000f, 100f, 1, false);
            AddBlockerCorner(1300f, 1000f, 100f, 2, false);
            AddBlockerCorner(1300f, 600f, 100f, 3, false);
            AddBlockerCorner(1300f, 600f, 100f, 0, false);
            AddBlockerCorner(1700f, 1000f, 100f, 3, false);
            // These two corners sit at the ammo key points (±500, 200), with fourth arguments 1
            // and 0 on the left and right.
            AddBlockerCorner(-500f, 200f, 100f, 1, false);
            AddBlockerCorner(500f, 200f, 100f, 0, false);
            AddBlockerCorner(1300f, 200f, 100f, 2, false);
            AddBlockerCorner(1300f, 200f, 100f, 1, false);
            AddBlockerCorner(1300f, -200f, 100f, 3, false);
            AddBlockerCorner(1700f, -1000f, 100f, 2, false);
            AddBlockerCorner(1700f, -600f, 100f, 1, false);
            AddBlockerCorner(-1700f, -600f, 100f, 0, false);
            AddBlockerCorner(-1700f, -1000f, 100f, 3, false);
            AddBlockerCorner(-1300f, -200f, 100f, 1, false);
            AddBlockerCorner(-500f, -600f, 100f, 3, false);
            AddBlockerCorner(900f, -1000f, 100f, 0, false);
            AddBlockerCorner(500f, -1000f, 100f, 1, false);
            AddBlockerCorner(100f, -600f, 100f, 1, false);
            // The wind rectangles take an integer as their last argument: 0 here, 2 for the one at
            // the origin, 3 for the one along y = -1000.
            AddBlockerWindRect(900f, 600f, 100f, 200f, 0);
            // Centred midway between the circles at (-1100, 1000) and (-1100, 600), 200 from each.
            AddBlockerFakeBox(-1100f, 800f, 100f, 200f, 0);
            // Shares its centre with the gold item at (0, 0), and the gold items at (0, 200) and
            // (0, -200) lie on the same x = 0 line.
            AddBlockerWindRect(0f, 0f, 200f, 400f, 2);
            AddBlockerWindRect(0f, -1000f, 300f, 100f, 3);
            // Every AddEnemy call in this method passes 0 as its third and fifth arguments; only
            // position and EnemyType change.
            AddEnemy(-1700f, 200f, 0, EnemyType.SUPERBLADE, 0);
            AddEnemy(-1700f, -400f, 0, EnemyType.SUPERBLADE, 0);
            AddEnemy(700f, 1000f, 0, EnemyType.SWARM, 0);
            AddEnemy(500f, -200f, 0, EnemyType.SUPERBLADE, 0);
            AddEnemy(1700f, -600f, 0, EnemyType.SWARM, 0);
            AddEnemy(-1700f, -600f, 0, EnemyType.SWARM, 0);
            AddEnemy(900f, -1000f, 0, EnemyType.BLASTER, 0);
            AddEnemy(1300f, 200f, 0, EnemyType.BLASTER, 0);
            AddEnemy(-300f, -600f, 0, EnemyType.SUPERBLADE, 0);
            AddEnemy(-1300f, 0f, 0, EnemyType.BLASTER, 0);
            AddEnemy(500f, -1000f, 0, EnemyType.SUPERBLADE, 0);
            AddEnemy(-500f, -600f, 0, EnemyType.SUPERBLADE, 0);
            AddEnemy(-500f, -200f, 0, EnemyType.SUPERBLADE, 0);
            AddEnemy(300f, 1000f, 0, EnemyType.SUPERBLADE, 0);
            AddEnemy(-300f, 1000f, 0, EnemyType.SUPERBLADE, 0);
            // Paired with the SUPERBLADE at (100, 450), placed symmetrically about x = 0.
            AddEnemy(-100f, 450f, 0, EnemyType.SUPERBLADE, 0);
            AddEnemy(-1500f, -200f, 0, EnemyType.BLASTER, 0);
            AddEnemy(-700f, 1000f, 0, EnemyType.SWARM, 0);
            AddEnemy(100f, 450f, 0, EnemyType.SUPERBLADE, 0);
            AddEnemy(0f, -600f, 0, EnemyType.SWARM, 0);
            // The AddEnemyNGP calls, unlike AddEnemy here, pass non-zero third arguments in some
            // cases (2 and 6 in this block).
            AddEnemyNGP(-1100f, -1000f, 2, EnemyType.PULSAR, 0);
            AddEnemyNGP(0f, 800f, 0, EnemyType.PULSAR, 0);
            AddEnemyNGP(1500f, -1000f, 6, EnemyType.PULSAR, 0);
            AddEnemyNGP(-900f, 200f, 0, EnemyType.SUPERBLADE, 0);
            // These two SUPERBLADEs at (-100, 1000) and (100, 1000) mirror each other and sit
            // directly above the pair at y = 450.
            AddEnemyNGP(-100f, 1000f, 0, EnemyType.SUPERBLADE, 0);
            AddEnemyNGP(100f, 1000f, 0, EnemyType.SUPERBLADE, 0);
            // The start point is the same as the first decorator's point and lies 400 to the right
            // of the EXIT at (1300, 1000).
            PlayerStart(1700f, 1000f, 0);
            // Both levels place LEVEL_TYPE first among items at (0, -1200). That y is larger in
            // size than the 1100 passed as the second argument of SetLevelSize here and the 1000
            // in Level08.
            AddItem(0f, -1200f, ItemType.LEVEL_TYPE, 0);
            AddItem(-1700f, -1000f, ItemType.ABILITY_UNLOCK, 0);
            // First of four drones around (1300, -200); the others come after the key items at the
            // 50-unit offsets below, above and to the left.
            AddItem(1350f, -200f, ItemType.AMMO_DRONE, 0);
            AddItem(1300f, 600f, ItemType.UPGRADE_STATION, 0);
            AddItem(1300f, 1000f, ItemType.EXIT, 0);
            AddItem(-1700f, 1000f, ItemType.BONUS_EXIT, 0);
            AddItem(500f, 200f, ItemType.AMMO_KEY, 0);
            AddItem(-500f, 200f, ItemType.AMMO_KEY, 0);
            AddItem(1300f, -250f, ItemType.AMMO_DRONE, 0);
            AddItem(1250f, -200f, ItemType.AMMO_DRONE, 0);
            AddItem(1300f, -150f, ItemType.AMMO_DRONE, 0);
            // Second ring of four drones, 50 units from (-1700, 600), the point shared by the
            // decorator and two corner blockers.
            AddItem(-1700f, 550f, ItemType.AMMO_DRONE, 0);
            AddItem(-1650f, 600f, ItemType.AMMO_DRONE, 0);
            AddItem(-1700f, 650f, ItemType.AMMO_DRONE, 0);
            AddItem(-1750f, 600f, ItemType.AMMO_DRONE, 0);
            // The hint shares (-1300, 600) with the two corner blockers placed there.
            AddItem(-1300f, 600f, ItemType.HINT, 0);
            // Gold items at (0, 200), (0, 0) and (0, -200) are spaced 200 apart along x = 0. The
            // ones at (-900, 600) and (-900, 1000) sit at two of the corner blocker centres on
            // that side.
            AddItem(0f, 200f, ItemType.GOLD_MED, 0);
            AddItem(-900f, 600f, ItemType.GOLD_MED, 0);
            AddItem(0f, 0f, ItemType.GOLD_MED, 0);
            AddItem(0f, -200f, ItemType.GOLD_MED, 0);
            AddItem(-900f, 1000f, ItemType.GOLD_MED, 0);
        }

        /// <summary>
        /// Builds level 08, laid out mostly as a left-right mirror about x = 0. Blocker circles sit
        /// at x in ±200, ±600, ±1000, ±1400 and y in ±300, ±700, but enemies, the exit and several
        /// items break the symmetry.
        /// </summary>
        public void Level08() {
            SetLevelSize(1900f, 1000f, 100f);
            // The crates at (±800, 100) match decorators, and the ability unlocks at (±800, -100)
            // sit directly below them.
            AddCrate(-800f, 100f, 0);
            AddCrate(800f, 100f, 0);
            // The only trigger in either level, centred on x = 0 between the hole pills at (±200,
            // 500).
            AddTrigger(0f, 500f, 100f, 100f, 1);
            // The only laser circle in this level, sharing its centre (-1500, 700) with a MINE
            // enemy added later.
            AddBlockerLaserCircle(-1500f, 700f, 100f);
            // As in Level07, each decorator here coincides with another object. (1600, 0) is the
            // upgrade station, (1800, 900) the player start, (-1500, 900) the exit, (-1600, 0) the
            // large gold and (0, 0) the ammo key.
            AddDecorator(1600f, 0f, 75f, 0, 0);
            AddDecorator(1800f, 900f, 75f, 0, 0);
            AddDecorator(-1500f, 900f, 75f, 0, 0);
            AddDecorator(-1600f, 0f, 75f, 0, 0);
            AddDecorator(0f, 0f, 75f, 0, 0);
            AddDecorator(800f, 100f, 75f, 0, 0);
            AddDecorator(800f, -100f, 75f, 0, 0);
            AddDecorator(-800f, -100f, 75f, 0, 0);
            AddDecorator(-800f, 100f, 75f, 0, 0);
            AddDecorator(-1800f, -900f, 75f, 0, 0);
            AddDecorator(1800f, -900f, 75f, 0, 0);
            // Most pills come in mirrored pairs across x = 0, for example (1500, ±300) with
            // (-1500, ±300) and (800, ±300) with (-800, ±300). The pills at (-1800, 700) and
            // (-1150, 700) have no right-hand partner.
            AddHolePill(1500f, -300f, 200f, 100f, 0);
            AddHolePill(-200f, 500f, 100f, 300f, 0);
            AddHolePill(-200f, -500f, 100f, 300f, 0);
            AddHolePill(-1800f, 700f, 200f, 100f, 0);
            AddHolePill(200f, -500f, 100f, 300f, 0);
            AddHolePill(1500f, 300f, 200f, 100f, 0);
            AddHolePill(800f, -300f, 300f, 100f, 0);
            AddHolePill(800f, 300f, 300f, 100f, 0);
            AddHolePill(-800f, 300f, 300f, 100f, 0);
            AddHolePill(-800f, -300f, 300f, 100f, 0);
            AddHolePill(-1500f, -300f, 200f, 100f, 0);
            AddHolePill(-1500f, 300f, 200f, 100f, 0);
            AddHolePill(-1150f, 700f, 250f, 100f, 0);
            AddHolePill(200f, 500f, 100f, 300f, 0);
            // Fourth argument false and radius 100 throughout; the final integer runs between 0
            // and 15, and mirrored positions do not always share it.
            AddBlockerCircle(-1000f, 300f, 100f, false, 9);
            AddBlockerCircle(-1000f, 700f, 100f, false, 7);
            AddBlockerCircle(-1400f, 300f, 100f, false, 9);
            AddBlockerCircle(-1400f, -300f, 100f, false, 6);
            AddBlockerCircle(-1000f, -300f, 100f, false, 6);
            AddBlockerCircle(-1000f, -700f, 100f, false, 9);
            AddBlockerCircle(-1400f, -700f, 100f, false, 0);
            AddBlockerCircle(1000f, -700f, 100f, false, 9);
            AddBlockerCircle(1000f, -300f, 100f, false, 6);
            AddBlockerCircle(1400f, -300f, 100f, false, 6);
            AddBlockerCircle(1400f, -700f, 100f, false, 0);
            AddBlockerCircle(1400f, 300f, 100f, false, 9);
            AddBlockerCircle(1400f, 700f, 100f, false, 6);
            AddBlockerCircle(1000f, 700f, 100f, false, 14);
            AddBlockerCircle(1000f, 300f, 100f, false, 9);
            AddBlockerCircle(600f, 700f, 100f, false, 3);
            AddBlockerCircle(600f, 300f, 100f, false, 0);
            AddBlockerCircle(600f, -300f, 100f, false, 0);
            AddBlockerCircle(600f, -700f, 100f, false, 0);
            AddBlockerCircle(-600f, 700f, 100f, false, 12);
            AddBlockerCircle(-600f, 300f, 100f, false, 9);
            AddBlockerCircle(-600f, -300f, 100f, false, 6);
            AddBlockerCircle(-600f, -700f, 100f, false, 0);
            // These two circles both pass 15 and flank the fake box at (-1000, 0), 200 above and
            // below. This is the same arrangement Level07 uses around its fake box.
            AddBlockerCircle(-1000f, 200f, 100f, false, 15);
            AddBlockerCircle(-1000f, -200f, 100f, false, 15);
            AddBlockerCircle(200f, -300f, 100f, false, 6);
            AddBlockerCircle(-200f, -300f, 100f, false, 6);
            AddBlockerCircle(-200f, 300f, 100f, false, 9);
            AddBlockerCircle(200f, 300f, 100f, false, 9);
            AddBlockerCircle(-1300f, 700f, 100f, false, 0);
            AddBlockerCircle(-1700f, 700f, 100f, false, 0);
            AddBlockerBox(1000f, -875f, 100f, 175f, 0, false);
            // With height 50 these boxes at y ±250 fill the gap between the circles at y ±200 and
            // ±300 on x = -1000.
            AddBlockerBox(-1000f, -250f, 100f, 50f, 0, false);
            AddBlockerBox(-1000f, 250f, 100f, 50f, 0, false);
            AddBlockerBox(-600f, 0f, 100f, 300f, 0, false);
            AddBlockerBox(-1400f, 0f, 100f, 300f, 0, false);
            AddBlockerBox(1000f, 0f, 100f, 300f, 0, false);
            AddBlockerBox(1400f, 0f, 100f, 300f, 0, false);
            AddBlockerBox(200f, 0f, 100f, 300f, 0, false);
            AddBlockerBox(-200f, 0f, 100f, 300f, 0, false);
            AddBlockerBox(1000f, 875f, 100f, 175f, 0, false);
            AddBlockerBox(-1000f, 875f, 100f, 175f, 0, false);
            AddBlockerBox(-1000f, -875f, 100f, 175f, 0, false);
            AddBlockerBox(800f, 700f, 200f, 100f, 1, false);
            AddBlockerBox(-800f, 700f, 200f, 100f, 1, false);
            // The first boxes in either level passing true as the sixth argument. They mirror each
            // other at (±600, 875).
            AddBlockerBox(-600f, 875f, 100f, 175f, 0, true);
            AddBlockerBox(600f, 875f, 100f, 175f, 0, true);
            AddBlockerBox(1400f, 875f, 100f, 175f, 0, false);
            // Four corners share (800, 900) with fourth arguments 1, 0, 2, 3, alternating false
            // and true. The set at (-800, 900) uses false for 3 and 0 and true for 1 and 2.
            AddBlockerCorner(800f, 900f, 100f, 1, false);
            AddBlockerCorner(800f, 900f, 100f, 0, true);
            AddBlockerCorner(800f, 900f, 100f, 2, false);
            AddBlockerCorner(800f, 900f, 100f, 3, true);
            AddBlockerCorner(-800f, 900f, 100f, 3, false);
            AddBlockerCorner(-800f, 900f, 100f, 0, false);
            AddBlockerCorner(-800f, 900f, 100f, 1, true);
            AddBlockerCorner(-800f, 900f, 100f, 2, true);
            // Single corners at (±400, 900) with true, matching the true boxes at (±600, 875)
            // beside them.
            AddBlockerCorner(-400f, 900f, 100f, 3, true);
            AddBlockerCorner(400f, 900f, 100f, 2, true);
            AddBlockerCorner(1200f, -900f, 100f, 0, false);
            AddBlockerCorner(800f, -900f, 100f, 1, false);
            AddBlockerCorner(-800f, -900f, 100f, 0, false);
            AddBlockerCorner(-1200f, -900f, 100f, 1, false);
            AddBlockerCorner(-1200f, 900f, 100f, 2, false);
            AddBlockerCorner(1200f, 900f, 100f, 3, false);
            AddBlockerCorner(1200f, 900f, 100f, 2, false);
            AddBlockerCorner(1600f, 900f, 100f, 3, false);
            // A narrow vertical wind area on x = 0. The ammo key at (0, 0) and gold at (0, ±300)
            // and (0, ±400) lie along the same line.
            AddBlockerWindRect(0f, 0f, 100f, 700f, 2);
            // Fake box between the circles at (-1000, 200) and (-1000, -200).
            AddBlockerFakeBox(-1000f, 0f, 100f, 200f, 0);
            // The wind areas at x = -1200 and x = 1200 mirror each other with the same size and
            // final argument 0.
            AddBlockerWindRect(-1200f, 0f, 100f, 300f, 0);
            AddBlockerWindRect(1200f, 0f, 100f, 300f, 0);
            // The two BLASTERs share the centres of the four-corner clusters at (±800, 900).
            AddEnemy(800f, 900f, 0, EnemyType.BLASTER, 0);
            AddEnemy(-800f, 900f, 0, EnemyType.BLASTER, 0);
            AddEnemy(-1200f, 400f, 0, EnemyType.MINE, 0);
            AddEnemy(1200f, -900f, 0, EnemyType.SWARM, 0);
            AddEnemy(800f, -900f, 0, EnemyType.SWARM, 0);
            AddEnemy(-800f, -900f, 0, EnemyType.SWARM, 0);
            AddEnemy(-1200f, -900f, 0, EnemyType.SWARM, 0);
            AddEnemy(-1500f, 700f, 0, EnemyType.MINE, 0);
            // AddEnemyNGP FIGHTERs in this level pass 1, 3 or 5 as the third argument, while every
            // plain AddEnemy call passes 0.
            AddEnemyNGP(-1800f, -700f, 3, EnemyType.FIGHTER, 0);
            AddEnemy(400f, 500f, 0, EnemyType.SUPERBLADE, 0);
            AddEnemy(400f, -500f, 0, EnemyType.SUPERBLADE, 0);
            AddEnemy(-400f, -500f, 0, EnemyType.SUPERBLADE, 0);
            AddEnemyNGP(-1600f, -900f, 3, EnemyType.FIGHTER, 0);
            AddEnemy(-400f, 500f, 0, EnemyType.SUPERBLADE, 0);
            AddEnemy(1200f, -400f, 0, EnemyType.MINE, 0);
            AddEnemy(-1200f, -400f, 0, EnemyType.MINE, 0);
            AddEnemy(400f, 700f, 0, EnemyType.MINE, 0);
            AddEnemy(-400f, 700f, 0, EnemyType.MINE, 0);
            AddEnemy(-400f, -700f, 0, EnemyType.MINE, 0);
            AddEnemy(400f, -700f, 0, EnemyType.MINE, 0);
            AddEnemy(1200f, 400f, 0, EnemyType.MINE, 0);
            AddEnemy(1200f, 900f, 0, EnemyType.SWARM, 0);
            AddEnemy(0f, -800f, 0, EnemyType.MINE, 0);
            AddEnemy(0f, 800f, 0, EnemyType.MINE, 0);
            // The mines at (±100, 900) flank the MINE at (0, 800) below them, on the mirror line.
            AddEnemy(100f, 900f, 0, EnemyType.MINE, 0);
            AddEnemy(-100f, 900f, 0, EnemyType.MINE, 0);
            // Four SUPERBLADEs along y = 900 in pairs 100 apart, at -1200/-1300 and -1700/-1800,
            // around the exit at (-1500, 900).
            AddEnemy(-1200f, 900f, 0, EnemyType.SUPERBLADE, 0);
            AddEnemy(-1300f, 900f, 0, EnemyType.SUPERBLADE, 0);
            AddEnemy(-1700f, 900f, 0, EnemyType.SUPERBLADE, 0);
            AddEnemy(-1800f, 900f, 0, EnemyType.SUPERBLADE, 0);
            AddEnemy(-1800f, -300f, 0, EnemyType.SWARM, 0);
            AddEnemy(-1800f, 300f, 0, EnemyType.SWARM, 0);
            AddEnemy(-1700f, -100f, 0, EnemyType.MINE, 0);
            AddEnemy(-1700f, 100f, 0, EnemyType.MINE, 0);
            AddEnemyNGP(1600f, -900f, 5, EnemyType.FIGHTER, 0);
            AddEnemyNGP(1800f, -700f, 5, EnemyType.FIGHTER, 0);
            AddEnemyNGP(-1800f, 500f, 1, EnemyType.FIGHTER, 0);
            AddEnemyNGP(0f, -900f, 3, EnemyType.FIGHTER, 0);
            // Start is in the top-right corner while the exit at (-1500, 900) is on the opposite
            // side, so this level does not mirror those two points.
            PlayerStart(1800f, 900f, 0);
            AddItem(0f, -1200f, ItemType.LEVEL_TYPE, 0);
            AddItem(800f, -100f, ItemType.ABILITY_UNLOCK, 0);
            AddItem(1600f, 0f, ItemType.UPGRADE_STATION, 0);
            AddItem(-1500f, 900f, ItemType.EXIT, 0);
            AddItem(-800f, -100f, ItemType.ABILITY_UNLOCK, 0);
            // The drone ring at (1800, -900) uses the same 50-unit offsets as the one at (-1800,
            // -900) below; both centres are decorators.
            AddItem(1800f, -950f, ItemType.AMMO_DRONE, 0);
            AddItem(0f, 0f, ItemType.AMMO_KEY, 0);
            AddItem(1750f, -900f, ItemType.AMMO_DRONE, 0);
            AddItem(1800f, -850f, ItemType.AMMO_DRONE, 0);
            AddItem(1850f, -900f, ItemType.AMMO_DRONE, 0);
            AddItem(-1750f, -900f, ItemType.AMMO_DRONE, 0);
            AddItem(-1800f, -950f, ItemType.AMMO_DRONE, 0);
            AddItem(-1850f, -900f, ItemType.AMMO_DRONE, 0);
            AddItem(-1800f, -850f, ItemType.AMMO_DRONE, 0);
            // GOLD_LARGE at (-1600, 0) has no large counterpart on the right. The upgrade station
            // takes (1600, 0) and two GOLD_MED items flank it at y ±150, as two do here.
            AddItem(-1600f, 0f, ItemType.GOLD_LARGE, 0);
            AddItem(1600f, 150f, ItemType.GOLD_MED, 0);
            AddItem(1600f, -150f, ItemType.GOLD_MED, 0);
            AddItem(-1600f, -150f, ItemType.GOLD_MED, 0);
            AddItem(-1600f, 150f, ItemType.GOLD_MED, 0);
            AddItem(-1200f, 100f, ItemType.GOLD_MED, 0);
            AddItem(-1200f, -100f, ItemType.GOLD_MED, 0);
            AddItem(1200f, 100f, ItemType.GOLD_MED, 0);
            AddItem(1200f, -100f, ItemType.GOLD_MED, 0);
            AddItem(0f, -300f, ItemType.GOLD_MED, 0);
            AddItem(0f, 300f, ItemType.GOLD_MED, 0);
            AddItem(0f, -400f, ItemType.GOLD_MED, 0);
            AddItem(0f, 400f, ItemType.GOLD_MED, 0);
            // The only AddItemNGP call in either level, placed at the player start point (1800,
            // 900).
            AddItemNGP(1600f, 900f, ItemType.GOLD_LARGE, 0);
        }
    }
}
