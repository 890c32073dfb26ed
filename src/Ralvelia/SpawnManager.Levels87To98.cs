/*
 * Builds levels 87 through 98 by calling SpawnManager's placement helpers with fixed coordinates
 * and sizes. Each LevelNN method starts with SetLevelSize. Level87 and Level88 then place, in a
 * set order, crate triggers, crates, decorators, pills, blockers, enemies, the player start and
 * items. The methods keep no state of their own and return nothing, so every effect goes through
 * those helper calls. Levels 89 to 98 make only the SetLevelSize call.
 */
using UnityEngine;

namespace Ralvelia {
	// manages map object spawning during level initialization
	public partial class SpawnManager {
				
		/// <summary>
		/// Most anchor points here sit on a 300-unit grid: triggers, crates, decorators, corners,
		/// portals and gold spots. Circle blockers sit on odd multiples of 150 between grid points,
		/// for example (750,-450), which lies between 600 and 900 on x and between -300 and -600 on
		/// y. Boxes have at least one coordinate on such an odd multiple.
		/// </summary>
		public void Level87() {
			
			SetLevelSize(1300f, 1000f, 100f);
			
			// The four triggers sit at the corners (±1200, ±900), and each gets a matching size-75
			// decorator below.
			AddCrateTrigger(-1200, -900, 1);
			AddCrateTrigger(1200, -900, 1);
			AddCrateTrigger(1200, 900, 1);
			AddCrateTrigger(-1200, 900, 1);			
			
			// The two crates at y=900 are each flanked by hole pills 150 units away on x. The
			// crates at (±300,0) sit between the ring centres at (±300,±300).
			AddCrate(600, 900, 0);
			AddCrate(-600, 900, 0);
			AddCrate(300, 0, 0);
			AddCrate(-300, 0, 0);
			
			AddDecorator(300, 0, 75, 0, 1);
			AddDecorator(-300, 0, 75, 0, 1);
			AddDecorator(-300, -300, 75, 0, 1);
			AddDecorator(-300, 300, 75, 0, 1);
			AddDecorator(300, 300, 75, 0, 1);
			AddDecorator(300, -300, 75, 0, 1);
			AddDecorator(600, 900, 75, 0, 1);
			AddDecorator(-600, 900, 75, 0, 1);
			AddDecorator(-1200, -900, 75, 0, 1);
			AddDecorator(-1200, 900, 75, 0, 1);
			AddDecorator(1200, 900, 75, 0, 1);
			AddDecorator(1200, -900, 75, 0, 1);			
			AddDecorator(900, -300, 75, 0, 1);
			AddDecorator(-900, 0, 75, 0, 1);
			AddDecorator(-900, -300, 50, 0, 1);
			AddDecorator(-900, 300, 50, 0, 1);
			AddDecorator(-300, 900, 50, 0, 1);
			AddDecorator(-900, 900, 50, 0, 1);			
			AddDecorator(300, 900, 50, 0, 1);			
			AddDecorator(900, 900, 50, 0, 1);
			AddDecorator(300, -900, 50, 0, 1);
			AddDecorator(-600, -900, 50, 0, 1);
			
			// Each hole pill is 150 units from a crate or portal: (750,900) and (450,900) flank
			// the crate at (600,900), and (-750,300) and (-1050,300) flank the portal at
			// (-900,300).
			AddHolePill(750, 900, 25, 100, 0); 
			AddHolePill(450, 900, 25, 100, 0); 
			AddHolePill(-450, 900, 25, 100, 0); 
			AddHolePill(-750, 900, 25, 100, 0); 
			AddHolePill(-750, 300, 25, 100, 0); 
			AddHolePill(-1050, 300, 25, 100, 0);
			
			// Every circle here passes 50 and false. The last argument varies from circle to
			// circle, taking values from 3 to 15 in this level.
			AddBlockerCircle(750, -450, 50, false, 6);
			AddBlockerCircle(450, -450, 50, false, 14);
			AddBlockerCircle(150, -450, 50, false, 7);
			AddBlockerCircle(-150, -450, 50, false, 14);
			AddBlockerCircle(-450, -450, 50, false, 7);
			AddBlockerCircle(450, -150, 50, false, 15);
			AddBlockerCircle(450, 150, 50, false, 15);
			AddBlockerCircle(450, 450, 50, false, 13);
			AddBlockerCircle(150, 450, 50, false, 11);
			AddBlockerCircle(750, 150, 50, false, 7);
			AddBlockerCircle(750, -150, 50, false, 11);
			AddBlockerCircle(1050, 150, 50, false, 12);
			AddBlockerCircle(1050, -150, 50, false, 13);
			AddBlockerCircle(-150, 450, 50, false, 13);
			AddBlockerCircle(-450, 450, 50, false, 3);
			AddBlockerCircle(-450, 150, 50, false, 9);
			AddBlockerCircle(-150, 750, 50, false, 12);
			AddBlockerCircle(150, 750, 50, false, 3);
			AddBlockerCircle(1050, 750, 50, false, 12);
			AddBlockerCircle(-1050, 750, 50, false, 3);
			AddBlockerCircle(-750, 750, 50, false, 15);
			AddBlockerCircle(-450, 750, 50, false, 15);
			AddBlockerCircle(450, 750, 50, false, 15);
			AddBlockerCircle(750, 750, 50, false, 15);
			AddBlockerCircle(750, 450, 50, false, 9);
			AddBlockerCircle(1050, 450, 50, false, 3);
			AddBlockerCircle(-750, 450, 50, false, 12);
			AddBlockerCircle(-1050, 450, 50, false, 3);
			AddBlockerCircle(-1050, 150, 50, false, 11);
			AddBlockerCircle(-1050, -150, 50, false, 15);
			AddBlockerCircle(-750, -750, 50, false, 7);
			AddBlockerCircle(750, -750, 50, false, 3);
			AddBlockerCircle(450, -750, 50, false, 12);
			AddBlockerCircle(-1050, -750, 50, false, 6);
			AddBlockerCircle(150, -750, 50, false, 11);
			AddBlockerCircle(1050, -450, 50, false, 6);
			AddBlockerCircle(-150, -750, 50, false, 12);
			AddBlockerCircle(1050, -750, 50, false, 12);
			AddBlockerCircle(-750, 150, 50, false, 13);
			
			// In both levels the fifth argument follows the box shape: 1 when width is at least
			// height (150x50, 300x50, even square 50x50 in Level88) and 0 when height is larger
			// (50x150, 50x450).
			AddBlockerBox(900, 750, 150, 50, 1, false);
			AddBlockerBox(300, 750, 150, 50, 1, false);
			AddBlockerBox(300, 450, 150, 50, 1, false);
			AddBlockerBox(450, 300, 50, 150, 0, false);
			AddBlockerBox(900, 150, 150, 50, 1, false);
			AddBlockerBox(450, -300, 50, 150, 0, false);
			AddBlockerBox(750, -300, 50, 150, 0, false);
			AddBlockerBox(900, -150, 150, 50, 1, false);
			AddBlockerBox(300, -450, 150, 50, 1, false);
			AddBlockerBox(-300, -450, 150, 50, 1, false);
			AddBlockerBox(-450, -150, 50, 300, 0, false);
			// The true flag on boxes comes in groups with true-flagged corners nearby. Here
			// (-450,300) pairs with the corner at (-300,300,3,true).
			AddBlockerBox(-450, 300, 50, 150, 0, true);
			AddBlockerBox(-300, 450, 150, 50, 1, false);
			AddBlockerBox(-150, 0, 50, 450, 0, false);
			AddBlockerBox(150, 0, 50, 450, 0, false);
			AddBlockerBox(-300, 750, 150, 50, 1, false);
			AddBlockerBox(-900, 750, 150, 50, 1, false);
			AddBlockerBox(750, 300, 50, 150, 0, false);
			// This true box at (-1050,-900) lies between the true corners at (-1200,-900) and
			// (-900,-900).
			AddBlockerBox(-1050, -900, 50, 150, 0, true);
			AddBlockerBox(-750, -300, 50, 450, 0, false);
			AddBlockerBox(-1050, -450, 50, 300, 0, false);
			AddBlockerBox(-900, -150, 150, 50, 1, false);
			AddBlockerBox(-900, 150, 150, 50, 1, false);
			AddBlockerBox(1200, 450, 150, 50, 1, false);
			AddBlockerBox(900, -750, 150, 50, 1, false);
			AddBlockerBox(150, -900, 50, 150, 0, false);
			AddBlockerBox(300, -750, 150, 50, 1, false);
			AddBlockerBox(-450, -900, 50, 150, 0, false);
			AddBlockerBox(1050, -300, 50, 150, 0, false);
			AddBlockerBox(-450, -750, 300, 50, 1, false);
			AddBlockerBox(1050, 300, 50, 150, 0, true);
			AddBlockerBox(900, -450, 150, 50, 1, true);
			AddBlockerBox(1200, -750, 150, 50, 1, true);
			AddBlockerBox(-1050, 0, 50, 150, 0, false);
			
			// Several points get more than one corner call with different fourth values (0 to 3).
			// Both (900,-300) and (-900,0) receive all four, and at (900,-300) two of them are
			// true and two false.
			AddBlockerCorner(1200, -600, 100, 1, true);
			AddBlockerCorner(1200, 300, 100, 3, true);
			AddBlockerCorner(1200, 300, 100, 2, false);
			AddBlockerCorner(1200, 600, 100, 1, false);
			AddBlockerCorner(900, 300, 100 ,0, false);
			AddBlockerCorner(900, 300, 100, 1, true);
			AddBlockerCorner(900, -300, 100, 1, true);
			AddBlockerCorner(900, -300, 100, 0, true);
			AddBlockerCorner(900, -300, 100, 3, false);
			AddBlockerCorner(900, -300, 100, 2, false);
			AddBlockerCorner(300, -300, 100, 1, false);
			AddBlockerCorner(300, -300, 100, 0, false);
			AddBlockerCorner(300, 300, 100, 3, false);
			AddBlockerCorner(300, 300, 100, 2, false);
			AddBlockerCorner(-300, 300, 100, 2, false);
			AddBlockerCorner(-300, 300, 100, 3, true);
			AddBlockerCorner(-300, -300, 100, 0, false);
			AddBlockerCorner(-300, -300, 100, 1, false);
			AddBlockerCorner(-900, -300, 100, 3, false);
			AddBlockerCorner(-900, -300, 100, 2, false);
			AddBlockerCorner(-900, 0, 100, 2, false);
			AddBlockerCorner(-900, 0, 100, 1, false);
			AddBlockerCorner(-900, 0, 100, 0, false);
			AddBlockerCorner(-900, 0, 100, 3, false);
			AddBlockerCorner(-600, -600, 100, 0, false);
			AddBlockerCorner(-600, -900, 100, 2, false);
			AddBlockerCorner(-600, -900, 100, 1, false);
			AddBlockerCorner(-1200, -900, 100, 1, true);
			AddBlockerCorner(-900, -900, 100, 0, true);
			AddBlockerCorner(-300, -900, 100, 3, false);
			AddBlockerCorner(300, -900, 100, 3, false);
			AddBlockerCorner(300, -900, 100, 0, false);
			AddBlockerCorner(-300, -900, 100, 0, false);
			AddBlockerCorner(1200, -900, 100, 2, true);
			AddBlockerCorner(0, -900, 100, 1, false);
			
			// The last argument runs from 0 to 3. Mirrored pairs do not share it: (0,-275) takes 0
			// while (0,275) takes 2.
			AddBlockerWindRect(0, -275, 100, 175, 0);
			AddBlockerWindRect(0, 275, 100, 175, 2);
			AddBlockerWindRect(600, 0, 100, 450, 2);
			AddBlockerWindRect(-600, 0, 100, 450, 2);
			AddBlockerWindRect(900, 0, 150, 100, 1);
			AddBlockerWindRect(600, 600, 450, 100, 1);
			AddBlockerWindRect(925, 900, 125, 100, 3);
			AddBlockerWindRect(-600, 600, 450, 100, 3);
			AddBlockerWindRect(-275, 900, 125, 100, 1);
			AddBlockerWindRect(275, 900, 125, 100, 3);
			AddBlockerWindRect(-925, 900, 125, 100, 1);
			AddBlockerWindRect(-900, -475, 100, 275, 0);
			AddBlockerWindRect(-1200, -150, 100, 600, 0);
			AddBlockerWindRect(900, -600, 150, 100, 3);
			AddBlockerWindRect(900, -900, 150, 100, 3);
			
			// Fake boxes use the same width, height and orientation pattern as AddBlockerBox but
			// take no boolean.
			AddBlockerFakeBox(600, 750, 150, 50, 1);
			AddBlockerFakeBox(-600, 750, 150, 50, 1);
			AddBlockerFakeBox(-900, 450, 150, 50, 1);
			
			AddBlockerWindRect(1200, -300, 100, 150, 0);
			AddBlockerWindRect(-300, -600, 150, 100, 3);
			AddBlockerWindRect(300, -600, 150, 100, 3);
			// This fake box at (450,0) fills the gap between the circles at (450,-150) and
			// (450,150).
			AddBlockerFakeBox(450, 0, 50, 150, 0);
			
			// The three CREEP calls pass four arguments, unlike the PINWHEEL calls in Level88,
			// which add a fifth.
			AddEnemy(0, -600, 0, EnemyType.CREEP);
			AddEnemy(0, 600, 0, EnemyType.CREEP);
			AddEnemy(1200, 0, 0, EnemyType.CREEP);
			
			// The player starts at the origin. The LEVEL_TYPE item is placed at y=-1100, 100
			// beyond the 1000 passed as the second SetLevelSize argument.
			PlayerStart(0, 0, 4);
			AddItem(0, -1100, ItemType.LEVEL_TYPE, 4);
			
			AddItem(-900, 300, ItemType.WARP_PORTAL, 0);
			AddItem(-900, -300, ItemType.WARP_PORTAL, 0);
			AddItem(-600, -900, ItemType.WARP_PORTAL, 1);
			AddItem(300, -900, ItemType.WARP_PORTAL, 1);
			
			// Each group puts four GOLD_MED items 50 units from a ring centre. Around (300,-300)
			// that gives (350,-300), (300,-350), (250,-300) and (300,-250), and the other three
			// groups repeat this at (300,300), (-300,300) and (-300,-300).
			AddItem(350, -300, ItemType.GOLD_MED, 0);
			AddItem(300, -350, ItemType.GOLD_MED, 0);
			AddItem(250, -300, ItemType.GOLD_MED, 0);
			AddItem(300, -250, ItemType.GOLD_MED, 0);
			
			AddItem(350, 300, ItemType.GOLD_MED, 0);
			AddItem(300, 250, ItemType.GOLD_MED, 0);
			AddItem(250, 300, ItemType.GOLD_MED, 0);
			AddItem(300, 350, ItemType.GOLD_MED, 0);
			
			AddItem(-250, 300, ItemType.GOLD_MED, 0);
			AddItem(-300, 250, ItemType.GOLD_MED, 0);
			AddItem(-350, 300, ItemType.GOLD_MED, 0);
			AddItem(-300, 350, ItemType.GOLD_MED, 0);
			
			AddItem(-250, -300, ItemType.GOLD_MED, 0);
			AddItem(-300, -250, ItemType.GOLD_MED, 0);
			AddItem(-350, -300, ItemType.GOLD_MED, 0);
			AddItem(-300, -350, ItemType.GOLD_MED, 0);
			
			// (900,-300) is the other point ringed by all four corner calls, matching the one at
			// (-900,0).
			AddItem(900, -300, ItemType.GOLD_LARGE, 4);
			
			// Both ammo triplets cluster on points that also carry corner calls: (-300,-900) and
			// (1200,300).
			AddItem(-350, -900, ItemType.AMMO_DRONE, 4);
			AddItem(-300, -850, ItemType.AMMO_DRONE, 4);
			AddItem(-300, -950, ItemType.AMMO_DRONE, 4);
			
			AddItem(1150, 300, ItemType.AMMO_DRONE, 4);
			AddItem(1200, 350, ItemType.AMMO_DRONE, 4);
			AddItem(1250, 300, ItemType.AMMO_DRONE, 4);
			
			AddItem(-900, 0, ItemType.GOLD_LARGE, 4);			
			
			// Every portal in this second set sits at y=900 beside a wind rect at x ±275 or ±925.
			AddItem(900, 900, ItemType.WARP_PORTAL, 2);
			AddItem(300, 900, ItemType.WARP_PORTAL, 2);
			AddItem(-300, 900, ItemType.WARP_PORTAL, 3);
			AddItem(-900, 900, ItemType.WARP_PORTAL, 3);
			
		}
		
		/// <summary>
		/// Level88 places triggers, crates and decorators on multiples of 100. Most blockers use
		/// odd multiples of 50, such as the circle at (150,-150).
		/// </summary>
		public void Level88() {
			
			SetLevelSize(1200, 800, 50);
			
			AddBlockerBreakable(-250, -250, 50, 1);
			AddBlockerBreakable(850, -250, 50, 0);
			AddBlockerBreakable(-850, -250, 50, 1);
			
			// Each trigger is 200 units from a crate on the same row: (600,-700) beside
			// (800,-700), and (-800,700) beside (-600,700).
			AddCrateTrigger(600, -700, 0);
			AddCrateTrigger(-800, 700, 0);
			
			AddCrate(1100, -100, 0);
			AddCrate(300, -100, 0);
			AddCrate(-500, 0, 0);
			AddCrate(800, -700, 0);
			AddCrate(-600, 700, 0);
			
			AddBlockerBreakable(850, 450, 50, 1);
			AddBlockerBreakable(50, 650, 50, 0);
			AddBlockerBreakable(50, 450, 50, 0);
			AddBlockerBreakable(150, 550, 50, 0);
			AddBlockerBreakable(-1050, 250, 50, 0);
			AddBlockerBreakable(-850, 50, 50, 0);
			AddBlockerBreakable(-1050, 50, 50, 0);
			AddBlockerBreakable(450, 250, 50, 0);
			AddBlockerBreakable(350, 150, 50, 0);
			AddBlockerBreakable(150, -350, 50, 0);
			AddBlockerBreakable(-250, -650, 50, 0);
			AddBlockerBreakable(-350, -550, 50, 0);
			AddBlockerBreakable(850, 650, 50, 0);
			AddBlockerBreakable(-750, -550, 50, 0);
			AddBlockerBreakable(-850, -650, 50, 0);
			
			AddDecorator(0, 0, 50, 0, 0);
			AddDecorator(-1100, -700, 50, 0, 0);
			AddDecorator(-1100, 700, 50, 0, 0);
			AddDecorator(-800, 700, 50, 0, 0);
			AddDecorator(-600, 700, 50, 0, 0);
			AddDecorator(600, -700, 50, 0, 0);
			AddDecorator(800, -700, 50, 0, 0);
			AddDecorator(1100, -100, 50, 0, 0);
			AddDecorator(1100, 700, 50, 0, 0);
			AddDecorator(1100, -700, 50, 0, 0);
			AddDecorator(300, -100, 50, 0, 0);
			AddDecorator(-500, 0, 50, 0, 0);
			
			// These hole pills pass 50 and 50, where Level87's used 25 and 100.
			AddHolePill(-850, 450, 50, 50, 0);
			AddHolePill(-250, -450, 50, 50, 0);
			
			AddBlockerCircle(150, -150, 50, false, 14);
			AddBlockerCircle(250, -250, 50, false, 3);
			AddBlockerCircle(550, -550, 50, false, 3);
			AddBlockerCircle(750, -350, 50, false, 0);
			AddBlockerCircle(950, -150, 50, false, 6);
			AddBlockerCircle(950, -550, 50, false, 12);
			AddBlockerCircle(950, 150, 50, false, 9);
			AddBlockerCircle(950, 550, 50, false, 0);
			AddBlockerCircle(750, 350, 50, false, 0);
			AddBlockerCircle(550, 150, 50, false, 9);
			AddBlockerCircle(550, 550, 50, false, 0);
			AddBlockerCircle(350, 350, 50, false, 6);
			AddBlockerCircle(250, 250, 50, false, 0);
			AddBlockerCircle(150, 150, 50, false, 9);
			AddBlockerCircle(-150, 150, 50, false, 0);
			AddBlockerCircle(-250, 250, 50, false, 0);
			AddBlockerCircle(-350, 150, 50, false, 13);
			AddBlockerCircle(-350, 550, 50, false, 0);
			AddBlockerCircle(-150, -150, 50, false, 3);
			AddBlockerCircle(-350, -350, 50, false, 12);
			AddBlockerCircle(-550, -550, 50, false, 6);
			AddBlockerCircle(-750, -350, 50, false, 3);
			AddBlockerCircle(-550, -150, 50, false, 9);
			AddBlockerCircle(-950, -150, 50, false, 12);
			AddBlockerCircle(-950, -550, 50, false, 12);
			AddBlockerCircle(-750, 350, 50, false, 0);
			AddBlockerCircle(-750, 150, 50, false, 3);
			AddBlockerCircle(-950, 150, 50, false, 0);
			AddBlockerCircle(-950, 550, 50, false, 6);
			AddBlockerCircle(350, 550, 50, false, 9);
			AddBlockerCircle(450, 650, 50, false, 6);
			AddBlockerCircle(450, -250, 50, false, 12);
			AddBlockerCircle(650, -250, 50, false, 0);
			AddBlockerCircle(550, -150, 50, false, 6);
			AddBlockerCircle(-150, 350, 50, false, 6);
			AddBlockerCircle(-150, 550, 50, false, 9);
			AddBlockerCircle(-550, 150, 50, false, 15);
			// This is the only circle passed true. It sits directly below the true box at
			// (-450,750) and between the true corners at (-550,750) and (-350,750).
			AddBlockerCircle(-450, 650, 50, true, 0);
			AddBlockerCircle(-750, 550, 50, false, 3);
			AddBlockerCircle(-550, 550, 50, false, 12);
			AddBlockerCircle(-950, 350, 50, false, 0);
			AddBlockerCircle(-650, -650, 50, false, 9);
			AddBlockerCircle(-1150, -150, 50, false, 15);
			AddBlockerCircle(-350, -150, 50, false, 6);
			AddBlockerCircle(950, 350, 50, false, 3);
			AddBlockerCircle(1150, 350, 50, false, 15);
			AddBlockerCircle(450, -450, 50, false, 0);
			AddBlockerCircle(450, -650, 50, false, 9);
			AddBlockerCircle(150, -550, 50, false, 12);
			AddBlockerCircle(-150, -550, 50, false, 3);
			AddBlockerCircle(1050, -250, 50, false, 3);
			AddBlockerCircle(50, -150, 50, false, 15);
			AddBlockerCircle(650, 250, 50, false, 0);
			
			AddBlockerBox(350, -250, 100, 50, 1, false);
			AddBlockerBox(150, 0, 50, 150, 0, false);
			AddBlockerBox(450, 750, 50, 100, 0, false);
			AddBlockerBox(950, 0, 50, 150, 0, false);
			AddBlockerBox(-150, 450, 50, 100, 0, false);
			AddBlockerBox(-450, 150, 100, 50, 1, false);
			AddBlockerBox(-450, 750, 50, 100, 0, true);
			AddBlockerBox(-650, 550, 100, 50, 1, false);
			AddBlockerBox(-950, 700, 50, 150, 0, false);
			AddBlockerBox(-550, -350, 50, 200, 0, false);
			AddBlockerBox(-550, -350, 200, 50, 1, false);
			AddBlockerBox(-650, -750, 50, 100, 0, false);
			AddBlockerBox(-1100, -550, 150, 50, 1, false);
			// Square 50x50 boxes take orientation 1, as does the one at (1200,350).
			AddBlockerBox(-1200, -150, 50, 50, 1, false);
			AddBlockerBox(-350, 0, 50, 150, 0, false);
			AddBlockerBox(1200, 350, 50, 50, 1, false);
			AddBlockerBox(750, -550, 200, 50, 1, false);
			// This true box groups with the true corners at (850,-750), (1050,-750) and
			// (850,-650).
			AddBlockerBox(950, -700, 50, 150, 0, true);
			AddBlockerBox(450, -750, 50, 100, 0, false);
			AddBlockerBox(0, -550, 150, 50, 1, false);
			AddBlockerBox(1150, -250, 100, 50, 1, false);
			AddBlockerBox(100, -150, 50, 50, 1, false);
			
			AddBlockerCorner(850, -750, 50, 1, true);
			AddBlockerCorner(1050, -750, 50, 0, true);
			AddBlockerCorner(550, -750, 50, 0, false);
			AddBlockerCorner(350, -750, 50, 1, false);
			AddBlockerCorner(-550, -750, 50, 0, false);
			AddBlockerCorner(-750, -750, 50, 1, false);
			AddBlockerCorner(-1150, -650, 50, 3, false);
			AddBlockerCorner(-1150, -250, 50, 3, false);
			AddBlockerCorner(-1150, -450, 50, 0, false);
			AddBlockerCorner(-1150, -50, 50, 0, false);
			AddBlockerCorner(-1050, 750, 50, 2, false);
			AddBlockerCorner(-550, 750, 50, 2, true);
			AddBlockerCorner(-850, 750, 50, 3, false);
			AddBlockerCorner(-350, 750, 50, 3, true);
			AddBlockerCorner(550, 750, 50, 3, false);
			AddBlockerCorner(350, 750, 50, 2, false);
			AddBlockerCorner(1150, 450, 50, 1, false);
			AddBlockerCorner(1150, 250, 50, 2, false);
			AddBlockerCorner(1150, -350, 50, 2, false);
			AddBlockerCorner(1150, -150, 50, 1, false);
			AddBlockerCorner(850, -650, 50, 2, true);
			AddBlockerCorner(50, -50, 50, 1, false);
			AddBlockerCorner(-450, 50, 50, 2, false);
			AddBlockerCorner(-650, -450, 50, 2, false);
			AddBlockerCorner(-650, -250, 50, 1, false);
			AddBlockerCorner(-450, -450, 50, 3, false);
			AddBlockerCorner(-450, -250, 50, 0, false);
			
			// Fake boxes keep the same shape-to-orientation pattern: 50x100 takes 0 and 100x50
			// takes 1.
			AddBlockerFakeBox(350, 450, 50, 100, 0);
			AddBlockerFakeBox(550, 0, 50, 150, 0);
			AddBlockerFakeBox(-650, 150, 100, 50, 1);
			AddBlockerFakeBox(-50, -150, 100, 50, 1);
			AddBlockerFakeBox(-1050, -150, 100, 50, 1);
			AddBlockerFakeBox(1050, 350, 100, 50, 1);
			
			// All five flashing pills pass the same 50, 50 and 0.
			AddFlashingPill(850, 250, 50, 50, 0);
			AddFlashingPill(650, 450, 50, 50, 0);
			AddFlashingPill(-250, 650, 50, 50, 0);
			AddFlashingPill(-850, 250, 50, 50, 0);
			AddFlashingPill(550, -350, 50, 50, 0);
			
			// Each PINWHEEL call passes an extra fifth argument of 1.
			AddEnemy(500, 400, 0, EnemyType.PINWHEEL, 1);
			AddEnemy(300, -500, 0, EnemyType.PINWHEEL, 1);
			AddEnemy(-600, 300, 0, EnemyType.PINWHEEL, 1);
			AddEnemy(-900, -400, 0, EnemyType.PINWHEEL, 1);
			
			PlayerStart(0, 0, 4);
			// The LEVEL_TYPE item is at y=-900, 100 beyond the 800 passed as the second
			// SetLevelSize argument, the same offset Level87 uses.
			AddItem(0, -900, ItemType.LEVEL_TYPE, 4);
			
			AddItem(-1100, -700, ItemType.GOLD_LARGE, 4);
			AddItem(-1100, 700, ItemType.GOLD_LARGE, 4);
			AddItem(1100, 700, ItemType.GOLD_LARGE, 4);
			AddItem(1100, -700, ItemType.GOLD_LARGE, 4);
			
			AddItem(-250, 50, ItemType.GOLD_MED, 4);
			AddItem(-250, -50, ItemType.GOLD_MED, 4);
			AddItem(-50, -450, ItemType.GOLD_MED, 4);
			AddItem(50, -450, ItemType.GOLD_MED, 4);
			AddItem(850, -50, ItemType.GOLD_MED, 4);
			AddItem(850, 50, ItemType.GOLD_MED, 4);
			AddItem(150, 250, ItemType.GOLD_MED, 4);
			AddItem(-150, 250, ItemType.GOLD_MED, 4);
			
			// Each of the six ammo triplets puts one item on a corner point and two items 100
			// units away along the walls. Here the corner point is (350,-750), with items at
			// (350,-650) and (250,-750).
			AddItem(350, -750, ItemType.AMMO_DRONE, 4);
			AddItem(350, -650, ItemType.AMMO_DRONE, 4);
			AddItem(250, -750, ItemType.AMMO_DRONE, 4);
				
			AddItem(-450, -750, ItemType.AMMO_DRONE, 4);
			AddItem(-550, -750, ItemType.AMMO_DRONE, 4);
			AddItem(-550, -650, ItemType.AMMO_DRONE, 4);
				
			AddItem(-1050, -450, ItemType.AMMO_DRONE, 4);
			AddItem(-1150, -450, ItemType.AMMO_DRONE, 4);
			AddItem(-1150, -350, ItemType.AMMO_DRONE, 4);
			
			AddItem(350, 650, ItemType.AMMO_DRONE, 4);
			AddItem(350, 750, ItemType.AMMO_DRONE, 4);
			AddItem(250, 750, ItemType.AMMO_DRONE, 4);
			
			AddItem(550, 650, ItemType.AMMO_DRONE, 4);
			AddItem(550, 750, ItemType.AMMO_DRONE, 4);
			AddItem(650, 750, ItemType.AMMO_DRONE, 4);
			
			AddItem(1050, -350, ItemType.AMMO_DRONE, 4);
			AddItem(1150, -350, ItemType.AMMO_DRONE, 4);
			AddItem(1150, -450, ItemType.AMMO_DRONE, 4);
			
			// These four GOLD_MED items pass 4 as the last argument, as all of this level's items
			// do, where Level87's rings passed 0.
			AddItem(-450, 250, ItemType.GOLD_MED, 4);
			AddItem(-650, 450, ItemType.GOLD_MED, 4);
			AddItem(350, -350, ItemType.GOLD_MED, 4);
			AddItem(-250, 450, ItemType.GOLD_MED, 4);
			
		}
		
		/// <summary>
		/// Levels 89 through 98 each make only the SetLevelSize call with 800, 600 and 50.
		/// </summary>
		public void Level89() {
			
			SetLevelSize(800, 600, 50);
			
		}
		
		public void Level90() {
			
			SetLevelSize(800, 600, 50);
			
		}
		
		public void Level91() {
			
			SetLevelSize(800, 600, 50);
			
		}
		
		public void Level92() {
			
			SetLevelSize(800, 600, 50);
			
		}
		
		public void Level93() {
			
			SetLevelSize(800, 600, 50);
			
		}
		
		public void Level94() {
			
			SetLevelSize(800, 600, 50);
			
		}
		
		public void Level95() {
			
			SetLevelSize(800, 600, 50);
			
		}
		
		public void Level96() {
			
			SetLevelSize(800, 600, 50);
			
		}
		
		public void Level97() {
			
			SetLevelSize(800, 600, 50);
			
		}
		
		public void Level98() {
			
			SetLevelSize(800, 600, 50);
			
		}
		
		
	}
}
