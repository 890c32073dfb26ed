/*
 * Builds level 32 as a fixed series of placement calls on SpawnManager. The level size comes
 * first, then crates and the laser, breakable and solid blockers, then pills and enemies, and last
 * the items and the player start. Every argument is a literal, so the same layout is produced on
 * each call, and no game state is read or branched on. Nothing is returned; each helper is left to
 * record its object in state shared across the partial class.
 */
namespace Ralvelia {
public partial class SpawnManager {

/// <summary>
/// Placements here span x from -1550 to 1550 and y from -1300 to 1200. Only the LEVEL_TYPE item
/// goes past y = -1200.
/// </summary>
public void Level32 ()
{

// Runs before any placement. The blockers below reach x = ±1550 and y = ±1200, against the 1600
// and 1200 passed here.
SetLevelSize(1600, 1200, 50.0f);

// Both crates share their coordinates with a decorator: (-100, -1100) here and (-1500, 200)
// further down.
AddCrate(-100.0f,-1100.0f,0);

// The two laser boxes mirror each other across y = 0, at y = 350 and y = -350, each 200 by 15 with
// last argument 1.
AddBlockerLaserBox(0.0f,350.0f,200.0f,15.0f,1);

AddBlockerLaserBox(0.0f,-350.0f,200.0f,15.0f,1);

// All seven breakable blockers use size 50 and last argument 0; only their positions differ.
AddBlockerBreakable(-350.0f,250.0f,50.0f,0);

AddBlockerBreakable(-1150.0f,-850.0f,50.0f,0);

AddBlockerBreakable(-1350.0f,450.0f,50.0f,0);

AddBlockerBreakable(-350.0f,850.0f,50.0f,0);

AddBlockerBreakable(350.0f,-450.0f,50.0f,0);

AddBlockerBreakable(950.0f,-850.0f,50.0f,0);

AddBlockerBreakable(550.0f,850.0f,50.0f,0);

AddCrate(-1500.0f,200.0f,0);

// Each of the nine decorators sits on the exact coordinates of another object: the player start
// here, then the exit (600, 0), the ammo key (300, 1100), a crate, both GOLD_LARGE items, the
// other crate, the upgrade station and the XP doubler. Moving one member of a pair without the
// other separates them.
AddDecorator(-1500.0f,-1100.0f,50, 0,0);

AddDecorator(600.0f,0.0f,50, 0,0);

AddDecorator(300.0f,1100.0f,50, 0,0);

AddDecorator(-1500.0f,200.0f,50, 0,0);

AddDecorator(1500.0f,-500.0f,50, 0,0);

AddDecorator(1500.0f,500.0f,50, 0,0);

AddDecorator(-100.0f,-1100.0f,50, 0,0);

AddDecorator(-400.0f,-1100.0f,50, 0,0);

AddDecorator(1500.0f,-1100.0f,50, 0,0);

// All five hole pills use 50 by 50 and last argument 0.
AddHolePill(650.0f,350.0f,50.0f,50.0f,0);

AddHolePill(-850.0f,-950.0f,50.0f,50.0f,0);

AddHolePill(1050.0f,550.0f,50.0f,50.0f,0);

AddHolePill(-950.0f,-650.0f,50.0f,50.0f,0);

AddHolePill(550.0f,-650.0f,50.0f,50.0f,0);

// Every circle has radius 50 and false, and every centre is an odd multiple of 50 on both axes,
// e.g. (-450, 150). The enemies below all sit on multiples of 100, so no enemy is centred on a
// circle. The last argument varies among 0, 3, 6, 7, 9, 11, 12, 13, 14 and 15. Around the exit,
// pairs such as (650, ±150) and (750, ±250) mirror across y = 0 with equal last arguments.
AddBlockerCircle(-450.0f, 150.0f, 50.0f, false, 9);  AddBlockerCircle(-1250.0f, 550.0f, 50.0f, false, 6);  AddBlockerCircle(-750.0f, 450.0f, 50.0f, false, 6);  AddBlockerCircle(-650.0f, -150.0f, 50.0f, false, 0);  AddBlockerCircle(-450.0f, -550.0f, 50.0f, false, 13);  AddBlockerCircle(-750.0f, -250.0f, 50.0f, false, 0);  AddBlockerCircle(450.0f, -150.0f, 50.0f, false, 7);  AddBlockerCircle(450.0f, -550.0f, 50.0f, false, 0);  AddBlockerCircle(650.0f, -350.0f, 50.0f, false, 0);  AddBlockerCircle(450.0f, 150.0f, 50.0f, false, 11);  AddBlockerCircle(550.0f, 450.0f, 50.0f, false, 0);  AddBlockerCircle(-1050.0f, -350.0f, 50.0f, false, 0);  AddBlockerCircle(-1450.0f, -350.0f, 50.0f, false, 0);  AddBlockerCircle(-1250.0f, -150.0f, 50.0f, false, 6);  AddBlockerCircle(-1250.0f, 150.0f, 50.0f, false, 9);  AddBlockerCircle(-1450.0f, 350.0f, 50.0f, false, 12);  AddBlockerCircle(-1050.0f, 350.0f, 50.0f, false, 3);  AddBlockerCircle(1250.0f, 150.0f, 50.0f, false, 0);  AddBlockerCircle(1250.0f, -150.0f, 50.0f, false, 0);  AddBlockerCircle(1250.0f, -550.0f, 50.0f, false, 0);  AddBlockerCircle(1150.0f, -250.0f, 50.0f, false, 12);  AddBlockerCircle(-1350.0f, -450.0f, 50.0f, false, 0);  AddBlockerCircle(-450.0f, 550.0f, 50.0f, false, 0);  AddBlockerCircle(-1250.0f, -550.0f, 50.0f, false, 0);  AddBlockerCircle(250.0f, -350.0f, 50.0f, false, 0);  AddBlockerCircle(-250.0f, -350.0f, 50.0f, false, 0);  AddBlockerCircle(-250.0f, 350.0f, 50.0f, false, 6);  AddBlockerCircle(250.0f, 350.0f, 50.0f, false, 0);  AddBlockerCircle(-450.0f, -950.0f, 50.0f, false, 7);  AddBlockerCircle(-1250.0f, -950.0f, 50.0f, false, 0);  AddBlockerCircle(650.0f, -750.0f, 50.0f, false, 0);  AddBlockerCircle(1050.0f, -750.0f, 50.0f, false, 0);  AddBlockerCircle(1450.0f, -350.0f, 50.0f, false, 3);  AddBlockerCircle(1450.0f, 950.0f, 50.0f, false, 0);  AddBlockerCircle(1450.0f, 350.0f, 50.0f, false, 3);  AddBlockerCircle(450.0f, 950.0f, 50.0f, false, 14);  AddBlockerCircle(-450.0f, 950.0f, 50.0f, false, 12);  AddBlockerCircle(-1250.0f, 950.0f, 50.0f, false, 11);  AddBlockerCircle(-1450.0f, -950.0f, 50.0f, false, 12);  AddBlockerCircle(1350.0f, 850.0f, 50.0f, false, 0);  AddBlockerCircle(650.0f, -150.0f, 50.0f, false, 12);  AddBlockerCircle(750.0f, -250.0f, 50.0f, false, 3);  AddBlockerCircle(650.0f, 150.0f, 50.0f, false, 12);  AddBlockerCircle(750.0f, 250.0f, 50.0f, false, 3);  AddBlockerCircle(350.0f, 250.0f, 50.0f, false, 0);  AddBlockerCircle(350.0f, -250.0f, 50.0f, false, 0);  AddBlockerCircle(-250.0f, 750.0f, 50.0f, false, 9);  AddBlockerCircle(-150.0f, 850.0f, 50.0f, false, 0);  AddBlockerCircle(-50.0f, 950.0f, 50.0f, false, 7);  AddBlockerCircle(-50.0f, -950.0f, 50.0f, false, 12);  AddBlockerCircle(-350.0f, -450.0f, 50.0f, false, 0);  AddBlockerCircle(1150.0f, 250.0f, 50.0f, false, 12);  AddBlockerCircle(-850.0f, -550.0f, 50.0f, false, 3);  AddBlockerCircle(-850.0f, 150.0f, 50.0f, false, 0);  AddBlockerCircle(-1050.0f, -750.0f, 50.0f, false, 0);  AddBlockerCircle(-1350.0f, -850.0f, 50.0f, false, 0);  AddBlockerCircle(-750.0f, -1050.0f, 50.0f, false, 9);  AddBlockerCircle(-750.0f, -850.0f, 50.0f, false, 0);  AddBlockerCircle(-450.0f, -350.0f, 50.0f, false, 0);  AddBlockerCircle(-1050.0f, 950.0f, 50.0f, false, 14);  AddBlockerCircle(-650.0f, 950.0f, 50.0f, false, 3);  AddBlockerCircle(-750.0f, 850.0f, 50.0f, false, 9);  AddBlockerCircle(-850.0f, 350.0f, 50.0f, false, 12);  AddBlockerCircle(-1450.0f, 950.0f, 50.0f, false, 0);  AddBlockerCircle(50.0f, -850.0f, 50.0f, false, 0);  AddBlockerCircle(850.0f, -950.0f, 50.0f, false, 0);  AddBlockerCircle(1250.0f, -950.0f, 50.0f, false, 0);  AddBlockerCircle(350.0f, -950.0f, 50.0f, false, 9);  AddBlockerCircle(250.0f, -850.0f, 50.0f, false, 0);  AddBlockerCircle(1150.0f, 650.0f, 50.0f, false, 0);  AddBlockerCircle(1150.0f, 850.0f, 50.0f, false, 0);  AddBlockerCircle(650.0f, 750.0f, 50.0f, false, 0);  AddBlockerCircle(-450.0f, -150.0f, 50.0f, false, 6);  AddBlockerCircle(1050.0f, 950.0f, 50.0f, false, 6);  AddBlockerCircle(1350.0f, -1050.0f, 50.0f, false, 9);  AddBlockerCircle(1050.0f, 1150.0f, 50.0f, false, 15);  AddBlockerCircle(350.0f, -1150.0f, 50.0f, false, 15);

// For every box the fifth argument is 1 exactly when width exceeds height (e.g. 200 by 50) and 0
// otherwise, including the two 50 by 50 squares. Keep that pairing when resizing a box. The boxes
// at (550, ±150) and (950, ±250) mirror each other across y = 0.
AddBlockerBox(-650.0f, -550.0f, 200.0f, 50.0f, 1, false);  AddBlockerBox(-1250.0f, 750.0f, 50.0f, 200.0f, 0, false);  AddBlockerBox(-1550.0f, -950.0f, 100.0f, 50.0f, 1, false);  AddBlockerBox(550.0f, 150.0f, 100.0f, 50.0f, 1, false);  AddBlockerBox(550.0f, -150.0f, 100.0f, 50.0f, 1, false);  AddBlockerBox(450.0f, 0.0f, 50.0f, 150.0f, 0, false);  AddBlockerBox(-250.0f, 550.0f, 50.0f, 200.0f, 0, false);  AddBlockerBox(-50.0f, 1100.0f, 50.0f, 150.0f, 0, false);  AddBlockerBox(-250.0f, -1100.0f, 50.0f, 150.0f, 0, false);  AddBlockerBox(-250.0f, -950.0f, 200.0f, 50.0f, 1, false);  AddBlockerBox(-450.0f, -750.0f, 50.0f, 200.0f, 0, false);  AddBlockerBox(950.0f, -250.0f, 200.0f, 50.0f, 1, false);  AddBlockerBox(950.0f, 250.0f, 200.0f, 50.0f, 1, false);  AddBlockerBox(-750.0f, -1150.0f, 50.0f, 100.0f, 0, false);  AddBlockerBox(-1050.0f, 1100.0f, 50.0f, 150.0f, 0, false);  AddBlockerBox(-1150.0f, 950.0f, 100.0f, 50.0f, 1, false);  AddBlockerBox(-550.0f, 950.0f, 100.0f, 50.0f, 1, false);  AddBlockerBox(-750.0f, 650.0f, 50.0f, 200.0f, 0, false);  AddBlockerBox(-950.0f, 350.0f, 100.0f, 50.0f, 1, false);  AddBlockerBox(-1550.0f, 350.0f, 100.0f, 50.0f, 1, false);  AddBlockerBox(1550.0f, -350.0f, 100.0f, 50.0f, 1, false);  AddBlockerBox(350.0f, -1200.0f, 50.0f, 50.0f, 0, false);  AddBlockerBox(-450.0f, 0.0f, 50.0f, 150.0f, 0, false);  AddBlockerBox(450.0f, 1100.0f, 50.0f, 150.0f, 0, false);  AddBlockerBox(200.0f, 950.0f, 250.0f, 50.0f, 1, false);  AddBlockerBox(1350.0f, -1150.0f, 50.0f, 100.0f, 0, false);  AddBlockerBox(1550.0f, 350.0f, 100.0f, 50.0f, 1, false);  AddBlockerBox(1050.0f, 1200.0f, 50.0f, 50.0f, 0, false);

// Corners use size 50 with kinds 0 to 3. Seven corners also hold a GOLD_MED item at the same
// point, e.g. (950, 1150) and (-350, -850), so moving a corner leaves its item behind. The
// mirrored pairs at (550, ±50), (1550, ±250) and (1550, ±450) take different kinds above and below
// y = 0: 3 and 0, 2 and 1, 1 and 2.
AddBlockerCorner(-1550.0f, -850.0f, 50, 0, false);  AddBlockerCorner(-550.0f, -650.0f, 50, 2, false);  AddBlockerCorner(-1550.0f, -1050.0f, 50, 3, false);  AddBlockerCorner(-850.0f, -1150.0f, 50, 1, false);  AddBlockerCorner(-650.0f, -1150.0f, 50, 0, false);  AddBlockerCorner(-350.0f, -1150.0f, 50, 1, false);  AddBlockerCorner(-350.0f, -1050.0f, 50, 2, false);  AddBlockerCorner(-150.0f, -1050.0f, 50, 3, false);  AddBlockerCorner(-150.0f, -1150.0f, 50, 0, false);  AddBlockerCorner(250.0f, -1150.0f, 50, 1, false);  AddBlockerCorner(450.0f, -1150.0f, 50, 0, false);  AddBlockerCorner(1550.0f, -450.0f, 50, 2, false);  AddBlockerCorner(1550.0f, -250.0f, 50, 1, false);  AddBlockerCorner(550.0f, 1150.0f, 50, 3, false);  AddBlockerCorner(350.0f, 1150.0f, 50, 2, false);  AddBlockerCorner(350.0f, 1050.0f, 50, 1, false);  AddBlockerCorner(50.0f, 1050.0f, 50, 0, false);  AddBlockerCorner(50.0f, 1150.0f, 50, 3, false);  AddBlockerCorner(550.0f, 50.0f, 50, 3, false);  AddBlockerCorner(550.0f, -50.0f, 50, 0, false);  AddBlockerCorner(-950.0f, 1150.0f, 50, 3, false);  AddBlockerCorner(-1150.0f, 1150.0f, 50, 2, false);  AddBlockerCorner(-1150.0f, 1050.0f, 50, 1, false);  AddBlockerCorner(-1150.0f, 850.0f, 50, 3, false);  AddBlockerCorner(-1550.0f, 450.0f, 50, 0, false);  AddBlockerCorner(-1550.0f, 250.0f, 50, 3, false);  AddBlockerCorner(-350.0f, -850.0f, 50, 0, false);  AddBlockerCorner(-150.0f, 1150.0f, 50, 2, false);  AddBlockerCorner(1450.0f, -1150.0f, 50, 0, false);  AddBlockerCorner(1250.0f, -1150.0f, 50, 1, false);  AddBlockerCorner(1550.0f, 450.0f, 50, 1, false);  AddBlockerCorner(1550.0f, 250.0f, 50, 2, false);  AddBlockerCorner(950.0f, 1150.0f, 50, 2, false);  AddBlockerCorner(1150.0f, 1150.0f, 50, 3, false);

// Two of the three fake boxes share a column with a circle whose last argument is 15 and a 50 by
// 50 box. At x = 1050 these sit at y 1050, 1150 and 1200; at x = 350 they sit at y -1050, -1150
// and -1200.
AddBlockerFakeBox(-1250.0f, 0.0f, 50.0f, 150.0f, 0); AddBlockerFakeBox(1050.0f, 1050.0f, 50.0f, 100.0f, 0); AddBlockerFakeBox(350.0f, -1050.0f, 50.0f, 100.0f, 0);

// Enemy pills and flashing pills all use the same 50 by 50 size.
AddEnemyPill(-1150.0f,-650.0f,50.0f,50.0f,0);

AddFlashingPill(-550.0f,-250.0f,50.0f,50.0f,0);

AddEnemyPill(-1350.0f,250.0f,50.0f,50.0f,0);

AddEnemyPill(1150.0f,-650.0f,50.0f,50.0f,0);

// This is the only flashing pill with last argument 1; the other three pass 0.
AddFlashingPill(1350.0f,-250.0f,50.0f,50.0f,1);

AddEnemyPill(1250.0f,750.0f,50.0f,50.0f,0);

AddFlashingPill(1350.0f,250.0f,50.0f,50.0f,0);

AddFlashingPill(150.0f,-950.0f,50.0f,50.0f,0);

// Every AddEnemy call passes 0 for both its third and last arguments, so the enemy type and
// position alone set one apart from another.
AddEnemy(-1000.0f,700.0f,0, EnemyType.SPINNER, 0);

// AddEnemyNGP is used only for PULSAR, always with last argument 1. Its third argument is 0 here,
// 2 for the pair at (800, ±100) and 4 at (200, -1100).
AddEnemyNGP(-600.0f,800.0f,0, EnemyType.PULSAR,1);

// Mirrors the PULSAR at (800, -100) across y = 0, beside the exit at (600, 0).
AddEnemyNGP(800.0f,100.0f,2, EnemyType.PULSAR,1);

AddEnemy(-200.0f,1100.0f,0, EnemyType.LEAPER, 0);

AddEnemy(-900.0f,-100.0f,0, EnemyType.SPINNER, 0);

AddEnemy(-200.0f,0.0f,0, EnemyType.SPINNER, 0);

AddEnemyNGP(800.0f,-100.0f,2, EnemyType.PULSAR,1);

AddEnemy(900.0f,-600.0f,0, EnemyType.SPINNER, 0);

AddEnemy(800.0f,500.0f,0, EnemyType.SPINNER, 0);

AddEnemy(400.0f,600.0f,0, EnemyType.SPINNER, 0);

AddEnemy(-600.0f,-700.0f,0, EnemyType.LEAPER, 0);

AddEnemy(-1000.0f,200.0f,0, EnemyType.LEAPER, 0);

AddEnemy(200.0f,-200.0f,0, EnemyType.CHASER, 0);

AddEnemy(200.0f,200.0f,0, EnemyType.CHASER, 0);

AddEnemy(1000.0f,0.0f,0, EnemyType.CHASER, 0);

AddEnemy(500.0f,-1100.0f,0, EnemyType.LEAPER, 0);

AddEnemy(1200.0f,-1100.0f,0, EnemyType.CHASER, 0);

AddEnemy(-1500.0f,1100.0f,0, EnemyType.CHASER, 0);

AddEnemy(1500.0f,1100.0f,0, EnemyType.LEAPER, 0);

AddEnemy(600.0f,1100.0f,0, EnemyType.LEAPER, 0);

AddEnemy(1500.0f,0.0f,0, EnemyType.SPINNER, 0);

AddEnemyNGP(200.0f,-1100.0f,4,  EnemyType.PULSAR,1);

//ITEMS

AddItem(-1200.0f,1100.0f, ItemType.WARP_PORTAL, 0);
// The player start is placed among the item calls and shares (-1500, -1100) with the first
// decorator.
PlayerStart(-1500.0f,-1100.0f, 2);

// At y = -1300 this item lies 100 below the lowest other placement, the box at y = -1200.
AddItem(0.0f,-1300.0f, ItemType.LEVEL_TYPE, 0);

// The exit at (600, 0) is ringed by the mirrored circles and boxes and by six AMMO_DRONE items at
// (450 or 650, ±250) and (550, ±350).
AddItem(600.0f,0.0f, ItemType.EXIT, 0);

AddItem(300.0f,1100.0f, ItemType.AMMO_KEY, 0);

// One of ten AMMO_DRONE items, the most repeated item type here; the other nine follow from (-350,
// -550) onwards.
AddItem(-250.0f,-450.0f, ItemType.AMMO_DRONE, 0);

AddItem(-400.0f,-1100.0f, ItemType.UPGRADE_STATION, 0);

// Gold comes as two GOLD_LARGE items at (1500, ±500), both on decorators, and seven GOLD_MED
// items, each on a corner.
AddItem(950.0f,1150.0f, ItemType.GOLD_MED, 0);

AddItem(1500.0f,-500.0f, ItemType.GOLD_LARGE, 0);

AddItem(1500.0f,-1100.0f, ItemType.XP_DOUBLER, 0);

// Second of the two WARP_PORTAL items; the first is at (-1200, 1100), so both lie on the row y =
// 1100.
AddItem(100.0f,1100.0f, ItemType.WARP_PORTAL, 0);

AddItem(1500.0f,500.0f, ItemType.GOLD_LARGE, 0);

AddItem(1150.0f,1150.0f, ItemType.GOLD_MED, 0);

AddItem(-950.0f,1150.0f, ItemType.GOLD_MED, 0);

AddItem(-1550.0f,-850.0f, ItemType.GOLD_MED, 0);

AddItem(-850.0f,-1150.0f, ItemType.GOLD_MED, 0);

AddItem(-650.0f,-1150.0f, ItemType.GOLD_MED, 0);

AddItem(-350.0f,-550.0f, ItemType.AMMO_DRONE, 0);

AddItem(-150.0f,750.0f, ItemType.AMMO_DRONE, 0);

AddItem(550.0f,350.0f, ItemType.AMMO_DRONE, 0);

AddItem(550.0f,-350.0f, ItemType.AMMO_DRONE, 0);

AddItem(650.0f,-250.0f, ItemType.AMMO_DRONE, 0);

AddItem(450.0f,-250.0f, ItemType.AMMO_DRONE, 0);

AddItem(650.0f,250.0f, ItemType.AMMO_DRONE, 0);

AddItem(450.0f,250.0f, ItemType.AMMO_DRONE, 0);

AddItem(-50.0f,850.0f, ItemType.AMMO_DRONE, 0);

// The last GOLD_MED, on the corner at (-350, -850).
AddItem(-350.0f,-850.0f, ItemType.GOLD_MED, 0);

}
}
}
