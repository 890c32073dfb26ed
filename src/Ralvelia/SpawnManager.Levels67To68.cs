/*
 * Builds two fixed stage layouts as methods of the partial SpawnManager. Each method is a straight
 * run of placement calls with literal coordinates, with no branching, loops or return value. Each
 * method calls SetLevelSize first. It then places crates, breakable, circular, box and corner
 * blockers, holes, enemies and items in the order written. The player start is set among the item
 * calls rather than at the end. The two methods read no shared value directly and differ only in
 * the literals they pass.
 */
using UnityEngine;
using System.Xml.Serialization;

namespace Ralvelia {
public partial class SpawnManager {
	/// <summary>
	/// Lays out a stage whose radius-50 blocker circles all sit at x values that are odd multiples
	/// of 150 (±150, ±450 … ±1350). Every decorator x value is a multiple of 300, so decorators
	/// fall between the circle columns.
	/// </summary>
	public void Level67()
	{
		// No placement comes before this call. Every placement x below stays within ±1500 and
		// every y within ±1150, except the LEVEL_TYPE item at y = -1300.
		SetLevelSize(1600f, 1200f, 100f);
		// In both methods, the last integer of AddBlockerLaserBox, AddBlockerBox and
		// AddBlockerMissileBox follows the two sizes. It is 0 when the first size is not larger
		// than the second, as with 15 by 100 here, and 1 when it is larger, as with the 100 by 15
		// box two lines below.
		AddBlockerLaserBox(1350f, 800f, 15f, 100f, 0);
		AddBlockerBreakable(1350f, -450f, 50f, 1);
		AddBlockerLaserBox(900f, -650f, 100f, 15f, 1);
		// This trigger, the crate on the next line and a later decorator all share the point
		// (-300, 0).
		AddTrigger(-300f, 0f, 50f, 50f, 0);
		AddCrate(-300f, 0f, 0);
		AddBlockerBreakable(-50f, -1050f, 50f, 1);
		AddBlockerLaserBox(450f, 800f, 15f, 100f, 0);
		AddCrate(-1200f, -500f, 0);
		AddCrate(1200f, 500f, 0);
		AddCrate(600f, -1100f, 0);
		AddBlockerBreakable(50f, -350f, 50f, 1);
		AddBlockerBreakable(1350f, -550f, 50f, 1);
		AddBlockerBreakable(1050f, 550f, 50f, 1);
		AddBlockerBreakable(50f, 650f, 50f, 1);
		AddBlockerBreakable(-950f, -1050f, 50f, 1);
		AddBlockerBreakable(-250f, 450f, 50f, 1);
		AddBlockerBreakable(150f, 1150f, 50f, 1);
		AddTrigger(1500f, 200f, 100f, 100f, 0);
		// Each decorator in this method shares its exact point with a crate, an item, the player
		// start or the centre of an AMMO_DRONE cluster. For example, (1200, -800) is also the EXIT
		// and (-1500, 500) is the player start.
		AddDecorator(-1500f, 1100f, 75f, 0, 1);
		AddDecorator(-1200f, 500f, 75f, 0, 1);
		AddDecorator(300f, -1100f, 75f, 0, 1);
		AddDecorator(-600f, -500f, 75f, 0, 1);
		AddDecorator(-600f, -1100f, 75f, 0, 1);
		AddDecorator(-1200f, -500f, 75f, 0, 1);
		AddDecorator(-300f, 0f, 75f, 0, 1);
		AddDecorator(1200f, 500f, 75f, 0, 1);
		AddDecorator(1200f, -500f, 75f, 0, 1);
		AddDecorator(1200f, -800f, 75f, 0, 1);
		AddDecorator(600f, -1100f, 75f, 0, 1);
		AddDecorator(0f, 800f, 75f, 0, 1);
		AddDecorator(-1500f, 500f, 75f, 0, 1);
		AddDecorator(600f, -800f, 75f, 0, 1);
		AddDecorator(-300f, -200f, 75f, 0, 1);
		AddDecorator(-300f, 200f, 75f, 0, 1);
		// Every hole and enemy pill in both methods passes 0 last and is 100 by 25 or 25 by 100.
		// The one exception is the 25 by 200 hole at (-1050, 0) in Level68.
		AddHolePill(1200f, -650f, 100f, 25f, 0);
		AddHolePill(1200f, -350f, 100f, 25f, 0);
		AddHolePill(-600f, 350f, 100f, 25f, 0);
		AddHolePill(-600f, -350f, 100f, 25f, 0);
		AddHolePill(-1350f, -500f, 25f, 100f, 0);
		AddHolePill(-750f, -500f, 25f, 100f, 0);
		AddHolePill(-450f, 800f, 25f, 100f, 0);
		AddHolePill(1350f, -800f, 25f, 100f, 0);
		AddHolePill(-1050f, -800f, 25f, 100f, 0);
		AddHolePill(-300f, -350f, 100f, 25f, 0);
		AddHolePill(-300f, 350f, 100f, 25f, 0);
		AddHolePill(-1350f, 1100f, 25f, 100f, 0);
		// Every circle call in both methods passes false as its fourth argument. The last integer
		// ranges from 0 to 14.
		AddBlockerCircle(1350f, -650f, 50f, false, 0);
		// Only two circles in this method use radius 100: this one and the one at (-900, 0). All
		// others use 50.
		AddBlockerCircle(0f, -800f, 100f, false, 0);
		AddBlockerCircle(1050f, 950f, 50f, false, 12);
		AddBlockerCircle(450f, 950f, 50f, false, 6);
		AddBlockerCircle(1350f, 950f, 50f, false, 6);
		AddBlockerCircle(750f, 950f, 50f, false, 11);
		AddBlockerCircle(150f, 950f, 50f, false, 9);
		AddBlockerCircle(-150f, 950f, 50f, false, 12);
		AddBlockerCircle(-750f, 950f, 50f, false, 3);
		AddBlockerCircle(-1050f, 950f, 50f, false, 9);
		AddBlockerCircle(-1350f, 950f, 50f, false, 0);
		AddBlockerCircle(-750f, -350f, 50f, false, 0);
		AddBlockerCircle(-750f, 650f, 50f, false, 9);
		AddBlockerCircle(-1050f, 650f, 50f, false, 14);
		AddBlockerCircle(-1350f, 650f, 50f, false, 11);
		AddBlockerCircle(-450f, 650f, 50f, false, 9);
		AddBlockerCircle(150f, 650f, 50f, false, 7);
		AddBlockerCircle(450f, 650f, 50f, false, 13);
		AddBlockerCircle(750f, 650f, 50f, false, 6);
		AddBlockerCircle(1050f, 650f, 50f, false, 3);
		AddBlockerCircle(1350f, 650f, 50f, false, 13);
		AddBlockerCircle(1350f, 350f, 50f, false, 14);
		AddBlockerCircle(1350f, -350f, 50f, false, 0);
		AddBlockerCircle(1050f, 350f, 50f, false, 11);
		AddBlockerCircle(750f, -650f, 50f, false, 12);
		AddBlockerCircle(450f, -350f, 50f, false, 9);
		AddBlockerCircle(450f, 350f, 50f, false, 6);
		AddBlockerCircle(-450f, -650f, 50f, false, 6);
		AddBlockerCircle(-750f, -650f, 50f, false, 0);
		AddBlockerCircle(-1050f, -650f, 50f, false, 0);
		AddBlockerCircle(-1350f, -650f, 50f, false, 0);
		AddBlockerCircle(-1350f, -350f, 50f, false, 3);
		AddBlockerCircle(-1350f, -950f, 50f, false, 0);
		AddBlockerCircle(-1050f, -950f, 50f, false, 0);
		AddBlockerCircle(-750f, -950f, 50f, false, 3);
		AddBlockerCircle(-450f, -950f, 50f, false, 13);
		AddBlockerCircle(-150f, 650f, 50f, false, 0);
		AddBlockerCircle(750f, -950f, 50f, false, 12);
		AddBlockerCircle(1050f, -950f, 50f, false, 6);
		AddBlockerCircle(1350f, -950f, 50f, false, 0);
		AddBlockerCircle(-750f, 350f, 50f, false, 6);
		AddBlockerCircle(-1050f, 350f, 50f, false, 12);
		AddBlockerCircle(-450f, 150f, 50f, false, 6);
		AddBlockerCircle(-450f, -150f, 50f, false, 9);
		AddBlockerCircle(-1050f, -350f, 50f, false, 12);
		AddBlockerCircle(-150f, -350f, 50f, false, 0);
		AddBlockerCircle(-150f, 350f, 50f, false, 0);
		// Together with the 50 by 50 box at (450, 0) and the enemy pills at (450, ±200), these two
		// circles form a column at x = 450 that is mirrored about y = 0.
		AddBlockerCircle(450f, 50f, 50f, false, 9);
		AddBlockerCircle(450f, -50f, 50f, false, 6);
		AddBlockerCircle(-900f, 0f, 100f, false, 0);
		// Only three box calls pass true as the last argument, and all three are centred on y = 0:
		// (1350, 0), (1200, 0) and (-150, 0). Every box in Level68 passes false.
		AddBlockerBox(1350f, 0f, 50f, 350f, 0, true);
		AddBlockerBox(1200f, 0f, 150f, 100f, 1, true);
		AddBlockerBox(900f, 950f, 150f, 50f, 1, false);
		AddBlockerBox(-450f, -400f, 50f, 250f, 0, false);
		AddBlockerBox(1350f, 500f, 50f, 150f, 0, false);
		AddBlockerBox(450f, 500f, 50f, 150f, 0, false);
		AddBlockerBox(450f, -800f, 50f, 450f, 0, false);
		AddBlockerBox(1050f, -300f, 50f, 650f, 0, false);
		AddBlockerBox(-1200f, -350f, 150f, 50f, 1, false);
		AddBlockerBox(-450f, 950f, 300f, 50f, 1, false);
		AddBlockerBox(-1200f, 650f, 150f, 50f, 1, false);
		AddBlockerBox(-600f, -950f, 150f, 50f, 1, false);
		AddBlockerBox(-450f, 400f, 50f, 250f, 0, false);
		AddBlockerBox(-1350f, 500f, 50f, 150f, 0, false);
		AddBlockerBox(1350f, 1100f, 50f, 150f, 0, false);
		AddBlockerBox(1200f, 650f, 150f, 50f, 1, false);
		AddBlockerBox(300f, 650f, 150f, 50f, 1, false);
		AddBlockerBox(150f, 800f, 50f, 150f, 0, false);
		AddBlockerBox(450f, 1100f, 50f, 150f, 0, false);
		AddBlockerBox(1200f, 350f, 150f, 50f, 1, false);
		AddBlockerBox(600f, -950f, 150f, 50f, 1, false);
		AddBlockerBox(600f, -650f, 150f, 50f, 1, false);
		AddBlockerBox(-150f, 0f, 50f, 350f, 0, true);
		AddBlockerBox(-450f, -1100f, 50f, 150f, 0, false);
		AddBlockerBox(-1050f, 800f, 50f, 150f, 0, false);
		AddBlockerBox(-1350f, 350f, 300f, 50f, 1, false);
		AddBlockerBox(750f, 800f, 50f, 150f, 0, false);
		AddBlockerBox(-750f, 500f, 50f, 150f, 0, false);
		AddBlockerBox(450f, 0f, 50f, 50f, 0, false);
		// Corner calls often repeat one centre with different fourth values from 0 to 3. (1200,
		// 200) appears four times, once each with 3, 0, 1 and 2.
		AddBlockerCorner(1200f, 200f, 100f, 3, false);
		AddBlockerCorner(-1500f, 500f, 100f, 0, false);
		AddBlockerCorner(1200f, 500f, 100f, 2, false);
		AddBlockerCorner(300f, 800f, 100f, 0, false);
		AddBlockerCorner(1200f, 500f, 100f, 1, false);
		AddBlockerCorner(1500f, 1100f, 100f, 3, false);
		AddBlockerCorner(-1500f, 500f, 100f, 1, false);
		AddBlockerCorner(-1200f, 500f, 100f, 0, false);
		AddBlockerCorner(-600f, -1100f, 100f, 1, false);
		AddBlockerCorner(-1200f, 500f, 100f, 3, false);
		AddBlockerCorner(-600f, -1100f, 100f, 2, false);
		AddBlockerCorner(-300f, -1100f, 100f, 0, false);
		// The corners passing true are exactly the ones at (1200, 200) with 0, 1 and 2, plus both
		// at (1200, -200). JAMMER enemies are placed at those same two points further down.
		AddBlockerCorner(1200f, 200f, 100f, 0, true);
		AddBlockerCorner(300f, 1100f, 100f, 2, false);
		AddBlockerCorner(600f, 1100f, 100f, 3, false);
		AddBlockerCorner(1200f, 1100f, 100f, 2, false);
		AddBlockerCorner(1200f, 200f, 100f, 1, true);
		AddBlockerCorner(600f, -1100f, 100f, 0, false);
		AddBlockerCorner(600f, -1100f, 100f, 3, false);
		AddBlockerCorner(600f, -800f, 100f, 3, false);
		AddBlockerCorner(600f, -800f, 100f, 0, false);
		AddBlockerCorner(600f, -500f, 100f, 0, false);
		AddBlockerCorner(300f, -1100f, 100f, 1, false);
		AddBlockerCorner(300f, 500f, 100f, 2, false);
		AddBlockerCorner(-1200f, 800f, 100f, 1, false);
		AddBlockerCorner(900f, 800f, 100f, 3, false);
		AddBlockerCorner(-1500f, 200f, 100f, 3, false);
		AddBlockerCorner(1200f, 200f, 100f, 2, true);
		AddBlockerCorner(1200f, -200f, 100f, 2, true);
		AddBlockerCorner(1200f, -200f, 100f, 3, true);
		// Both missile boxes follow the size rule: 150 by 50 passes 1 and 50 by 150 passes 0.
		AddBlockerMissileBox(-1200f, -650f, 150f, 50f, 1);
		AddBlockerMissileBox(-450f, 0f, 50f, 150f, 0);
		AddBlockerWindRect(1500f, -300f, 100f, 650f, 0);
		AddBlockerWindRect(1500f, -350f, 100f, 650f, 0);
		AddEnemyPill(0f, 950f, 100f, 25f, 0);
		AddEnemyPill(-900f, -350f, 100f, 25f, 0);
		AddEnemyPill(450f, 200f, 25f, 100f, 0);
		AddEnemyPill(450f, -200f, 25f, 100f, 0);
		// In both methods the last argument is 0 for every JAMMER and 1 for every other enemy
		// type. This holds for both AddEnemy and AddEnemyNGP.
		AddEnemy(1200f, -200f, 4, EnemyType.JAMMER, 0);
		AddEnemy(1500f, 1100f, 0, EnemyType.TANK, 1);
		AddEnemy(-300f, -500f, 2, EnemyType.FRENZY, 1);
		AddEnemy(200f, -800f, 2, EnemyType.FRENZY, 1);
		AddEnemy(650f, -450f, 2, EnemyType.FRENZY, 1);
		AddEnemy(1200f, 1100f, 2, EnemyType.FRENZY, 1);
		AddEnemy(950f, 350f, 2, EnemyType.FRENZY, 1);
		AddEnemy(900f, 800f, 0, EnemyType.MINISPIN, 1);
		AddEnemy(150f, 350f, 0, EnemyType.MINISPIN, 1);
		AddEnemy(-1500f, -1100f, 0, EnemyType.MINISPIN, 1);
		AddEnemy(-1200f, -800f, 2, EnemyType.FRENZY, 1);
		AddEnemy(-300f, -1100f, 4, EnemyType.TANK, 1);
		AddEnemy(100f, -1100f, 4, EnemyType.TANK, 1);
		AddEnemy(-600f, 0f, 2, EnemyType.FRENZY, 1);
		AddEnemy(300f, -900f, 4, EnemyType.JAMMER, 0);
		AddEnemy(950f, -550f, 4, EnemyType.JAMMER, 0);
		AddEnemy(-600f, 500f, 4, EnemyType.TANK, 1);
		AddEnemy(1500f, 500f, 4, EnemyType.TANK, 1);
		AddEnemy(1200f, 200f, 4, EnemyType.JAMMER, 0);
		AddEnemy(-1400f, 100f, 2, EnemyType.FRENZY, 1);
		AddEnemy(-1100f, -200f, 2, EnemyType.FRENZY, 1);
		AddEnemy(-1500f, -350f, 4, EnemyType.JAMMER, 0);
		// These four go through AddEnemyNGP with the same argument shape as AddEnemy. That keeps
		// them apart from the AddEnemy calls above.
		AddEnemyNGP(900f, -800f, 2, EnemyType.FRENZY, 1);
		AddEnemyNGP(1200f, -1100f, 2, EnemyType.FRENZY, 1);
		AddEnemyNGP(-600f, 1100f, 0, EnemyType.MINISPIN, 1);
		AddEnemyNGP(600f, 0f, 0, EnemyType.MINISPIN, 1);
		// At y = -1300, this item lies below every other placement in the method.
		AddItem(0f, -1300f, ItemType.LEVEL_TYPE, 0);
		AddItem(0f, 800f, ItemType.AMMO_KEY, 0);
		AddItem(1200f, -500f, ItemType.BONUS_EXIT, 0);
		// This AMMO_DRONE sits 50 left of (-1200, 500). The three after the player start sit 50
		// below, right and above that point, which is also used by a decorator and two corner
		// calls.
		AddItem(-1250f, 500f, ItemType.AMMO_DRONE, 0);
		AddItem(-600f, -1100f, ItemType.AMMO_KEY, 0);
		AddItem(1200f, -800f, ItemType.EXIT, 0);
		// The start shares (-1500, 500) with a decorator and with two corner calls that pass 0 and
		// 1.
		PlayerStart(-1500f, 500f, 4);
		AddItem(-1200f, 450f, ItemType.AMMO_DRONE, 0);
		AddItem(-1150f, 500f, ItemType.AMMO_DRONE, 0);
		AddItem(-1200f, 550f, ItemType.AMMO_DRONE, 0);
		AddItem(300f, -1100f, ItemType.GOLD_LARGE, 0);
		AddItem(600f, 1100f, ItemType.GOLD_MED, 0);
		AddItem(300f, 1100f, ItemType.GOLD_MED, 0);
		AddItem(1500f, -1100f, ItemType.GOLD_MED, 0);
		AddItem(-1500f, 1100f, ItemType.UPGRADE_STATION, 0);
		AddItem(-650f, -500f, ItemType.AMMO_DRONE, 0);
		AddItem(600f, -800f, ItemType.GOLD_LARGE, 0);
		AddItem(-300f, -200f, ItemType.XP_DOUBLER, 0);
		AddItem(-300f, 200f, ItemType.GOLD_LARGE, 0);
		AddItem(-1500f, 200f, ItemType.GOLD_MED, 0);
		AddItem(-600f, -550f, ItemType.AMMO_DRONE, 0);
		AddItem(-550f, -500f, ItemType.AMMO_DRONE, 0);
		AddItem(-600f, -450f, ItemType.AMMO_DRONE, 0);
		AddItem(-600f, -200f, ItemType.GOLD_MED, 0);

	}

	/// <summary>
	/// Lays out a stage whose central part is mirrored about both axes around a radius-100 circle
	/// at the origin. Crates at (±200, ±700), laser boxes at (0, ±550), enemy pills at (±350,
	/// ±400), circles at (±150, ±550) and boxes at (±350, ±700) all come in matching sets.
	/// </summary>
	public void Level68()
	{
		// As in Level67, this comes before any placement. Every x below stays between -1800 and
		// 1850 and every y within ±750, except the LEVEL_TYPE item at y = -950.
		SetLevelSize(1900f, 800f, 100f);
		// Each of the six crates in this method shares its point with a decorator.
		AddCrate(-200f, 700f, 0);
		AddBlockerBreakable(1550f, 750f, 50f, 1);
		AddBlockerBreakable(1450f, 250f, 50f, 1);
		AddCrate(200f, 700f, 0);
		AddBlockerLaserBox(0f, -550f, 100f, 15f, 1);
		AddBlockerBreakable(-1150f, 550f, 50f, 1);
		AddBlockerBreakable(-1250f, -150f, 50f, 1);
		AddBlockerLaserBox(0f, 550f, 100f, 15f, 1);
		AddBlockerBreakable(1850f, -450f, 50f, 1);
		AddBlockerBreakable(1850f, -50f, 50f, 1);
		AddBlockerBreakable(1650f, -150f, 50f, 1);
		AddCrate(1800f, 400f, 0);
		AddCrate(-1200f, -400f, 0);
		AddCrate(200f, -700f, 0);
		AddCrate(-200f, -700f, 0);
		AddBlockerBreakable(1750f, -250f, 50f, 1);
		AddBlockerBreakable(1250f, -50f, 50f, 1);
		AddBlockerBreakable(1850f, -250f, 50f, 1);
		AddBlockerBreakable(-1050f, -650f, 50f, 1);
		AddBlockerBreakable(-1150f, -250f, 50f, 1);
		AddBlockerBreakable(-1350f, -150f, 50f, 1);
		AddBlockerBreakable(-1450f, 50f, 50f, 1);
		AddBlockerBreakable(1750f, -350f, 50f, 1);
		// Every decorator here again marks a crate, an item, the player start or a cluster centre.
		// For example, (-1500, 700) is the centre of four AMMO_DRONE items placed 50 away on each
		// side.
		AddDecorator(-1500f, 700f, 75f, 0, 1);
		AddDecorator(-1500f, 400f, 75f, 0, 1);
		AddDecorator(-1800f, 700f, 75f, 0, 1);
		AddDecorator(-500f, 700f, 75f, 0, 1);
		AddDecorator(-500f, -700f, 75f, 0, 1);
		AddDecorator(0f, -700f, 75f, 0, 1);
		AddDecorator(-200f, 700f, 75f, 0, 1);
		AddDecorator(-200f, -700f, 75f, 0, 1);
		AddDecorator(200f, -700f, 75f, 0, 1);
		AddDecorator(200f, 700f, 75f, 0, 1);
		AddDecorator(1800f, 400f, 75f, 0, 1);
		AddDecorator(-1200f, -400f, 75f, 0, 1);
		AddDecorator(1500f, -700f, 75f, 0, 1);
		AddHolePill(900f, -550f, 100f, 25f, 0);
		AddHolePill(900f, 550f, 100f, 25f, 0);
		AddHolePill(-1350f, 400f, 25f, 100f, 0);
		AddHolePill(-1350f, -400f, 25f, 100f, 0);
		AddHolePill(-1050f, 0f, 25f, 200f, 0);
		// Every radius-50 circle in this method sits on one of the rows y = ±250 or ±550.
		AddBlockerCircle(1650f, -550f, 50f, false, 14);
		AddBlockerCircle(1650f, -250f, 50f, false, 9);
		AddBlockerCircle(1650f, 250f, 50f, false, 7);
		AddBlockerCircle(1650f, 550f, 50f, false, 9);
		AddBlockerCircle(1050f, 550f, 50f, false, 9);
		AddBlockerCircle(750f, 550f, 50f, false, 0);
		AddBlockerCircle(350f, 550f, 50f, false, 14);
		AddBlockerCircle(350f, 250f, 50f, false, 0);
		AddBlockerCircle(1050f, 250f, 50f, false, 7);
		AddBlockerCircle(1350f, 250f, 50f, false, 12);
		AddBlockerCircle(350f, -250f, 50f, false, 0);
		AddBlockerCircle(1050f, -250f, 50f, false, 11);
		AddBlockerCircle(1350f, -250f, 50f, false, 12);
		AddBlockerCircle(1350f, -550f, 50f, false, 11);
		AddBlockerCircle(1050f, -550f, 50f, false, 6);
		AddBlockerCircle(750f, -550f, 50f, false, 0);
		AddBlockerCircle(350f, -550f, 50f, false, 13);
		AddBlockerCircle(-350f, -550f, 50f, false, 11);
		AddBlockerCircle(-650f, -550f, 50f, false, 9);
		AddBlockerCircle(-1050f, -550f, 50f, false, 14);
		AddBlockerCircle(-1350f, -550f, 50f, false, 3);
		AddBlockerCircle(-1650f, -550f, 50f, false, 0);
		AddBlockerCircle(-1650f, -250f, 50f, false, 12);
		AddBlockerCircle(-1350f, -250f, 50f, false, 0);
		AddBlockerCircle(-1050f, -250f, 50f, false, 9);
		AddBlockerCircle(-350f, -250f, 50f, false, 0);
		AddBlockerCircle(-350f, 250f, 50f, false, 0);
		AddBlockerCircle(-350f, 550f, 50f, false, 7);
		AddBlockerCircle(-650f, 550f, 50f, false, 6);
		AddBlockerCircle(-1050f, 250f, 50f, false, 6);
		AddBlockerCircle(-1050f, 550f, 50f, false, 9);
		AddBlockerCircle(-1350f, 550f, 50f, false, 6);
		AddBlockerCircle(-1350f, 250f, 50f, false, 12);
		AddBlockerCircle(-1650f, 250f, 50f, false, 3);
		AddBlockerCircle(-1650f, 550f, 50f, false, 0);
		AddBlockerCircle(150f, 550f, 50f, false, 3);
		AddBlockerCircle(-150f, 550f, 50f, false, 12);
		AddBlockerCircle(150f, -550f, 50f, false, 3);
		AddBlockerCircle(-150f, -550f, 50f, false, 12);
		// This radius-100 circle at the origin is the centre about which the layout is mirrored.
		AddBlockerCircle(0f, 0f, 100f, false, 0);
		AddBlockerBox(350f, -700f, 50f, 150f, 0, false);
		AddBlockerBox(-350f, -700f, 50f, 150f, 0, false);
		AddBlockerBox(1050f, -400f, 50f, 150f, 0, false);
		AddBlockerBox(1050f, 400f, 50f, 150f, 0, false);
		AddBlockerBox(-1050f, 400f, 50f, 150f, 0, false);
		AddBlockerBox(-1050f, -400f, 50f, 150f, 0, false);
		AddBlockerBox(250f, -550f, 100f, 50f, 1, false);
		AddBlockerBox(-650f, -700f, 50f, 150f, 0, false);
		AddBlockerBox(-350f, 700f, 50f, 150f, 0, false);
		AddBlockerBox(350f, 700f, 50f, 150f, 0, false);
		AddBlockerBox(-650f, 700f, 50f, 150f, 0, false);
		AddBlockerBox(1800f, 250f, 150f, 50f, 1, false);
		AddBlockerBox(-250f, -550f, 100f, 50f, 1, false);
		AddBlockerBox(-250f, 550f, 100f, 50f, 1, false);
		AddBlockerBox(-1500f, 250f, 150f, 50f, 1, false);
		AddBlockerBox(-1800f, -250f, 150f, 50f, 1, false);
		AddBlockerBox(250f, 550f, 100f, 50f, 1, false);
		AddBlockerBox(-1200f, -550f, 150f, 50f, 1, false);
		AddBlockerBox(-1350f, 700f, 50f, 150f, 0, false);
		AddBlockerBox(1200f, 250f, 150f, 50f, 1, false);
		AddBlockerBox(1200f, -250f, 150f, 50f, 1, false);
		AddBlockerBox(1500f, -550f, 150f, 50f, 1, false);
		AddBlockerBox(1350f, -700f, 50f, 150f, 0, false);
		AddBlockerBox(1650f, 400f, 50f, 150f, 0, false);
		AddBlockerBox(1650f, -400f, 50f, 150f, 0, false);
		// The crate points (±200, ±700) each get two corner calls, with fourth values 3 and 0 on
		// the left and 2 and 1 on the right. As a result, the top and bottom pairs repeat the same
		// values.
		AddBlockerCorner(1800f, 400f, 100f, 0, false);
		AddBlockerCorner(1800f, 400f, 100f, 1, false);
		AddBlockerCorner(1800f, 100f, 100f, 2, false);
		AddBlockerCorner(-1200f, -400f, 100f, 1, false);
		AddBlockerCorner(-1200f, 700f, 100f, 3, false);
		AddBlockerCorner(-500f, -700f, 100f, 1, false);
		AddBlockerCorner(-1800f, -100f, 100f, 0, false);
		AddBlockerCorner(-1800f, -400f, 100f, 3, false);
		AddBlockerCorner(-800f, 700f, 100f, 2, false);
		AddBlockerCorner(-200f, 700f, 100f, 3, false);
		AddBlockerCorner(-200f, 700f, 100f, 0, false);
		AddBlockerCorner(200f, 700f, 100f, 2, false);
		AddBlockerCorner(200f, 700f, 100f, 1, false);
		AddBlockerCorner(500f, 700f, 100f, 3, false);
		AddBlockerCorner(500f, -700f, 100f, 0, false);
		AddBlockerCorner(200f, -700f, 100f, 2, false);
		AddBlockerCorner(200f, -700f, 100f, 1, false);
		AddBlockerCorner(-200f, -700f, 100f, 0, false);
		AddBlockerCorner(-200f, -700f, 100f, 3, false);
		AddBlockerCorner(-500f, -700f, 100f, 0, false);
		AddBlockerCorner(-800f, -700f, 100f, 1, false);
		AddBlockerCorner(-500f, 700f, 100f, 2, false);
		AddBlockerCorner(-500f, 700f, 100f, 3, false);
		AddBlockerCorner(1200f, -400f, 100f, 3, false);
		AddBlockerCorner(1200f, 400f, 100f, 0, false);
		AddBlockerCorner(-1500f, 700f, 100f, 2, false);
		AddBlockerCorner(1500f, -700f, 100f, 3, false);
		AddBlockerCorner(1500f, -700f, 100f, 0, false);
		AddBlockerCorner(1200f, -700f, 100f, 1, false);
		AddBlockerCorner(1500f, -400f, 100f, 1, false);
		AddEnemyPill(350f, -400f, 25f, 100f, 0);
		AddEnemyPill(350f, 400f, 25f, 100f, 0);
		AddEnemyPill(-350f, 400f, 25f, 100f, 0);
		AddEnemyPill(-350f, -400f, 25f, 100f, 0);
		// Most enemies here come in pairs mirrored about y = 0: MINISPIN at (800, ±300), CIRCLER
		// at (1200, ±400) and (0, ±200), and JAMMER at (1500, ±100).
		AddEnemy(800f, 300f, 4, EnemyType.MINISPIN, 1);
		AddEnemy(1500f, -100f, 0, EnemyType.JAMMER, 0);
		AddEnemy(0f, 200f, 4, EnemyType.CIRCLER, 1);
		AddEnemy(1200f, 400f, 4, EnemyType.CIRCLER, 1);
		AddEnemy(1200f, -400f, 4, EnemyType.CIRCLER, 1);
		AddEnemy(-800f, 0f, 4, EnemyType.MINISPIN, 1);
		AddEnemy(1400f, 0f, 0, EnemyType.JAMMER, 0);
		AddEnemy(0f, -200f, 4, EnemyType.CIRCLER, 1);
		AddEnemy(800f, -300f, 4, EnemyType.MINISPIN, 1);
		AddEnemy(1500f, 100f, 0, EnemyType.JAMMER, 0);
		AddEnemy(-1800f, -700f, 4, EnemyType.MINISPIN, 1);
		// Every SUPERBLADE in this method goes through AddEnemyNGP, mostly in pairs. The pairs are
		// at (350, ±100), (-400, ±100) and (-500, ±200), with two more pairs near (1450, 550) and
		// (1800, -600).
		AddEnemyNGP(350f, -100f, 4, EnemyType.SUPERBLADE, 1);
		AddEnemyNGP(350f, 100f, 4, EnemyType.SUPERBLADE, 1);
		AddEnemyNGP(-500f, 200f, 4, EnemyType.SUPERBLADE, 1);
		AddEnemyNGP(-400f, 100f, 4, EnemyType.SUPERBLADE, 1);
		AddEnemyNGP(-400f, -100f, 4, EnemyType.SUPERBLADE, 1);
		AddEnemyNGP(-500f, -200f, 4, EnemyType.SUPERBLADE, 1);
		AddEnemyNGP(1500f, 500f, 4, EnemyType.SUPERBLADE, 1);
		AddEnemyNGP(1400f, 600f, 4, EnemyType.SUPERBLADE, 1);
		AddEnemy(-200f, 0f, 0, EnemyType.JAMMER, 0);
		AddEnemyNGP(1750f, -550f, 4, EnemyType.SUPERBLADE, 1);
		AddEnemyNGP(1850f, -650f, 4, EnemyType.SUPERBLADE, 1);
		// The start shares (-1800, 700) with a decorator. Its third argument is 0 here and 4 in
		// Level67.
		PlayerStart(-1800f, 700f, 0);
		// At y = -950, this item lies below every other placement in the method.
		AddItem(0f, -950f, ItemType.LEVEL_TYPE, 0);
		AddItem(1500f, -700f, ItemType.EXIT, 0);
		AddItem(-1500f, 400f, ItemType.UPGRADE_STATION, 0);
		// These four GOLD_LARGE items form a square at (±50, 650) and (±50, 750) around (0, 700).
		// That square sits between the crates at (±200, 700).
		AddItem(-50f, 650f, ItemType.GOLD_LARGE, 0);
		AddItem(50f, 650f, ItemType.GOLD_LARGE, 0);
		AddItem(50f, 750f, ItemType.GOLD_LARGE, 0);
		AddItem(-50f, 750f, ItemType.GOLD_LARGE, 0);
		// These three AMMO_DRONE items sit 50 right of, above and left of (-1500, 700). The
		// fourth, below it, is placed near the end of the method.
		AddItem(-1450f, 700f, ItemType.AMMO_DRONE, 0);
		AddItem(-1500f, 750f, ItemType.AMMO_DRONE, 0);
		AddItem(-1550f, 700f, ItemType.AMMO_DRONE, 0);
		AddItem(-1800f, -100f, ItemType.GOLD_MED, 0);
		AddItem(-1800f, -400f, ItemType.GOLD_MED, 0);
		AddItem(500f, 700f, ItemType.GOLD_MED, 0);
		AddItem(-550f, 700f, ItemType.AMMO_DRONE, 0);
		AddItem(-500f, 650f, ItemType.AMMO_DRONE, 0);
		AddItem(500f, -700f, ItemType.GOLD_MED, 0);
		AddItem(1200f, -700f, ItemType.GOLD_MED, 0);
		AddItem(1500f, -400f, ItemType.GOLD_MED, 0);
		AddItem(1800f, 700f, ItemType.GOLD_MED, 0);
		AddItem(-450f, 700f, ItemType.AMMO_DRONE, 0);
		AddItem(-500f, 750f, ItemType.AMMO_DRONE, 0);
		// These four surround (-500, -700), mirroring the cluster around (-500, 700) across y = 0.
		AddItem(-450f, -700f, ItemType.AMMO_DRONE, 0);
		AddItem(-500f, -750f, ItemType.AMMO_DRONE, 0);
		AddItem(-550f, -700f, ItemType.AMMO_DRONE, 0);
		AddItem(-500f, -650f, ItemType.AMMO_DRONE, 0);
		AddItem(-800f, -700f, ItemType.GOLD_MED, 0);
		AddItem(-800f, 700f, ItemType.GOLD_MED, 0);
		AddItem(-1500f, 650f, ItemType.AMMO_DRONE, 0);
		// This XP_DOUBLER shares (0, -700) with a decorator and lies midway between the crates at
		// (±200, -700).
		AddItem(0f, -700f, ItemType.XP_DOUBLER, 0);

	}
}
}
