/*
 * Builds two levels as fixed lists of placement calls on the partial SpawnManager at hard-coded
 * coordinates. Each method calls SetLevelSize first, then adds crates, decorators, hole pills,
 * blockers, the player start and items. Almost every placement has a partner mirrored across x =
 * 0. Mirrored partners often use different values in their last argument, so an edit to one side
 * should copy its partner's pattern rather than its value.
 */
using UnityEngine;


namespace Ralvelia {
	public partial class SpawnManager {

        /// <summary>
        /// Everything is laid out around the player start at the origin, and the layout repeats
        /// across x = 0. The AddItem calls are also mirrored across y = 0, except for the
        /// drone-ammo clusters and the level-type item.
        /// </summary>
        public void Level81() {
            // Crates and items reach x = ±1000 and y = ±700, inside the first two arguments here;
            // only the level-type item goes below -800.
            SetLevelSize(1100f, 800f, 100f);
            
            // The crate trigger at (0, 700) sits between two boxes and over two corners placed
            // further down at the same point.
            AddCrate(200, -700, 0);
            AddCrateTrigger(0, 700, 0);
            AddCrate(-200, -700, 0);
            AddCrate(-1000, 0, 0);
            AddCrate(1000, 0, 0);

            // This first decorator group covers the origin, every crate and the crate trigger,
            // plus (±400, 700), where the two drone-ammo clusters are.
            AddDecorator(0, 0, 75, 0, 0);
            AddDecorator(-400, 700, 75, 0, 0);
            AddDecorator(400, 700, 75, 0, 0);
            AddDecorator(0, 700, 75, 0, 0);
            AddDecorator(1000, 0, 75, 0, 0);
            AddDecorator(-1000, 0, 75, 0, 0);
            AddDecorator(-200, -700, 75, 0, 0);
            AddDecorator(200, -700, 75, 0, 0);

            // The first hole pill is wider (900) than the second (300), which sits between the
            // circles at (±200, 500).
            AddHolePill(0, -500, 900, 100, 0);
            AddHolePill(0, 500, 300, 100, 0);

            // All circles in this level share size 100 and false. The last argument is 0 except
            // for the four at x = ±800, y = ±200.
            AddBlockerCircle(-200, 500, 100, false, 0);
            AddBlockerCircle(200, 500, 100, false, 0);
            AddBlockerCircle(0, 200, 100, false, 0);

            AddBlockerCircle(-500, 500, 100, false, 0);
            AddBlockerCircle(-800, 500, 100, false, 0);
            AddBlockerCircle(500, 500, 100, false, 0);
            AddBlockerCircle(800, 500, 100, false, 0);

            AddBlockerCircle(-500, 0, 100, false, 0);
            AddBlockerCircle(500, 0, 100, false, 0);

            AddBlockerCircle(0, -200, 100, false, 0);

            // Mirrored against the 3 used at x = 800. Level82 keeps the same 12 to 3 pairing
            // across x = 0.
            AddBlockerCircle(-800, 200, 100, false, 12);
            AddBlockerCircle(-800, -200, 100, false, 12);
            
            AddBlockerCircle(800, 200, 100, false, 3);
            AddBlockerCircle(800, -200, 100, false, 3);

            AddBlockerCircle(800, -500, 100, false, 0);
            AddBlockerCircle(-800, -500, 100, false, 0);



            // In both levels a box with fifth argument 0 has its third value smaller than its
            // fourth, and 1 has the reverse, as in 100 by 200 here and 175 by 100 below. Only
            // these two boxes pass true as the last argument.
            AddBlockerBox(-200f, 700f, 100f, 200f, 0, true);
            AddBlockerBox(200f, 700f, 100f, 200f, 0, true);
            
            // These four side boxes sit between the corners at (±1000, ±400) and (±1000, 0).
            AddBlockerBox(-975f, 200, 175, 100, 1, false);
            AddBlockerBox(-975f, -200, 175, 100, 1, false);
            AddBlockerBox(975f, -200, 175, 100, 1, false);
            AddBlockerBox(975f, 200, 175, 100, 1, false);

            // In this level and in Level82, mirrored corners swap their fourth argument 2 with 3
            // and 0 with 1, as in (-400, 700, 2) against (400, 700, 3).
            AddBlockerCorner(-400, 700, 100, 2, true);
            AddBlockerCorner(0, 700, 100, 3, true);
            AddBlockerCorner(0, 700, 100, 2, true);
            AddBlockerCorner(400, 700, 100, 3, true);

            // Each side wall uses two corners at its middle point (±1000, 0) and one at each of y
            // = ±400.
            AddBlockerCorner(-1000, 400, 100, 0, false);
            AddBlockerCorner(-1000, 0, 100, 0, false);
            AddBlockerCorner(-1000, 0, 100, 3, false);
            AddBlockerCorner(-1000, -400, 100, 3, false);

            AddBlockerCorner(1000, -400, 100, 2, false);
            AddBlockerCorner(1000, 0, 100, 2, false);
            AddBlockerCorner(1000, 0, 100, 1, false);
            AddBlockerCorner(1000, 400, 100, 1, false);


            // Centered on the bottom row between the crates at (±200, -700).
            AddBlockerWindRect(0, -700, 500, 100, 1);
            
            // Diagonally opposite pills share a last value: (-500, -250) and (500, 250) use 0,
            // while (500, -250) and (-500, 250) use 1.
            AddFlashingPill(-500, -250, 25, 150, 0);
            AddFlashingPill(500, -250, 25, 150, 1);

            AddFlashingPill(500, 250, 25, 150, 0);
            AddFlashingPill(-500, 250, 25, 150, 1);

            AddFlashingPill(800, 0, 25, 100, 0);
            AddFlashingPill(-800, 0, 25, 100, 1);

            // A second decorator group with different fourth and fifth arguments. The pair at
            // (±500, 0) lands on the circles placed there.
            AddDecorator(-500, -500, 75, 1, 0);
            AddDecorator(500, -500, 75, 1, 0);
            AddDecorator(-500, 0, 75, 2, 1);
            AddDecorator(500, 0, 75, 2, 1);

            // The decorator at (0, 0) above marks this point too.
            PlayerStart(0, 0, 0);

            // The only level-type item, placed lower than any other placement in this level (the
            // rest stop at y = -700). Level82 passes the same 4.
            AddItem(0, -925, ItemType.LEVEL_TYPE, 4);
            
            // Eight drone-ammo items form two diamonds of four, 50 units from (±400, 700) each.
            AddItem(-400, 750, ItemType.AMMO_DRONE, 0);
            // The gold in the four outer corners mirrors across both axes. Each corner holds five
            // pieces, with medium gold at x = ±1000 and y = 400, 700 and -700.
            AddItem(-900, -700, ItemType.GOLD_SMALL, 0);
            AddItem(-1000, -600, ItemType.GOLD_SMALL, 0);
            AddItem(1000, -700, ItemType.GOLD_MED, 0);
            AddItem(-800, -700, ItemType.GOLD_SMALL, 0);
            AddItem(-350, 700, ItemType.AMMO_DRONE, 0);
            AddItem(-450, 700, ItemType.AMMO_DRONE, 0);
            AddItem(-400, 650, ItemType.AMMO_DRONE, 0);
            AddItem(350, 700, ItemType.AMMO_DRONE, 0);
            AddItem(400, 650, ItemType.AMMO_DRONE, 0);
            AddItem(450, 700, ItemType.AMMO_DRONE, 0);
            AddItem(400, 750, ItemType.AMMO_DRONE, 0);
            AddItem(-1000, -500, ItemType.GOLD_SMALL, 0);
            AddItem(800, -700, ItemType.GOLD_SMALL, 0);
            AddItem(900, -700, ItemType.GOLD_SMALL, 0);
            AddItem(1000, -500, ItemType.GOLD_SMALL, 0);
            AddItem(1000, -600, ItemType.GOLD_SMALL, 0);
            AddItem(-1000, -700, ItemType.GOLD_MED, 0);
            AddItem(1000, 600, ItemType.GOLD_SMALL, 0);
            AddItem(-1000, 600, ItemType.GOLD_SMALL, 0);
            AddItem(-1000, 700, ItemType.GOLD_MED, 0);
            AddItem(1000, 500, ItemType.GOLD_SMALL, 0);
            AddItem(-1000, 500, ItemType.GOLD_SMALL, 0);
            AddItem(1000, 400, ItemType.GOLD_MED, 0);
            AddItem(-1000, 400, ItemType.GOLD_MED, 0);
            AddItem(1000, 700, ItemType.GOLD_MED, 0);

            // Rows at y = ±350 repeat the same set: health at x = 0 and small gold at ±100 and
            // ±200.
            AddItem(0, 350, ItemType.HEALTH, 0);
            AddItem(-100, 350, ItemType.GOLD_SMALL, 0);
            AddItem(100, 350, ItemType.GOLD_SMALL, 0);

            AddItem(100, -350, ItemType.GOLD_SMALL, 0);
            AddItem(-100, -350, ItemType.GOLD_SMALL, 0);
            AddItem(0, -350, ItemType.HEALTH, 0);

            AddItem(-200, -350, ItemType.GOLD_SMALL, 0);
            AddItem(200, -350, ItemType.GOLD_SMALL, 0);

            AddItem(-200, 350, ItemType.GOLD_SMALL, 0);
            AddItem(200, 350, ItemType.GOLD_SMALL, 0);
        }

        /// <summary>
        /// Same call structure as Level81, with 50-unit pieces in place of 100-unit ones.
        /// </summary>
        public void Level82() {
            // The third argument drops to 50 here, matching the 50-unit size used by most circles,
            // breakables and decorators in this level.
            SetLevelSize(1200f, 700f, 50f);

            // Every crate has a matching decorator below.
            AddCrate(-800, 0, 0);
            AddCrate(800, 0, 0);
            AddCrate(-300, 300, 0);
            AddCrate(300, 300, 0);
            AddCrate(0, -600, 0);

            // Eight breakables at x = ±550, y = ±150 and ±450, sitting between the circle columns
            // at ±450 and ±650.
            AddBlockerBreakable(550, 150, 50, 0);
            AddBlockerBreakable(550, 450, 50, 0);
            AddBlockerBreakable(-550, 450, 50, 0);
            AddBlockerBreakable(-550, 150, 50, 0);

            AddBlockerBreakable(-550, -150, 50, 0);
            AddBlockerBreakable(-550, -450, 50, 0);
            AddBlockerBreakable(550, -450, 50, 0);
            AddBlockerBreakable(550, -150, 50, 0);
            
            // Decorators mark the origin, each crate, and the three spots that receive large gold:
            // (0, 600) and (±1100, -600).
            AddDecorator(0, 0, 50, 0, 2);
            AddDecorator(0, -600, 50, 0, 2);
            AddDecorator(-300, 300, 50, 0, 2);
            AddDecorator(-800, 0, 50, 0, 2);
            AddDecorator(300, 300, 50, 0, 2);
            AddDecorator(800, 0, 50, 0, 2);
            AddDecorator(0, 600, 50, 0, 2);
            AddDecorator(-1100, -600, 50, 0, 2);
            AddDecorator(1100, -600, 50, 0, 2);

            // The last pair has its third and fourth values swapped (50 by 200) compared with the
            // 200 by 50 pills before it.
            AddHolePill(300, -150, 200, 50, 0);
            AddHolePill(-300, -150, 200, 50, 0);
            AddHolePill(-300, -450, 200, 50, 0);
            AddHolePill(300, -450, 200, 50, 0);
            AddHolePill(-800, 450, 200, 50, 0);
            AddHolePill(800, 450, 200, 50, 0);
            AddHolePill(-450, 300, 50, 200, 0);
            AddHolePill(450, 300, 50, 200, 0);
            
            // 32 circles fill every point of the grid x in {±150, ±450, ±650, ±950}, y in {±150,
            // ±450}. Across x = 0 the last value pairs 12 with 3 and 14 with 7, while 0, 6 and 9
            // repeat unchanged. For example, (-150, 450, 14) pairs with (150, 450, 7).
            AddBlockerCircle(-150, -150, 50, false, 0);
            AddBlockerCircle(-150, 150, 50, false, 12);
            AddBlockerCircle(150, 150, 50, false, 3);
            AddBlockerCircle(150, -150, 50, false, 0);
            AddBlockerCircle(150, -450, 50, false, 0);
            AddBlockerCircle(-150, -450, 50, false, 0);
            AddBlockerCircle(-150, 450, 50, false, 14);
            AddBlockerCircle(150, 450, 50, false, 7);
            AddBlockerCircle(-450, -450, 50, false, 6);
            AddBlockerCircle(-650, -450, 50, false, 9);
            AddBlockerCircle(-650, -150, 50, false, 14);
            AddBlockerCircle(-450, -150, 50, false, 9);
            AddBlockerCircle(-450, 150, 50, false, 3);
            AddBlockerCircle(-650, 150, 50, false, 9);
            AddBlockerCircle(-650, 450, 50, false, 0);
            AddBlockerCircle(-450, 450, 50, false, 3);
            AddBlockerCircle(450, 150, 50, false, 12);
            AddBlockerCircle(450, 450, 50, false, 12);
            AddBlockerCircle(650, 150, 50, false, 9);
            AddBlockerCircle(650, 450, 50, false, 0);
            AddBlockerCircle(650, -150, 50, false, 7);
            AddBlockerCircle(450, -150, 50, false, 9);
            AddBlockerCircle(450, -450, 50, false, 6);
            AddBlockerCircle(650, -450, 50, false, 9);            
            AddBlockerCircle(-950, -450, 50, false, 0);
            AddBlockerCircle(-950, -150, 50, false, 3);
            AddBlockerCircle(-950, 150, 50, false, 0);
            AddBlockerCircle(-950, 450, 50, false, 0);
            AddBlockerCircle(950, 450, 50, false, 0);
            AddBlockerCircle(950, 150, 50, false, 0);
            AddBlockerCircle(950, -150, 50, false, 12);
            AddBlockerCircle(950, -450, 50, false, 0);

            // Seven mirrored pairs; fifth argument 0 always comes with 50 by 150 and 1 with 150 by
            // 50.
            AddBlockerBox(-450f, -300f, 50f, 150f, 0, false);
            AddBlockerBox(450f, -300f, 50f, 150f, 0, false);
            AddBlockerBox(-650f, 0, 50f, 150f, 0, false);
            AddBlockerBox(650f, 0, 50f, 150f, 0, false);
            AddBlockerBox(300, 450, 150f, 50f, 1, false);
            AddBlockerBox(-300, 450, 150f, 50f, 1, false);
            AddBlockerBox(-150f, 600, 50f, 150f, 0, false);
            AddBlockerBox(150f, 600, 50f, 150f, 0, false);
            AddBlockerBox(-800, -150f, 150f, 50f, 1, false);
            AddBlockerBox(800, -150f, 150f, 50f, 1, false);
            AddBlockerBox(-650f, -600, 50f, 150f, 0, false);
            AddBlockerBox(650f, -600, 50f, 150f, 0, false);
            AddBlockerBox(-300, 150f, 150f, 50f, 1, false);
            AddBlockerBox(300, 150f, 150f, 50f, 1, false);

            // Twelve corners in six mirrored pairs. The fourth argument swaps 0 with 1 and 2 with
            // 3 between partners.
            AddBlockerCorner(-750, -50, 50, 1, false);
            AddBlockerCorner(-250, 550, 50, 1, false);
            AddBlockerCorner(250, 550, 50, 0, false);
            AddBlockerCorner(250, 650, 50, 3, false);
            AddBlockerCorner(-50, 650, 50, 3, false);
            AddBlockerCorner(50, 650, 50, 2, false);
            AddBlockerCorner(-250, 650, 50, 2, false);
            AddBlockerCorner(750, -50, 50, 0, false);
            AddBlockerCorner(-550, -650, 50, 0, false);
            AddBlockerCorner(-750, -650, 50, 1, false);
            AddBlockerCorner(550, -650, 50, 1, false);
            AddBlockerCorner(750, -650, 50, 0, false);
            
            // Both sit on x = 0 with the same size, at y = -450 and y = 150.
            AddBlockerMissileBox(0, -450, 150, 50, 1);
            AddBlockerMissileBox(0, 150, 150, 50, 1);

            PlayerStart(0, 0, 0);

            // Sixteen drone-ammo items form four 2 by 2 squares, offset ±50 from (±300, -300) and
            // (±300, 600).
            AddItem(-350, -250, ItemType.AMMO_DRONE, 0);
            AddItem(-350, -350, ItemType.AMMO_DRONE, 0);
            AddItem(-250, -350, ItemType.AMMO_DRONE, 0);
            AddItem(-250, -250, ItemType.AMMO_DRONE, 0);
            AddItem(250, -250, ItemType.AMMO_DRONE, 0);
            AddItem(250, -350, ItemType.AMMO_DRONE, 0);
            AddItem(350, -350, ItemType.AMMO_DRONE, 0);
            AddItem(350, -250, ItemType.AMMO_DRONE, 0);
            AddItem(-350, 650, ItemType.AMMO_DRONE, 0);
            AddItem(-350, 550, ItemType.AMMO_DRONE, 0);
            AddItem(-250, 550, ItemType.AMMO_DRONE, 0);
            AddItem(-250, 650, ItemType.AMMO_DRONE, 0);
            AddItem(250, 650, ItemType.AMMO_DRONE, 0);
            AddItem(250, 550, ItemType.AMMO_DRONE, 0);
            AddItem(350, 550, ItemType.AMMO_DRONE, 0);
            AddItem(350, 650, ItemType.AMMO_DRONE, 0);

            // These three large gold pieces land on decorated spots.
            AddItem(0, 600, ItemType.GOLD_LARGE, 0);
            AddItem(-1100, -600, ItemType.GOLD_LARGE, 0);
            AddItem(1100, -600, ItemType.GOLD_LARGE, 0);

            // Each medium gold piece gets a 2 by 2 square of small gold offset ±50 around it,
            // added next.
            AddItem(-1100, 600, ItemType.GOLD_MED, 0);
            AddItem(1100, 600, ItemType.GOLD_MED, 0);
            AddItem(-300, -600, ItemType.GOLD_MED, 0);
            AddItem(300, -600, ItemType.GOLD_MED, 0);
            
            AddItem(-1050, 550, ItemType.GOLD_SMALL, 0);
            AddItem(-1150, 550, ItemType.GOLD_SMALL, 0);
            AddItem(-1150, 650, ItemType.GOLD_SMALL, 0);
            AddItem(-1050, 650, ItemType.GOLD_SMALL, 0);
            AddItem(1050, 650, ItemType.GOLD_SMALL, 0);
            AddItem(1050, 550, ItemType.GOLD_SMALL, 0);
            AddItem(1150, 550, ItemType.GOLD_SMALL, 0);
            AddItem(1150, 650, ItemType.GOLD_SMALL, 0);
            AddItem(350, -550, ItemType.GOLD_SMALL, 0);
            AddItem(250, -550, ItemType.GOLD_SMALL, 0);
            AddItem(250, -650, ItemType.GOLD_SMALL, 0);
            AddItem(350, -650, ItemType.GOLD_SMALL, 0);
            
            AddItem(-250, -550, ItemType.GOLD_SMALL, 0);
            AddItem(-350, -550, ItemType.GOLD_SMALL, 0);
            AddItem(-350, -650, ItemType.GOLD_SMALL, 0);
            AddItem(-250, -650, ItemType.GOLD_SMALL, 0);
            
            // Outer columns at x = ±950 to ±1150 hold eight small gold each, mirrored across x = 0
            // and y = 0.
            AddItem(-1050, 150, ItemType.GOLD_SMALL, 0);
            AddItem(-1150, 150, ItemType.GOLD_SMALL, 0);
            AddItem(-1050, -150, ItemType.GOLD_SMALL, 0);
            AddItem(-1150, -150, ItemType.GOLD_SMALL, 0);
            
            AddItem(-950, -250, ItemType.GOLD_SMALL, 0);
            AddItem(-950, -350, ItemType.GOLD_SMALL, 0);
            AddItem(-950, 250, ItemType.GOLD_SMALL, 0);
            AddItem(-950, 350, ItemType.GOLD_SMALL, 0);
            
            AddItem(950, 250, ItemType.GOLD_SMALL, 0);
            AddItem(950, 350, ItemType.GOLD_SMALL, 0);
            AddItem(1050, 150, ItemType.GOLD_SMALL, 0);
            AddItem(1150, 150, ItemType.GOLD_SMALL, 0);
            AddItem(1150, -150, ItemType.GOLD_SMALL, 0);
            AddItem(1050, -150, ItemType.GOLD_SMALL, 0);
            AddItem(950, -250, ItemType.GOLD_SMALL, 0);
            AddItem(950, -350, ItemType.GOLD_SMALL, 0);
            
            // Below every other placement in this level, which stop at y = -650. The 4 matches
            // Level81.
            AddItem(0, -800, ItemType.LEVEL_TYPE, 4);
            AddItem(-850, -450, ItemType.GOLD_SMALL, 0);
            AddItem(-750, -450, ItemType.GOLD_SMALL, 0);
            AddItem(850, -450, ItemType.GOLD_SMALL, 0);
            AddItem(750, -450, ItemType.GOLD_SMALL, 0);
            
            // Each health item at (±500, 0) is ringed by four small gold at ±50, added below.
            AddItem(-500, 0, ItemType.HEALTH, 0);
            AddItem(500, 0, ItemType.HEALTH, 0);

            AddItem(450, -50, ItemType.GOLD_SMALL, 0);
            AddItem(450, 50, ItemType.GOLD_SMALL, 0);
            AddItem(550, 50, ItemType.GOLD_SMALL, 0);
            AddItem(550, -50, ItemType.GOLD_SMALL, 0);

            AddItem(-450, 50, ItemType.GOLD_SMALL, 0);
            AddItem(-550, 50, ItemType.GOLD_SMALL, 0);
            AddItem(-550, -50, ItemType.GOLD_SMALL, 0);
            AddItem(-450, -50, ItemType.GOLD_SMALL, 0);
        }
    }
}
