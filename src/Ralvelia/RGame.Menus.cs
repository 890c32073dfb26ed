/*
 * Runs the per-frame state machines for the options, main, load, save and difficulty menus, each
 * driven by a state counter (pause_state plus micro_state for options, sub_state for the rest) and
 * a timer advanced by FRAMETIME_ACTUAL. Each update first copies pointer hover into menu_selection
 * through MouseSelectUpdate, waits before creating its UI element, then reacts to a select press
 * by changing shared fields and setting next_game_state. Menus hand over by setting
 * next_game_state with sub_state and state_timer reset to zero, so the next menu starts again at
 * its creation step. Each update ends with MenuUpdate, or only UI manager 2 for in-game options.
 * Helpers cycle texture settings, copy the five save slots between local and cloud, and clear
 * gameplay managers and particles.
 */
using UnityEngine;
using System.Xml.Serialization;

namespace Ralvelia
{
	public partial class RGame
	{
		/// <summary>
		/// pause_state 0 builds the options UI, 1 handles input by micro_state (0 main, 1 controls,
		/// 2 touch button layout, 3 textures), and 2 closes the menu. The caller must set
		/// pause_state, micro_state and pause_timer before the first call, as the main menu's case
		/// 4 does.
		/// </summary>
		public void OptionsMenu()
		{
			MouseSelectUpdate();
			Vector2 center = SCREEN_CENTER;
			pause_timer += FRAMETIME_ACTUAL;
			
			switch(pause_state)
			{
			case 0:
				// Entered from the main menu, pause_timer starts at -0.5, so the UI appears after
				// half a second. When the timer starts at 0, the UI is created on the next frame.
				if(pause_timer > 0)
				{
					pause_ui = ui_manager[2].CreateUIElement(center, 4000, UIElementType.OPTIONS_MENU);
					pause_state = 1;

					menu_selection = MenuSelectDefault(0);
				}
				break;
			case 1:
				ControllerMenu();
				
				switch(micro_state)
				{
				case 0: // main
					
					if(input.PushedSelect(10))
					{
						switch(menu_selection)
						{
						case 0:
							// Each of these settings cycles through 0..4 and wraps: a value of 4
							// becomes 5 % 5 = 0.
							option_volume_sfx = (option_volume_sfx + 1) % 5;
							ResetSound();
							audio.PlayCue(27, 1, 0);
							break;
						case 1:
							option_volume_music = (option_volume_music + 1) % 5;
							ResetSound();
							// The current track is replayed only when the new level is 0 or 1,
							// that is, right after wrapping from 4 or stepping up from 0.
							if(option_volume_music <= 1)
							{
								audio.PlayCurrentTrack();
							}
							audio.PlayCue(27, 1, 0);
							break;
						case 2:
							option_brightness = (option_brightness + 1) % 5;
							// Brightness recalculates the background colours first, and
							// AdjustBGColor(-1) is then applied to that new set.
							UpdateBGColors();
							AdjustBGColor(-1);
							audio.PlayCue(27, 1, 0);
							break;
						// Item 3 opens the texture submenu (micro_state 3) and item 4 opens
						// controls (micro_state 1). Their back buttons restore selection 3 and 4
						// so the cursor returns to the entry that opened them.
						case 3: // sub
							audio.PlayCue(26, 1, 0);
							FlashPauseMenu();
							micro_state = 3;
							menu_selection = MenuSelectDefault(0);
							break;
						case 4: // sub
							audio.PlayCue(26, 1, 0);
							FlashPauseMenu();
							micro_state = 1;
							menu_selection = MenuSelectDefault(0);
							break;
						// Closing from inside a game hands control back through pause_version 7.
						// Opened from the main menu, it switches to GS_GAMEPAD instead. Resetting
						// pause_state and pause_timer to 0 means a later reopen builds a fresh UI
						// on its next frame.
						case 5:
							audio.PlayCue(26, 1, 0);
							ui_manager[2].DestroyAll();
							FlashPauseMenu();
							
							pause_state = 0;
							pause_timer = 0;

							if(options_ingame)
							{
								pause_version = 7;
							}
							else
							{
								next_game_state = GameState.GS_GAMEPAD;
							}
							break;
						// This clears the UI now but leaves the rest of the teardown to
						// pause_state 2 on the following frames, timed from pause_timer reset to
						// 0.
						case 10:
							ui_manager[2].DestroyAll();
							pause_state = 2;
							pause_timer = 0;
							audio.PlayCue(26, 1, 0);
							break;
						}
					}
					break;
				case 3: // textures
					if(input.PushedSelect(10))
					{
						switch(menu_selection)
						{
						case 0:
							// NextTexture wraps past TEXTURE_MAX back to TEXTURE_MIN. Unused
							// assets are unloaded after the textures are swapped, so the old set
							// can be released.
							UnityManager.itexture = NextTexture(UnityManager.itexture);
							game_manager.SetGameTextures();
							Resources.UnloadUnusedAssets();
							audio.PlayCue(27, 1, 0);
							break;
						case 1:
							UnityManager.itexture_ui = NextTextureUI(UnityManager.itexture_ui);
							game_manager.SetUITextures();
							Resources.UnloadUnusedAssets();
							audio.PlayCue(27, 1, 0);
							break;
						case 2:
							// Particle detail cycles through 0..3. Managers 0 to 10 are refreshed,
							// so particle_manager must hold at least 11 entries.
							UnityManager.iparticles = (UnityManager.iparticles + 1) % 4;
							for(int i = 0; i < 11; i++)
							{
								particle_manager[i].UpdateParticlesHi();
							}
							audio.PlayCue(27, 1, 0);
							break;
						case 3:
							// Rings cycle through 0..2, and glows flip between 0 and 1.
							UnityManager.irings = (UnityManager.irings + 1) % 3;
							audio.PlayCue(27, 1, 0);
							break;
						case 4:
							UnityManager.iglows = (UnityManager.iglows + 1) % 2;
							audio.PlayCue(27, 1, 0);
							break;
						case 10: // back
							audio.PlayCue(26, 1, 0);
							FlashPauseMenu();
							micro_state = 0;
							menu_selection = MenuSelectDefault(3);
							break;
						}
					}
					break;
				case 1: // controls
					if(input.PushedSelect(10))
					{
						switch(menu_selection)
						{
						case 0:
							// The missile option cycles through 0..4. Case 4 below forces it to 1
							// whenever button swapping is turned on.
							opt_missile_toggle = (opt_missile_toggle + 1) % 5;
							audio.PlayCue(27, 1, 0);
							break;
						case 1:
							opt_vc_size = (opt_vc_size + 1) % 3;
							audio.PlayCue(27, 1, 0);
							break;
						case 2:
							// The touch buttons are mirrored together with the flag, so their
							// on-screen positions stay in step with opt_vc_flip.
							opt_vc_flip = !opt_vc_flip;
							input.FlipTouchButtons();
							audio.PlayCue(27, 1, 0);
							break;
						case 3: // sub
							audio.PlayCue(26, 1, 0);
							FlashPauseMenu();
							micro_state = 2;
							menu_selection = MenuSelectDefault(10);
							break;
						case 4:
							// Turning the swap off leaves opt_missile_toggle as it was. Only
							// turning it on overrides it.
							opt_swap_buttons = !opt_swap_buttons;
							if(opt_swap_buttons)
							{
								opt_missile_toggle = 1; // TAP
							}
							audio.PlayCue(27, 1, 0);
							break;
						case 10: // back
							audio.PlayCue(26, 1, 0);
							FlashPauseMenu();
							micro_state = 0;
							menu_selection = MenuSelectDefault(4);
							break;
						}
					}
					break;
				case 2: // controls/vc
					// A button is dragged only with exactly one touch, no menu item under the
					// finger (menu_selection < 0), and the touch above Y = -60 in input
					// coordinates. Touches left of X = 0 move the nearest left-side button, and
					// the rest move the nearest right-side one.
					if(input.touch_frames_any > 0 && Input.touchCount == 1 && menu_selection < 0 && input.GameToInputY(input.unity_touch_pos[0].y) > -60)
					{
						if(input.GameToInputX(input.unity_touch_pos[0].x) < 0)
						{
							// 400 acts as the grab radius: a button 400 or more units from the
							// finger is never picked, and target stays -1.
							float best = 400;
							int target = -1;
							for(int i = 0; i < 6; i++)
							{
								if(input.touch_button[i].left_side)
								{
									float dist = (input.touch_button[i].pos - input.GameToInputVec(input.touch_posL)).magnitude;
									if(dist < best)
									{
										target = i;
										best = dist;
									}
								}
							}
							
							if(target > -1)
							{
								// Each frame the button moves 4% of the way toward the finger. For
								// example, a button at x = 100 with the finger at x = 200 moves to
								// 104. The clamped result is stored in opt_vc_offset so the saved
								// layout matches what is drawn.
								input.touch_button[target].pos = input.touch_button[target].pos * 0.96f + input.GameToInputVec(input.touch_posL) * 0.04f;
								input.LimitTouchButton(target);
								input.touch_button[target].flash = 1;
								opt_vc_offset[target] = input.touch_button[target].pos;
							}
						}
						else
						{
							float best = 400;
							int target = -1;
							for(int i = 0; i < 6; i++)
							{
								if(!input.touch_button[i].left_side)
								{
									float dist = (input.touch_button[i].pos - input.GameToInputVec(input.touch_posR)).magnitude;
									if(dist < best)
									{
										target = i;
										best = dist;
									}
								}
							}
							
							if(target > -1)
							{
								input.touch_button[target].pos = input.touch_button[target].pos * 0.96f + input.GameToInputVec(input.touch_posR) * 0.04f;
								input.LimitTouchButton(target);
								input.touch_button[target].flash = 1;
								opt_vc_offset[target] = input.touch_button[target].pos;
							}
						}
					}
					
					// Flash decays by 3 per second and stops at 0, so a flash of 1 fades about a
					// third of a second after dragging stops.
					for(int i = 0; i < 6; i++)
					{
						input.touch_button[i].flash = Mathf.Max(0, input.touch_button[i].flash - FRAMETIME_ACTUAL * 3);
					}
					
					if(input.PushedSelect(10))
					{
						switch(menu_selection)
						{
						case 0:
							
							// Reset rebuilds the default button positions, then copies all six
							// into opt_vc_offset so the saved option matches them.
							input.InitTouchPositions(false);
							for(int i = 0; i < 6; i++)
							{
								opt_vc_offset[i] = input.touch_button[i].pos;
							}
							audio.PlayCue(27, 1, 0);
							break;
						case 10: // back
							audio.PlayCue(26, 1, 0);
							FlashPauseMenu();
							micro_state = 1;
							menu_selection = MenuSelectDefault(5);
							break;
						}
					}
					break;
				}
				break;
			// In a game, teardown waits until pause_timer passes 0.0125 after item 10 reset it,
			// then clears micro_state and pause_version. From the main menu it returns at once and
			// saves settings to the device.
			case 2: // menu fizzle (sub option)
				if(options_ingame)
				{
					if(pause_timer > 0.0125f)
					{
						micro_state = 0;
						
						pause_state = 0;
						pause_version = 0;
						
						ui_manager[2].DestroyAll();
					}
				}
				else
				{
					next_game_state = GameState.GS_MAIN_MENU;
					sub_state = 0;
					state_timer = 0;
					SaveToDevice();
				}
				break;
			}
			
			// In a game only the options layer is updated here. From the main menu the whole menu
			// scene, including background and particles, keeps updating.
			if(options_ingame)
			{
				ui_manager[2].Update(true);
			}
			else
			{
				MenuUpdate();
			}
		}
		
		/// <summary>
		/// Returns i + 1, or TEXTURE_MIN when that passes TEXTURE_MAX; passing TEXTURE_MAX itself
		/// returns TEXTURE_MIN.
		/// </summary>
		public int NextTexture(int i)
		{
			i++;
			if(i > UnityManager.TEXTURE_MAX)
			{
				return UnityManager.TEXTURE_MIN;
			}
			else
			{
				return i;
			}
		}
		
		/// <summary>
		/// Same stepping as NextTexture, but the upper bound is TEXTURE_MAX_UI while the wrap
		/// target is still TEXTURE_MIN.
		/// </summary>
		public int NextTextureUI(int i)
		{
			i++;
			if(i > UnityManager.TEXTURE_MAX_UI)
			{
				return UnityManager.TEXTURE_MIN;
			}
			else
			{
				return i;
			}
		}
		
		/// <summary>
		/// Does nothing unless menu_use_mouse is set. Without touch input, the hovered item always
		/// becomes the selection. With touch, it is taken only in frames 1 to 3 of a press; after
		/// that, a finger moved off the selected item clears the selection to -1. The method
		/// returns true, after playing a cue, only when the selection changed to a real item.
		/// </summary>
		public bool MouseSelectUpdate()
		{
			if(menu_use_mouse)
			{
				if(input.touch_frames_any > -1 || !input.use_touch)
				{
					if(mouse_menu_selection != -1)
					{
						int old_selection = menu_selection;
						
						if((input.touch_frames_any > 0 && input.touch_frames_any < 4) || !input.use_touch)
						{
							menu_selection = mouse_menu_selection;
						}
						else if(menu_selection != mouse_menu_selection)
						{
							menu_selection = -1;
						}
						
						if(old_selection != menu_selection && menu_selection > -1)
						{
							audio.PlayCue(24, 1, 0);
							return true;
						}
					}
					else
					{
						menu_selection = -1;
					}
				}
			}
			
			return false;
		}
		
		/// <summary>
		/// Each branch below that leaves the menu destroys UI layer 1 and resets sub_state and
		/// state_timer, so the next screen starts at its own creation step.
		/// </summary>
		public void MainMenuUpdate()
		{
			MouseSelectUpdate();
			Vector2 center = SCREEN_CENTER;
			state_timer += FRAMETIME_ACTUAL;
			switch(sub_state)
			{
			case 0:
				if(state_timer > 0.5f)
				{
					menu_ui = ui_manager[1].CreateUIElement(center, 7000, UIElementType.MAIN_MENU);
					
					// The rate dialog (sub_state 3) takes priority over the main menu until it is
					// done and only once play_time exceeds rate_the_game_time.
					if(!rate_the_game_done && rate_the_game_time < play_time)
					{
						sub_state = 3; // rate the game dialog
					}
					else
					{
						sub_state = 1;
						MoreGames.MaybeShowNews(2);
					}
					
					menu_selection = MenuSelectDefault(0);
					player_manager.num_players = 1;
					state_timer = 0;
					
					PlayMusicTrack(5, false);
				}
				break;
			case 1: // main
				ControllerMenu();
				
				if(input.PushedSelect(10) && menu_selection > -1)
				{
					switch(menu_selection)
					{
					// Items 0 and 1 set up the same new game from level 1 at difficulty 1; they
					// differ only in new_game_plus.
					case 0:
						next_game_state = GameState.GS_DIFFICULTY_SELECT;
						sub_state = 0;
						state_timer = 0;
						second_half = false;
						level_num = 1;
						difficulty = 1;
						story_num = 0;
						new_game = true;
						new_game_plus = false;
						load_data = false;
						ui_manager[1].DestroyAll();
						audio.PlayCue(26, 1, 0);
						break;
					case 1:
						next_game_state = GameState.GS_DIFFICULTY_SELECT;
						sub_state = 0;
						state_timer = 0;
						second_half = false;
						level_num = 1;
						difficulty = 1;
						story_num = 0;
						new_game = true;
						new_game_plus = true;
						load_data = false;
						ui_manager[1].DestroyAll();
						audio.PlayCue(26, 1, 0);
						break;
					case 2:
						next_game_state = GameState.GS_LOAD_SELECT;
						sub_state = 0;
						state_timer = 0;
						load_data = true;
						new_game = false;
						ui_manager[1].DestroyAll();
						audio.PlayCue(26, 1, 0);
						break;
					// Item 6 goes straight to gameplay, skipping difficulty and save selection,
					// with whatever level_num the picker items 11 to 14 left.
					case 6:
						AdjustBGColor(-1);
						
						next_game_state = GameState.GS_GAMEPLAY;
						sub_state = 0;
						state_timer = 0;
						
						difficulty = 1;
						load_data = false;
						new_game = true;
						new_game_plus = true;

						ui_manager[1].DestroyAll();
						audio.PlayCue(26, 1, 0);
						break;
					case 3: // sub
						next_game_state = GameState.GS_ACHIEVEMENTS;
						sub_state = 0;
						state_timer = 0;
						ui_manager[1].DestroyAll();
						audio.PlayCue(26, 1, 0);
						break;
					case 4: // sub
						// options_ingame = false makes OptionsMenu close to GS_GAMEPAD and run the
						// full MenuUpdate. pause_timer -0.5 delays its UI by half a second.
						next_game_state = GameState.GS_OPTIONS;
						
						options_ingame = false;
						
						micro_state = 0;
						pause_version = 6;
						pause_timer = -0.5f;
						pause_state = 0;
						ui_manager[1].DestroyAll();
						audio.PlayCue(26, 1, 0);
						break;
					case 5: // sub
						next_game_state = GameState.GS_MORE_GAMES;
						sub_state = 0;
						state_timer = 0;
						ui_manager[1].DestroyAll();
						audio.PlayCue(26, 1, 0);
						break;
					case 7:
						GameServices.RetryAuthenticate();
						audio.PlayCue(27, 1, 0);
						break;
					case 10:
						sub_state = 10;
						state_timer = 0;
						menu_selection = MenuSelectDefault(0);
						FlashMenu();
						audio.PlayCue(22, 1, 0);
						break;
					case 11:
						// The level picker wraps within 1..100; the ±5 steps wrap by adding or
						// removing 100 once.
						level_num--;
						if(level_num < 1)
						{
							level_num = 100;
						}
						
						audio.PlayCue(25, 1, 0);
						break;
					case 12:
						level_num++;
						if(level_num > 100)
						{
							level_num = 1;
						}
						audio.PlayCue(25, 1, 0);
						break;
					case 13:
						// Example: level 3 minus 5 is -2, and adding 100 gives 98. Going the other
						// way, 98 plus 5 is 103, which wraps to 3.
						level_num -= 5;
						if(level_num < 1)
						{
							level_num += 100;
						}
						
						audio.PlayCue(25, 1, 0);
						break;
					case 14:
						level_num += 5;
						if(level_num > 100)
						{
							level_num -= 100;
						}
						
						audio.PlayCue(25, 1, 0);
						break;
					}
				}
				break;
			case 3: // rate game
				ControllerMenu();
				
				if(input.PushedSelect(1) && menu_selection > -1)
				{
					switch(menu_selection)
					{
					case 0:
						rate_the_game_done = true;
						MoreGames.OpenThisGame();
						SaveToDevice();
						menu_selection = MenuSelectDefault(0);
						sub_state = 1;
						state_timer = 0;
						audio.PlayCue(26, 1, 0);
						FlashMenu();
						break;
					case 1:
						// The first decline pushes the prompt to 5400; declining again when it is
						// already 5400 ends it for good. Both outcomes are saved to the device.
						if(rate_the_game_time == 5400)
						{
							rate_the_game_done = true;
						}
						else
						{
							rate_the_game_time = 5400;
						}
						SaveToDevice();
						menu_selection = MenuSelectDefault(0);
						sub_state = 1;
						state_timer = 0;
						audio.PlayCue(26, 1, 0);
						FlashMenu();
						break;
					}
				}
				break;
			case 10: // confirm exit
				ControllerMenu();
				
				if(input.PushedSelect(1) && menu_selection > -1)
				{
					switch(menu_selection)
					{
					// Only items 0 and 1 respond here; any other selection leaves the dialog open.
					case 0: // yes, exit
						Application.Quit();
						audio.PlayCue(26, 1, 0);
						break;
					case 1: // no, stay
						FlashMenu();
						menu_selection = MenuSelectDefault(0);
						sub_state = 1;
						state_timer = 0;
						audio.PlayCue(26, 1, 0);
						break;
					}
				}
				break;
			}
			
			MenuUpdate();
		}
		
		/// <summary>
		/// The slot list opens with the cursor on the current save_slot. Picking a slot fades out
		/// through sub_state 4 before gameplay starts.
		/// </summary>
		public void LoadSelectUpdate()
		{
			MouseSelectUpdate();
			Vector2 center = SCREEN_CENTER;
			state_timer += FRAMETIME_ACTUAL;
			switch(sub_state)
			{
			case 0:
				if(state_timer > 0.5f)
				{
					menu_ui = ui_manager[1].CreateUIElement(center, 7000, UIElementType.LOAD_SELECT);
					
					// NeedToClarifySlots returns false, so this goes to the slot list in sub_state
					// 1.
					if(NeedToClarifySlots())
					{
						sub_state = 2;
					}
					else
					{
						sub_state = 1;
					}
					
					menu_selection = MenuSelectDefault(save_slot);
					state_timer = 0;
				}
				break;
			case 1:
				ControllerMenu();
				
				if(input.PushedSelect(10) && menu_selection > -1)
				{
					switch(menu_selection)
					{
					case 0:
					case 1:
					case 2:
					case 3:
					case 4:
						save_slot = menu_selection;
						sub_state = 4;
						state_timer = 0;
						ui_manager[1].DestroyAll();
						audio.PlayCue(26, 1, 0);
						break;
					case 10:
						sub_state = 0;
						next_game_state = GameState.GS_MAIN_MENU;
						state_timer = 0;
						ui_manager[1].DestroyAll();
						audio.PlayCue(26, 1, 0);
						break;
					}
				}
				break;
			case 2:
				ControllerMenu();
				
				if(input.PushedSelect(-1) && menu_selection > -1)
				{
					switch(menu_selection)
					{
					case 0:
						// The local/cloud choice is only recorded here; the copy happens after the
						// confirmation in sub_state 3.
						use_local = true;
						menu_selection = MenuSelectDefault(save_slot);
						sub_state = 3;
						FlashMenu();
						audio.PlayCue(26, 1, 0);
						break;
					case 1:
						use_local = false;
						sub_state = 3;
						FlashMenu();
						audio.PlayCue(26, 1, 0);
						break;
					}
				}
				break;
			case 3: // confirm save data overwrite
				ControllerMenu();
				
				if(input.PushedSelect(1) && menu_selection > -1)
				{
					switch(menu_selection)
					{
					case 0: // yeah, do it
						if(use_local)
						{
							// Choosing local pushes all five local slots to the cloud, and
							// choosing cloud pulls all five into local, so both end up matching.
							ChooseLocalSlots();
						}
						else
						{
							ChooseCloudSlots();
						}
						menu_selection = MenuSelectDefault(save_slot);
						sub_state = 1;
						FlashMenu();
						audio.PlayCue(26, 1, 0);
						break;
					case 1: // nah
						menu_selection = MenuSelectDefault(0);
						sub_state = 2;
						FlashMenu();
						audio.PlayCue(26, 1, 0);
						break;
					}
				}
				break;
			case 4:
				// fade_fill rises from 0 to 1 over the 0.5 seconds before gameplay begins; for
				// example, at 0.25 seconds it is 0.5.
				fade_fill = state_timer*2;
				if(state_timer > 0.5f)
				{
					sub_state = 0;
					next_game_state = GameState.GS_GAMEPLAY;
					state_timer = 0;
				}
				break;
			}
			
			MenuUpdate();
		}
		
		/// <summary>
		/// Leads to the story screen once a slot is chosen. save_confirm stays true only when an
		/// occupied slot's overwrite was accepted.
		/// </summary>
		public void SaveSelectUpdate()
		{
			MouseSelectUpdate();
			Vector2 center = SCREEN_CENTER;
			state_timer += FRAMETIME_ACTUAL;
			switch(sub_state)
			{
			case 0:
				if(state_timer > 0.5f)
				{
					menu_ui = ui_manager[1].CreateUIElement(center, 7000, UIElementType.SAVE_SELECT);
					
					sub_state = 1;
					menu_selection = MenuSelectDefault(0);
					state_timer = 0;
					save_confirm = false;
				}
				break;
			case 1:
				ControllerMenu();
				
				if(input.PushedSelect(10) && menu_selection > -1)
				{
					switch(menu_selection)
					{
					case 0:
					case 1:
					case 2:
					case 3:
					case 4:
						save_slot = menu_selection;
						// A slot with level above 0 is treated as occupied and needs the overwrite
						// dialog. An empty slot goes straight to the hand-off in sub_state 3.
						if(slot[save_slot].level > 0)
						{
							FlashMenu();
							sub_state = 2;
							menu_selection = MenuSelectDefault(0);
							save_confirm = true;
						}
						else
						{
							sub_state = 3;
							save_confirm = false;
						}
						audio.PlayCue(26, 1, 0);
						break;
					case 10:
						sub_state = 0;
						next_game_state = GameState.GS_MAIN_MENU;
						state_timer = 0;
						ui_manager[1].DestroyAll();
						audio.PlayCue(26, 1, 0);
						break;
					}
				}
				break;
			case 2: // slot overwrite dialog
				ControllerMenu();
				
				if(input.PushedSelect(1) && menu_selection > -1)
				{
					switch(menu_selection)
					{
					case 0: // overwrite
						sub_state = 3;
						break;
					case 1: // cancel
						FlashMenu();
						save_confirm = false;
						sub_state = 1;
						menu_selection = MenuSelectDefault(save_slot);
						break;
					}
					// The cue plays for either choice, but not for selections other than 0 and 1.
					audio.PlayCue(26, 1, 0);
				}
				break;

			case 3:
				// The hand-off runs on the frame after the slot is settled, keeping save_slot for
				// the story state.
				next_game_state = GameState.GS_STORY;
				state_timer = 0;
				sub_state = 0;
				ui_manager[1].DestroyAll();
				break;
			}
			
			MenuUpdate();
		}
		
		/// <summary>
		/// Opens with the cursor on the current difficulty. Picking 0, 1 or 2 stores it, resets
		/// save_slot to 0, marks need_to_save, and moves on to save selection.
		/// </summary>
		public void DifficultySelectUpdate()
		{
			MouseSelectUpdate();
			Vector2 center = SCREEN_CENTER;
			state_timer += FRAMETIME_ACTUAL;
			switch(sub_state)
			{
			case 0:
				if(state_timer > 0.5f)
				{
					ui_manager[1].CreateUIElement(center, 7000, UIElementType.DIFFICULTY_SELECT);
					
					sub_state = 1;
					menu_selection = MenuSelectDefault(difficulty);
					state_timer = 0;
				}
				break;
			case 1:
				ControllerMenu();
				
				if(input.PushedSelect(3) && menu_selection > -1)
				{
					switch(menu_selection)
					{
					case 0:
					case 1:
					case 2:
						difficulty = menu_selection;
						
						save_slot = 0;
						need_to_save = true;
						
						state_timer = 0;
						sub_state = 0;
						next_game_state = GameState.GS_SAVE_SELECT;
						
						audio.PlayCue(26, 1, 0);

						ui_manager[1].DestroyAll();
						break;
					case 3:
						state_timer = 0;
						sub_state = 0;
						next_game_state = GameState.GS_MAIN_MENU;
						audio.PlayCue(26, 1, 0);
						ui_manager[1].DestroyAll();
						break;
					case 4:
						// This picker is fixed to levels 1..80, and stepping down past 1 jumps to
						// 76, unlike the main menu's wrap at 100.
						level_num = level_num + 5;
						
						// Example: level 78 plus 5 is 83, which is above 80, so it goes to 1
						// rather than wrapping to 3.
						if(level_num > 80)
						{
							level_num = 1;
						}
						
						audio.PlayCue(25, 1, 0);
						break;
					case 5:
						level_num = level_num - 5;
						
						if(level_num < 1)
						{
							level_num = 76;
						}
						
						audio.PlayCue(25, 1, 0);
						break;
					}
				}
				break;
			}
			
			MenuUpdate();
		}
		
		/// <summary>
		/// Calls CopyToCloudSlot for slots 0 to 4.
		/// </summary>
		public void ChooseLocalSlots()
		{
			for(int i = 0; i < 5; i++)
			{
				CopyToCloudSlot(i);
			}
		}
		
		/// <summary>
		/// Calls CopyToLocalSlot for slots 0 to 4.
		/// </summary>
		public void ChooseCloudSlots()
		{
			for(int i = 0; i < 5; i++)
			{
				CopyToLocalSlot(i);
			}
		}
		
		/// <summary>
		/// True only when none of the five slots has a level above 0. The loop keeps going after a
		/// hit, but the result is the same.
		/// </summary>
		public bool AllLocalSlotsBlank()
		{
			bool output = true;
			
			for(int i = 0; i < 5; i++)
			{
				if(slot[i].level > 0)
				{
					output = false;
				}
			}
			
			return output;
		}
		
		public bool NeedToClarifySlots()
		{
			return false;
		}
		
		/// <summary>
		/// Keeps the menu scene running each frame: sound counts are reset first, then the three UI
		/// layers, all particle managers, the ring particles, camera and background are updated,
		/// and finally projectiles and enemies are sorted.
		/// </summary>
		public void MenuUpdate()
		{
			ResetSoundCounts();

			ui_manager[0].Update(true);
			ui_manager[1].Update(true);
			ui_manager[2].Update(true);
			
			for(int i = 0; i < particle_manager.Length; i++)
			{
				particle_manager[i].Update();
			}
			pm_ring.Update();
			
			camera.Update();
			BackgroundUpdate();
			projectile_manager.SortProjectiles();
			enemy_manager.SortEnemies();
		}
		
		/// <summary>
		/// ui also tears down all three UI layers. all additionally zeroes total_gold, while the
		/// gameplay managers and particles are always cleared.
		/// </summary>
		public void ResetGameplay(bool all, bool ui)
		{
			if(ui)
			{
				ui_manager[0].DestroyAll();
				ui_manager[1].DestroyAll();
				ui_manager[2].DestroyAll();
			}

			player_manager.DestroyAll();
			enemy_manager.DestroyAll();
			projectile_manager.DestroyAll();
			item_manager.DestroyAll();
			friendly_manager.DestroyAll();
			
			ResetParticles();
			
			if(all)
			{
				total_gold = 0;
			}
		}
		
		/// <summary>
		/// Clears every particle_manager entry plus pm_ring; this also runs inside ResetGameplay.
		/// </summary>
		public void ResetParticles()
		{
			for(int i = 0; i < particle_manager.Length; i++)
			{
				particle_manager[i].DestroyAll();
			}
			pm_ring.DestroyAll();
		}

		public void ResetUI()
		{
			ui_gold = -1;
			ui_timer = -1;
		}
	}
}
