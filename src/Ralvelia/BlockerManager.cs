/*
 * Keeps a fixed pool of Blocker objects for the current level and hands them out in order. The
 * constructor allocates MAX_BLOCKERS of them up front. Each Create method configures the slot at
 * num_blockers through the matching Blocker setup call, bumps the count and returns that slot's
 * index, or -1 once the pool is full. Slots are never released one at a time; only DestroyAll
 * clears every alive flag and resets the count to zero, so the pool refills from index 0. Update
 * and NumReactors walk just the handed-out range, skipping blockers that are not alive.
 */
using System;
using UnityEngine;

namespace Ralvelia
{
	public class BlockerManager : System.Object
	{
		/// <summary>
		/// Count of slots handed out so far and index of the next free one; it only grows between
		/// DestroyAll calls, even when handed-out blockers stop being alive.
		/// </summary>
		public int num_blockers;

		public Blocker[] blocker;

		public RGame game;

		public BlockerManager(RGame g)
		{
			this.game = g;
			// The array length is fixed here from the current MAX_BLOCKERS, so that value must not
			// change afterwards or the Create bounds checks would disagree with the array.
			blocker = new Blocker[BlockerManager.MAX_BLOCKERS];
			checked
			{
				int num = 0;
				int num2 = BlockerManager.MAX_BLOCKERS - 1;
				for (;;)
				{
					int num3 = num;
					int num4 = num2;
					if (num3 > num4)
					{
						break;
					}
					// Every slot gets its own Blocker at once, so the Create methods only
					// reconfigure existing objects and never allocate.
					blocker[num] = new Blocker(this.game);
					num++;
				}
			}
		}

		/// <summary>
		/// Shared by all managers and read when each is constructed.
		/// </summary>
		public static int MAX_BLOCKERS = 250;

		public void DestroyAll()
		{
			checked
			{
				int num = 0;
				int num2 = BlockerManager.MAX_BLOCKERS - 1;
				for (;;)
				{
					int num3 = num;
					int num4 = num2;
					if (num3 > num4)
					{
						break;
					}
					// Covers all 250 slots, not just the handed-out ones, so no stale alive flag
					// survives beyond num_blockers.
					blocker[num].alive = false;
					num++;
				}
				// Resetting the count lets the next Create call reuse slot 0.
				this.num_blockers = 0;
			}
		}

		/// <summary>
		/// With 3 blockers in use this sets up blocker[3], raises the count to 4 and returns 3; at
		/// 250 it returns -1 and leaves the pool untouched.
		/// </summary>
		public int CreateCircleBlocker(Vector2 pos, float sz, int mask)
		{
			if (this.num_blockers < BlockerManager.MAX_BLOCKERS)
			{
				blocker[this.num_blockers].CreateCircle(pos, sz, mask);
				this.num_blockers++;
				return checked(this.num_blockers - 1);
			}
			return -1;
		}

		public int CreateBoxBlocker(Vector2 pos, float x, float y, bool horiz)
		{
			if (this.num_blockers < BlockerManager.MAX_BLOCKERS)
			{
				blocker[this.num_blockers].CreateBox(pos, x, y, horiz);
				this.num_blockers++;
				return checked(this.num_blockers - 1);
			}
			return -1;
		}

		public int CreateFakeBoxBlocker(Vector2 pos, float x, float y, bool horiz)
		{
			if (this.num_blockers < BlockerManager.MAX_BLOCKERS)
			{
				blocker[this.num_blockers].CreateFakeBox(pos, x, y, horiz);
				this.num_blockers++;
				return checked(this.num_blockers - 1);
			}
			return -1;
		}

		public int CreateMissileBoxBlocker(Vector2 pos, float x, float y, bool horiz)
		{
			if (this.num_blockers < BlockerManager.MAX_BLOCKERS)
			{
				blocker[this.num_blockers].CreateMissileBox(pos, x, y, horiz);
				this.num_blockers++;
				return checked(this.num_blockers - 1);
			}
			return -1;
		}

		public int CreateHolePill(Vector2 pos, float x, float y)
		{
			if (this.num_blockers < BlockerManager.MAX_BLOCKERS)
			{
				blocker[this.num_blockers].CreateHolePill(pos, x, y);
				this.num_blockers++;
				return checked(this.num_blockers - 1);
			}
			return -1;
		}

		public int CreateEnemyPill(Vector2 pos, float x, float y)
		{
			if (this.num_blockers < BlockerManager.MAX_BLOCKERS)
			{
				blocker[this.num_blockers].CreateEnemyPill(pos, x, y);
				this.num_blockers++;
				return checked(this.num_blockers - 1);
			}
			return -1;
		}

		public int CreateFlashingPill(Vector2 pos, float x, float y, int flags)
		{
			if (this.num_blockers < BlockerManager.MAX_BLOCKERS)
			{
				blocker[this.num_blockers].CreateFlashingPill(pos, x, y, flags);
				this.num_blockers++;
				return checked(this.num_blockers - 1);
			}
			return -1;
		}

		public int CreateWindRect(Vector2 pos, float x, float y, int rot)
		{
			if (this.num_blockers < BlockerManager.MAX_BLOCKERS)
			{
				blocker[this.num_blockers].CreateWindRect(pos, x, y, rot);
				this.num_blockers++;
				return checked(this.num_blockers - 1);
			}
			return -1;
		}

		public int CreateTriggerBlocker(Vector2 pos, float x, float y, int flags)
		{
			if (this.num_blockers < BlockerManager.MAX_BLOCKERS)
			{
				blocker[this.num_blockers].CreateTrigger(pos, x, y, flags);
				this.num_blockers++;
				return checked(this.num_blockers - 1);
			}
			return -1;
		}

		public int CreateCrate(Vector2 pos, int flags)
		{
			if (this.num_blockers < BlockerManager.MAX_BLOCKERS)
			{
				blocker[this.num_blockers].CreateCrate(pos, flags);
				this.num_blockers++;
				return checked(this.num_blockers - 1);
			}
			return -1;
		}

		public int CreateTriggerCrate(Vector2 pos, int flags)
		{
			if (this.num_blockers < BlockerManager.MAX_BLOCKERS)
			{
				blocker[this.num_blockers].CreateTriggerCrate(pos, flags);
				this.num_blockers++;
				return checked(this.num_blockers - 1);
			}
			return -1;
		}

		public int CreateBreakableBlocker(Vector2 pos, float sz, bool missile)
		{
			if (this.num_blockers < BlockerManager.MAX_BLOCKERS)
			{
				blocker[this.num_blockers].CreateBreakableCircle(pos, sz, missile);
				this.num_blockers++;
				return checked(this.num_blockers - 1);
			}
			return -1;
		}

		public int CreateCircleLaserBlocker(Vector2 pos, float sz)
		{
			if (this.num_blockers < BlockerManager.MAX_BLOCKERS)
			{
				blocker[this.num_blockers].CreateLaserCircle(pos, sz);
				this.num_blockers++;
				return checked(this.num_blockers - 1);
			}
			return -1;
		}

		public int CreateBoxLaserBlocker(Vector2 pos, float x, float y, bool horiz)
		{
			if (this.num_blockers < BlockerManager.MAX_BLOCKERS)
			{
				blocker[this.num_blockers].CreateLaserBox(pos, x, y, horiz);
				this.num_blockers++;
				return checked(this.num_blockers - 1);
			}
			return -1;
		}

		public int CreateCornerBlocker(Vector2 pos, float sz, CornerType c)
		{
			if (this.num_blockers < BlockerManager.MAX_BLOCKERS)
			{
				blocker[this.num_blockers].CreateCorner(pos, sz, c);
				this.num_blockers++;
				return checked(this.num_blockers - 1);
			}
			return -1;
		}

		/// <summary>
		/// Decorators take pool slots too, so they count against the same limit as every other
		/// kind.
		/// </summary>
		public int CreateDecorator(Vector2 pos, float sz, int layer, int thick)
		{
			if (this.num_blockers < BlockerManager.MAX_BLOCKERS)
			{
				blocker[this.num_blockers].CreateDecorator(pos, sz, layer, thick);
				this.num_blockers++;
				return checked(this.num_blockers - 1);
			}
			return -1;
		}

		public void Update()
		{
			checked
			{
				int num = 0;
				// With no blockers num2 is -1 and the loop body never runs.
				int num2 = this.num_blockers - 1;
				for (;;)
				{
					int num3 = num;
					int num4 = num2;
					if (num3 > num4)
					{
						break;
					}
					// A slot whose alive flag is cleared stays inside the walked range until
					// DestroyAll, so it is skipped here rather than removed.
					if (blocker[num].alive)
					{
						switch (blocker[num].type)
						{
						case BlockerType.FLASHING_PILL:
							blocker[num].FlashingResize();
							break;
						case BlockerType.CRATE_REACTOR:
							// The angle advances by one frame time per update and wraps at 2π: at
							// 6.2 with a frame time of 0.1 it becomes 6.3 % 6.28318548, about
							// 0.017.
							blocker[num].sprite_rotation = (blocker[num].sprite_rotation + RGame.FRAMETIME_ACTUAL) % 6.28318548f;
							break;
						case BlockerType.CRATE_TRIGGER:
							blocker[num].sprite_rotation = (blocker[num].sprite_rotation + RGame.FRAMETIME_ACTUAL * 0.7f) % 6.28318548f;
							break;
						case BlockerType.CRATE:
							// Plain crates turn the opposite way at 0.4 times the rate. Since %
							// keeps the sign of the left operand, the angle stays between -2π and
							// 0: from 0 with a frame time of 0.1 it becomes -0.04.
							blocker[num].sprite_rotation = (blocker[num].sprite_rotation + RGame.FRAMETIME_ACTUAL * -0.4f) % 6.28318548f;
							break;
						case BlockerType.WIND_RECT:
							blocker[num].WindSweep();
							break;
						// Both laser shapes share the same per-frame handling.
						case BlockerType.LASER_CIRCLE:
						case BlockerType.LASER_BOX:
							blocker[num].MaybeDie();
							break;
						}
					}
					num++;
				}
			}
		}

		/// <summary>
		/// Counts only reactor crates that are still alive among the handed-out slots; the result
		/// is 0 when none exist.
		/// </summary>
		public int NumReactors()
		{
			int num = 0;
			checked
			{
				int num2 = 0;
				int num3 = this.num_blockers - 1;
				for (;;)
				{
					int num4 = num2;
					int num5 = num3;
					if (num4 > num5)
					{
						break;
					}
					if (blocker[num2].alive && blocker[num2].type == BlockerType.CRATE_REACTOR)
					{
						num++;
					}
					num2++;
				}
				return num;
			}
		}
	}
}
