/*
 * Builds two stage layouts by calling placement helpers on the same SpawnManager, with one public
 * method per level. Each method calls SetLevelSize first. It then makes a fixed sequence of calls
 * for triggers, crates, decorators, holes, blockers, enemies, the player start and items, all with
 * literal coordinates and small integer codes. Neither method reads or returns anything, so the
 * layout exists only in what those helpers record.
 */
using UnityEngine;

namespace Ralvelia
{
	public partial class SpawnManager
	{
        
        /// <summary>
        /// Lays out a stage around a single BOSS5, with MINE and FIGHTER enemies and corner groups
        /// of AMMO_DRONE items. Most objects have a partner at the negated x, e.g. the crate at
        /// (-1000, -600) and the one at (1000, -600), so changing one side usually needs the
        /// mirrored change.
        /// </summary>
        public void Level60()
        {
            // The LEVEL_TYPE item further down sits at y = -800, beyond the 700 passed here as the
            // second argument.
            SetLevelSize(1500f, 700f, 50f);
            
            // This trigger shares the point (0, -400) with the size-25 decorator and the GOLD_MED
            // item added later, so moving one means moving all three.
            AddTrigger(0f, -400f, 50f, 50f, 2);
            // Each crate is also marked by a decorator at the same point: (±1000, -600) at the
            // bottom and (±1200, 0) at the sides.
            AddCrate(-1000, -600, 0);
            AddCrate(1000, -600, 0);
            AddCrate(-1200, 0f, 0);
            AddCrate(1200, 0f, 0);
            // Decorators take 100 on the y = 0 line (x = ±500 and ±1200) and 50 elsewhere. All
            // pass 2 last, and all pass 0 fourth except the size-25 one.
            AddDecorator(1200f, 0f, 100f, 0, 2);
            AddDecorator(-500f, 0f, 100f, 0, 2);
            AddDecorator(-1200f, 0f, 100f, 0, 2);
            AddDecorator(0f, 600f, 50f, 0, 2);
            AddDecorator(1000f, -600f, 50f, 0, 2);
            AddDecorator(-1000f, -600f, 50f, 0, 2);
            AddDecorator(500f, 0f, 100f, 0, 2);
            AddDecorator(0f, -600f, 50f, 0, 2);
            // The four hole pills at (±1200, ±200) sit directly above and below the side crates at
            // (±1200, 0), all with the same 50, 150 arguments.
            AddHolePill(1200f, 200f, 50f, 150f, 0);
            AddHolePill(1200f, -200f, 50f, 150f, 0);
            AddHolePill(-1200, -200, 50, 150, 0);
            AddHolePill(-1200, 200, 50, 150, 0);
            // Every circle here passes 50. The last argument is 6 only on the row at y = 550 and 9
            // only on the row at y = -550; elsewhere it is 0.
            AddBlockerCircle(-500f, 400f, 50f, false, 0);
            AddBlockerCircle(-500f, -400f, 50f, false, 0);
            AddBlockerCircle(300f, 0f, 50f, false, 0);
            AddBlockerCircle(500f, -400f, 50f, false, 0);
            AddBlockerCircle(-300f, 0f, 50f, false, 0);
            AddBlockerCircle(-150f, 550f, 50f, false, 6);
            // The four circles at (±150, ±250) pass true, like the boxes and corners that build
            // the two walled areas holding the boss at (0, 400) and the trigger at (0, -400).
            AddBlockerCircle(-150f, 250f, 50f, true, 0);
            AddBlockerCircle(150f, 250f, 50f, true, 0);
            AddBlockerCircle(150f, 550f, 50f, false, 6);
            AddBlockerCircle(700f, 0f, 50f, false, 0);
            AddBlockerCircle(-850f, 550f, 50f, false, 6);
            AddBlockerCircle(850f, 550f, 50f, false, 6);
            AddBlockerCircle(-1200, 400, 50, false, 0);
            AddBlockerCircle(1200, -400, 50, false, 0);
            AddBlockerCircle(-700, 0, 50, false, 0);
            AddBlockerCircle(500, 400, 50, false, 0);
            AddBlockerCircle(-1200, -400, 50, false, 0);
            AddBlockerCircle(1200, 400, 50, false, 0);
            AddBlockerCircle(-850, -550, 50, false, 9);
            AddBlockerCircle(-150, -550, 50, false, 9);
            AddBlockerCircle(150, -550, 50, false, 9);
            AddBlockerCircle(850, -550, 50, false, 9);
            AddBlockerCircle(150, -250, 50, true, 0);
            AddBlockerCircle(-150, -250, 50, true, 0);
            // The true boxes form those areas as horizontal bars at y = ±250 with fifth argument 1
            // and vertical walls at x = ±150 around y = ±400 with fifth argument 0. The fifth
            // argument is 1 exactly when the third exceeds the fourth, e.g. 150 versus 50.
            AddBlockerBox(0f, -250f, 150f, 50f, 1, true);
            AddBlockerBox(-150f, -400f, 50f, 150f, 0, true);
            // These false boxes at x = ±150 and ±850, y = ±650, stand just beyond the circles at y
            // = ±550 on the same x values.
            AddBlockerBox(-150f, 650f, 50f, 100f, 0, false);
            AddBlockerBox(150f, 650f, 50f, 100f, 0, false);
            AddBlockerBox(-850f, 650f, 50f, 100f, 0, false);
            AddBlockerBox(850f, 650f, 50f, 100f, 0, false);
            AddBlockerBox(150f, -400f, 50f, 150f, 0, true);
            AddBlockerBox(-850f, -650f, 50f, 100f, 0, false);
            AddBlockerBox(-150f, -650f, 50f, 100f, 0, false);
            AddBlockerBox(850f, -650f, 50f, 100f, 0, false);
            AddBlockerBox(0f, 250f, 150f, 50f, 1, true);
            AddBlockerBox(-150f, 400f, 50f, 150f, 0, true);
            AddBlockerBox(150f, 400f, 50f, 150f, 0, true);
            AddBlockerBox(150f, -650f, 50f, 100f, 0, false);
            // Corners take only 0 to 3 as the fourth argument. The pair at (∓50, -350) uses 3 and
            // 2, while the pair at y = 350 uses 0 and 1, so mirroring a corner across an axis
            // changes this value.
            AddBlockerCorner(-50, -350, 50, 3, true);
            AddBlockerCorner(50, -350, 50, 2, true);
            AddBlockerCorner(-750, -650, 50, 0, false);
            AddBlockerCorner(-750, 650, 50, 3, false);
            AddBlockerCorner(-950, 650, 50, 2, false);
            AddBlockerCorner(-250, 650, 50, 2, false);
            AddBlockerCorner(-50, 650, 50, 3, false);
            AddBlockerCorner(50, 650, 50, 2, false);
            AddBlockerCorner(250, 650, 50, 3, false);
            AddBlockerCorner(750, 650, 50, 2, false);
            AddBlockerCorner(950, 650, 50, 3, false);
            AddBlockerCorner(50, 350, 50, 1, true);
            AddBlockerCorner(-50, 350, 50, 0, true);
            AddBlockerCorner(950, -650, 50, 0, false);
            AddBlockerCorner(-950, -650, 50, 1, false);
            AddBlockerCorner(750, -650, 50, 1, false);
            AddBlockerCorner(250, -650, 50, 0, false);
            AddBlockerCorner(-50, -650, 50, 0, false);
            AddBlockerCorner(-250, -650, 50, 1, false);
            AddBlockerCorner(50, -650, 50, 1, false);
            // Unlike every other decorator here, it passes 25 and 1.
            AddDecorator(0f, -400f, 25f, 1, 2);
            // The only boss sits inside the upper walled area, straight above the player start at
            // (0, -600).
            AddEnemy(0f, 400f, 0, EnemyType.BOSS5, 1);
            // Eight MINE enemies at (±500, ±200) and (±1400, ±200), all passing 4 and 1.
            AddEnemy(-500f, -200f, 4, EnemyType.MINE, 1);
            AddEnemy(1400f, -200f, 4, EnemyType.MINE, 1);
            AddEnemy(-500f, 200f, 4, EnemyType.MINE, 1);
            AddEnemy(500f, 200f, 4, EnemyType.MINE, 1);
            AddEnemy(500f, -200f, 4, EnemyType.MINE, 1);
            AddEnemy(1400f, 200f, 4, EnemyType.MINE, 1);
            AddEnemy(-1400f, 200f, 4, EnemyType.MINE, 1);
            AddEnemy(-1400f, -200f, 4, EnemyType.MINE, 1);
            // The FIGHTER entries go through AddEnemyNGP instead of AddEnemy. Those with negative
            // x pass 2 as the third argument, and those with positive x pass 6.
            AddEnemyNGP(-1300f, 500f, 2, EnemyType.FIGHTER, 1);
            AddEnemyNGP(-1200f, 600f, 2, EnemyType.FIGHTER, 1);
            AddEnemyNGP(1200f, 600f, 6, EnemyType.FIGHTER, 1);
            AddEnemyNGP(1300f, 500f, 6, EnemyType.FIGHTER, 1);
            AddEnemyNGP(1300f, -600f, 6, EnemyType.FIGHTER, 1);
            AddEnemyNGP(1400f, -500f, 6, EnemyType.FIGHTER, 1);
            AddEnemyNGP(-1300f, -600f, 2, EnemyType.FIGHTER, 1);
            AddEnemyNGP(-1400f, -500f, 2, EnemyType.FIGHTER, 1);
            // Every item in this level passes 3 last, where Level61 passes 0.
            AddItem(0f, -800f, ItemType.LEVEL_TYPE, 3);
            // AMMO_DRONE items form four groups near (±1000, 600) and (±1400, 600). Each group is
            // a centre plus three points offset by 50 on both axes, e.g. (-1000, 600), (-950,
            // 650), (-1050, 650), (-950, 550).
            AddItem(-1350f, 650f, ItemType.AMMO_DRONE, 3);
            AddItem(-1000f, 600f, ItemType.AMMO_DRONE, 3);
            AddItem(-950f, 650f, ItemType.AMMO_DRONE, 3);
            // The start point between the two bottom crates is also marked by the decorator at (0,
            // -600).
            PlayerStart(0f, -600f, 4);
            AddItem(-1050f, 650f, ItemType.AMMO_DRONE, 3);
            AddItem(950f, 650f, ItemType.AMMO_DRONE, 3);
            AddItem(1000f, 600f, ItemType.AMMO_DRONE, 3);
            AddItem(1050f, 650f, ItemType.AMMO_DRONE, 3);
            AddItem(950f, 550f, ItemType.AMMO_DRONE, 3);
            AddItem(-950f, 550f, ItemType.AMMO_DRONE, 3);
            // The EXIT sits on the decorator at (0, 600), above the boss and between the y = 550
            // circles at x = ±150.
            AddItem(0f, 600f, ItemType.EXIT, 3);
            AddItem(-1400f, 600f, ItemType.AMMO_DRONE, 3);
            AddItem(-1450f, 650f, ItemType.AMMO_DRONE, 3);
            AddItem(-1450f, 550f, ItemType.AMMO_DRONE, 3);
            AddItem(1450f, 550f, ItemType.AMMO_DRONE, 3);
            AddItem(1400f, 600f, ItemType.AMMO_DRONE, 3);
            AddItem(1350f, 650f, ItemType.AMMO_DRONE, 3);
            AddItem(1450f, 650f, ItemType.AMMO_DRONE, 3);
            // Lies on the trigger point inside the lower walled area.
            AddItem(0f, -400f, ItemType.GOLD_MED, 3);
        }
        
        /// <summary>
        /// Lays out a larger stage without a boss and without mirroring. The player starts at the
        /// lower right, (1500, -800), and the EXIT is at the far left, (-1500, 0), with a laser
        /// box, a crate trigger, two warp portals and mixed enemies in between.
        /// </summary>
        public void Level61()
        {
            // Corners and hole pills below use 100 where Level60 used 50.
            SetLevelSize(1600, 900, 100);
           // The only laser box in this file, placed on the x = 750 line that also holds wall
           // boxes and circles.
           AddBlockerLaserBox(750, 0, 15, 200, 0);
            AddCrate(-1500, -800, 0);
            // Used once. The point (-200, 800) also gets a decorator and corner calls with fourth
            // arguments 2, 3, 0 and 1.
            AddCrateTrigger(-200, 800, 0);
            AddCrate(-1500, 800, 0);
            AddCrate(1500, 800, 0);
            AddDecorator(-500, -500, 75, 0, 1);
            AddDecorator(-1500, -800, 75, 0, 1);
            AddDecorator(-1500, -600, 75, 0, 1);
            AddDecorator(-1500, 600, 75, 0, 1);
            AddDecorator(-900, 400, 75, 0, 1);
            AddDecorator(-1500, 800, 75, 0, 1);
            AddDecorator(-200, 800, 75, 0, 1);
            AddDecorator(1200, -800, 75, 0, 1);
            AddDecorator(-1500, 0, 75, 0, 1);
            AddDecorator(1500, 800, 75, 0, 1);
            AddDecorator(1500, -400, 75, 0, 1);
            AddDecorator(1200, 800, 75, 0, 1);
            AddDecorator(1500, -800, 75, 0, 1);
            // All six hole pills pass 100, 100, and each shares its point with a blocker circle
            // added below, e.g. (750, 650).
            AddHolePill(-750, 650, 100, 100, 0);
            AddHolePill(750, 650, 100, 100, 0);
            AddHolePill(-750, -650, 100, 100, 0);
            AddHolePill(750, -650, 100, 100, 0);
            AddHolePill(1050, 450, 100, 100, 0);
            AddHolePill(1050, -450, 100, 100, 0);
            // Circles pass 50 except the four on x = 0 that pass 100. The last argument here
            // ranges over 0, 3, 6, 7, 9 and 11 to 14.
            AddBlockerCircle(-1050, 250, 50, false, 6);
            AddBlockerCircle(-350, -250, 50, false, 13);
            AddBlockerCircle(-350, 250, 50, false, 6);
            // Together with the boxes at (0, ±750), the x = 0 circles form a central column.
            AddBlockerCircle(0, -500, 100, false, 9);
            AddBlockerCircle(0, -200, 100, false, 0);
            AddBlockerCircle(0, 500, 100, false, 6);
            AddBlockerCircle(-750, -250, 50, false, 7);
            AddBlockerCircle(-1050, -250, 50, false, 9);
            AddBlockerCircle(-750, 250, 50, false, 9);
            AddBlockerCircle(-1350, -650, 50, false, 0);
            AddBlockerCircle(350, -250, 50, false, 3);
            AddBlockerCircle(350, 250, 50, false, 3);
            AddBlockerCircle(0, 200, 100, false, 0);
            AddBlockerCircle(-1350, 650, 50, false, 0);
            AddBlockerCircle(-350, -650, 50, false, 14);
            AddBlockerCircle(-1350, 450, 50, false, 12);
            AddBlockerCircle(-350, 650, 50, false, 11);
            AddBlockerCircle(-1350, -450, 50, false, 12);
            AddBlockerCircle(750, 250, 50, false, 14);
            AddBlockerCircle(750, 650, 50, false, 9);
            AddBlockerCircle(750, -250, 50, false, 13);
            AddBlockerCircle(750, -650, 50, false, 6);
            AddBlockerCircle(1350, 250, 50, false, 3);
            AddBlockerCircle(1350, -250, 50, false, 11);
            AddBlockerCircle(1350, -450, 50, false, 6);
            AddBlockerCircle(1050, 450, 50, false, 6);
            AddBlockerCircle(1050, -450, 50, false, 9);
            AddBlockerCircle(1350, 650, 50, false, 14);
            AddBlockerCircle(1050, 650, 50, false, 11);
            AddBlockerCircle(1250, -650, 50, false, 12);
            AddBlockerCircle(-750, -650, 50, false, 3);
            AddBlockerCircle(-750, 650, 50, false, 0);
            // As in Level60, the fifth argument is 1 when the third exceeds the fourth and 0
            // otherwise, e.g. (0, -750, 100, 250) gives 0 and (-1500, -450, 150, 50) gives 1.
            AddBlockerBox(0, -750, 100, 250, 0, false);
            AddBlockerBox(-1050, -600, 50, 350, 0, false);
            AddBlockerBox(-1050, 600, 50, 350, 0, false);
            AddBlockerBox(0, 750, 100, 250, 0, false);
            AddBlockerBox(-350, -450, 50, 200, 0, false);
            AddBlockerBox(-350, 450, 50, 200, 0, false);
            AddBlockerBox(-1500, -450, 150, 50, 1, false);
            AddBlockerBox(-1500, 450, 150, 50, 1, false);
            AddBlockerBox(550, 250, 200, 50, 1, false);
            AddBlockerBox(750, 450, 50, 200, 0, false);
            AddBlockerBox(550, -250, 200, 50, 1, false);
            AddBlockerBox(750, -450, 50, 200, 0, false);
            AddBlockerBox(-750, 0, 50, 250, 0, false);
            AddBlockerBox(-550, -250, 200, 50, 1, false);
            AddBlockerBox(1500, -250, 150, 50, 1, false);
            AddBlockerBox(1500, 250, 150, 50, 1, false);
            AddBlockerBox(1350, -350, 50, 100, 0, false);
            AddBlockerBox(1150, -650, 100, 50, 1, false);
            AddBlockerBox(1050, -700, 50, 250, 0, false);
            AddBlockerBox(1200, 650, 150, 50, 1, false);
            AddBlockerBox(1050, 550, 50, 100, 0, false);
            AddBlockerBox(1350, 800, 50, 150, 0, false);
            AddBlockerBox(-200, 650, 150, 50, 1, false);
            AddBlockerBox(-350, 800, 50, 150, 0, true);
            AddBlockerBox(-550, -650, 200, 50, 1, false);
            // Several points get more than one corner with different fourth arguments, e.g. (1200,
            // 800) with 2 and 1, and (1500, -400) with 2 and 3. Moving such a point means editing
            // every call at it.
            AddBlockerCorner(200, 800, 100, 3, false);
            AddBlockerCorner(-900, -800, 100, 0, false);
            AddBlockerCorner(-1200, -800, 100, 1, false);
            AddBlockerCorner(-900, 800, 100, 3, false);
            AddBlockerCorner(1200, 800, 100, 2, false);
            AddBlockerCorner(1200, 800, 100, 1, false);
            AddBlockerCorner(-200, 800, 100, 2, false);
            AddBlockerCorner(-200, -800, 100, 1, false);
            AddBlockerCorner(200, -800, 100, 0, false);
            AddBlockerCorner(-1500, -600, 100, 3, false);
            AddBlockerCorner(-1500, -300, 100, 0, false);
            AddBlockerCorner(-1500, 300, 100, 3, false);
            AddBlockerCorner(-1500, 600, 100, 0, false);
            AddBlockerCorner(600, 400, 100, 1, false);
            AddBlockerCorner(600, -400, 100, 2, false);
            AddBlockerCorner(1500, -100, 100, 1, false);
            AddBlockerCorner(1500, 400, 100, 1, false);
            AddBlockerCorner(1500, 100, 100, 2, false);
            AddBlockerCorner(1500, -400, 100, 2, false);
            AddBlockerCorner(-500, -400, 100, 2, false);
            AddBlockerCorner(1500, -400, 100, 3, false);
            AddBlockerCorner(1200, -800, 100, 3, false);
            AddBlockerCorner(1200, 500, 100, 3, false);
            AddBlockerCorner(1200, -500, 100, 0, false);
            AddBlockerCorner(1500, 800, 100, 3, false);
            AddBlockerCorner(-600, -100, 100, 0, false);
            AddBlockerCorner(1200, -800, 100, 0, false);
            AddBlockerCorner(900, -800, 100, 1, false);
            // The only true corners in this level sit next to the one true box at (-350, 800) and
            // the crate trigger at (-200, 800).
            AddBlockerCorner(-500, 800, 100, 2, true);
            AddBlockerCorner(-200, 800, 100, 3, true);
            AddBlockerCorner(-200, 800, 100, 0, true);
            AddBlockerCorner(-500, -500, 100, 1, false);
            AddBlockerCorner(-1200, 800, 100, 2, false);
            AddBlockerCorner(-200, 800, 100, 1, false);
            AddBlockerCorner(-200, 500, 100, 2, false);
            AddBlockerCorner(-200, 500, 100, 3, false);
            // Five enemy pills, all passing 0 last: a long one at (350, 0) with 50, 200 and short
            // ones at (0, ±350) and (-900, ±250).
            AddEnemyPill(350, 0, 50, 200, 0);
            AddEnemyPill(0, -350, 50, 50, 0);
            AddEnemyPill(0, 350, 50, 50, 0);
            AddEnemyPill(-900, -250, 100, 50, 0);
            AddEnemyPill(-900, 250, 100, 50, 0);
            // AddEnemy passes 0 last for ROCKET and TWO_WAY and 1 for SPINNER, while every FRENZY
            // goes through AddEnemyNGP with 1.
            AddEnemy(-600, 0, 0, EnemyType.ROCKET, 0);
            AddEnemy(-900, 800, 0, EnemyType.TWO_WAY, 0);
            AddEnemy(-1200, 800, 0, EnemyType.ROCKET, 0);
            AddEnemy(-1200, -800, 0, EnemyType.ROCKET, 0);
            AddEnemy(-1300, 0, 0, EnemyType.SPINNER, 1);
            AddEnemy(200, -800, 0, EnemyType.ROCKET, 0);
            AddEnemy(-200, 500, 0, EnemyType.TWO_WAY, 0);
            AddEnemy(-900, -800, 4, EnemyType.TWO_WAY, 0);
            AddEnemy(200, 800, 0, EnemyType.ROCKET, 0);
            AddEnemyNGP(-1500, -200, 0, EnemyType.FRENZY, 1);
            AddEnemyNGP(-1500, 200, 0, EnemyType.FRENZY, 1);
            AddEnemyNGP(-700, 400, 0, EnemyType.FRENZY, 1);
            AddEnemy(1100, 0, 0, EnemyType.SPINNER, 1);
            AddEnemyNGP(-900, 600, 0, EnemyType.FRENZY, 1);
            AddEnemy(-400, 0, 0, EnemyType.SPINNER, 1);
            AddEnemy(-750, -450, 0, EnemyType.ROCKET, 0);
            AddEnemyNGP(-500, -800, 0, EnemyType.FRENZY, 1);
            AddEnemyNGP(500, -500, 0, EnemyType.FRENZY, 1);
            AddEnemyNGP(500, 500, 0, EnemyType.FRENZY, 1);
            // The four AMMO_DRONE items around (1200, -800) lie 300 to the left of this start
            // point.
            PlayerStart(1500, -800, 4);
            // Like Level60's, this LEVEL_TYPE sits past the vertical size: -1000 against 900.
            AddItem(0, -1000, ItemType.LEVEL_TYPE, 0);
            // Shares its point with a decorator and two corners passing 2 and 3.
            AddItem(1500, -400, ItemType.UPGRADE_STATION, 0);
            AddItem(1500, 100, ItemType.GOLD_MED, 0);
            AddItem(1200, -850, ItemType.AMMO_DRONE, 0);
            AddItem(1250, -800, ItemType.AMMO_DRONE, 0);
            // The EXIT shares a decorator point, next to the SPINNER at (-1300, 0) and the FRENZY
            // pair at (-1500, ±200).
            AddItem(-1500, 0, ItemType.EXIT, 0);
            AddItem(-500, -500, ItemType.XP_DOUBLER, 0);
            AddItem(1200, -750, ItemType.AMMO_DRONE, 0);
            // The two portals lie on y = 0, one on each side of the x = 0 column.
            AddItem(500, 0, ItemType.WARP_PORTAL, 0);
            AddItem(-900, 0, ItemType.WARP_PORTAL, 0);
            AddItem(1500, -100, ItemType.GOLD_MED, 0);
            // Both GOLD_LARGE items share their points with a corner and a decorator at (-1500,
            // ±600).
            AddItem(-1500, -600, ItemType.GOLD_LARGE, 0);
            AddItem(-900, 400, ItemType.AMMO_KEY, 0);
            AddItem(1150, -800, ItemType.AMMO_DRONE, 0);
            AddItem(600, -400, ItemType.GOLD_MED, 0);
            AddItem(1500, 400, ItemType.GOLD_MED, 0);
            AddItem(1200, 750, ItemType.AMMO_DRONE, 0);
            AddItem(1250, 800, ItemType.AMMO_DRONE, 0);
            AddItem(-1500, 600, ItemType.GOLD_LARGE, 0);
            AddItem(1200, 850, ItemType.AMMO_DRONE, 0);
            AddItem(1150, 800, ItemType.AMMO_DRONE, 0);
            AddItem(600, 400, ItemType.GOLD_MED, 0);
            AddItem(-200, -800, ItemType.GOLD_MED, 0);
            AddItem(-500, 800, ItemType.GOLD_MED, 0);
        }
	    

    }
}
