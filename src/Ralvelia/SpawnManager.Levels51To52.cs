using UnityEngine;

namespace Ralvelia
{
	public partial class SpawnManager
	{
		/// <summary>
		/// Builds stage 51. Each call adds one piece, and the order of calls is the order pieces
		/// are added. Pieces that share a point, such as the corners and portals at (-450, 50) and
		/// (-450, 250), are all placed; none replaces another.
		/// </summary>
		public void Level51()
		{
			// Sets the arena for this stage. Every placement below keeps x within ±1300 and y
			// within ±700, except the LEVEL_TYPE item at (0, -775). All coordinates here are
			// multiples of 25, so the last argument of 50 lines up with the full-size pieces.
			SetLevelSize(1300, 700, 50);
		
			//blocker breakable
			AddBlockerBreakable(1050, -250, 50, 0);

			//blocker laser box
			AddBlockerLaserBox(150, -100, 15, 200, 0);

			//blocker breakable
			AddBlockerBreakable(-50, 450, 50, 0);

			//blocker breakable
			AddBlockerBreakable(-275, -175, 25, 0);

			//blocker breakable
			AddBlockerBreakable(-125, -575, 25, 0);

			//crate
			AddCrate(-1200, 0, 0);

			//blocker breakable
			AddBlockerBreakable(-1000, -650, 50, 0);

			//blocker breakable
			AddBlockerBreakable(-750, 100, 50, 0);

			//blocker breakable
			AddBlockerBreakable(475, -575, 25, 0);

			//blocker breakable
			AddBlockerBreakable(-775, 275, 25, 0);

			//blocker breakable
			AddBlockerBreakable(400, 250, 50, 0);

			//blocker breakable
			AddBlockerBreakable(-750, 200, 50, 0);

			//blocker breakable
			AddBlockerBreakable(325, 275, 25, 0);

			//blocker breakable
			AddBlockerBreakable(50, 650, 50, 0);

			//blocker breakable
			AddBlockerBreakable(450, -650, 50, 0);

			//blocker breakable
			AddBlockerBreakable(-50, -650, 50, 0);

			//blocker breakable
			AddBlockerBreakable(-250, -100, 50, 0);

			//blocker breakable
			AddBlockerBreakable(-650, 250, 50, 0);

			//blocker breakable
			AddBlockerBreakable(-75, -575, 25, 0);

			//blocker breakable
			AddBlockerBreakable(950, -300, 50, 0);

			//blocker breakable
			AddBlockerBreakable(925, -225, 25, 0);

			//blocker breakable
			AddBlockerBreakable(50, -650, 50, 0);

			//blocker breakable
			AddBlockerBreakable(-850, -450, 50, 0);

			//blocker breakable
			AddBlockerBreakable(-950, -500, 50, 0);

			//blocker breakable
			AddBlockerBreakable(-875, -525, 25, 0);

			//blocker breakable
			AddBlockerBreakable(-825, -625, 25, 0);

			//blocker breakable
			AddBlockerBreakable(-1075, -475, 25, 0);

			//blocker breakable
			AddBlockerBreakable(-950, -350, 50, 0);

			//blocker breakable
			AddBlockerBreakable(-925, -425, 25, 0);

			//blocker breakable
			AddBlockerBreakable(-825, 225, 25, 0);

			//blocker breakable
			AddBlockerBreakable(-875, 225, 25, 0);

			//blocker breakable
			AddBlockerBreakable(-950, 100, 50, 0);

			//blocker breakable
			AddBlockerBreakable(-75, 625, 25, 0);

			//blocker breakable
			AddBlockerBreakable(225, -425, 25, 0);

			//blocker breakable
			AddBlockerBreakable(550, 250, 50, 0);

			//blocker breakable
			AddBlockerBreakable(650, 400, 50, 0);

			//blocker breakable
			AddBlockerBreakable(750, 500, 50, 0);

			//crate
			AddCrate(1200, 0, 0);

			//blocker breakable
			AddBlockerBreakable(675, 475, 25, 0);

			//blocker breakable
			AddBlockerBreakable(775, 425, 25, 0);

			//blocker breakable
			AddBlockerBreakable(375, 75, 25, 0);

			//blocker breakable
			AddBlockerBreakable(625, 325, 25, 0);

			//blocker breakable
			AddBlockerBreakable(475, 275, 25, 0);

			//blocker breakable
			AddBlockerBreakable(25, 475, 25, 0);

			//decorator
			AddDecorator(1200, 600, 50, 0, 2);

			//decorator
			AddDecorator(1200, -300, 50, 0, 2);

			//decorator
			AddDecorator(-1200, 300, 50, 0, 2);

			//decorator
			AddDecorator(-1200, 0, 50, 0, 2);

			//decorator
			AddDecorator(1200, 300, 50, 0, 2);

			//decorator
			AddDecorator(950, 650, 25, 0, 2);

			//decorator
			AddDecorator(1200, 0, 50, 0, 2);

			//decorator
			AddDecorator(-1200, -600, 50, 0, 2);

			//decorator
			AddDecorator(700, 600, 50, 0, 2);

			//decorator
			AddDecorator(1000, 0, 50, 0, 2);

			//hole pill
			AddHolePill(-1050, 0, 50, 200, 0);

			//hole pill
			AddHolePill(0, 550, 200, 50, 0);

			//hole pill
			AddHolePill(450, -450, 150, 50, 0);

			//blocker circle
			AddBlockerCircle(-350, -150, 50, false, 14);

			//blocker circle
			AddBlockerCircle(-150, -150, 50, false, 0);

			//blocker circle
			AddBlockerCircle(150, -350, 50, false, 13);

			//blocker circle
			AddBlockerCircle(350, -150, 50, false, 0);

			//blocker circle
			AddBlockerCircle(350, 150, 50, false, 3);

			//blocker circle
			AddBlockerCircle(-550, -150, 50, false, 11);

			//blocker circle
			AddBlockerCircle(-550, 50, 50, false, 6);

			//blocker circle
			AddBlockerCircle(-1050, 550, 50, false, 6);

			//blocker circle
			AddBlockerCircle(-1050, 350, 50, false, 11);

			//blocker circle
			AddBlockerCircle(-1050, 150, 50, false, 14);

			//blocker circle
			AddBlockerCircle(-1050, -350, 50, false, 0);

			//blocker circle
			AddBlockerCircle(-850, 150, 50, false, 0);

			//blocker circle
			AddBlockerCircle(-850, 550, 50, false, 0);

			//blocker circle
			AddBlockerCircle(-350, 350, 50, false, 9);

			//blocker circle
			AddBlockerCircle(-150, 350, 50, false, 6);

			//blocker circle
			AddBlockerCircle(-150, 550, 50, false, 9);

			//blocker circle
			AddBlockerCircle(150, 550, 50, false, 0);

			//blocker circle
			AddBlockerCircle(150, 350, 50, false, 11);

			//blocker circle
			AddBlockerCircle(550, 350, 50, false, 14);

			//blocker circle
			AddBlockerCircle(550, 150, 50, false, 12);

			//blocker circle
			AddBlockerCircle(850, 150, 50, false, 11);

			//blocker circle
			AddBlockerCircle(1050, 550, 50, false, 12);

			//blocker circle
			AddBlockerCircle(1050, 350, 50, false, 9);

			//blocker circle
			AddBlockerCircle(850, -150, 50, false, 7);

			//blocker circle
			AddBlockerCircle(850, -550, 50, false, 9);

			//blocker circle
			AddBlockerCircle(-1050, -550, 50, false, 0);

			//blocker circle
			AddBlockerCircle(950, -150, 50, false, 15);

			//blocker circle
			AddBlockerCircle(1150, -150, 50, false, 15);

			//blocker circle
			AddBlockerCircle(150, -650, 50, false, 15);

			//blocker circle
			AddBlockerCircle(150, -450, 50, false, 15);

			//blocker circle
			AddBlockerCircle(550, -150, 50, false, 0);

			//blocker circle
			AddBlockerCircle(850, -350, 50, false, 0);

			//blocker circle
			AddBlockerCircle(-550, -550, 50, false, 6);

			//blocker circle
			AddBlockerCircle(150, 150, 50, false, 14);

			//blocker circle
			AddBlockerCircle(250, 350, 50, false, 15);

			//blocker circle
			AddBlockerCircle(850, 350, 50, false, 0);

			//blocker circle
			AddBlockerCircle(450, 350, 50, false, 15);

			//blocker circle
			AddBlockerCircle(-150, -350, 50, false, 3);

			//blocker circle
			AddBlockerCircle(-850, -350, 50, false, 3);

			//blocker circle
			AddBlockerCircle(-950, 350, 50, false, 15);

			//blocker circle
			AddBlockerCircle(-650, 350, 50, false, 15);

			//blocker circle
			AddBlockerCircle(850, 550, 50, false, 7);

			//blocker box
			AddBlockerBox(-350, 100, 50, 250, 0, false);

			//blocker box
			AddBlockerBox(-1200, 150, 150, 50, 1, false);

			//blocker box
			AddBlockerBox(-1050, 250, 50, 100, 0, false);

			//blocker box
			AddBlockerBox(450, 150, 100, 50, 1, false);

			//blocker box
			AddBlockerBox(-450, -150, 100, 50, 1, false);

			//blocker box
			AddBlockerBox(-1050, 650, 50, 100, 0, false);

			//blocker box
			AddBlockerBox(-1000, 350, 50, 50, 1, false);

			//blocker box
			AddBlockerBox(1100, 150, 250, 50, 1, false);

			//blocker box
			AddBlockerBox(850, -650, 50, 100, 0, false);

			//blocker box
			AddBlockerBox(900, -150, 50, 50, 1, false);

			//blocker box
			AddBlockerBox(1250, -150, 100, 50, 1, false);

			//blocker box
			AddBlockerBox(200, 350, 50, 50, 1, false);

			//blocker box
			AddBlockerBox(-550, -350, 50, 200, 0, false);

			//blocker box
			AddBlockerBox(-200, 150, 350, 50, 1, false);

			//blocker box
			AddBlockerBox(1050, 250, 50, 100, 0, false);

			//blocker box
			AddBlockerBox(150, 250, 50, 100, 0, false);

			//blocker box
			AddBlockerBox(500, 350, 50, 50, 1, false);

			//blocker box
			AddBlockerBox(950, 550, 100, 50, 1, false);

			//blocker box
			AddBlockerBox(850, 650, 50, 100, 0, false);

			//blocker box
			AddBlockerBox(550, 550, 50, 200, 0, false);

			//blocker box
			AddBlockerBox(0, -350, 150, 50, 1, false);

			//blocker box
			AddBlockerBox(150, -400, 50, 50, 0, false);

			//blocker box
			AddBlockerBox(150, -700, 50, 50, 0, false);

			//blocker box
			AddBlockerBox(-550, 400, 50, 350, 0, false);

			//blocker box
			AddBlockerBox(-150, 450, 50, 100, 0, false);

			//blocker box
			AddBlockerBox(-700, -350, 150, 50, 1, false);

			//blocker box
			AddBlockerBox(-600, 350, 50, 50, 1, false);

			//blocker box
			AddBlockerBox(850, 0, 50, 150, 0, false);

			//blocker corner
			AddBlockerCorner(-450, 50, 50, 3, false);

			//blocker corner
			AddBlockerCorner(-1150, 250, 50, 1, false);

			//blocker corner
			AddBlockerCorner(-650, 250, 50, 2, false);

			//blocker corner
			AddBlockerCorner(450, 650, 50, 2, false);

			//blocker corner
			AddBlockerCorner(-450, -50, 50, 1, false);

			//blocker corner
			AddBlockerCorner(-450, -250, 50, 3, false);

			//blocker corner
			AddBlockerCorner(650, 650, 50, 3, false);

			//blocker corner
			AddBlockerCorner(-1150, 650, 50, 2, false);

			//blocker corner
			AddBlockerCorner(-950, 650, 50, 3, false);

			//blocker corner
			AddBlockerCorner(-250, 50, 50, 3, false);

			//blocker corner
			AddBlockerCorner(50, -450, 50, 2, false);

			//blocker corner
			AddBlockerCorner(250, -650, 50, 0, false);

			//blocker corner
			AddBlockerCorner(950, -650, 50, 0, false);

			//blocker corner
			AddBlockerCorner(750, -650, 50, 1, false);

			//blocker corner
			AddBlockerCorner(1250, 50, 50, 2, false);

			//blocker corner
			AddBlockerCorner(1250, -50, 50, 1, false);

			//blocker corner
			AddBlockerCorner(1250, -250, 50, 2, false);

			//blocker corner
			AddBlockerCorner(1250, 250, 50, 1, false);

			//blocker corner
			AddBlockerCorner(1150, 250, 50, 0, false);

			//blocker corner
			AddBlockerCorner(950, 250, 50, 1, false);

			//blocker corner
			AddBlockerCorner(950, 650, 50, 0, false);

			//blocker corner
			AddBlockerCorner(950, 650, 50, 3, false);

			//blocker corner
			AddBlockerCorner(750, 650, 50, 2, false);

			//blocker corner
			AddBlockerCorner(450, 450, 50, 1, false);

			//blocker corner
			AddBlockerCorner(50, 250, 50, 1, false);

			//blocker corner
			AddBlockerCorner(250, 250, 50, 3, false);

			//blocker corner
			AddBlockerCorner(-650, -450, 50, 2, false);

			//blocker corner
			AddBlockerCorner(-650, -250, 50, 1, false);

			//blocker corner
			AddBlockerCorner(-650, 450, 50, 1, false);

			//blocker corner
			AddBlockerCorner(-1250, 50, 50, 3, false);

			//blocker corner
			AddBlockerCorner(-650, 650, 50, 2, false);

			//blocker corner
			AddBlockerCorner(-450, 650, 50, 3, false);

			//blocker corner
			AddBlockerCorner(-950, 250, 50, 3, false);

			//blocker corner
			AddBlockerCorner(950, -50, 50, 0, false);

			//blocker corner
			AddBlockerCorner(950, 50, 50, 3, false);

			//blocker corner
			AddBlockerCorner(-450, 50, 50, 2, false);

			//blocker corner
			AddBlockerCorner(-450, 250, 50, 1, false);

			//blocker corner
			AddBlockerCorner(-450, 250, 50, 0, false);

			//blocker corner
			AddBlockerCorner(-250, 250, 50, 0, false);

			//blocker corner
			AddBlockerCorner(-1250, 250, 50, 0, false);

			//blocker corner
			AddBlockerCorner(50, -650, 50, 1, false);

			//blocker fake box
			AddBlockerFakeBox(350, 350, 100, 50, 1);

			//blocker fake box
			AddBlockerFakeBox(1050, -150, 100, 50, 1);

			//blocker fake box
			AddBlockerFakeBox(150, -550, 50, 100, 0);

			//blocker fake box
			AddBlockerFakeBox(-800, 350, 150, 50, 1);

			//enemy pill
			AddEnemyPill(850, -450, 50, 50, 0);

			//enemy pill
			AddEnemyPill(-150, -250, 50, 50, 0);

			//enemy
			AddEnemy(1000, -600, 0, EnemyType.DASHER, 2);
			// This PINWHEEL sits at the arena centre (0, 0) and is added through AddEnemyNGP
			// rather than AddEnemy. It sits among the regular enemies, but only its own arguments
			// set where and how it appears.
			AddEnemyNGP(0, 0, 2, EnemyType.PINWHEEL, 0);

			//enemy
			AddEnemy(700, -600, 0, EnemyType.DASHER, 2);

			//enemy
			AddEnemy(0, 300, 4, EnemyType.WARPER, 0);

			//enemy
			AddEnemy(300, -600, 4, EnemyType.TANK, 1);

			//enemy
			AddEnemy(0, -500, 0, EnemyType.DASHER, 2);

			//enemy
			AddEnemy(-700, -500, 0, EnemyType.DASHER, 2);

			//enemy
			AddEnemy(-1200, -300, 4, EnemyType.WARPER, 0);

			//enemy
			AddEnemy(-700, -200, 4, EnemyType.TANK, 1);

			//enemy
			AddEnemy(-1200, 600, 0, EnemyType.DASHER, 2);

			//enemy
			AddEnemy(-300, -600, 4, EnemyType.TANK, 1);
			// The second AddEnemyNGP PINWHEEL. It uses the same third and last arguments (2 and 0)
			// as the one at the centre, so all three of these enemies are set up alike apart from
			// position.
			AddEnemyNGP(700, 0, 2, EnemyType.PINWHEEL, 0);
			// The third PINWHEEL, at (0, -200), 200 units below the first. Moving either one
			// changes the spacing between the two.
			AddEnemyNGP(0, -200, 2, EnemyType.PINWHEEL, 0);
		
			//player start
			PlayerStart(950, 650, 2);

			//item
			AddItem(0, -775, ItemType.LEVEL_TYPE, 0);

			//item
			AddItem(-1200, 300, ItemType.EXIT, 0);

			//item
			AddItem(400, 600, ItemType.GOLD_MED, 0);

			//item
			AddItem(-450, 50, ItemType.WARP_PORTAL, 0);

			//item
			AddItem(-450, 250, ItemType.WARP_PORTAL, 0);

			//item
			AddItem(1200, 300, ItemType.UPGRADE_STATION, 0);

			//item
			AddItem(1200, 600, ItemType.AUGMENT, 0);

			//item
			AddItem(-1200, -600, ItemType.GOLD_LARGE, 0);

			//item
			AddItem(-400, -300, ItemType.GOLD_MED, 0);

			//item
			AddItem(-700, 600, ItemType.GOLD_MED, 0);

			//item
			AddItem(-200, 0, ItemType.GOLD_MED, 0);

			//item
			AddItem(1000, 0, ItemType.XP_DOUBLER, 0);

			//item
			AddItem(700, 600, ItemType.GOLD_LARGE, 0);

			//item
			AddItem(1200, -300, ItemType.GOLD_LARGE, 0);

			//item
			AddItem(1150, -650, ItemType.AMMO_DRONE, 0);

			//item
			AddItem(1200, -600, ItemType.AMMO_DRONE, 0);

			//item
			AddItem(1250, -550, ItemType.AMMO_DRONE, 0);

			//item
			AddItem(1250, -650, ItemType.AMMO_DRONE, 0);

			//item
			AddItem(-200, 0, ItemType.GOLD_MED, 0);

			//item
			AddItem(-350, 650, ItemType.AMMO_DRONE, 0);

			//item
			AddItem(-450, 650, ItemType.AMMO_DRONE, 0);

			//item
			AddItem(-400, 600, ItemType.AMMO_DRONE, 0);

			//item
			AddItem(-450, 550, ItemType.AMMO_DRONE, 0);

			//item
			AddItem(400, 500, ItemType.GOLD_MED, 0);

			//item
			AddItem(-700, 500, ItemType.GOLD_MED, 0);
			

			//item
			AddItemNGP(1200, 600, ItemType.AUGMENT, 0);
		}

		/// <summary>
		/// Builds stage 52. It uses the same helper calls as stage 51 in the same rough order:
		/// obstacles first, then enemies, the player start and items last. Unlike stage 51, it also
		/// adds a crate trigger and blocker boxes and corners whose last argument is true.
		/// </summary>
		public void Level52()
		{
			// The arena is 1100 by 1000 here, so it is narrower and taller than stage 51.
			// Placements stay within x ±1100 and y ±1000, except the LEVEL_TYPE item at (0,
			// -1100). The player starts at (1000, -900) and the exit is at (-1000, -900), at the
			// opposite ends of the same row.
			SetLevelSize(1100, 1000, 50);

			//addblockerbreakable
			AddBlockerBreakable(-850, -50, 50, 0);

			//addblockerbreakable
			AddBlockerBreakable(-925, 25, 25, 0);

			//addblockerbreakable
			AddBlockerBreakable(-825, -125, 25, 0);

			//addcrate
			AddCrateTrigger(-700, -700, 0);

			//addcrate
			AddCrate(300, 700, 0);

			//addblockerlaserbox
			AddBlockerLaserBox(-1000, -550, 100, 15, 1);

			//addblockerlaserbox
			AddBlockerLaserBox(-1000, -250, 100, 15, 1);

			//addcrate
			AddCrate(-400, -400, 0);

			//addcrate
			AddCrate(-1000, 900, 0);

			//addcrate
			AddCrate(0, 400, 0);

			//addcrate
			AddCrate(700, -900, 0);

			//addblockerbreakable
			AddBlockerBreakable(1050, 400, 50, 0);

			//addblockerbreakable
			AddBlockerBreakable(750, 350, 50, 0);

			//addblockerbreakable
			AddBlockerBreakable(-875, 125, 25, 0);

			//addblockerbreakable
			AddBlockerBreakable(-1050, 150, 50, 0);

			//addblockerbreakable
			AddBlockerBreakable(-1000, 250, 50, 0);

			//addblockerbreakable
			AddBlockerBreakable(-550, 950, 50, 0);

			//addblockerbreakable
			AddBlockerBreakable(-450, 850, 50, 0);

			//addblockerbreakable
			AddBlockerBreakable(-475, 775, 25, 0);

			//addblockerbreakable
			AddBlockerBreakable(-825, 775, 25, 0);

			//addblockerbreakable
			AddBlockerBreakable(-475, 925, 25, 0);

			//addblockerbreakable
			AddBlockerBreakable(-375, 975, 25, 0);

			//addblockerbreakable
			AddBlockerBreakable(-775, 775, 25, 0);

			//addblockerbreakable
			AddBlockerBreakable(-200, -700, 50, 0);

			//addblockerbreakable
			AddBlockerBreakable(-250, -800, 50, 0);

			//addblockerbreakable
			AddBlockerBreakable(-175, -625, 25, 0);

			//addblockerbreakable
			AddBlockerBreakable(-225, -475, 25, 0);

			//addblockerbreakable
			AddBlockerBreakable(-175, -375, 25, 0);

			//addblockerbreakable
			AddBlockerBreakable(-350, -750, 50, 0);

			//addblockerbreakable
			AddBlockerBreakable(-300, -950, 50, 0);

			//addblockerbreakable
			AddBlockerBreakable(-225, -925, 25, 0);

			//addblockerbreakable
			AddBlockerBreakable(-425, -775, 25, 0);

			//addblockerbreakable
			AddBlockerBreakable(-475, -775, 25, 0);

			//addblockerbreakable
			AddBlockerBreakable(-475, -875, 25, 0);

			//addblockerbreakable
			AddBlockerBreakable(650, -500, 50, 0);

			//addblockerbreakable
			AddBlockerBreakable(750, -550, 50, 0);

			//addblockerbreakable
			AddBlockerBreakable(550, -350, 50, 0);

			//addblockerbreakable
			AddBlockerBreakable(650, -250, 50, 0);

			//addblockerbreakable
			AddBlockerBreakable(475, -325, 25, 0);

			//addblockerbreakable
			AddBlockerBreakable(425, -425, 25, 0);

			//addblockerbreakable
			AddBlockerBreakable(475, -525, 25, 0);

			//addblockerbreakable
			AddBlockerBreakable(625, -625, 25, 0);

			//addblockerbreakable
			AddBlockerBreakable(725, -475, 25, 0);

			//addblockerbreakable
			AddBlockerBreakable(450, -600, 50, 0);

			//addblockerbreakable
			AddBlockerBreakable(325, -625, 25, 0);

			//addblockerbreakable
			AddBlockerBreakable(675, -175, 25, 0);

			//addblockerbreakable
			AddBlockerBreakable(725, -275, 25, 0);

			//addblockerbreakable
			AddBlockerBreakable(725, -225, 25, 0);

			//addblockerbreakable
			AddBlockerBreakable(350, 350, 50, 0);

			//addblockerbreakable
			AddBlockerBreakable(450, -50, 50, 0);

			//addblockerbreakable
			AddBlockerBreakable(350, 50, 50, 0);

			//addblockerbreakable
			AddBlockerBreakable(250, 100, 50, 0);

			//addblockerbreakable
			AddBlockerBreakable(-825, 25, 25, 0);

			//addblockerbreakable
			AddBlockerBreakable(425, 25, 25, 0);

			//addblockerbreakable
			AddBlockerBreakable(375, -125, 25, 0);

			//addblockerbreakable
			AddBlockerBreakable(325, -75, 25, 0);

			//addblockerbreakable
			AddBlockerBreakable(1025, 325, 25, 0);

			//addblockerbreakable
			AddBlockerBreakable(875, 125, 25, 0);

			//addblockerbreakable
			AddBlockerBreakable(900, 50, 50, 0);

			//addblockerbreakable
			AddBlockerBreakable(625, 225, 25, 0);

			//addblockerbreakable
			AddBlockerBreakable(950, 150, 50, 0);

			//add decorator
			AddDecorator(-1000, -900, 50, 0,	2);

			//add decorator
			AddDecorator(1000, -900, 50, 0,	2);

			//add decorator
			AddDecorator(-700, 100, 50, 0,	2);

			//add decorator
			AddDecorator(0, 400, 50, 0,	2);

			//add decorator
			AddDecorator(-1000, 900, 50, 0,	2);

			//add decorator
			AddDecorator(700, -900, 50, 0,	2);

			//add decorator
			AddDecorator(-400, -400, 50, 0,	2);

			//add decorator
			AddDecorator(300, 700, 50, 0,	2);

			//add decorator
			AddDecorator(250, 950, 25, 0,	2);

			//add decorator
			AddDecorator(-750, -950, 25, 0,	2);

			//add decorator
			AddDecorator(1050, 950, 25, 0,	2);

			//add decorator
			AddDecorator(	1000, -400, 50, 0,	2);

			//add decorator
			AddDecorator(	-700, -700, 50, 0,	2);

			//add hole pill
			AddHolePill(	-550,	-25,	50,	275, 0);

			//add hole pill
			AddHolePill(	550,	0,	50,	300, 0);

			//add hole pill
			AddHolePill(	150,	0,	50,	300, 0);

			//add hole pill
			AddHolePill(	-850,	-700,	50,	200, 0);

			//add blocker circle
			AddBlockerCircle(	-350,	-550,	50,	false,	3);

			//add blocker circle
			AddBlockerCircle(	-350,	-250,	50,	false,	12);

			//add blocker circle
			AddBlockerCircle(	-550,	-550,	50,	false,	12);

			//add blocker circle
			AddBlockerCircle(	-150,	-250,	50,	false,	0);

			//add blocker circle
			AddBlockerCircle(	150,	-250,	50,	false,	9);

			//add blocker circle
			AddBlockerCircle(	350,	-250,	50,	false,	0);

			//add blocker circle
			AddBlockerCircle(	350,	250,	50,	false,	0);

			//add blocker circle
			AddBlockerCircle(	150,	-450,	50,	false,	15);

			//add blocker circle
			AddBlockerCircle(	-150,	-550,	50,	false,	15);

			//add blocker circle
			AddBlockerCircle(	-150,	-850,	50,	false,	0);

			//add blocker circle
			AddBlockerCircle(	-350,	-850,	50,	false,	0);

			//add blocker circle
			AddBlockerCircle(	-250,	250,	50,	false,	15);

			//add blocker circle
			AddBlockerCircle(	-550,	-850,	50,	false,	12);

			//add blocker circle
			AddBlockerCircle(	-550,	-250,	50,	false,	3);

			//add blocker circle
			AddBlockerCircle(	-150,	-50,	50,	false,	0);

			//add blocker circle
			AddBlockerCircle(	150,	-850,	50,	false,	0);

			//add blocker circle
			AddBlockerCircle(	-850,	-850,	50,	false,	11);

			//add blocker circle
			AddBlockerCircle(	-850,	-550,	50,	false,	3);

			//add blocker circle
			AddBlockerCircle(	-850,	-250,	50,	false,	0);

			//add blocker circle
			AddBlockerCircle(	-850,	250,	50,	false,	0);

			//add blocker circle
			AddBlockerCircle(	-850,	550,	50,	false,	0);

			//add blocker circle
			AddBlockerCircle(	-850,	850,	50,	false,	0);

			//add blocker circle
			AddBlockerCircle(	-550,	850,	50,	false,	0);

			//add blocker circle
			AddBlockerCircle(	-350,	850,	50,	false,	0);

			//add blocker circle
			AddBlockerCircle(	-550,	550,	50,	false,	0);

			//add blocker circle
			AddBlockerCircle(	-450,	250,	50,	false,	15);

			//add blocker circle
			AddBlockerCircle(	-150,	550,	50,	false,	9);

			//add blocker circle
			AddBlockerCircle(	-150,	850,	50,	false,	0);

			//add blocker circle
			AddBlockerCircle(	150,	-550,	50,	false,	14);

			//add blocker circle
			AddBlockerCircle(	350,	-550,	50,	false,	0);

			//add blocker circle
			AddBlockerCircle(	350,	-850,	50,	false,	0);

			//add blocker circle
			AddBlockerCircle(	550,	-250,	50,	false,	0);

			//add blocker circle
			AddBlockerCircle(	550,	250,	50,	false,	6);

			//add blocker circle
			AddBlockerCircle(	350,	550,	50,	false,	0);

			//add blocker circle
			AddBlockerCircle(	550,	550,	50,	false,	9);

			//add blocker circle
			AddBlockerCircle(	850,	-250,	50,	false,	0);

			//add blocker circle
			AddBlockerCircle(	850,	-550,	50,	false,	3);

			//add blocker circle
			AddBlockerCircle(	850,	250,	50,	false,	6);

			//add blocker circle
			AddBlockerCircle(	850,	550,	50,	false,	9);

			//add blocker circle
			AddBlockerCircle(	850,	850,	50,	false,	15);

			//add blocker circle
			AddBlockerCircle(	350,	850,	50,	false,	14);

			//add blocker circle
			AddBlockerCircle(	150,	850,	50,	false,	3);

			//add blocker circle
			AddBlockerCircle(	150,	250,	50,	false,	14);

			//add blocker circle
			AddBlockerCircle(	550,	-550,	50,	false,	0);

			//add blocker circle
			AddBlockerCircle(	550,	-850,	50,	false,	9);

			//add blocker circle
			AddBlockerCircle(	550,	850,	50,	false,	3);

			//add blocker circle
			AddBlockerCircle(	850,	-850,	50,	false,	9);

			//add blocker circle
			AddBlockerCircle(	150,	650,	50,	false,	9);

			//add blocker circle
			AddBlockerCircle(	150,	450,	50,	false,	15);

			//add blocker circle
			AddBlockerCircle(	-650,	250,	50,	false,	3);

			//add blocker circle
			AddBlockerCircle(	-550,	350,	50,	false,	9);

			//add blocker box
			AddBlockerBox(	-850,	-400,	50,	150,	0,	true);

			//add blocker box
			AddBlockerBox(	-850,	-950,	50,	100,	0,	false);

			//add blocker box
			AddBlockerBox(	-50,	250,	200,	50,	1,	false);

			//add blocker box
			AddBlockerBox(	250,	850,	100,	50,	1,	false);

			//add blocker box
			AddBlockerBox(	-700,	-850,	150,	50,	1,	false);

			//add blocker box
			AddBlockerBox(	-550,	-700,	50,	150,	0,	true);

			//add blocker box
			AddBlockerBox(	-550,	-400,	50,	150,	0,	true);

			//add blocker box
			AddBlockerBox(	-150,	400,	50,	150,	0,	false);

			//add blocker box
			AddBlockerBox(	-550,	300,	50,	50,	0,	false);

			//add blocker box
			AddBlockerBox(	1000,	-550,	150,	50,	1,	false);

			//add blocker box
			AddBlockerBox(	-700,	-550,	150,	50,	1,	false);

			//add blocker box
			AddBlockerBox(	-450,	-250,	100,	50,	1,	false);

			//add blocker box
			AddBlockerBox(	-550,	250,	100,	50,	1,	false);

			//add blocker box
			AddBlockerBox(	350,	950,	50,	100,	0,	false);

			//add blocker box
			AddBlockerBox(	550,	400,	50,	150,	0,	false);

			//add blocker box
			AddBlockerBox(	850,	400,	50,	150,	0,	false);

			//add blocker box
			AddBlockerBox(	150,	350,	50,	100,	0,	false);

			//add blocker box
			AddBlockerBox(	850,	-950,	50,	100,	0,	false);

			//add blocker box
			AddBlockerBox(	150,	-500,	50,	50,	0,	false);

			//add blocker box
			AddBlockerBox(	0,	-550,	150,	50,	1,	false);

			//add blocker box
			AddBlockerBox(	1000,	850,	150,	50,	1,	false);

			//add blocker box
			AddBlockerBox(	550,	-950,	50,	100,	0,	false);

			//add blocker corner
			AddBlockerCorner(	-250,	350,	50,	1,	false);

			//add blocker corner
			AddBlockerCorner(	-950,	-950,	50,	1,	false);

			//add blocker corner
			AddBlockerCorner(	50,	350,	50,	1,	false);

			//add blocker corner
			AddBlockerCorner(	-50,	350,	50,	0,	false);

			//add blocker corner
			AddBlockerCorner(	-450,	350,	50,	0,	false);

			//add blocker corner
			AddBlockerCorner(	-750,	-950,	50,	0,	false);

			//add blocker corner
			AddBlockerCorner(	950,	-950,	50,	0,	false);

			//add blocker corner
			AddBlockerCorner(	-450,	-350,	50,	3,	true);

			//add blocker corner
			AddBlockerCorner(	-650,	-750,	50,	1,	true);

			//add blocker corner
			AddBlockerCorner(	-650,	-650,	50,	2,	true);

			//add blocker corner
			AddBlockerCorner(	-750,	-450,	50,	0,	true);

			//add blocker corner
			AddBlockerCorner(	-750,	-950,	50,	3,	false);

			//add blocker corner
			AddBlockerCorner(	-650,	-450,	50,	1,	true);

			//add blocker corner
			AddBlockerCorner(	-650,	350,	50,	1,	false);

			//add blocker corner
			AddBlockerCorner(	1050,	-650,	50,	2,	false);

			//add blocker corner
			AddBlockerCorner(	1050,	-450,	50,	1,	false);

			//add blocker corner
			AddBlockerCorner(	250,	950,	50,	1,	false);

			//add blocker corner
			AddBlockerCorner(	750,	-950,	50,	1,	false);

			//add blocker corner
			AddBlockerCorner(	50,	-450,	50,	1,	false);

			//add blocker corner
			AddBlockerCorner(	250,	950,	50,	2,	false);

			//add blocker corner
			AddBlockerCorner(	450,	950,	50,	3,	false);

			//add blocker corner
			AddBlockerCorner(	1050,	950,	50,	1,	false);

			//add blocker corner
			AddBlockerCorner(	1050,	750,	50,	2,	false);

			//add blocker corner
			AddBlockerCorner(	650,	-950,	50,	0,	false);

			//add blocker corner
			AddBlockerCorner(	450,	-950,	50,	1,	false);

			//add blocker fake box
			AddBlockerFakeBox(	150,	-350,	50,	100, 0);

			//add blocker fake box
			AddBlockerFakeBox(	-350,	250,	100,	50, 1);

			//add blocker fake box
			AddBlockerFakeBox(	150,	550,	50,	100, 0);

			//add blocker fake box
			AddBlockerFakeBox(	700,	850,	150,	50, 1);

			//add blocker fake box
			AddBlockerFakeBox(	-250,	-550,	100,	50, 1);

			//add enemy pill
			AddEnemyPill(	-450,	-550,	50,	50,	0);

			//add enemy pill
			AddEnemyPill(	150,	750,	50,	50,	0);

			//add enemy pill
			AddEnemyPill(	450,	850,	50,	50,	0);

			//add enemy pill
			AddEnemyPill(	-750,	250,	50,	50,	0);

			//add enemy pill
			AddEnemyPill(	-550,	450,	50,	50,	0);

			//add enemy
			AddEnemy(0,	-900,	4,	EnemyType.TANK,	1);

			//add enemy
			AddEnemy(700,	700,	0,	EnemyType.TANK,	1);

			//add enemy
			AddEnemy(1000,	700,	0,	EnemyType.SWARM,	1);

			//add enemy
			AddEnemy(-700,	400,	0,	EnemyType.SWARM,	1);

			//add enemy
			AddEnemy(0,	-400,	0,	EnemyType.SWARM,	1);

			//add enemy
			AddEnemy(-400,	100,	0,	EnemyType.CROSS,	0);

			//add enemy
			AddEnemy(-1000,	-400,	0,	EnemyType.CROSS,	0);

			//add enemy
			AddEnemy(-700,	900,	0,	EnemyType.CROSS,	0);

			//add enemy
			AddEnemy(-700,	-400,	4,	EnemyType.TANK,	1);

			//add enemy
			AddEnemy(300,	-400,	0,	EnemyType.CROSS,	0);
			// From here down are six FIGHTER enemies added through AddEnemyNGP, all with last
			// argument 1. This line and the next sit on the top row, y = 950, which is 50 inside
			// the 1000 edge.
			AddEnemyNGP(-50,	950,	0,	EnemyType.FIGHTER,	1);
			AddEnemyNGP(-250,	950,	0,	EnemyType.FIGHTER,	1);
			// These two share y = 550 with the blocker circles at (550, 550) and (850, 550), and
			// sit between them.
			AddEnemyNGP(450,	550,	0,	EnemyType.FIGHTER,	1);
			AddEnemyNGP(700,	550,	0,	EnemyType.FIGHTER,	1);
			// This FIGHTER and the next use a third argument of 2, while the four above use 0. It
			// stands at (-1050, -50), 50 inside the left edge.
			AddEnemyNGP(-1050,	-50,	2,	EnemyType.FIGHTER,	1);
			// Placed at (-450, -650), beside the blocker boxes and corners set with a last
			// argument of true around x -550 to -750.
			AddEnemyNGP(-450,	-650,	2,	EnemyType.FIGHTER,	1);

			//add player start
			PlayerStart(1000, -900, 4);

			//add item
			AddItem(	0,	-1100,	ItemType.LEVEL_TYPE, 0);

			//add item
			AddItem(	-1000,	-900,	ItemType.EXIT, 0);

			//add item
			AddItem(	1050,	950,	ItemType.XP_DOUBLER, 0);

			//add item
			AddItem(	250,	950,	ItemType.AMMO_KEY, 0);

			//add item
			AddItem(	-750,	-950,	ItemType.AMMO_KEY, 0);

			//add item
			AddItem(	-400,	400,	ItemType.GOLD_MED, 0);

			//add item
			AddItem(	-300,	400,	ItemType.GOLD_MED, 0);

			//add item
			AddItem(	0,	100,	ItemType.AMMO_DRONE,	0);

			//add item
			AddItem(	-700,	100,	ItemType.GOLD_LARGE, 0);

			//add item
			AddItem(	950,	-650,	ItemType.AMMO_DRONE,	0);

			//add item
			AddItem(	1050,	-750,	ItemType.AMMO_DRONE,	0);

			//add item
			AddItem(	1000,	-400,	ItemType.UPGRADE_STATION, 0);

			//add item
			AddItem(	1050,	-650,	ItemType.AMMO_DRONE,	0);

			//add item
			AddItem(	1000,	-700,	ItemType.AMMO_DRONE,	0);

			//add item
			AddItem(	50,	150,	ItemType.AMMO_DRONE,	0);

			//add item
			AddItem(	50,	50,	ItemType.AMMO_DRONE,	0);

			//add item
			AddItem(	-50,	150,	ItemType.AMMO_DRONE,	0);
		}			  
	}
}
