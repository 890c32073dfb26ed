/*
 * Writes the game's persistent state to a key-value store, reads it back through getters that
 * return defaults, and runs stick and gamepad menu navigation. SaveToDevice stages every progress,
 * slot, achievement, option, touch-layout and graphics value under a generated key, shows a short
 * notice and then flushes. Menu screens fill a fixed list of item positions and ids with
 * ResetSelectionList and AddToSelectionList, and MoveSelection and ValidateSelection then walk
 * that list to change menu_selection. ControlConfigMenu uses this navigation in a timed state
 * machine that captures new axis and button bindings. The class also starts platform game services
 * and re-reports completed achievements.
 */
using System;
using System.Text;
using UnityEngine;
using InControl;
using PreviewLabs;
using PlayerPrefs = PreviewLabs.PlayerPrefs;

namespace Ralvelia
{
    public partial class RGame
    {
        /// <summary>
        /// Each key is a prefix, the loop index and a suffix joined together, so slot 2's level is
        /// stored as "S2LVL" and entry 3 of its player_missiles as "S2PMA3". Any code that reads
        /// the save has to build identical keys, and renaming a key orphans the values already on
        /// the device.
        /// </summary>
        public void SaveToDevice()
        {
            LocalSetInt("G_NC_NG", num_completions);
            LocalSetInt("G_NC_NGP", num_completions_ngp);
            // best_xp, best_xp_v, best_gold and best_gold_v each need at least 3 entries.
            for (int i = 0; i < 3; i++)
            {
                LocalSetInt("B" + i.ToString() + "XP", best_xp[i]);
                LocalSetInt("B" + i.ToString() + "XPV", best_xp_v[i]);
                LocalSetInt("B" + i.ToString() + "GD", best_gold[i]);
                LocalSetInt("B" + i.ToString() + "GDV", best_gold_v[i]);
            }

            LocalSetBool("G_CONT", can_continue);
            LocalSetBool("G_NGP", can_new_game_plus);
            LocalSetBool("G_LS", level_select);
            LocalSetBool("G_LSP", level_select_plus);
            LocalSetInt("RTG_T", rate_the_game_time);
            LocalSetBool("RTG_D", rate_the_game_done);
            LocalSetInt("G_TIME", play_time);

            // slot needs 5 non-null entries, and the arrays inside each entry are read at the
            // fixed sizes below.
            for (int i = 0; i < 5; i++)
            {
                LocalSetBool("S" + i.ToString() + "NWGP", slot[i].new_game_plus);
                LocalSetBool("S" + i.ToString() + "CMP", slot[i].completed);
                LocalSetBool("S" + i.ToString() + "NGP", slot[i].second_half);
                LocalSetInt("S" + i.ToString() + "DIF", slot[i].difficulty);
                LocalSetInt("S" + i.ToString() + "LVL", slot[i].level);
                LocalSetInt("S" + i.ToString() + "GOLD", slot[i].total_gold);
                LocalSetInt("S" + i.ToString() + "UP", slot[i].upgrade_points);
                LocalSetInt("S" + i.ToString() + "PXP", slot[i].player_xp);
                LocalSetInt("S" + i.ToString() + "PSL", slot[i].player_ship_level);
                LocalSetInt("S" + i.ToString() + "PDRN", slot[i].player_drones);
                LocalSetInt("S" + i.ToString() + "PKY", slot[i].player_keys);
                LocalSetInt("S" + i.ToString() + "PWP", slot[i].player_weapon);
                LocalSetInt("S" + i.ToString() + "PMS", slot[i].player_missile);
                LocalSetInt("S" + i.ToString() + "PPW", slot[i].player_power);
                LocalSetFloat("S" + i.ToString() + "PPA", slot[i].player_armor);
                LocalSetFloat("S" + i.ToString() + "PPE", slot[i].player_energy);
                LocalSetBool("S" + i.ToString() + "PEA", slot[i].player_extra_augment);

                // Indices 0 to 3 match the 4-entry arrays that Stats allocates.
                for (int j = 0; j < 4; j++)
                {
                    LocalSetInt("S" + i.ToString() + "PMA" + j.ToString(), slot[i].player_missiles[j]);
                    LocalSetInt("S" + i.ToString() + "PUW" + j.ToString(), slot[i].pu_weapons[j]);
                    LocalSetInt("S" + i.ToString() + "PUM" + j.ToString(), slot[i].pu_missiles[j]);
                    LocalSetInt("S" + i.ToString() + "PUP" + j.ToString(), slot[i].pu_powers[j]);
                    LocalSetInt("S" + i.ToString() + "PAUG" + j.ToString(), slot[i].player_augments[j]);
                    LocalSetBool("S" + i.ToString() + "SPW" + j.ToString(), slot[i].super_weapons[j]);
                    LocalSetBool("S" + i.ToString() + "UNW" + j.ToString(), slot[i].unlock_weapons[j]);
                    LocalSetBool("S" + i.ToString() + "UNM" + j.ToString(), slot[i].unlock_missiles[j]);
                    LocalSetBool("S" + i.ToString() + "UNP" + j.ToString(), slot[i].unlock_powers[j]);
                }

                // This writes 100 keys per slot, 500 across the 5 slots, so ngp_rules must hold at
                // least 100 entries.
                for (int j = 0; j < 100; j++)
                    LocalSetInt("S" + i.ToString() + "R" + j.ToString(), slot[i].ngp_rules[j]);
            }

            // The bound is fixed at 18, so achieve_value and achieve_complete must hold at least
            // 18 entries. The values are saved as long.
            for (int i = 0; i < 18; i++)
            {
                LocalSetLong("AV" + i.ToString(), achievements.achieve_value[i]);
                LocalSetBool("AC" + i.ToString(), achievements.achieve_complete[i]);
            }

            // Unlike the loop above, this one follows the array's own length, so the number of AVV
            // keys changes whenever that array is resized.
            for (int i = 0; i < achievements.variety_level_volcanic.Length; i++)
                LocalSetBool("AVV" + i.ToString(), achievements.variety_level_volcanic[i]);

            LocalSetBool("O_MUS", option_music);
            LocalSetBool("O_SFX", option_sfx);
            LocalSetInt("O_VMUS", option_volume_music);
            LocalSetInt("O_VSFX", option_volume_sfx);
            LocalSetInt("O_BRGHT", option_brightness);
            LocalSetInt("OCMT2", opt_missile_toggle);
            LocalSetInt("OCS", opt_vc_size);
            LocalSetBool("OCF", opt_vc_flip);
            LocalSetBool("OCSB", opt_swap_buttons);

            // The count comes from opt_vc_offset, but the saved values are the live touch_button
            // positions. touch_button must therefore have at least opt_vc_offset.Length entries.
            for (int i = 0; i < opt_vc_offset.Length; i++)
            {
                LocalSetFloat("OCOX" + i.ToString(), input.touch_button[i].pos.x);
                LocalSetFloat("OCOY" + i.ToString(), input.touch_button[i].pos.y);
            }
            
            LocalSetInt("ITEX", UnityManager.itexture);
            LocalSetInt("ITEXUI", UnityManager.itexture_ui);
            LocalSetInt("IPART", UnityManager.iparticles);
            LocalSetInt("IRING", UnityManager.irings);
            LocalSetInt("IGLOW", UnityManager.iglows);

            // The notice goes to ui_manager[1]. A negative index means no element was created, and
            // saving then goes on without the notice.
            int saveIndex = ui_manager[1].CreateUIElement(SCREEN_CENTER + Vector2.up * (TOP_OFFSET - 5f), 7500, UIElementType.BASIC_TEXT, "SAVING...");

            if (saveIndex > -1)
            {
                ui_manager[1].ui_element[saveIndex].alpha = 1f;
                ui_manager[1].ui_element[saveIndex].death_timer = 1.5f;
            }

            // This runs after every Set call, so the whole batch staged above is committed
            // together.
            LocalFlush();
        }

        public void LocalFlush()
        {
            PlayerPrefs.Flush();
        }

        /// <summary>
        /// Each typed getter checks HasKey first and returns default_value for a missing key, so
        /// the caller supplies the value a fresh install starts with.
        /// </summary>
        public long LocalGetLong(string s, long default_value)
        {
            if (PlayerPrefs.HasKey(s))
                return PlayerPrefs.GetLong(s);

            return default_value;
        }

        public int LocalGetInt(string s, int default_value)
        {
            if (PlayerPrefs.HasKey(s))
                return PlayerPrefs.GetInt(s);

            return default_value;
        }

        public float LocalGetFloat(string s, float default_value)
        {
            if (PlayerPrefs.HasKey(s))
                return PlayerPrefs.GetFloat(s);

            return default_value;
        }

        /// <summary>
        /// Unlike the other getters, this one leaves the missing-key case to the library's own
        /// GetString overload that takes a default.
        /// </summary>
        public string LocalGetString(string s, string default_value)
        {
            return PlayerPrefs.GetString(s, default_value);
        }

        public bool LocalGetBool(string s, bool default_value)
        {
            if (PlayerPrefs.HasKey(s))
                return PlayerPrefs.GetBool(s);
            else
                return default_value;
        }

        /// <summary>
        /// The setters forward straight to PreviewLabs PlayerPrefs. SaveToDevice ends with
        /// LocalFlush so that its writes are committed.
        /// </summary>
        public void LocalSetLong(string s, long new_value)
        {
            PlayerPrefs.SetLong(s, new_value);
        }

        public void LocalSetInt(string s, int new_value)
        {
            PlayerPrefs.SetInt(s, new_value);
        }

        public void LocalSetFloat(string s, float new_value)
        {
            PlayerPrefs.SetFloat(s, new_value);
        }

        public void LocalSetString(string s, string new_value)
        {
            PlayerPrefs.SetString(s, new_value);
        }

        public void LocalSetBool(string s, bool new_value)
        {
            PlayerPrefs.SetBool(s, new_value);
        }

        /// <summary>
        /// Allocates room for 32 entries. AddToSelectionList does no bounds check, so no more than
        /// 32 items may be added between resets.
        /// </summary>
        public void InitSelectionList()
        {
            sl_num = 0;
            sl_pos = new Vector2[32];
            sl_menu_select = new int[32];
        }

        /// <summary>
        /// Only the count is cleared, and the old array contents are overwritten by the next adds.
        /// </summary>
        public void ResetSelectionList()
        {
            sl_num = 0;
        }

        /// <summary>
        /// Appends to two parallel arrays: sl_pos holds an item's screen position, and
        /// sl_menu_select holds the menu_selection value that choosing the item produces.
        /// </summary>
        public void AddToSelectionList(Vector2 pos, int sel)
        {
            sl_pos[sl_num] = pos;
            sl_menu_select[sl_num] = sel;
            sl_num++;
        }

        /// <summary>
        /// If menu_selection matches no listed item's id, the selection jumps to a listed item by
        /// searching upward from far below.
        /// </summary>
        public void ValidateSelection()
        {
            bool selection_valid = false;

            for (int index = 0; index < sl_num; index++)
            {
                if (sl_menu_select[index] == menu_selection)
                    selection_valid = true;
            }

            if (!selection_valid)
            {
                // When the previous position is valid, a start point of (0, -1000) puts every
                // entry roughly straight above. The search then picks the entry with the smallest
                // weighted distance, usually the one with the lowest y. When sl_prev_valid is
                // false, MoveSelection replaces this start point itself.
                sl_prev_pos = -Vector2.up * 1000f;
                MoveSelection(Vector2.up);
            }
        }

        /// <summary>
        /// Picks the listed item that lies best in direction dir from sl_prev_pos, scoring each by
        /// distance and alignment, then updates menu_selection and sl_prev_pos. If no item
        /// qualifies, the selection stays as it is.
        /// </summary>
        public void MoveSelection(Vector2 dir)
        {
            float min_dist = 999999f;
            int min_index = -1;
            float sq_dist;
            Vector2 v;
            float dot;

            // Without a valid previous position, the start point is rebuilt. A negative selection
            // becomes item 0 and the call ends without moving. Otherwise the start is the current
            // item's listed position, or the origin if the item is not listed.
            if (!sl_prev_valid)
            {
                bool moved = false;

                if (menu_selection < 0)
                {
                    menu_selection = 0;
                    moved = true;
                    sl_prev_valid = true;
                }

                sl_prev_pos = Vector2.zero;

                for (int index = 0; index < sl_num; index++)
                {
                    if (sl_menu_select[index] == menu_selection)
                        sl_prev_pos = sl_pos[index];
                }

                if (moved)
                    return;
            }

            for (int index = 0; index < sl_num; index++)
            {
                // Horizontal gaps are shrunk to 35% and capped at 80, so vertical distance
                // dominates both the filtering and the scoring.
                v = sl_pos[index] - sl_prev_pos;
                v.x *= 0.35f;
                v.x = Mathf.Clamp(v.x, -80f, 80f);
                sq_dist = v.sqrMagnitude;
                // Unity's Normalize leaves a zero vector at zero. The entry at the start point
                // therefore gets a dot of 0 and is never picked again.
                v.Normalize();
                dot = Vector2.Dot(v, dir);

                // Only entries within about 72 degrees of dir (a cosine above 0.3) are candidates.
                if (dot > 0.300f)
                {
                    // Better-aligned entries have their squared distance reduced more, by up to
                    // eight times at dot 1. Example moving up: an entry at (0,100) scores 10000 /
                    // 8 = 1250. An entry at (200,50) becomes (70,50) after scaling, with sq 7400,
                    // dot about 0.58 and divisor about 2.37, so it scores about 3116 and the
                    // straight one wins.
                    sq_dist /= 1 + dot * dot * dot * 7f;

                    if (sq_dist < min_dist)
                    {
                        min_dist = sq_dist;
                        min_index = index;
                    }
                }
            }

            // min_dist starts at 999999, so a candidate scoring that much or more is never chosen.
            if (min_index > -1)
            {
                sl_prev_pos = sl_pos[min_index];
                menu_selection = sl_menu_select[min_index];
                sl_prev_valid = true;
            }
        }

        /// <summary>
        /// Runs one frame of stick or gamepad navigation and plays an audio cue only when stick
        /// movement actually changed the selection.
        /// </summary>
        public void ControllerMenu()
        {
            int previous_menu_selection = menu_selection;
            bool button_input = false;

            // Movement happens only when stick_menu_frames is exactly 1. On other frames with a
            // gamepad in use, the selection is revalidated instead, and any change made that way
            // stays silent.
            if (input.stick_menu_frames == 1)
            {
                MoveSelection(input.stick_menu.normalized);
            }
            else if (input.use_gamepad)
            {
                ValidateSelection();
                button_input = true;
            }

            if (menu_selection != previous_menu_selection && !button_input)
                audio.PlayCue(25, 1f, 0f);
        }

        /// <summary>
        /// Clears sl_prev_valid so the next MoveSelection anchors on whatever selection this call
        /// sets. Returns -1 in mouse mode and def otherwise.
        /// </summary>
        public int MenuSelectDefault(int def = -1)
        {
            input.select_up = false;
            sl_prev_valid = false;

            if (menu_use_mouse)
                return -1;
            
            return def;
        }

        public void PlayMenuSelect()
        {
            audio.PlayCue(27, 1f, 0f);
        }

        /// <summary>
        /// The state machine is driven by pause_state and pause_timer. State 0 waits until the
        /// timer passes 0.25 and then opens the config view. State 1 handles browsing and capture.
        /// State 2 waits another 0.25 before leaving and saving the bindings.
        /// </summary>
        public void ControlConfigMenu()
        {
            MouseSelectUpdate();
            pause_timer += FRAMETIME_ACTUAL;

            switch (pause_state)
            {
                case 0:

                    if (pause_timer > 0.25)
                    {
                        cc_on = true;
                        pause_state = 1;
                        controls.select_state = 0;
                        menu_selection = MenuSelectDefault(0);
                    }

                    break;
                case 1:

                    // select_state 0 browses the item list, 1 waits for an axis to bind to
                    // selected_control, and 2 waits for a button.
                    switch (controls.select_state)
                    {
                        case 0:

                            ControllerMenu();

                            if (input.PushedSelect(9))
                            {
                                // Items 0 to 3 start axis capture and items 4 to 7 start button
                                // capture. menu_selection is set to -1 during capture, and
                                // selected_control remembers which item to bind and to reselect
                                // afterwards.
                                switch (menu_selection)
                                {
                                    case 0:
                                    case 1:
                                    case 2:
                                    case 3:
                                        controls.select_state = 1;
                                        selected_control = menu_selection;
                                        menu_selection = -1;
                                        PlayMenuSelect();
                                        break;
                                    case 100:
                                    case 101:
                                    case 102:
                                    case 103:
                                        // Items 100 to 103 toggle invert flags 0 to 3.
                                        controls.input_invert[(menu_selection - 100)] = !controls.input_invert[(menu_selection - 100)];
                                        PlayMenuSelect();
                                        break;
                                    case 4:
                                    case 5:
                                    case 6:
                                    case 7:
                                        controls.select_state = 2;
                                        selected_control = menu_selection;
                                        menu_selection = -1;
                                        PlayMenuSelect();
                                        break;
                                    case 8:
                                        controls.ResetControls();
                                        controls.UpdateCachedInputControls();
                                        PlayMenuSelect();
                                        break;
                                    case 9:
                                        PlayMenuSelect();
                                        // Item 9 exits. pause_state 2 restarts the wait, and
                                        // setting cc_on to false lets DrawCC fade the view out.
                                        pause_state = 2;
                                        pause_timer = 0f;
                                        cc_on = false;
                                        break;
                                }
                            }

                            break;
                        case 1:

                            // InputControlType.Count is treated as nothing detected. Any other
                            // value is bound at once, and browsing resumes on the rebound item.
                            InputControlType detected = controls.DetectAxisType();

                            if (detected != InputControlType.Count)
                            {
                                controls.SetAxis(selected_control, detected);
                                PlayMenuSelect();
                                menu_selection = MenuSelectDefault(selected_control);
                                controls.select_state = 0;
                            }
                            else if (input.PushedSelect(10))
                            {
                                switch (menu_selection)
                                {
                                    // Item 10 cancels capture and leaves the binding unchanged.
                                    case 10:
                                        PlayMenuSelect();
                                        menu_selection = MenuSelectDefault(selected_control);
                                        controls.select_state = 0;
                                        break;
                                }
                            }

                            break;
                        case 2:

                            // Button capture mirrors the axis case above, using DetectButtonType
                            // and SetButton.
                            detected = controls.DetectButtonType();

                            if (detected != InputControlType.Count)
                            {
                                controls.SetButton(selected_control, detected);
                                PlayMenuSelect();
                                menu_selection = MenuSelectDefault(selected_control);
                                controls.select_state = 0;
                            }
                            else if (input.PushedSelect(10))
                            {
                                switch (menu_selection)
                                {
                                    case 10:
                                        PlayMenuSelect();
                                        menu_selection = MenuSelectDefault(selected_control);
                                        controls.select_state = 0;
                                        break;
                                }
                            }

                            break;
                    }

                    break;
                case 2:

                    if (pause_timer > 0.25)
                    {
                        // An in-game session returns through pause_version and a title-screen
                        // session through next_game_state. Either way the state machine is rearmed
                        // and the bindings are saved.
                        if (options_ingame)
                            pause_version = 6;
                        else
                            next_game_state = GameState.GS_OPTIONS;

                        pause_state = 0;
                        pause_timer = 0f;
                        controls.SaveControlData();
                    }

                    break;
            }

            // The UI layer is updated every frame in every state: ui_manager[2] during a game, and
            // MenuUpdate otherwise.
            if (options_ingame)
                ui_manager[2].Update(true);
            else
                MenuUpdate();
        }

        /// <summary>
        /// cc_fade moves by 4 times FRAMETIME_ACTUAL per frame, toward 1 while cc_on is set and
        /// toward 0 otherwise. A full fade therefore spans 0.25 of accumulated frame time, the same
        /// span as the state-machine waits. Below 0.01 nothing is drawn.
        /// </summary>
        public void DrawCC()
        {
            if (cc_on)
                cc_fade = Mathf.Min(cc_fade + FRAMETIME_ACTUAL * 4f, 1f);
            else
                cc_fade = Mathf.Max(cc_fade - FRAMETIME_ACTUAL * 4f, 0f);

            if (cc_fade > 0.01)
                controls.DrawControlConfig(cc_fade);
        }

        /// <summary>
        /// iOS and Amazon both register no achievement names and use the iOS leaderboard names,
        /// while Google registers its own lists. Any other platform starts nothing. In each case
        /// achievements and leaderboards are set up before InitGameServices.
        /// </summary>
        public void StartGameServices()
        {
            switch (GameServices.platform)
            {
                case GamePlatform.IOS:

                    GameServices.InitAchievements(null);
                    GameServices.InitLeaderboards(ios_lb_names);

                    GameServices.InitGameServices();

                    break;

                case GamePlatform.GOOGLE:

                    GameServices.InitAchievements(google_ach_names);
                    GameServices.InitLeaderboards(google_lb_names);

                    GameServices.InitGameServices();

                    break;

                case GamePlatform.AMAZON:

                    GameServices.InitAchievements(null);
                    GameServices.InitLeaderboards(ios_lb_names);

                    GameServices.InitGameServices();

                    break;
            }
        }

        /// <summary>
        /// Re-reports each locally completed achievement among indices 0 to 17, passing the local
        /// index unchanged to the service.
        /// </summary>
        public void ForcePreviousAchievements()
        {
            for (int i = 0; i < 18; i++)
            {
                if (achievements.achieve_complete[i])
                    GameServices.SetAchievementComplete(i);
            }
        }

        /// <summary>
        /// An integer rectangle given by its left and top edges plus its width and height.
        /// </summary>
        public struct AtlasCoord
        {
            public int left;
            public int top;
            public int width;
            public int height;
        }
    }
}
