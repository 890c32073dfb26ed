/*
 * Lays out one level as a straight run of calls to SpawnManager placement members, all with
 * literal arguments, so every call of Level25 issues the same sequence. It keeps no state and has
 * no branches or loops. Nearly every placement has a partner at the negated x, so editing one side
 * usually means editing its partner too. A few enemy types break that pairing. Calls are grouped
 * by kind: size, then crate triggers and crates, decorators, holes, blockers, enemies, the player
 * start and items.
 */
namespace Ralvelia
{
    public partial class SpawnManager
    {
        public void Level25()
        {
            // SetLevelSize comes first in both level methods. The x coordinates used below run
            // from -1450 to 1450.
            SetLevelSize(1500f, 800f, 100f);
            // Eight crate triggers: four at (±300, ±200), two at (±1400, -400) and two at (±500,
            // -700). Only the last pair passes 0 as the third argument; the others pass 2.
            AddCrateTrigger(-300f, -200f, 2);
            AddCrateTrigger(-300f, 200f, 2);
            AddCrateTrigger(300f, 200f, 2);
            AddCrateTrigger(300f, -200f, 2);
            AddCrateTrigger(-1400f, -400f, 2);
            AddCrateTrigger(1400f, -400f, 2);
            AddCrateTrigger(-500f, -700f, 0);
            AddCrateTrigger(500f, -700f, 0);
            AddCrate(-1000f, 500f, 0);
            AddCrate(1000f, 500f, 0);
            // Every decorator passes 75f, 0, 1 and sits on a point used by another call. These are
            // the eight crate-trigger points, both crates, the player start at (0, 700) and the
            // centres of the two four-medal gold rings at (±1400, 500).
            this.AddDecorator(0f, 700f, 75f, 0, 1);
            this.AddDecorator(-1000f, 500f, 75f, 0, 1);
            this.AddDecorator(-1400f, -400f, 75f, 0, 1);
            this.AddDecorator(-300f, 200f, 75f, 0, 1);
            this.AddDecorator(-300f, -200f, 75f, 0, 1);
            this.AddDecorator(300f, -200f, 75f, 0, 1);
            this.AddDecorator(300f, 200f, 75f, 0, 1);
            this.AddDecorator(500f, -700f, 75f, 0, 1);
            this.AddDecorator(-500f, -700f, 75f, 0, 1);
            this.AddDecorator(1400f, -400f, 75f, 0, 1);
            this.AddDecorator(1000f, 500f, 75f, 0, 1);
            this.AddDecorator(1400f, 500f, 75f, 0, 1);
            this.AddDecorator(-1400f, 500f, 75f, 0, 1);

            // Each of the six hole pills is centred on the same point as a 50-radius blocker
            // circle added below, e.g. (650, -550).
            this.AddHolePill(650f, -550f, 100f, 100f, 0);
            AddHolePill(-650f, -550f, 100f, 100f, 0);
            AddHolePill(-1250f, -550f, 100f, 100f, 0);
            AddHolePill(1250f, -550f, 100f, 100f, 0);
            AddHolePill(-350f, 650f, 100f, 100f, 0);
            AddHolePill(350f, 650f, 100f, 100f, 0);
            // When a circle is mirrored across x = 0, its last argument changes by a fixed rule: 3
            // pairs with 12, 7 with 14 and 11 with 13, while 0, 6 and 9 stay the same. For
            // example, (-150, -350) passes 14 and (150, -350) passes 7. Every circle here passes
            // false as the fourth argument.
            AddBlockerCircle(-150f, -350f, 50f, false, 14);
            AddBlockerCircle(-350f, -350f, 50f, false, 3);
            AddBlockerCircle(-150f, 350f, 50f, false, 13);
            // The 100-radius circles lie on the y = 0 row at x = ±400, ±800 and ±1200. The enemy
            // pills further down sit between them, at ±600 and ±1000.
            AddBlockerCircle(-800f, 0f, 100f, false, 0);
            AddBlockerCircle(150f, -350f, 50f, false, 7);
            AddBlockerCircle(150f, 350f, 50f, false, 11);
            AddBlockerCircle(400f, 0f, 100f, false, 12);
            AddBlockerCircle(350f, -350f, 50f, false, 12);
            AddBlockerCircle(350f, 350f, 50f, false, 12);
            AddBlockerCircle(-400f, 0f, 100f, false, 3);
            AddBlockerCircle(-350f, 350f, 50f, false, 3);
            AddBlockerCircle(-1200f, 0f, 100f, false, 0);
            AddBlockerCircle(-1250f, -250f, 50f, false, 13);
            AddBlockerCircle(-1250f, -550f, 50f, false, 6);
            AddBlockerCircle(1250f, -250f, 50f, false, 11);
            AddBlockerCircle(1250f, -550f, 50f, false, 6);
            AddBlockerCircle(-650f, -550f, 50f, false, 9);
            AddBlockerCircle(650f, -550f, 50f, false, 9);
            AddBlockerCircle(800f, 0f, 100f, false, 0);
            AddBlockerCircle(1200f, 0f, 100f, false, 0);
            AddBlockerCircle(-850f, 350f, 50f, false, 12);
            AddBlockerCircle(-1150f, 350f, 50f, false, 7);
            AddBlockerCircle(-1150f, 650f, 50f, false, 9);
            AddBlockerCircle(850f, 350f, 50f, false, 3);
            AddBlockerCircle(1150f, 350f, 50f, false, 14);
            AddBlockerCircle(1150f, 650f, 50f, false, 9);
            AddBlockerCircle(-350f, 650f, 50f, false, 6);
            AddBlockerCircle(350f, 650f, 50f, false, 6);
            AddBlockerCircle(-850f, 650f, 50f, false, 0);
            AddBlockerCircle(850f, 650f, 50f, false, 0);
            AddBlockerCircle(-1350f, 350f, 50f, false, 12);
            AddBlockerCircle(1350f, 350f, 50f, false, 3);
            // In every box call, the fifth argument is 1 when the third argument is larger than
            // the fourth, and 0 when it is smaller. For example, (150, 0, 50, 350) passes 0 and
            // (-250, -350, 100, 50) passes 1.
            AddBlockerBox(150f, 0f, 50f, 350f, 0, false);
            AddBlockerBox(-150f, 0f, 50f, 350f, 0, false);
            AddBlockerBox(-250f, -350f, 100f, 50f, 1, false);
            AddBlockerBox(275f, 0f, 125f, 100f, 1, false);
            AddBlockerBox(250f, -350f, 100f, 50f, 1, false);
            AddBlockerBox(250f, 350f, 100f, 50f, 1, false);
            AddBlockerBox(-275f, 0f, 125f, 100f, 1, false);
            AddBlockerBox(-250f, 350f, 100f, 50f, 1, false);
            AddBlockerBox(-1400f, -250f, 150f, 50f, 1, false);
            AddBlockerBox(-1250f, -400f, 50f, 150f, 0, false);
            AddBlockerBox(1250f, -400f, 50f, 150f, 0, false);
            AddBlockerBox(1400f, -250f, 150f, 50f, 1, false);
            AddBlockerBox(-350f, -600f, 50f, 250f, 0, true);
            AddBlockerBox(350f, -600f, 50f, 250f, 0, true);
            AddBlockerBox(-650f, -700f, 50f, 150f, 0, false);
            AddBlockerBox(650f, -700f, 50f, 150f, 0, false);
            AddBlockerBox(-1000f, 350f, 150f, 50f, 1, false);
            AddBlockerBox(-1150f, 500f, 50f, 150f, 0, false);
            AddBlockerBox(1150f, 500f, 50f, 150f, 0, false);
            AddBlockerBox(1000f, 350f, 150f, 50f, 1, false);
            AddBlockerBox(350f, 750f, 50f, 100f, 0, false);
            AddBlockerBox(-350f, 750f, 50f, 100f, 0, false);
            AddBlockerBox(-1450f, 350f, 100f, 50f, 1, false);
            AddBlockerBox(1450f, 350f, 100f, 50f, 1, false);
            // Corners come in pairs at the negated x, with index 0 swapped for 1 and 2 swapped for
            // 3. So (300, -200) with indices 0 and 3 faces (-300, -200) with indices 1 and 2. The
            // first six centres are crate-trigger points.
            AddBlockerCorner(300f, -200f, 100f, 0, false);
            AddBlockerCorner(300f, -200f, 100f, 3, false);
            AddBlockerCorner(300f, 200f, 100f, 3, false);
            AddBlockerCorner(300f, 200f, 100f, 0, false);
            AddBlockerCorner(-300f, 200f, 100f, 2, false);
            AddBlockerCorner(-300f, 200f, 100f, 1, false);
            AddBlockerCorner(-300f, -200f, 100f, 1, false);
            AddBlockerCorner(-300f, -200f, 100f, 2, false);
            AddBlockerCorner(-1400f, -400f, 100f, 2, false);
            AddBlockerCorner(-1400f, -400f, 100f, 3, false);
            AddBlockerCorner(1400f, -400f, 100f, 3, false);
            AddBlockerCorner(1400f, -400f, 100f, 2, false);
            AddBlockerCorner(1400f, -100f, 100f, 1, false);
            AddBlockerCorner(-1400f, -100f, 100f, 0, false);
            // Only these six corners pass true. At (±500, -700), a true corner and a false corner
            // share the centre with opposite indices.
            AddBlockerCorner(-200f, -700f, 100f, 0, true);
            AddBlockerCorner(-200f, -500f, 100f, 3, true);
            AddBlockerCorner(-500f, -700f, 100f, 1, true);
            AddBlockerCorner(200f, -500f, 100f, 2, true);
            AddBlockerCorner(200f, -700f, 100f, 1, true);
            AddBlockerCorner(500f, -700f, 100f, 0, true);
            AddBlockerCorner(-800f, -700f, 100f, 1, false);
            AddBlockerCorner(-500f, -700f, 100f, 0, false);
            AddBlockerCorner(500f, -700f, 100f, 1, false);
            AddBlockerCorner(800f, -700f, 100f, 0, false);
            AddBlockerCorner(1000f, 500f, 100f, 1, false);
            AddBlockerCorner(-1000f, 500f, 100f, 0, false);
            AddBlockerCorner(-500f, 700f, 100f, 2, false);
            AddBlockerCorner(-200f, 700f, 100f, 3, false);
            AddBlockerCorner(200f, 700f, 100f, 2, false);
            AddBlockerCorner(500f, 700f, 100f, 3, false);
            AddBlockerCorner(-1400f, 500f, 100f, 0, false);
            AddBlockerCorner(-1400f, 200f, 100f, 3, false);
            AddBlockerCorner(1400f, 200f, 100f, 2, false);
            AddBlockerCorner(1400f, 500f, 100f, 1, false);
            // The single wind rect is centred on (0, 0), the same point as the EXIT item.
            AddBlockerWindRect(0f, 0f, 100f, 350f, 2);
            AddEnemyPill(-600f, 0f, 100f, 50f, 0);
            AddEnemyPill(-1000f, 0f, 100f, 50f, 0);
            AddEnemyPill(600f, 0f, 100f, 50f, 0);
            AddEnemyPill(1000f, 0f, 100f, 50f, 0);
            // Enemy positions are mirrored but their types are not always. (-800, -700) gets
            // MINISPIN while (800, -700) gets JUMPER, and the pair at (±1400, -100) has the same
            // two types swapped. The third argument is 0, 2, 4 or 6.
            AddEnemy(-800f, -700f, 0, EnemyType.MINISPIN, 0);
            AddEnemy(0f, -700f, 4, EnemyType.SKATER, 0);
            AddEnemy(1400f, -100f, 0, EnemyType.JUMPER, 0);
            // Every SUPERBLADE goes through AddEnemyNGP: four of them, at (±1100, -700) and
            // (±1250, -750).
            AddEnemyNGP(-1100f, -700f, 4, EnemyType.SUPERBLADE, 0);
            AddEnemyNGP(1100f, -700f, 4, EnemyType.SUPERBLADE, 0);
            AddEnemy(600f, -200f, 4, EnemyType.SKATER, 0);
            AddEnemy(-200f, -600f, 0, EnemyType.PINWHEEL, 0);
            AddEnemy(200f, -600f, 0, EnemyType.PINWHEEL, 0);
            AddEnemyNGP(1250f, -750f, 4, EnemyType.SUPERBLADE, 0);
            AddEnemy(800f, -700f, 0, EnemyType.JUMPER, 0);
            AddEnemyNGP(-1250f, -750f, 4, EnemyType.SUPERBLADE, 0);
            AddEnemy(-1400f, -100f, 0, EnemyType.MINISPIN, 0);
            AddEnemy(-600f, -200f, 4, EnemyType.SKATER, 0);
            AddEnemy(-1400f, 700f, 2, EnemyType.SKATER, 0);
            AddEnemy(0f, -500f, 4, EnemyType.SKATER, 0);
            AddEnemy(-800f, 200f, 0, EnemyType.PINWHEEL, 0);
            AddEnemy(1400f, 700f, 6, EnemyType.SKATER, 0);
            AddEnemy(800f, 200f, 0, EnemyType.PINWHEEL, 0);
            PlayerStart(0f, 700f, 0);
            AddItem(0f, -900f, ItemType.LEVEL_TYPE, 1);
            AddItem(0f, 0f, ItemType.EXIT, 0);
            // Eight gold medals form two rings of four, each medal 50 from a centre at (±1400,
            // 500). This is the (-1400, 450) point of the left ring; the other seven follow after
            // the drones.
            AddItem(-1400f, 450f, ItemType.GOLD_MED, 0);
            // Eight AMMO_DRONE items in mirrored pairs. Each sits on a corner centre, (±200, 700)
            // or (±500, 700), or 50 away from one in both x and y, as with (200, 700) and (150,
            // 750).
            AddItem(500f, 700f, ItemType.AMMO_DRONE, 0);
            AddItem(200f, 700f, ItemType.AMMO_DRONE, 0);
            AddItem(150f, 750f, ItemType.AMMO_DRONE, 0);
            AddItem(-200f, 700f, ItemType.AMMO_DRONE, 0);
            AddItem(-150f, 750f, ItemType.AMMO_DRONE, 0);
            AddItem(550f, 750f, ItemType.AMMO_DRONE, 0);
            AddItem(-550f, 750f, ItemType.AMMO_DRONE, 0);
            AddItem(-500f, 700f, ItemType.AMMO_DRONE, 0);
            AddItem(-1450f, 500f, ItemType.GOLD_MED, 0);
            AddItem(-1400f, 550f, ItemType.GOLD_MED, 0);
            AddItem(-1350f, 500f, ItemType.GOLD_MED, 0);
            AddItem(1350f, 500f, ItemType.GOLD_MED, 0);
            AddItem(1400f, 450f, ItemType.GOLD_MED, 0);
            AddItem(1450f, 500f, ItemType.GOLD_MED, 0);
            AddItem(1400f, 550f, ItemType.GOLD_MED, 0);
        }
    }
}
