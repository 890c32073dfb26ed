/*
 * Runs the per-frame side of the game. Update clamps and scales the frame time for slowdown, eases
 * the audio filter values, then calls one screen's update method according to game_state. Each
 * screen method steps its own sub_state machine on state_timer. A state change is written to
 * next_game_state and only takes effect at the start of the next Update. Drop helpers choose item
 * types from player 0's armor and ammo and launch each item through SpewItem. The rest adds XP
 * with popups, formats numbers and names, and clamps or picks arena positions.
 */
using UnityEngine;

namespace Ralvelia {
public partial class RGame {											// rgame class

    /// <summary>
    /// Searches every blocker of type LASER_CIRCLE or LASER_BOX for the one nearest pos by
    /// straight-line distance and deactivates it. Once opened_door is true, later calls do nothing.
    /// </summary>
    public void OpenClosestDoor(Vector2 pos)
	{
		if (opened_door == false)
		{
			// The flag is set before the search, so a call that finds no laser blocker still uses
			// up the one opening.
			opened_door = true;
			int closest_index = -1;
			// Acts as an "infinitely far" start, so the first laser blocker checked always becomes
			// the current closest.
			float closest_dist = 100000000f;
			float curr_dist;
			Vector2 temp_dist = Vector2.zero;

			for (int i = 0; i < blocker_manager.num_blockers; ++i)
			{
				if (blocker_manager.blocker[i].type == BlockerType.LASER_CIRCLE || blocker_manager.blocker[i].type == BlockerType.LASER_BOX)
				{
					temp_dist = pos - blocker_manager.blocker[i].position;
					curr_dist = temp_dist.magnitude;

					if (curr_dist < closest_dist)
					{
						closest_dist = curr_dist;
						closest_index = i;
					}
				}
			}

			// The index stays -1 only when no blocker has a laser type.
			if (closest_index != -1)
			{
                blocker_manager.blocker[closest_index].Deactivate(false);
			}
		}
	}

	/// <summary>
	/// Deactivates every laser blocker. Unlike OpenClosestDoor, it neither checks nor sets
	/// opened_door.
	/// </summary>
	public void OpenAllDoors()
	{
		for (int i = 0; i < blocker_manager.num_blockers; ++i)
		{
			if (blocker_manager.blocker[i].type == BlockerType.LASER_CIRCLE || blocker_manager.blocker[i].type == BlockerType.LASER_BOX)
			{
                blocker_manager.blocker[i].Deactivate(false);
			}
		}
	}

    /// <summary>
    /// Spends a budget of 11 to 15 on crate drops. The integer Random.Range excludes its upper
    /// bound. Items player 0 needs (health, drones, missiles) come first and each subtracts from
    /// the budget. What is left, capped at 8, becomes gold or power shards.
    /// </summary>
    public void SpewCrateObjects(Vector2 pos)
    {
        int amt = Random.Range(11, 16);

        Player p0 = player_manager.player[0];

        // Example with armor_max 10 and armor_amt 4: all three health checks can apply, since 4 <
        // 10, 4 < 6 and 4 < 6. With amt 14, two successful rolls leave 14 - 3 - 4 = 7, so the
        // third drop needs amt > 10 and is skipped.
        if (p0.armor_amt < p0.armor_max)
        {
            if (Random.Range(0f, 1f) > 0.15f)
            {
                SpewItem(ItemType.HEALTH, pos, 0);
                amt -= 3;
            }
            if (p0.armor_amt < p0.armor_max * 0.6f)
            {
                if (Random.Range(0f, 1f) > 0.25f)
                {
                    SpewItem(ItemType.HEALTH, pos, 0);
                    amt -= 4;
                }
                if (p0.armor_amt < 6 && amt > 10 && Random.Range(0f, 1f) > 0.35f)
                {
                    SpewItem(ItemType.HEALTH, pos, 0);
                    amt -= 4;
                }
            }
        }

        // i takes the values 8, 6, 4 and 2. A player holding 1 drone gets four 75% chances. One
        // holding 5 drones gets chances only at i = 8 and 6. One holding 8 or more gets none.
        for (int i = 8; i > 0; i -= 2)
        {
            if (p0.ammo_drones < i && Random.Range(0f, 1f) > 0.25f)
            {
                SpewItem(ItemType.AMMO_DRONE, pos, 0);
                amt -= 1;
            }
        }
        // In challenge mode, a crate also drops the currently selected missile type whenever that
        // type is at or below half capacity.
        if (rule_mode == RuleMode.CHALLENGE)
        {
            if (PlayerNeedsCurrentMissile())
            {
                SpewItem(ItemType.AMMO_MISSILE, pos, p0.missile_current);
                amt -= 1;
            }
        }

        // Each unlocked missile type below its maximum gets an 86% chance of one drop, costing 2
        // budget.
        for (int i = 0; i < 4; ++i)
        {
            if (p0.ammo_missiles[i] < p0.ammo_missile_max[i] && p0.missile_unlocked[i] && Random.Range(0f, 1f) > 0.14f)
            {
                SpewItem(ItemType.AMMO_MISSILE, pos, i);
                amt -= 2;
            }
        }

        // Extra rounds run only while budget remains: a type below half of its max (integer
        // division) can drop again if amt > 5, and one below a quarter can drop again if amt > 7.
        if (amt > 5)
        {
            for (int i = 0; i < 4; ++i)
            {
                if (p0.ammo_missiles[i] < p0.ammo_missile_max[i] / 2 && p0.missile_unlocked[i] && Random.Range(0f, 1f) > 0.18f)
                {
                    SpewItem(ItemType.AMMO_MISSILE, pos, i);
                    amt -= 2;
                }
            }
        }

        if (amt > 7)
        {
            for (int i = 0; i < 4; ++i)
            {
                if (p0.ammo_missiles[i] < p0.ammo_missile_max[i] / 4 && p0.missile_unlocked[i] && Random.Range(0f, 1f) > 0.22f)
                {
                    SpewItem(ItemType.AMMO_MISSILE, pos, i);
                    amt -= 2;
                }
            }
        }
        // amt can be zero or negative after the deductions, and then the filler loop runs no
        // times.
        amt = Mathf.Min(amt, 8);


        int temp;
        ItemType temp_type;
        for (int i = 0; i < amt; ++i)
        {
            // Rolls 0 to 3. Rolls 0 and 1 give small gold (50%), 2 gives medium gold (25%) and 3
            // gives a power shard (25%).
            temp = Random.Range(0, 4);
            switch (temp)
            {
                default: temp_type = ItemType.GOLD_SMALL; break;
                case 2: temp_type = ItemType.GOLD_MED; break;
                case 3: temp_type = ItemType.POWER_SHARD; break;
            }

            SpewItem(temp_type, pos, 0);
        }
    }

    /// <summary>
    /// Drops count items from a roll of 0 to 9. Rolls 0 to 3 give small gold, 4 medium gold, 5 a
    /// drone, 6 a missile, 7 health, and 8 or 9 a shard. The drone, missile and health rolls fall
    /// back to other items when player 0 doesn't need them.
    /// </summary>
    public void SpewMediumItems(Vector2 pos, int count)
    {
        int temp;
        ItemType temp_type;
        int temp_sub_type;
        Player p0 = player_manager.player[0];

        for (int i = 0;  i < count; ++i)
        {
            temp = Random.Range(0, 10);

            // Only the missile case changes the sub-type. Every other item is created with
            // sub-type 0.
            temp_sub_type = 0;

            switch (temp)
            {
                default: temp_type = ItemType.GOLD_SMALL; break;
                case 4: temp_type = ItemType.GOLD_MED; break;
                case 5: // drone
                    // && binds tighter than ||. A drone drops at 50% below 6 drones, and always
                    // below 2 drones. Otherwise small gold drops instead.
                    if (p0.ammo_drones < 6 && Random.Range(0f, 1f) < 0.5f || p0.ammo_drones < 2)
                    {
                        temp_type = ItemType.AMMO_DRONE;
                    }
                    else
                    {
                        temp_type = ItemType.GOLD_SMALL;
                    }
                    break;
                case 6: // missile
                    if (PlayerNeedsCurrentMissile())
                    {
                        temp_sub_type = p0.missile_current;
                        temp_type = ItemType.AMMO_MISSILE;
                    }
                    else
                    {
                        temp_type = ItemType.GOLD_SMALL;
                    }
                    break;
                case 7: // health
                    // Health drops at 50% when armor is under 5, or else at 25% when armor is
                    // below max. The second roll runs only if the first clause fails. Otherwise a
                    // power shard drops.
                    if (p0.armor_amt < 5 && Random.Range(0f, 1f) < 0.5f || p0.armor_amt < p0.armor_max && Random.Range(0f, 1f) < 0.25f)
                    {
                        temp_type = ItemType.HEALTH;
                    }
                    else
                    {
                        temp_type = ItemType.POWER_SHARD;
                    }
                    break;
                case 8: 
                case 9: temp_type = ItemType.POWER_SHARD; break;
            }

            SpewItem(temp_type, pos, temp_sub_type);
        }
    }

    /// <summary>
    /// CreateItem returns a slot index, or -1 when no item was made. Only a created item is given a
    /// random direction and a speed of 0.5 to 1.5 divided by its mass. For example, mass 2 gives a
    /// speed of 0.25 to 0.75. movement is that direction scaled by the speed.
    /// </summary>
    public void SpewItem(ItemType it, Vector2 pos, int st = 0)
    {
        int temp = item_manager.CreateItem(pos, it, st);
        if (temp > -1)
        {
            Item _item = item_manager.item[temp];

            _item.direction = RandomUnitVector();
            _item.speed = Random.Range(0.5f, 1.5f) / _item.mass;
            _item.movement = _item.direction * _item.speed;
        }
    }

    /// <summary>
    /// A missile_current below zero means no missile is selected, so the answer is false. Otherwise
    /// the answer is true when ammo is at or below half the max, using integer division. With max 5
    /// the limit is 2, so holding 2 counts as needing more.
    /// </summary>
    public bool PlayerNeedsCurrentMissile ()
    {
        Player p0 = player_manager.player[0];

        if (p0.missile_current < 0)
            return false;

        if (p0.ammo_missiles[p0.missile_current] <= p0.ammo_missile_max[p0.missile_current] / 2)
            return true;
        else
            return false;
    }

    /// <summary>
    /// Sets xp_doubler to 30, and AddXP doubles XP while that value is above zero. It also plays a
    /// cue and adds an XP_TIMER element slightly above screen center in UI layer 1.
    /// </summary>
    public void XPDoublerStart ()
    {
        xp_doubler = 30f;
        audio.PlayCue(62, 1f, 0f);
        ui_manager[1].CreateUIElement(SCREEN_CENTER + Vector2.up * (TOP_OFFSET - 24), 5000, UIElementType.XP_TIMER);
    }

    /// <summary>
    /// Clears the doubler and removes every XP_TIMER element from UI layer 1.
    /// </summary>
    public void XPDoublerEnd ()
    {
        xp_doubler = 0f;
        audio.PlayCue(57, 1f, 0.5f);
        ui_manager[1].DestroyType(UIElementType.XP_TIMER);
    }

	/// <summary>
	/// Doubling is applied before the popup, so the popup shows the amount actually granted.
	/// flash_xp rises by 0.05 per XP and is capped at 1, so 10 XP adds 0.5 and 20 XP or more fills
	/// it.
	/// </summary>
	public void AddXP(Vector2 pos, int xp, bool can_double = true, bool red = true, bool silent = false)
	{
        if (can_double && xp_doubler > 0)
            xp *= 2;

        if (silent == false)
            CreateXPPopup(pos, xp, red);

        player_manager.player[0].AddXP(xp);
        flash_xp = Mathf.Min(1f, flash_xp + (xp * 0.05f));
	}

    /// <summary>
    /// Stores the popup in the parallel xp_amt, xp_tmr, xp_pos and xp_red arrays of MAX_XPS slots.
    /// A slot whose xp_amt is 0 counts as free, and the first free slot is taken. If none is free,
    /// the busy slot with the lowest xp_tmr is overwritten.
    /// </summary>
    public void CreateXPPopup(Vector2 pos, int xp, bool red)
    {
        int open_xp = -1;
        // If every busy timer is 999 or more, temp_open stays at 0 and slot 0 is reused.
        float lowest_time = 999f;
        int temp_open = 0;

        for (int i = 0; i < MAX_XPS; ++i)
        {
            if (xp_amt[i] == 0)
            {
                open_xp = i;
                break;
            }
            else
            {
                if (xp_tmr[i] < lowest_time)
                {
                    temp_open = i;
                    lowest_time = xp_tmr[i];
                }
            }
        }

        if (open_xp < 0)
        {
            open_xp = temp_open;
        }

        // Lifetime grows by 0.05 per XP. A red popup of 40 XP gets 2.5 + 2 = 4.5, and a non-red
        // one gets 4.0.
        xp_amt[open_xp] = xp;
        if (red)
            xp_tmr[open_xp] = 2.5f + (xp * 0.05f);
        else
            xp_tmr[open_xp] = 2f + (xp * 0.05f);
        xp_pos[open_xp] = pos;
        xp_red[open_xp] = red;
    }

    /// <summary>
    /// Only CHALLENGE and CRAZY have labels, and CRAZY is shown as "MODIFIERS". Any other mode
    /// gives an empty string.
    /// </summary>
    public string GetRuleModeName ()
    {
        switch (rule_mode)
        {
            case RuleMode.CHALLENGE: return "CHALLENGE";
            case RuleMode.CRAZY: return "MODIFIERS";
        }
        return string.Empty;
    }

    public string LevelTypeName ()
    {
        switch (level_type)
        {
            case LevelType.BOSS: return "BOSS BATTLE";
            case LevelType.SURVIVAL: return "SURVIVAL";
            case LevelType.CORE: return "CORE DESTROYER";
        }
        return string.Empty;
    }

    /// <summary>
    /// Level numbers up to 80 show as LEVEL n, and higher ones are numbered again from 1 as bonus
    /// levels, so 81 gives "BONUS 1". New game plus adds a trailing "+".
    /// </summary>
    public string LevelNumName()
    {
        if (level_num < 81)
            return "LEVEL " + level_num.ToString() + (new_game_plus ? "+" : string.Empty);
        else
            return "BONUS " + (level_num - 80).ToString() + (new_game_plus ? "+" : string.Empty);
    }

    /// <summary>
    /// The popup shows only on difficulty 0 or 1. death_timer is set only when CreateUIElement
    /// returns a real index rather than -1.
    /// </summary>
    public void NewControlPopup (string s, string s2 = "", string s_gp = "", float timer = 6f, float y_offset = -100f)
    {
        if (difficulty < 2)
        {
            int open = ui_manager[1].CreateUIElement(SCREEN_CENTER + Vector2.up * y_offset, 7500, UIElementType.BASIC_TEXT, s, s2, s_gp);
            if (open > -1)
            {
                ui_manager[1].ui_element[open].death_timer = timer;
            }
        }
    }

    /// <summary>
    /// Returns a fixed 640 by 360 point, whatever the screen or arena.
    /// </summary>
    public Vector2 GetCenter() // dummy function
    {
        Vector2 a = Vector2.zero;
        a.x = 640f;
        a.y = 360f;
        
        return a;
    }

    /// <summary>
    /// Clamps each axis on its own into the arena, shrunk by buffer on every side. arena_top is
    /// treated as the smaller y bound and arena_bottom as the larger.
    /// </summary>
    public Vector2 CapToArena(Vector2 pos, float buffer) // caps positions to the arena limits
	{
		Vector2 temp_pos = pos;

		if (temp_pos.x < arena_left + buffer)
			temp_pos.x = arena_left + buffer;
		else if (temp_pos.x > arena_right - buffer)
			temp_pos.x = arena_right - buffer;

		if (temp_pos.y < arena_top + buffer)
			temp_pos.y = arena_top + buffer;
		else if (temp_pos.y > arena_bottom - buffer)
			temp_pos.y = arena_bottom - buffer;

		return temp_pos;
	}

	/// <summary>
	/// Picks a uniform point inset by w horizontally and h vertically. If a player is closer than
	/// range, it retries with range cut by 5%, for example 200, then 190, then 180.5. The required
	/// distance keeps shrinking until a point is accepted.
	/// </summary>
	public Vector2 GetGoodRandomPosition (float h, float w, float range) // get a fully random position that is away from the player
	{
		Vector2 temp_pos = Vector2.zero;

		temp_pos.x = Random.Range(arena_left+w, arena_right-w);
		temp_pos.y = Random.Range(arena_top+h, arena_bottom-h);

		if (ClosestPlayerDistance(temp_pos) < range)
		{
			return GetGoodRandomPosition(h, w, range * 0.95f);
		}
		else
		{
			return temp_pos;
		}
	}

	public string GetDifficultyName()
	{
		return GetDifficultyName(difficulty);
	}

	/// <summary>
	/// Values 0 and 1 map to their own strings. Any other value, including negatives, uses entry 2.
	/// </summary>
	public string GetDifficultyName(int diff)
	{
		switch (diff)
		{
			case 0: return difficulty_string[0];
			case 1: return difficulty_string[1];
			default: return difficulty_string[2];
		}
	}

    /// <summary>
    /// Multiplies by 10 and then groups the digits in threes with commas, the same way
    /// ConvertToScore2 does. For example, 12345 becomes 123450 and is shown as "123,450". Values
    /// below 1000 after scaling, including negatives, get no separators.
    /// </summary>
    public string ConvertGoldString(long i)
    {
        string s = string.Empty;
        i *= 10;

        if (i >= 1000000000)
        {
            // Subtracting the remainder before dividing gives the leading group. For example,
            // 2,005,000,000 gives 2, and the lower groups come from the differences of remainders.
            s += ((i - (i % 1000000000)) / 1000000000).ToString();
            s += ",";
            s += PadThousandString((i % 1000000000 - i % 1000000) / 1000000);
            s += ",";
            s += PadThousandString((i % 1000000 - i % 1000) / 1000);
            s += ",";
            s += PadThousandString((i % 1000) / 1);

            return s;
        }
        else if (i >= 1000000)
        {
            s += ((i - (i % 1000000)) / 1000000).ToString();
            s += ",";
            s += PadThousandString((i % 1000000 - i % 1000) / 1000);
            s += ",";
            s += PadThousandString((i % 1000) / 1);

            return s;
        }
        else if (i >= 1000)
        {
            s += ((i - (i % 1000)) / 1000).ToString();
            s += ",";
            s += PadThousandString((i % 1000) / 1);

            return s;
        }
        else
        {
            return i.ToString();
        }
    }

	/// <summary>
	/// Same grouping as ConvertGoldString without the scaling. 1002003 becomes "1" + "," + "002" +
	/// "," + "003".
	/// </summary>
	public string ConvertToScore2 (long i)
	{
        string s = string.Empty;

        if (i >= 1000000000)
        {
            s += ((i - (i % 1000000000)) / 1000000000).ToString();
            s += ",";
			s += PadThousandString((i % 1000000000 - i % 1000000) / 1000000);
            s += ",";
			s += PadThousandString((i % 1000000 - i % 1000) / 1000);
            s += ",";
			s += PadThousandString((i % 1000) / 1);
            
            return s;
        }
		else if (i >= 1000000)
		{
            s += ((i - (i % 1000000)) / 1000000).ToString();
            s += ",";
			s += PadThousandString((i % 1000000 - i % 1000) / 1000);
            s += ",";
			s += PadThousandString((i % 1000) / 1);
            
            return s;
		}
		else if (i >= 1000)
		{
            s += ((i - (i % 1000)) / 1000).ToString();
            s += ",";
			s += PadThousandString((i % 1000) / 1);
            
            return s;
		}
		else
		{
			return i.ToString();
		}
	}

    /// <summary>
    /// Left-pads a group to three digits so inner groups keep their zeros: 5 becomes "005" and 42
    /// becomes "042". Values of 100 or more are returned unchanged.
    /// </summary>
    public string PadThousandString (long i)
    {
        if (i >= 100)
        {
            return i.ToString();
        }
        else if (i >= 10)
        {
            return "0" + i.ToString();
        }
        else
        {
            return "00" + i.ToString();
        }
    }

    // Game Initializations
    //

    public void Initialize()											 // initialize the RGame object
	{
        // Setting next_game_state as well stops the first Update from replacing GS_INIT with a
        // leftover state.
        game_state = next_game_state = GameState.GS_INIT;       // our starting state is just to create the other managers
		state_timer = 0f;									             // advancing the timer to 0 shows your game's splash screen
		slowdown_amount = 1f;
		sub_state = 0; 										             // and gets your other managers loaded

		Vector2 temp_ctl = Vector2.right * arena_left + Vector2.up * arena_top; 			// get our upper left corner
		Vector2 temp_cbr = Vector2.right * arena_right + Vector2.up * arena_bottom; 		// and our lower right corner

		// The camera is given the arena corners computed above as its bounds, then focused on the
		// arena center.
		camera.InitializeCamera(SCREEN_CENTER, SCREEN_CENTER, 				// create our camera with a default zoom value
			                    temp_ctl, temp_cbr,
			                    SCREEN_CENTER, 0.88f);

        camera.focus = ARENA_CENTER;

		level_num = 1; 													// so the first menu selection is the first level

        difficulty = 1; // default to NORMAL

		AdjustBGColor(-1); 											// starting color will be a dark blue

        PlatformDifferences();

		controls.SetControlConfigUI(C_ui_bg0, C_ui_bg1, C_ui_bg2, C_ui_fg1, C_ui_fg2, 9f, SCREEN_CENTER, SCREEN_CENTER, 16);

        PlayMusicTrack(5, false);

		MoreGames.DownloadGameList(10); // only downloads a new url every X days

        StartGameServices();
	}

    /// <summary>
    /// Tablets use a fixed touch buffer of 5. Other platforms reuse TRAIL_OFFSET, and the select
    /// buffer is TRAIL_OFFSET on every platform.
    /// </summary>
    public void PlatformDifferences()
    {
        if (UnityManager.tablet)
        {
            UI_TOUCH_BUFFER = 5f;
        }
        else
        {
            UI_TOUCH_BUFFER = RGame.TRAIL_OFFSET;
        }

        UI_SELECT_BUFFER = RGame.TRAIL_OFFSET;
    }

    // Update and all the states
    //

	public void Update()												// custom game update
	{
        // Transitions requested during the previous frame apply here. A screen that sets
        // next_game_state still finishes the current frame in its old state.
        game_state = next_game_state;		// update to any state changes

        // Caps the frame time at FRAMETIME_MINIMUM, so a long hitch is played as one capped step
        // instead of a large jump.
        FRAMETIME_ACTUAL = Mathf.Min(FRAMETIME_MINIMUM, Time.deltaTime); // any time over the minimum is seen as the minimum

        if (FRAMETIME_ACTUAL > FRAMETIME_TOO_SLOW) // flag the slowdown so anything that needs to stop grading does
        {
            slow_frametime = true;
        }
        else
        {
            slow_frametime = false;
        }


        // During unpaused gameplay with slowdown requested, time scales straight to slowdown_goal.
        // Otherwise slowdown_amount climbs 0.025 per ideal frame, using last frame's
        // FRAMETIME_RATIO. It can climb past 1 but is only applied while below 1, and the next
        // slowdown resets it to the goal anyway.
        if (slowdown && game_state == GameState.GS_GAMEPLAY && paused == false) // slow it
        {
            slowdown_amount = slowdown_goal;

            FRAMETIME_ACTUAL *= slowdown_amount;
        }
        else // speed it up
        {
            slowdown_amount += 0.025f * FRAMETIME_RATIO;

            if (slowdown_amount < 1f)
            {
                FRAMETIME_ACTUAL *= slowdown_amount;
            }
        }

        // Blends 5% of the old value with 95% of twice the slowdown depth, clamped to 0 to 1. A
        // slowdown_amount of 0.75 aims at 0.5, and 0.5 or lower saturates at 1.
        slowdown_filter = Mathf.Max(0,
                            Mathf.Min(1, 
                            (slowdown_filter * 0.05f) + ((1 - slowdown_amount) * 2f * 0.95f))); // close the filter


        // The bonus pitch rises at 0.5 per second and falls four times faster.
        if (level_type == LevelType.BONUS && sub_state == 4) // bonus pitch, only on the bonus work
        {
            bonus_pitch = Mathf.Min(1f, bonus_pitch + FRAMETIME_ACTUAL * 0.5f);
        }
        else
        {
            bonus_pitch = Mathf.Max(0f, bonus_pitch - FRAMETIME_ACTUAL * 2f);
        }

        audio.AdjustMusicFilter(slowdown_filter, bonus_pitch * 0.2f);


        // Computed after slowdown scaling, so rates elsewhere that use FRAMETIME_RATIO slow down
        // with the game.
        FRAMETIME_RATIO = FRAMETIME_ACTUAL / RGame.FRAMETIME_IDEAL;
        // Cleared every frame, so slowdown lasts only while something keeps setting the flag again
        // each frame.
        slowdown = false;

        achieve_timer = Mathf.Max(0f, achieve_timer - FRAMETIME_ACTUAL);

		input.Update(); 												// update the inputs

		UpdateMusicTrack(); 											// update the tracks

        if (game_state != GameState.GS_GAMEPLAY) // check to see if we are downloading the list of recommended games
        {
            MoreGames.CheckWWW(false);
            MoreGames.CheckNewsWWW();
        }

		switch (game_state)												// switch to the correct state
		{
			case GameState.GS_INIT: 										// our starting state, just loads the other managers
				state_timer += FRAMETIME_ACTUAL;
                main_bg_fade = Mathf.Min(1, main_bg_fade + FRAMETIME_ACTUAL);
                fade_fill = state_timer * 4f;

				// The main menu is entered with state_timer already at 0.5, not at 0.
				if (state_timer > 0.25f) 										// we run at least this amount of time before going to the main menu
				{
                    sub_state = 0;
                    state_timer = 0.5f;
                    next_game_state = GameState.GS_MAIN_MENU; 					// change game_state to main menu

                    UnityManager.DebugOut("Start-up confirmed");
				}
				break;

            case GameState.GS_OPTIONS: 										    // our options state
                OptionsMenu();
                break;

            case GameState.GS_GAMEPAD: 										    // our gamepad menu state
                ControlConfigMenu();
                break;

            case GameState.GS_MORE_GAMES: 										// our more games state
                MoreGamesUpdate();
                break;

            case GameState.GS_ACHIEVEMENTS: 										// our achievement state
				AchievementsUpdate();
                break;

			case GameState.GS_MAIN_MENU:									// our main menu
                main_bg_fade = Mathf.Min(1, main_bg_fade + FRAMETIME_ACTUAL);
				MainMenuUpdate();
				break;

            case GameState.GS_DIFFICULTY_SELECT: 										// our difficulty select state
				DifficultySelectUpdate();
                break;

            case GameState.GS_LOAD_SELECT: 										// our load select state
				LoadSelectUpdate();
                break;

            case GameState.GS_SAVE_SELECT: 										// our save select state
				SaveSelectUpdate();
                break;

            case GameState.GS_GAMEPLAY:										// our gameplay state
				GameplayUpdate();
                break;

            case GameState.GS_STORY: 										// our story state
                StoryUpdate();
                break;

			case GameState.GS_CREDITS: 										// our credits state
				CreditsUpdate();
				break;
		}

		// While paused or in gameplay sub_state 8, music and effects duck toward 0.3 and the mouse
		// is freed. In normal play the effects return to full volume and the mouse is locked.
		if (game_state == GameState.GS_GAMEPLAY)
        {				
            if (paused || sub_state == 8)							// changes the volume so you can hear the menu better
			{
				music_volume = Mathf.Max(0.3f, music_volume - FRAMETIME_ACTUAL * 3f);
                pause_volume_sfx = Mathf.Max(0.3f, pause_volume_sfx - FRAMETIME_ACTUAL * 2f);

                mouse_locked = false;
			}
			else // sfx are louder during regular play
			{
				pause_volume_sfx = Mathf.Min(1f, pause_volume_sfx + FRAMETIME_ACTUAL * 4f);
				mouse_locked = true;
			}
        } 
        else
        {
			pause_volume_sfx = Mathf.Max(0.3f, pause_volume_sfx - FRAMETIME_ACTUAL * 2f);
            mouse_locked = false;
        }
			

        // Reset every frame, so only hover detection during the next frame's updates can set it
        // again.
        mouse_menu_selection = -1; 						// say the mouse isn't hovering anywhere



        // Debug keys and screenshots are handled only when cheats is on.
        if (cheats)
        {
            #region screenshot methods
            // A second capture, with an "H" suffix, is taken one frame after the first under the
            // same name.
            if (ss_delayed) // second part of taking the screenshot, just to be safe and let the screen buffer settle
            {
                Application.CaptureScreenshot(ss_name + "H.png", 2); // save the screen shot as an hd png file
                ss_delayed = false;
            }

            if (Input.GetKeyDown (KeyCode.Space) || ss_trigger_cnt == 1) // take a screen shot, in the editor
            {
                ss_delayed = true;
                ss_name = "ss_" + Time.timeSinceLevelLoad.ToString();

                Application.CaptureScreenshot(ss_name + ".png", 2);     // save the screen shot as an hd png file
            }
            #endregion

            // Jumps straight into gameplay in a paused state with pause_version 1.
            if (Input.GetKeyDown(KeyCode.S))
            {
                next_game_state = GameState.GS_GAMEPLAY;
                sub_state = 0;
                pause_state = 0;
                pause_version = 1;
                paused = true;
            }

            if (Input.GetKeyDown(KeyCode.C)) // adjust the bg color, super quick
            {
                // Cycles the background through colors 0 to 3.
                AdjustBGColor((bg_color + 1) % 4);
            }

            if (Input.GetKeyDown(KeyCode.N)) // show the new game plus message
            {
                NewGamePlusMessage();
            }

            if (Input.GetKeyDown(KeyCode.H)) // turn off the ui for level recording purposes
            {
                hide_ui = !hide_ui;
            }

            if (Input.GetKeyDown(KeyCode.A)) // toggle the ai, for debugging
            {
                ai_off = !ai_off;
                Debug.Log("AI Off: " + ai_off.ToString());
            }

            if (Input.GetKeyDown(KeyCode.K)) // destroy all enemies
            {
                enemy_manager.DestroyAll();
            }
        }
	}


    /// <summary>
    /// In sub_state 0 it waits 0.5 s and shows the chapter card, or "THE END" when story_num is 8
    /// or more. Sub_state 1 holds the card for 4 s. Sub_state 2 waits for select, and sub_state 4
    /// fades out and leaves.
    /// </summary>
    public void StoryUpdate() 										// our story scenes
    {
        MouseSelectUpdate();

        Vector2 temp_center = SCREEN_CENTER;	// get our unaffected center point in order to anchor things easier

        state_timer += FRAMETIME_ACTUAL;

        switch (sub_state)
        {
            case 0:
                if (state_timer > 0.5f)
                {
                    if (story_num < 8)
                    {
                        AdjustBGColor(-1);
                    }

                    PlayMusicTrack(6, false);
                    menu_ui = ui_manager[1].CreateUIElement(temp_center,
                        7000, UIElementType.STORY, ((story_num < 8) ? "CHAPTER " + (story_num + 1).ToString() : "THE END") + (new_game_plus ? "+" : string.Empty), story_title[story_num]);

                    ui_manager[1].ui_element[menu_ui].tex_index = story_num;
                    
                    sub_state = 1; // no method needed        
                    state_timer = 0;
                }
                break;
            case 1:

                if (Input.GetMouseButton(0) || input.menu_select > 0 || input.menu_back > 0)
                {
                    // Holding a button adds four extra frame times, so the 4 s hold takes 0.8 s.
                    state_timer += FRAMETIME_ACTUAL * 4;
                }

                if (state_timer > 4f)
                {
                    sub_state = 2;
                    menu_selection = MenuSelectDefault(0);
                    // Clears select_up when the prompt appears, which prevents a button press held
                    // through the card from confirming it at once.
                    input.select_up = false;
                }

                break;
            case 2:
                if (input.PushedSelect(0))
                {
                    switch (menu_selection)
                    {
                        case 0:
                            sub_state = 4;
                            // Starting at 6 makes fade_fill = (t - 6) * 2 go from 0 to 1 by 6.5 s.
                            state_timer = 6f;
                            ui_manager[1].DestroyAll();
                            audio.PlayCue(27, 1f, 0f);
                            break;
                    }
                }

                break;
            case 4: 
                fade_fill = (state_timer - 6f) * 2f;

                if (state_timer > 6.5f)
                {
                    // Chapter 0 enters gameplay at sub_state 0, and chapters 1 to 7 enter at
                    // sub_state 3. The ending goes to the credits.
                    if (story_num == 0)
                    {
                        sub_state = 0;
                        next_game_state = GameState.GS_GAMEPLAY;
                    }
                    else if (story_num < 8)
                    {
                        sub_state = 3;
                        next_game_state = GameState.GS_GAMEPLAY;
                    }
                    else
                    {
                        sub_state = 0;
                        next_game_state = GameState.GS_CREDITS;
                    }
                    state_timer = 0f;
                }

                break;
        }

        // Runs after the sub_state step on every frame, whatever the sub_state.
        MenuUpdate();
    }

	/// <summary>
	/// Selection 0 returns to the main menu and selection 11 opens the game-services achievement
	/// view. Mouse hover is tracked only while the menu is active.
	/// </summary>
	public void AchievementsUpdate() 										// our achievements menu
	{
        if (sub_state == 1)
            MouseSelectUpdate();

		Vector2 temp_center = SCREEN_CENTER;	// get our unaffected center point in order to anchor things easier

		state_timer += FRAMETIME_ACTUAL;

		switch (sub_state)
		{
			case 0:
				if (state_timer > 0.5f)
				{
                    PlayMusicTrack(5, false);
					menu_ui = ui_manager[1].CreateUIElement(temp_center,
						7000, UIElementType.ACHIEVEMENT_MENU);

					sub_state = 1; // no method needed		
					menu_selection = MenuSelectDefault(0);
                    ForcePreviousAchievements();
				}
				break;
			case 1:
                ControllerMenu();
                if (input.PushedSelect(0) && menu_selection > -1)
				{
					switch (menu_selection)
					{
						case 0:
                            ui_manager[1].DestroyAll();
							sub_state = 2;
							state_timer = 0;
                            audio.PlayCue(26, 1f, 0f);
							break;
						case 11:
                            GameServices.ShowGSAchievements();
                            audio.PlayCue(22, 1f, 0f);
							break;
					}
				}

				break;
			case 2:
				// Any time at all passes this check, so the return happens on the next frame after
				// the menu closes.
				if (state_timer > 0.0f)
				{
                    next_game_state = GameState.GS_MAIN_MENU;
					sub_state = 0;
					state_timer = 0;
				}

				break;
		}

		MenuUpdate();
	}

	/// <summary>
	/// Selection 0 closes the credits, and sub_state 2 fades the screen out over 0.5 s before
	/// returning to the main menu.
	/// </summary>
	public void CreditsUpdate() 										// our credits screen
	{
        if (sub_state == 1)
            MouseSelectUpdate();

		Vector2 temp_center = SCREEN_CENTER;	// get our unaffected center point in order to anchor things easier

		state_timer += FRAMETIME_ACTUAL;

		switch (sub_state)
		{
			case 0:
				if (state_timer > 0.5f)
				{
                    PlayMusicTrack(6, false);
					menu_ui = ui_manager[1].CreateUIElement(temp_center,
						7000, UIElementType.CREDITS);

					sub_state = 1; // no method needed		
					menu_selection = MenuSelectDefault(0);
				}
				break;
			case 1:
                ControllerMenu();
                if (input.PushedSelect(0) && menu_selection > -1)
				{
					switch (menu_selection)
					{
						case 0:
                            ui_manager[1].DestroyAll();
							sub_state = 2;
							state_timer = 0;
                            audio.PlayCue(26, 1f, 0f);
							break;
					}
				}

				break;
			case 2:
                fade_fill = (state_timer) * 2f;

				if (state_timer > 0.5f)
				{
					next_game_state = GameState.GS_MAIN_MENU;
					sub_state = 0;
					state_timer = 0;
				}

				break;
		}

		MenuUpdate();
	}
    /// <summary>
    /// Sets anim_state3 to 1 on the main menu element in UI layer 1. Nothing happens when no menu
    /// is open (menu_ui is -1).
    /// </summary>
    public void FlashMenu()
    {
        if (menu_ui > -1)
        {
            ui_manager[1].ui_element[menu_ui].anim_state3 = 1f;
        }
    }

    /// <summary>
    /// Same as FlashMenu, for the pause element in UI layer 2.
    /// </summary>
    public void FlashPauseMenu()
    {
        if (pause_ui > -1)
        {
            ui_manager[2].ui_element[pause_ui].anim_state3 = 1f;
        }
    }

    /// <summary>
    /// Selections 0 to 3 open the matching game link, and 10 leaves. Sub_state 2 marks the list as
    /// used and returns to the main menu in the same frame.
    /// </summary>
    public void MoreGamesUpdate()
    {
        if (sub_state == 1)
            MouseSelectUpdate();

        Vector2 temp_center = SCREEN_CENTER;	// get our unaffected center point in order to anchor things easier

        state_timer += FRAMETIME_ACTUAL;

        switch (sub_state)
        {
            case 0:
                if (state_timer > 0.5f)
                {
                    // more_games_version is reset to 0 each time the menu opens.
                    more_games_version = 0;

                    PlayMusicTrack(5, false);
                    menu_ui = ui_manager[1].CreateUIElement(temp_center,
                        7000, UIElementType.MORE_GAMES_MENU);

                    sub_state = 1; // no method needed		
                    menu_selection = MenuSelectDefault(0);
                }

                break;
            case 1:

                ControllerMenu();
                if (input.PushedSelect(10) && menu_selection > -1)
                {
                    switch (menu_selection)
                    {
                        case 0:
                        case 1:
                        case 2:
                        case 3:
                            MoreGames.OpenGameLink(menu_selection);
                            audio.PlayCue(22, 1f, 0f);
                            break;
                        case 10:
                            ui_manager[1].DestroyAll();
                            sub_state = 2;
                            state_timer = 0;
                            audio.PlayCue(26, 1f, 0f);
                            break;
                    }
                }

                break;
            case 2:         // return to the main menu
                MoreGames.SetMoreGamesUsed();
                next_game_state = GameState.GS_MAIN_MENU;
                sub_state = 0;
                state_timer = 0;

                break;
        }

        MenuUpdate();
    }
}
}
