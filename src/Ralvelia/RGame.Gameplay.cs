/*
 * Runs one frame of gameplay as a state machine on sub_state: 0 sets up a new or loaded game, 1
 * restarts from the save slot, 2 and 3 build the next level, 4 is live play, 5 advances after an
 * exit, 6 and 8 handle death, and 7 handles beating the game. While paused is set, the world is
 * frozen and pause_version picks which menu runs instead. Helper methods open a menu by setting
 * paused, pause_version, pause_state and pause_timer. Each menu then steps itself through fade-in,
 * active and fade-out on pause_state and pause_timer, and clears paused when it closes.
 */
using UnityEngine;

using Ralvelia;

namespace Ralvelia
{
    public partial class RGame
    {
        //**************************
        //*** GAMEPLAY MECHANICS ***
        //**************************
        public void GameplayUpdate()
        {
            // Holds the index returned by CreateUIElement; the code treats -1 as no element and
            // checks for a value above -1 before indexing ui_element.
            int ui_handle = -1;
            Vector2 center = SCREEN_CENTER;

            // When unpaused, the state machine, every manager, the particles, the camera and the
            // background advance this frame. When paused, only the chosen menu, the flash and the
            // fade run. The two sorts at the end of the method run in both cases.
            if (paused == false)
            {
                MouseSelectUpdate();

                // state_timer counts seconds spent in the current sub_state; states 5 and 6 set it
                // to 0 on entry and then wait on it.
                state_timer += FRAMETIME_ACTUAL;

                switch (sub_state)
                {
                    // INIT
                    case 0:
                        audio.InitVolumeLevels();
                        fade_fill = 1.1f;
                        total_gold = 0;
                        // State 0 jumps straight to 2, so a new game runs 0, 2, 3 and then stays
                        // in 4.
                        sub_state = 2; // skip mission and mission_pause tut screens

                        if (load_data == true)
                        {
                            // new_game_plus is taken from the saved slot before
                            // InitializePlayerData and LoadFromSlot run.
                            new_game_plus = slot[save_slot].new_game_plus;
                        }

                        rule_mode = RuleMode.NORMAL;
                        player_manager.InitializePlayerData();

                        if (load_data == true)
                        {
                            LoadFromSlot(save_slot);
                        }
                        else
                        {
                            // On a fresh game, total_gold is set to starting_gold here. On a
                            // loaded game it stays at the 0 set above unless LoadFromSlot writes
                            // it.
                            completed_cur_slot = false;
                            total_gold = starting_gold;
                        }

                        break;

                    // RESTART
                    case 1:
                        ResetGameplay(true, true);
                        fade_fill = 1.1f;
                        // difficulty is captured before LoadFromSlot and written back after it, so
                        // a restart keeps the difficulty in effect now rather than any value the
                        // load stores.
                        int previous_difficulty = difficulty;
                        LoadFromSlot(save_slot);
                        difficulty = previous_difficulty;
                        sub_state = 2;
                        break;

                    // MISSION
                    case 2:
                        // pause_state is cleared so the first menu opened during the level starts
                        // at its fade-in step.
                        pause_state = 0;
                        sub_state = 3;
                        fade_fill = 1.1f;
                        break;

                    // LEVEL_INIT
                    case 3:
                        // Every flag and counter that belongs to a single level is reset here,
                        // before SpawnLevel builds the new level.
                        ResetCrazyRules();
                        fade_fill = 1.1f;
                        ResetParticles();
                        level_up_reminder = false;
                        boss_active = false;
                        opened_door = false;
                        first_trigger = false;
                        ResetWaveCounters();
                        wave_timer = 0f;
                        xp_doubler = 0f;
                        goto_type = -1;
                        camera.exit_scale = 0.5f;
                        AdjustBGColor(-1);
                        camera.ResetScale();
                        cell_manager.ResetCells();
                        spawn_manager.SpawnLevel();
                        // level_type is read from item_manager only after SpawnLevel has run; the
                        // type switch, the timer setup, the save check and MaybeShowPreLevel below
                        // all use it.
                        level_type = item_manager.FindLevelType();
                        SetLevelRuleMode();
                        AdjustBGMusic();
                        Debug.Log("Level Type: " + level_type.ToString());
                        switch (level_type)
                        {
                            // Core and boss levels start with their exits hidden. State 4 shows
                            // them again once the reactor count reaches 0 or the boss is no longer
                            // active.
                            case LevelType.CORE:
                                item_manager.MarkExitsHidden(true);
                                // State 4 opens the exits and posts the exit message once this
                                // count is 0 or less.
                                reactor_cores = blocker_manager.NumReactors();
                                reactor_complete = false;
                                ui_manager[1].CreateUIElement(center + Vector2.up * (TOP_OFFSET - 20f), 7000, UIElementType.REACTOR_POPUP);
                            break;

                            case LevelType.BOSS:
                                item_manager.MarkExitsHidden(true);
                            break;
                        }

                        ui_handle = ui_manager[1].CreateUIElement(center + Vector2.up * 100f, 7000, UIElementType.MEDIUM_TEXT, LevelNumName(), LevelTypeName());
                        if (ui_handle > -1)
                        {
                            // Bonus levels replace the text set by CreateUIElement with only the
                            // level number.
                            if (level_type == LevelType.BONUS)
                            {
                                ui_manager[1].ui_element[ui_handle].display_string = LevelNumName();
                            }

                            ui_manager[1].ui_element[ui_handle].death_timer = 4f; // discard if level is less than 4 seconds
                        }

                        // Only bonus and survival levels get a countdown element; its anim_state
                        // is the starting value and expiry is read as anim_state at or below 0. On
                        // survival it starts at 55 on difficulty 0 and at 60 on difficulty 1 or
                        // more. On bonus it starts at 35 and 30. It is created paused, and state 4
                        // unpauses it after the first second.
                        if (TimedWave() == true)
                        {
                            ui_timer = ui_manager[1].CreateUIElement(center + Vector2.up * (TOP_OFFSET - 24f), 7500, UIElementType.BONUS_TIMER);
                            if (level_type == LevelType.SURVIVAL)
                            {
                                ui_manager[1].ui_element[ui_timer].anim_state = (difficulty < 1) ? 55 : 60;
                                // Survival levels also call UpdateMaxArmor(true) on the first
                                // player.
                                player_manager.player[0].UpdateMaxArmor(true);
                            }
                            else
                            {
                                ui_manager[1].ui_element[ui_timer].anim_state = (difficulty < 1) ? 35 : 30;
                            }
                            ui_manager[1].ui_element[ui_timer].paused = true;
                        }

                        ui_gold = ui_manager[1].CreateUIElement(center, 7000, UIElementType.ITEM_HUD);

                        ResetCameraData();

                        // sub_state moves to 4 before the menu checks below. If one of them pauses
                        // the game, live play only begins ticking after that menu closes.
                        sub_state = 4;
                        wave_timer = 0f;
                        bonus_exit = false;

                        // The slot is written only when a non-bonus level starts and only after
                        // state 5 has set need_to_save. A bonus level therefore never triggers
                        // this save.
                        if (level_type != LevelType.BONUS)
                        {
                            if (need_to_save == true)
                            {
                                can_continue = true;
                                StoreToSlot(save_slot);
                                SaveToDevice();
                                need_to_save = false;
                            }
                        }

                        // State 5 clears ui_manager[1] between levels, so this check recreates the
                        // touch controls when they are missing without ever stacking a second
                        // copy.
                        if (ui_manager[1].TypeExists(UIElementType.TOUCH_CONTROLS) == false)
                        {
                            ui_manager[1].CreateUIElement(center, 8100, UIElementType.TOUCH_CONTROLS);
                        }

                        // Both calls may set pause_version, and the later write wins. For example,
                        // a new game plus at level 1 with no weapon gets 4 or 5 here, then 3 for
                        // the ability menu, then 2, so the upgrade menu is the one shown.
                        MaybeShowPreLevel();
                        MaybeUnlockFirstWeapon();

                        break;

                    //**********************
                    //*** MAIN GAME STATE ***
                    //**********************
                    case 4:
                        // wave_timer is seconds since entering state 4 (reset in state 3). It
                        // gates the timer, the boss checks and the play_time total.
                        wave_timer += FRAMETIME_ACTUAL;

                        if (TimedWave() == true && wave_timer > 1f)
                        {
                            // reduce battery drain during display of timer by pausing it until the wave officially starts
                            ui_manager[1].ui_element[ui_timer].paused = false;

                            // When the countdown runs out, the players are forced out and
                            // bonus_exit is set, so state 5 picks the next level with GetBonusExit
                            // instead of adding 1.
                            if (ui_manager[1].ui_element[ui_timer].anim_state <= 0f)
                            {
                                // time has expired
                                ui_manager[1].ui_element[ui_timer].FadeAndDie();
                                player_manager.ForceExit();
                                bonus_exit = true;

                                ui_manager[1].CreateUIElement(center, 7000, UIElementType.MEDIUM_TEXT, "COMPLETE", LevelNumName());
                            }
                        }

                        // complete special stages
                        switch (level_type)
                        {
                            case LevelType.CORE:
                                // reactor_complete makes this block run once per level, even
                                // though reactor_cores stays at or below 0 on later frames.
                                if (reactor_cores <= 0 && reactor_complete == false)
                                {
                                    reactor_complete = true;
                                    item_manager.MarkExitsHidden(false);

                                    ui_manager[1].DestroyType(UIElementType.REACTOR_POPUP);

                                    ui_handle = ui_manager[1].CreateUIElement(center + Vector2.up * (UI_BOTTOM - 40f), 8000, UIElementType.MEDIUM_TEXT, "EXIT OPENED", "ALL CORES DESTROYED");
                                    if (ui_handle > -1)
                                    {
                                        ui_manager[1].ui_element[ui_handle].death_timer = 5f; // discard if level is less than 5 seconds
                                    }

                                    audio.PlayCue(61, 1.3f, 0.2f);
                                }
                            break;

                            case LevelType.BOSS:
                                // Boss checks only start after 4 seconds of play. After that, the
                                // health bar is created once while boss_active is true, and the
                                // exits are shown once it is false.
                                if (wave_timer > 4f)
                                {
                                    if (boss_active == true)
                                    {
                                        if (ui_manager[1].TypeExists(UIElementType.BOSS_HEALTH) == false)
                                        {
                                            ui_manager[1].CreateUIElement(center + Vector2.up * (TOP_OFFSET - 20f), 8000, UIElementType.BOSS_HEALTH);
                                        }
                                    }
                                    else
                                    {
                                        // boss death
                                        item_manager.MarkExitsHidden(false);
                                    }
                                }
                            break;
                        }

                        if (enemy_manager.num_enemies <= 0)
                        {
                            // With no enemies left, a pending level-up, more than 2 upgrade points
                            // and not new game plus, the reminder fires once. level_up_reminder is
                            // set even on survival and bonus levels, where no popup is shown, so
                            // the test does not repeat there.
                            if (player_manager.player[0].xp_level_up == true && upgrade_points > 2 && level_up_reminder == false && new_game_plus == false)
                            {
                                // level up reminder
                                if (level_type != LevelType.SURVIVAL && level_type != LevelType.BONUS)
                                {
                                    NewControlPopup("PAUSE TO UPGRADE", "REMINDER", string.Empty, 6f, -100f);
                                }

                                level_up_reminder = true;
                            }
                        }

                        // Both checks run every frame. If the players exit and die on the same
                        // frame, the death check runs second, so sub_state ends at 6.
                        if (player_manager.PlayersExited() == true)
                        {
                            state_timer = 0f;
                            sub_state = 5;

                            // play_time adds whole seconds with the fraction dropped; for example,
                            // a wave_timer of 83.9 adds 83.
                            play_time += (int)wave_timer;
                        }

                        if (player_manager.Killed() == true)
                        {
                            state_timer = 0f;
                            sub_state = 6;

                            play_time += (int)wave_timer;
                        }

                        // Counts down any pending menu request set in goto_type while the level is
                        // live.
                        GotoMenu();

                    break;

                    // WAVE DONE
                    case 5:
                        // After 2 seconds fade_fill climbs from 0 toward 1, and at 3 seconds the
                        // level advances. For example, state_timer 2.5 gives fade_fill 0.5.
                        if (state_timer >= 2f)
                        {
                            fade_fill = state_timer - 2f;
                        }
                        if (state_timer >= 3f)
                        {
                            bool beat_the_game = false;
                            if (level_type != LevelType.BONUS)
                            {
                                // WaveDoneAchievements runs before level_num is advanced below, so
                                // it sees the number of the level just finished.
                                WaveDoneAchievements();
                            }
                            else
                            {
                                // completed bonus round
                                achievements.AchieveAdd(13);
                            }

                            // Level 80 ends the game. Otherwise, a timed-out bonus or survival
                            // level is routed through GetBonusExit and any other exit moves to the
                            // next number.
                            if (FinalWave() == true)
                            {
                                beat_the_game = true;
                            }
                            else // special exit location
                            {
                                if (bonus_exit == true)
                                {
                                    level_num = GetBonusExit(level_num);
                                }
                                else
                                {
                                    level_num += 1;
                                }
                            }

                            need_to_save = true;

                            state_timer = 0f;

                            // All projectiles, enemies, items and both lower UI layers are cleared
                            // before the next level or state is built.
                            projectile_manager.DestroyAll();
                            enemy_manager.DestroyAll();
                            item_manager.DestroyAll();
                            ui_manager[1].DestroyAll();
                            ui_manager[0].DestroyAll();

                            // in trial mode, go back to main menu with a 5 level limit
                            if (GameServices.IsTrialMode() && level_num > 5)
                            {
                                next_game_state = GameState.GS_MAIN_MENU;
                                sub_state = 0;

                                can_continue = true;
                                StoreToSlot(save_slot);
                                SaveToDevice();
                                ReturnToMenu();
                                need_to_save = false;

                                ui_handle = ui_manager[1].CreateUIElement(center - Vector2.up * 18f, 7500, UIElementType.MEDIUM_TEXT, "5 LEVEL LIMIT");
                                ui_manager[1].ui_element[ui_handle].death_timer = 5f;
                            }
                            else if (beat_the_game == true)
                            {
                                sub_state = 7;
                            }
                            else if (level_num % 10 == 1 && level_num < 81)
                            {
                                sub_state = 0;
                                story_num = level_num / 10;
                                next_game_state = GameState.GS_STORY;
                            }
                            else
                            {
                                // Otherwise the next frame goes straight back to level init for
                                // the new level_num.
                                sub_state = 3; // LEVEL_INIT
                            }
                        }
                    break;

                    // GAME BEATEN
                    case 7:
                        // completed_cur_slot makes a slot count toward num_completions or
                        // num_completions_ngp at most once. On new game plus, the player's xp and
                        // total_gold are also passed to AddNewScores.
                        if (completed_cur_slot == false)
                        {
                            if (new_game_plus == true)
                            {
                                num_completions_ngp++;

                                AddNewScores(player_manager.player[0].xp, total_gold);
                            }
                            else
                            {
                                num_completions++;
                            }
                        }
                        // The new game plus popup only appears the first time can_new_game_plus
                        // turns true.
                        if (can_new_game_plus == false)
                        {
                            NewGamePlusMessage();
                        }
                        can_new_game_plus = true;
                        completed_cur_slot = true;
                        ScreenFlash(0.5f);

                        // State 7 finishes in one frame. It sends play to story 8 and saves the
                        // slot with the completion flags set above.
                        next_game_state = GameState.GS_STORY; // play last transmission
                        story_num = 8;
                        sub_state = 0;
                        state_timer = 0f;

                        achievements.AchieveAdd(17);
                        StoreToSlot(save_slot);
                        SaveToDevice();

                    break;

                    // PLAYER DIED
                    case 6:
                        // After a 2 second pause, the lower UI layers are cleared and state 8
                        // hands each frame to DeathMenu.
                        if (state_timer >= 2f)
                        {
                            ResetUI();
                            ui_manager[1].DestroyAll();
                            ui_manager[0].DestroyAll();

                            center = SCREEN_CENTER;

                            pause_state = 0;

                            sub_state = 8;
                        }
                    break;

                    // DEATH_MENU
                    case 8:
                        DeathMenu();
                    break;
                }

                // ResetSoundCounts runs once per unpaused frame, before the managers update.
                ResetSoundCounts();

                //******************************
                //*** PARTICLES, GAME EFFECTS ***
                //******************************
                player_manager.Update();
                friendly_manager.Update();
                enemy_manager.Update();
                projectile_manager.Update();
                item_manager.Update();
                blocker_manager.Update();
                ui_manager[0].Update(true);
                ui_manager[1].Update(true);
                ui_manager[2].Update(true);

                // Every entry of particle_manager updates, followed by pm_ring.
                for (int i = 0; i < particle_manager.Length; i++)
                {
                    particle_manager[i].Update();
                }
                pm_ring.Update();

                camera.Update();

                BackgroundUpdate();
            }
            else
            {
                // Pausing freezes the countdown; state 4 unpauses it again on the first frame
                // after play resumes with wave_timer above 1.
                if (TimedWave() == true && ui_timer > -1)
                {
                    ui_manager[1].ui_element[ui_timer].paused = true;
                }

                // pause_version picks the menu: 1 shop, 2 upgrade, 3 ability, 4 pre-level, 5
                // pre-rules, 6 options, 7 control config, and any other value the pause menu. Each
                // menu clears paused itself when it closes.
                switch (pause_version)
                {
                    default:
                        PauseMenu();
                    break;

                    case 1:
                        ShopMenu();
                    break;

                    case 2:
                        UpgradeMenu();
                    break;

                    case 3:
                        AbilityMenu();
                    break;

                    case 4:
                        PreLevelMenu();
                    break;

                    case 5:
                        PreRulesMenu();
                    break;

                    case 6:
                        OptionsMenu();
                    break;

                    case 7:
                        ControlConfigMenu();
                    break;
                }

                FlashUpdate();

                // While paused, fade_fill falls at 2 per second, clamped to 0 to 1. For example,
                // 1.1 becomes 1 and reaches 0 after half a second.
                fade_fill = Mathf.Max(0f, Mathf.Min(1f, fade_fill - FRAMETIME_ACTUAL * 2f));
            }

            projectile_manager.SortProjectiles();
            enemy_manager.SortEnemies();
        }

        public void NewGamePlusMessage()
        {
            // Shows a new game plus popup for 6 seconds on UI layer 1.
            int ui_handle = ui_manager[1].CreateUIElement(SCREEN_CENTER, 8000, UIElementType.MEDIUM_TEXT, "NEW GAME+", "NEW MODE UNLOCKED");
            if (ui_handle > -1)
            {
                ui_manager[1].ui_element[ui_handle].death_timer = 6f; // discard if level is less than 6 seconds
            }
        }

        public void GotoMenu()
        {
            // goto_type -1 means nothing is pending. 0 unlocks the next ability, 1 opens the
            // augment menu and 2 opens the shop once goto_timer reaches 0.
            if (goto_type > -1)
            {
                goto_timer = Mathf.Max(0f, goto_timer - FRAMETIME_ACTUAL);
                if (goto_timer <= 0f)
                {
                    // At 0, the screen goes fully dark, two cues play, the chosen menu is opened,
                    // pause_timer is set to 0.1 and the request is cleared so it runs once.
                    fade_fill = 1f;

                    audio.PlayCue(60, 0.5f, -0.2f);
                    audio.PlayCue(58, 0.5f, -0.2f);

                    switch (goto_type)
                    {
                        case 0:
                            UnlockNextAbility();
                        break;

                        case 1:
                            ActivateAugmentMenu();
                        break;

                        case 2:
                            ActivateShopMenu();
                        break;
                    }

                    pause_timer = 0.1f;
                    goto_type = -1;
                }
                else if (goto_timer < 0.4f)
                {
                    // In the last 0.4 seconds fade_fill ramps up without dropping below its
                    // current value. For example, goto_timer 0.3 gives 0.2 and goto_timer 0.05
                    // gives 0.7.
                    fade_fill = Mathf.Max(0.8f - goto_timer * 2f, fade_fill);
                }

            }
        }

        public void MaybeShowPreLevel()
        {
            // New game plus levels with a non-normal rule mode get the rules menu. Otherwise only
            // boss, core and survival levels get the pre-level menu.
            if (new_game_plus == true && rule_mode != RuleMode.NORMAL)
            {
                paused = true;
                pause_version = 5; // PRERULES_MENU
                pause_state = 0;
                pause_timer = 0f;
            }
            else if (level_type == LevelType.BOSS ||
                     level_type == LevelType.CORE ||
                     level_type == LevelType.SURVIVAL)
            {
                paused = true;
                pause_version = 4; // PRELEVEL_MENU
                pause_state = 0;
                pause_timer = 0f;
            }
        }

        public void MaybeUnlockFirstWeapon()
        {
            // ngp_randomize is cleared at the start of every level and set only on new game plus
            // level 1.
            ngp_randomize = false;
            if (player_manager.player[0].weapon_current < 0)
            {
                upgrade_type_choice = 0;
                paused = true;
                pause_version = 3; // ABILITY_MENU
                pause_state = 0;
                pause_timer = 0f;
            }
            if (new_game_plus == true && level_num == 1)
            {
                DetermineRulesForLevels();
                paused = true;
                pause_version = 2; // UPGRADE_MENU
                pause_state = 0;
                pause_timer = 0f;
                ngp_randomize = true;
            }
        }

        public void UnlockNextAbility()
        {
            // Unlocks follow a fixed order, each step checking how many of one kind the player
            // owns and picking its category in upgrade_type_choice. For example, one weapon and
            // one missile gives weapon, while two of each and no power gives power. Only the first
            // four steps show a control popup.
            Player player = player_manager.player[0];

            if (player.MissileCount() < 1)
            {
                upgrade_type_choice = 1;

                // The hint text depends on opt_missile_toggle: 2 shows the move stick hint and any
                // other value shows the gamepad hint.
                NewControlPopup("MISSILE MODE", "NEW CONTROL", (opt_missile_toggle == 2) ? "RELEASE MOVE STICK" : "GAMEPAD - HOLD L1", 6f, -100f);
            }
            else if (player.WeaponCount() < 2)
            {
                upgrade_type_choice = 0;

                NewControlPopup("SWITCH WEAPON", "NEW CONTROL", "GAMEPAD - A", 6f, -100f);
            }
            else if (player.MissileCount() < 2)
            {
                upgrade_type_choice = 1;

                NewControlPopup("SWITCH MISSILE", "NEW CONTROL", "GAMEPAD - X", 6f, -100f);
            }
            else if (player.PowerCount() < 1)
            {
                upgrade_type_choice = 2;

                NewControlPopup("ACTIVATE POWER", "NEW CONTROL", "GAMEPAD - R1", 6f, -100f);
            }
            else if (player.WeaponCount() < 3)
            {
                upgrade_type_choice = 0;
            }
            else if (player.MissileCount() < 3)
            {
                upgrade_type_choice = 1;
            }
            else if (player.PowerCount() < 2)
            {
                upgrade_type_choice = 2;
            }
            else if (player.WeaponCount() < 4)
            {
                upgrade_type_choice = 0;
            }
            else if (player.PowerCount() < 3)
            {
                upgrade_type_choice = 2;
            }
            else if (player.MissileCount() < 4)
            {
                upgrade_type_choice = 1;
            }
            else if (player.PowerCount() < 4)
            {
                upgrade_type_choice = 2;
            }
            else
            {
                // Once every count is full, the method returns without opening a menu.
                return;
            }

            input.select_up = false;

            paused = true;
            pause_version = 3; // ABILITY_MENU
            pause_state = 0;
            pause_timer = 0f;
        }

        public void ResetWaveCounters()
        {
            // Per-level no-damage flag and kill count, reset from level init.
            no_damage = true;
            level_kills = 0;
        }
        
        public void WaveDoneAchievements()
        {
            achievements.AchieveAdd(14);
            // AchieveMax is given the finished level number. On difficulty 2, AchieveVariety gets
            // one less than that number.
            achievements.AchieveMax(16, level_num);

            if (difficulty == 2)
            {
                    achievements.AchieveVariety(15, level_num - 1);
            }
        }

        public bool ClearedLevel()
        {
            // A level counts as cleared only when both the item and enemy managers report cleared.
            bool cleared = true;
            if (item_manager.Cleared() == false) { cleared = false; }
            if (enemy_manager.Cleared() == false) { cleared = false; }

            return cleared;
        }

        public void ResetCameraData()
        {
            // The player center is recomputed before the camera focus is copied from it.
            player_manager.ResetCenter();
            camera.focus = player_manager.GetCenter();
        }

        /// <summary>
        /// Maps exits between main levels and bonus levels 81 to 88. Main levels 7, 13, 27, 33, 47,
        /// 56, 67 and 76 lead to 81 through 88 in order. Each bonus level returns to the level
        /// after its source; for example, 81 returns to 8 and 82 returns to 14.
        /// </summary>
        public int GetBonusExit(int wave)
        {
            switch (wave)
            {
                case 7: return 81;
                case 13: return 82;
                case 27: return 83;
                case 33: return 84;
                case 47: return 85;
                case 56: return 86;
                case 67: return 87;
                case 76: return 88;
                
                case 81: return 8;
                case 82: return 14;
                case 83: return 28;
                case 84: return 34;
                case 85: return 48;
                case 86: return 57;
                case 87: return 68;
                case 88: return 77;
            }
            
            // if not bonus surivival, then we screwed up
            if (level_type == LevelType.SURVIVAL)
            {
                return wave + 1;
            }
            else
            {
                Debug.Log("WARNING: Bonus exit destination does not exist!");
                return wave + 1;
            }
        }

        public bool ZoomedOut()
        {
            // Boss levels and levels 49 and 50 report zoomed out.
            if (BossWave() == true || level_num == 49 || level_num == 50) { return true; }

            return false;
        }

        public void MaybeFadeMusicOnExit()
        {
            // Only main levels below 81 are checked. Leaving levels 4, 5, 9 or 10 fades the music,
            // while leaving level 7 or any bonus level does not.
            if (level_num < 81)
            {
                if (level_num % 5 == 4 || level_num % 5 == 0) // about to enter a boss
                {
                    MusicFadeOut(0.5f);
                }
            }
        }

        public bool BossWave()
        {
            return (level_type == LevelType.BOSS) ? true : false;
        }

        public bool FinalWave()
        {
            // Level 80 is the last; state 5 sends it to the game-beaten state instead of
            // advancing.
            if (level_num == 80) { return true; }

            return false;
        }

        public bool TimedWave()
        {
            // Bonus and survival are the two level types with a countdown.
            return (level_type == LevelType.BONUS || level_type == LevelType.SURVIVAL) ? true : false;
        }

        public void PreRulesMenu()
        {
            // Mouse selection only runs while the menu is active, not while it fades.
            if (pause_state == 1)
            {
                MouseSelectUpdate();
            }

            Vector2 center = SCREEN_CENTER;

            // pause_timer is added to before the switch. Starting from 0, the fade-in test passes
            // on the first frame, and the -0.1 left on close delays a later open by about 0.1
            // seconds unless the opener resets it.
            pause_timer += FRAMETIME_ACTUAL;
            switch (pause_state)
            {
                // FADE_IN
                case 0:
                    if (pause_timer > 0f)
                    {
                        // The rules choices are built before the menu element is created. In state
                        // 1, the O key rebuilds them only when cheats is set.
                        CreateRulesChoices();
                        pause_ui = ui_manager[2].CreateUIElement(center, 4000, UIElementType.PRERULES_MENU);
                        pause_timer = 0f;
                        pause_state = 1;
                        menu_selection = MenuSelectDefault(0);
                        input.select_up = false;
                    }

                    ui_manager[1].Update(true);

                break;

                // ACTIVE
                case 1:
                    ControllerMenu();

                    if (cheats == true)
                    {
                        if (Input.GetKeyDown(KeyCode.O))
                        {
                            CreateRulesChoices();
                        }
                    }

                    if (input.PushedSelect(0))
                    {
                        switch (menu_selection)
                        {
                            // Only options 0 and 1 apply rules; other selections are ignored. The
                            // rules popup goes on layer 1 so it survives the layer 2 clear.
                            case 0:
                            case 1:
                                SetRulesBasedOnOption(menu_selection);
                                pause_state = 2;
                                pause_timer = 0f;

                                ui_manager[2].DestroyAll();

                                audio.PlayCue(26, 1f, 0f);

                                ui_manager[1].CreateUIElement(center + Vector2.up * (UI_BOTTOM - 20f), 4000, UIElementType.RULES_POPUP);
                            break;
                        }
                    }

                break;

                // FADE_OUT
                case 2:
                    // After 0.25 seconds of fade-out, play resumes and the menu layer is cleared.
                    if (pause_timer > 0.25f)
                    {
                        pause_timer = -0.1f;
                        pause_state = 0;
                        paused = false;

                        ui_manager[2].DestroyAll();
                    }
                break;
            }

            ui_manager[2].Update(true);
        }

        /// <summary>
        /// Pre-level menu: option 0 leads through state 3 into the shop, and option 1 closes the
        /// menu and resumes play.
        /// </summary>
        public void PreLevelMenu()
        {
            if (pause_state == 1)
            {
                MouseSelectUpdate();
            }

            Vector2 center = SCREEN_CENTER;

            pause_timer += FRAMETIME_ACTUAL;
            switch (pause_state)
            {
                // FADE_IN
                case 0:
                    if (pause_timer > 0f)
                    {
                        pause_ui = ui_manager[2].CreateUIElement(center, 4000, UIElementType.PRELEVEL_MENU);
                        pause_timer = 0f;
                        pause_state = 1;
                        menu_selection = MenuSelectDefault(0);
                        input.select_up = false;
                    }

                    ui_manager[1].Update(true);

                break;

                // ACTIVE
                case 1:
                    ControllerMenu();

                    if (input.PushedSelect(-1))
                    {
                        switch (menu_selection)
                        {
                            case 0:
                                pause_state = 3;
                                pause_timer = 0f;

                                ui_manager[2].DestroyAll();

                                audio.PlayCue(26, 1f, 0f);
                            break;

                            case 1:
                                pause_state = 2;
                                pause_timer = 0f;

                                ui_manager[2].DestroyAll();

                                audio.PlayCue(26, 1f, 0f);
                            break;
                        }
                    }

                break;

                // FADE_OUT
                case 2:
                    if (pause_timer > 0.25f)
                    {
                        pause_state = 0;
                        paused = false;

                        ui_manager[2].DestroyAll();
                    }
                break;

                // FADE_INTO_AUGMENTS
                case 3:
                    // State 3 swaps pause_version to the shop while leaving paused set, with
                    // pause_state reset so ShopMenu starts at its own fade-in.
                    if (pause_timer > 0.0125f)
                    {
                        pause_state = 0; // we need this so we don't loop
                        pause_timer = 0f;
                        micro_state = 0;
                        pause_version = 1; // SHOP_MENU
                        ui_manager[2].DestroyAll();
                    }
                break;
            }

            ui_manager[2].Update(true);
        }

        /// <summary>
        /// Shows the ability choice menu. A pick of 0 to 3 becomes upgrade_choice and is unlocked
        /// in the category that upgrade_type_choice already holds.
        /// </summary>
        public void AbilityMenu()
        {
            if (pause_state == 1)
            {
                MouseSelectUpdate();
            }

            Vector2 center = SCREEN_CENTER;

            pause_timer += FRAMETIME_ACTUAL;
            switch (pause_state)
            {
                // FADE_IN
                case 0:
                    if (pause_timer > 0f)
                    {
                        pause_ui = ui_manager[2].CreateUIElement(center, 4000, UIElementType.ABILITY_MENU);
                        pause_timer = 0f;
                        pause_state = 1;
                        menu_selection = MenuSelectDefault(0);
                        input.select_up = false;
                    }

                    ui_manager[1].Update(true);

                break;

                // ACTIVE
                case 1:
                    ControllerMenu();

                    if (input.PushedSelect(-1))
                    {
                        switch (menu_selection)
                        {
                            case 0:
                            case 1:
                            case 2:
                            case 3:
                                    // The selection becomes the index into the chosen unlocked
                                    // array, so the menu offers four slots per category.
                                    upgrade_choice = menu_selection;
                                    UnlockAbility();

                                    pause_state = 2;
                                    pause_timer = 0f;

                                    FlashPauseMenu();

                                    ui_manager[2].DestroyAll();

                                    audio.PlayCue(27, 1.2f, -0.2f);
                                    audio.PlayCue(60, 0.8f, 0.2f);

                            break;
                        }
                    }

                break;

                // FADE_OUT
                case 2:
                    if (pause_timer > 0.25f)
                    {
                        pause_state = 0;
                        paused = false;

                        ui_manager[2].DestroyAll();
                    }
                break;
            }

            ui_manager[2].Update(true);
        }

        /// <summary>
        /// Marks upgrade_choice unlocked in the category given by upgrade_type_choice. It equips
        /// the choice only when nothing in that category is current yet.
        /// </summary>
        public void UnlockAbility()
        {
            Player player = player_manager.player[0];

            switch (upgrade_type_choice)
            {
                // WEAPON
                case 0:
                    player.weapon_unlocked[upgrade_choice] = true;
                    if (player.weapon_current < 0)
                    {
                        player.weapon_current = upgrade_choice;
                        player.InitCurrentWeapon();
                    }
                    player.UpdateCanWeaponSwitch();
                break;

                // MISSILE
                case 1:
                    player.missile_unlocked[upgrade_choice] = true;
                    if (player.missile_current < 0)
                    {
                        player.missile_current = upgrade_choice;
                    }
                    player.UpdateCanMissileSwitch();
                    player.UpdateMissileMax();
                    // Missile ammo for the unlocked slot is raised to at least 25; for example, 10
                    // becomes 25 and 40 stays 40.
                    player.ammo_missiles[upgrade_choice] = Mathf.Max(25, player.ammo_missiles[upgrade_choice]);
                break;

                // POWER
                case 2:
                    player.power_unlocked[upgrade_choice] = true;
                    if (player.power_current < 0)
                    {
                        // The first power unlocked is equipped with full energy.
                        player.power_current = upgrade_choice;
                        player.power_energy = 1f;
                    }
                break;
            }
        }

        /// <summary>
        /// Opens the shop with micro_state 0. pause_state and pause_timer are left as they are.
        /// </summary>
        public void ActivateShopMenu()
        {
            paused = true;
            micro_state = 0;
            pause_version = 1; // SHOP_MENU
            input.select_up = false;
        }

        public void ActivateAugmentMenu()
        {
            // Opens the upgrade menu with augment_now set and micro_state 4.
            augment_now = true;
            paused = true;
            micro_state = 4;
            pause_version = 2; // UPGRADE_MENU
            input.select_up = false;
        }

        public void MakeGamePause()
        {
            // Pausing only works in live play. A pending level-up opens the upgrade menu instead
            // of the pause menu, and the flag is cleared so the next pause is a plain one.
            if (paused == false && sub_state == 4)
            {
                Player player = player_manager.player[0];

                ui_manager[1].DestroyType(UIElementType.BASIC_TEXT);

                audio.PlayCue(22, 1f, 0f);

                paused = true;
                pause_version = (player.xp_level_up == true) ? 2 : 0; // UPGRADE_MENU : PAUSE_MENU
                player.xp_level_up = false;
            }
        }
    }
}
