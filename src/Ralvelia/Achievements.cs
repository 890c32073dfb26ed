/*
 * Tracks 18 achievements as parallel arrays indexed by achievement number, pairing a display name,
 * a goal, a running value and a completed flag. The constructor fixes every goal and builds each
 * name, splicing in the goal text returned by the game's ConvertToScore2 for the counted ones.
 * AchieveAdd, AchieveAddValue, AchieveMax and AchieveMin update the value and, while the slot is
 * incomplete, test it against the goal; on success the flag is set, the game's NewAchievement
 * receives the name and index, and true is returned. AchieveVariety serves only slot 15, counting
 * distinct volcanic levels.
 */
using System;
using UnityEngine;

namespace Ralvelia
{
	public class Achievements : System.Object
	{
		/// <summary>
		/// One flag per volcanic level; its 80 entries match the goal of 80 given to slot 15, whose
		/// value is recounted from these flags.
		/// </summary>
		public bool[] variety_level_volcanic = new bool[80];

		public string[] achieve_names;

		public long[] achieve_goal;

		/// <summary>
		/// Values are not capped at the goal and keep changing after completion, so a value can
		/// exceed its goal.
		/// </summary>
		public long[] achieve_value;

		public bool[] achieve_complete;

		/// <summary>
		/// Used to format goal numbers in the names and to announce each completion.
		/// </summary>
		private RGame game;

		public Achievements(RGame gm)
		{
			for (int i = 0; i < variety_level_volcanic.Length; i++)
			{
				variety_level_volcanic[i] = false;
			}
			this.game = gm;
			// The size 18 must agree with the loop bounds of 18 here and in GetAchievementCount;
			// adding an achievement means growing all four arrays and both loops.
			achieve_names = new string[18];
			achieve_goal = new long[18];
			achieve_value = new long[18];
			achieve_complete = new bool[18];
			for (int i = 0; i < 18; i++)
			{
				achieve_value[i] = 0L;
				achieve_complete[i] = false;
			}
			int num = 0;
			achieve_goal[num] = 250L;
			achieve_names[num] = "DESTROY " + this.game.ConvertToScore2(achieve_goal[num]) + " SHIELDED ENEMIES";
			num = 1;
			achieve_goal[num] = 10000L;
			achieve_names[num] = "DESTROY " + this.game.ConvertToScore2(achieve_goal[num]) + " ENEMIES";
			num = 2;
			achieve_goal[num] = 25L;
			achieve_names[num] = "USE A POWER " + this.game.ConvertToScore2(achieve_goal[num]) + " TIMES";
			num = 3;
			achieve_goal[num] = 5000L;
			achieve_names[num] = "FIRE " + this.game.ConvertToScore2(achieve_goal[num]) + " MISSILE SHOTS";
			num = 4;
			achieve_goal[num] = 1000000L;
			achieve_names[num] = "COLLECT " + this.game.ConvertToScore2(achieve_goal[num]) + " GOLD - TOTAL";
			num = 5;
			achieve_goal[num] = 10000L;
			achieve_names[num] = "REACH " + this.game.ConvertToScore2(achieve_goal[num]) + " XP";
			num = 6;
			achieve_goal[num] = 5L;
			achieve_names[num] = "GET DESTROYED " + this.game.ConvertToScore2(achieve_goal[num]) + " TIMES";
			num = 7;
			achieve_goal[num] = 50L;
			achieve_names[num] = "DESTROY " + this.game.ConvertToScore2(achieve_goal[num]) + " ITEM ORBS";
			num = 8;
			// Slots with a goal of 1 use fixed names and complete on the first AchieveAdd or any
			// reported value of at least 1.
			achieve_goal[num] = 1L;
			achieve_names[num] = "MAX OUT ALL MISSILE AMMO";
			num = 9;
			achieve_goal[num] = 1L;
			achieve_names[num] = "UPGRADE EVERY WEAPON SIMULTANEOUSLY";
			num = 10;
			achieve_goal[num] = 1L;
			achieve_names[num] = "UPGRADE EVERY MISSILE SIMULTANEOUSLY";
			num = 11;
			achieve_goal[num] = 1L;
			achieve_names[num] = "MAXIMIZE THE UPGRADES ON A WEAPON";
			num = 12;
			achieve_goal[num] = 1L;
			achieve_names[num] = "APPLY A DOUBLE ENHANCEMENT TO YOUR SHIP";
			num = 13;
			achieve_goal[num] = 5L;
			achieve_names[num] = "COMPLETE " + this.game.ConvertToScore2(achieve_goal[num]) + " SECRET LEVELS";
			num = 14;
			achieve_goal[num] = 100L;
			achieve_names[num] = "COMPLETE " + this.game.ConvertToScore2(achieve_goal[num]) + " LEVELS - TOTAL";
			num = 15;
			achieve_goal[num] = 80L;
			achieve_names[num] = "COMPLETE EVERY LEVEL ON VOLCANIC";
			num = 16;
			achieve_goal[num] = 40L;
			achieve_names[num] = "COMPLETE LEVEL 40";
			num = 17;
			achieve_goal[num] = 1L;
			achieve_names[num] = "REACH THE END";
		}

		/// <summary>
		/// Returns how many flags are set, from 0 up to 18.
		/// </summary>
		public int GetAchievementCount()
		{
			int num = 0;
			for (int i = 0; i < 18; i++)
			{
				if (achieve_complete[i])
				{
					num++;
				}
			}
			return num;
		}

		/// <summary>
		/// Does not check achieve_complete itself, so callers test the flag first; calling it on a
		/// completed slot would set the flag again and repeat the NewAchievement call.
		/// </summary>
		public bool AchieveCompare(int type)
		{
			if (achieve_value[type] >= achieve_goal[type])
			{
				achieve_complete[type] = true;
				this.game.NewAchievement(achieve_names[type], type);
				return true;
			}
			return false;
		}

		public bool AchieveAdd(int type)
		{
			// The value grows even after completion; only the check and announcement are skipped.
			achieve_value[type]++;
			bool result;
			if (!achieve_complete[type])
			{
				result = AchieveCompare(type);
			}
			else
			{
				result = false;
			}
			return result;
		}

		public bool AchieveAddValue(int type, long new_value)
		{
			achieve_value[type] += new_value;
			bool result;
			if (!achieve_complete[type])
			{
				result = AchieveCompare(type);
			}
			else
			{
				result = false;
			}
			return result;
		}

		public bool AchieveMax(int type, long new_value)
		{
			// Keeps the larger value: with 30 stored, a report of 25 leaves 30 and a report of 40
			// stores 40.
			achieve_value[type] = (new_value <= achieve_value[type]) ? achieve_value[type] : new_value;
			bool result;
			if (!achieve_complete[type])
			{
				result = AchieveCompare(type);
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Zero, where every value starts, or any negative value is treated as unset, so the first
		/// report is taken as is; after that the lowest value is kept.
		/// </summary>
		public bool AchieveMin(int type, long new_value)
		{
			if (achieve_value[type] > 0L)
			{
				// With 12 stored, a report of 15 leaves 12 and a report of 9 stores 9.
				achieve_value[type] = (new_value <= achieve_value[type]) ? new_value : achieve_value[type];
			}
			else
			{
				achieve_value[type] = new_value;
			}
			// This requires the kept value to equal the goal exactly, not reach it: with a goal of
			// 5, a kept value of 4 or 6 does not complete.
			if (!achieve_complete[type] && achieve_value[type] == achieve_goal[type])
			{
				achieve_complete[type] = true;
				this.game.NewAchievement(achieve_names[type], type);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Any type other than 15 returns false and changes nothing; variety must lie in 0 to 79 or
		/// the array access throws.
		/// </summary>
		public bool AchieveVariety(int type, int variety)
		{
			int num = type;
			if (num != 15)
			{
				return false;
			}
			this.variety_level_volcanic[variety] = true;
			return AchVVolcanic(type);
		}

		/// <summary>
		/// Rebuilds the value as the number of flagged levels rather than adding to it, so
		/// reporting the same level twice counts once. With 79 levels flagged the value is 79 and
		/// the call returns false; flagging the 80th gives 80, which meets the goal and completes
		/// the slot.
		/// </summary>
		public bool AchVVolcanic(int type)
		{
			if (!achieve_complete[type])
			{
				achieve_value[type] = 0L;
				int i = 0;
				int upperBound = variety_level_volcanic.GetUpperBound(0);
				while (i <= upperBound)
				{
					if (variety_level_volcanic[i])
					{
						achieve_value[type]++;
					}
					i++;
				}
				return AchieveCompare(type);
			}
			return false;
		}
	}
}
