/*
 * Numbers the blocker kinds; explicit values stop at BREAKABLE = 8, so CRATE continues at 9 and
 * NUM_BLOCKER_TYPES is 17.
 */
namespace Ralvelia {
public enum BlockerType
{
	CIRCLE = 0,	
	CORNER = 1,
	BOX = 2,
	FAKE_BOX = 3,
	MISSILE_BOX = 4,
  	WIND_RECT = 5,
  	LASER_CIRCLE = 6,
  	LASER_BOX = 7,
	BREAKABLE = 8,
	CRATE,
	CRATE_TRIGGER,
	CRATE_REACTOR,
	HOLE_PILL,
	ENEMY_PILL,
	FLASHING_PILL,
	DECORATOR, 
	TRIGGER, 
	NUM_BLOCKER_TYPES
}
}
