/*
 * Reads gamepad input through InControl by mapping eight logical slots (four axes at 0-3, four
 * buttons at 4-7) to InControl control types, and answers pressed, just-pressed and analog queries
 * for the game. It also saves the mapping to a text file and restores it, and it draws a remapping
 * menu using RGame's quad and string calls. The constructor runs InitControls, which applies the
 * defaults, lays any saved data over them, recomputes phantom_trigger and fills the cache of
 * InputControl objects. Every query reads that cache, so UpdateCachedInputControls must run after
 * any change to input_type. The menu works through selection ids: 0-7 for slots, 100 plus the slot
 * for the invert rows, 8 for reset, 9 for done and 10 for cancel.
 */
using UnityEngine;
using System;
using System.IO;
using InControl;

namespace Ralvelia {

	public class Controls {

		/// <summary>
		/// Added to each half extent in TestMouseInRect, so the touch area is 5 units wider than
		/// the drawn box on every side.
		/// </summary>
		public const float TOUCH_BUFFER = 5f;
		/// <summary>
		/// Text positions move down by 0.3 times text_size (y grows downward in this menu), so with
		/// text_size 20 a string is drawn 6 units lower.
		/// </summary>
		public const float STRING_OFFSET = 0.3f;
		
		/// <summary>
		/// Stick threshold used by the Menu* edge tests.
		/// </summary>
		public const float MENU_TOL = 0.5f;
		
		public int box_texture;
		
		public Color C_bg0;		//Box color 0 - transparent
		public Color C_bg1;
		public Color C_bg2;
		
		public Color C_text1;
		public Color C_text2;
		
		public Vector2 screen_center;
		public Vector2 screen_half;
		
		public float text_size;
		
		/// <summary>
		/// Set on every DrawControlConfig call and applied to every quad and every string drawn in
		/// that pass.
		/// </summary>
		public float alpha;
		
		//For displaying the control configuration
		public int select_state;		
		
		public RGame game;
		
		public static readonly string controls_filename = Application.persistentDataPath + "/ControlsData.txt";
		/// <summary>
		/// Written as the first line of the save file; LoadControlData reads the rest only when the
		/// first line matches.
		/// </summary>
		public static string CONTROLS_KEY = "RGCD";		//Controls data key
		
		public Controls(RGame g) {
			game = g;
			InitControls();
		}
		
		/// <summary>
		/// Until this is called, the colors, sizes and box_texture keep their default values, and
		/// DrawControlConfig will draw with those.
		/// </summary>
		public void SetControlConfigUI(Color bg0, Color bg1, Color bg2, Color tx1,
				Color tx2, float tx_sz, Vector2 s_cntr, Vector2 s_half, int box_tex) {
			C_bg0 = bg0;
			C_bg1 = bg1;
			C_bg2 = bg2;
			C_text1 = tx1;
			C_text2 = tx2;
			text_size = tx_sz;
			screen_center = s_cntr;
			screen_half = s_half;
			box_texture = box_tex;
			select_state = 0;
		}
		
		/*
		 * Draw the gamepad configuration menu, similar to how the options are drawn
		 */
		public void DrawControlConfig(float a) {
			alpha = a;
			// The backdrop is 1.2 times the half extents, so it reaches past the menu area.
			game.DrawQuadUI(screen_center, screen_half.x * 1.2f, screen_half.y * 1.2f, C_bg0, alpha * 0.98f, box_texture);
			
			// Row spacing is counted in units of one eighth of the half height. With screen_half.y
			// 400 the unit is 50, the title sits at center -300, the rows at -200, -62.5, 75 and
			// 175, and RESET/DONE at +300.
			float settop = screen_half.y * 0.125f;
			Vector2 screenpos = screen_center - Vector2.up * (screen_half.y*0.75f);
			
			switch(select_state) {
			default:
				DrawString("GAMEPAD CONFIGURATION", screenpos, C_bg2);
				// Horizontal offset of the left and right columns from the center.
				float arr =  250f;
				screenpos.y += settop * 2f;
				// idx is both the input_type slot shown on the right of the row and that row's
				// selection id.
				SelectAndDrawAxisItem(screenpos - Vector2.right * arr, "MOVE LEFT/RIGHT", 0);
				SelectAndDrawAxisItem(screenpos + Vector2.right * arr, "FIRE LEFT/RIGHT", 2);
				screenpos.y += settop * 2.75f;
				SelectAndDrawAxisItem(screenpos - Vector2.right * arr, "MOVE UP/DOWN", 1);
				SelectAndDrawAxisItem(screenpos + Vector2.right * arr, "FIRE UP/DOWN", 3);
				screenpos.y += settop * 2.75f;
				// The button slots are not in screen order: SWITCH MISSILE uses slot 5 and SWITCH
				// WEAPON uses slot 4, matching the comments in ResetControls.
				SelectAndDrawButtonItem(screenpos - Vector2.right * arr, "SWITCH MISSILE", 5);
				SelectAndDrawButtonItem(screenpos + Vector2.right * arr, "SWITCH WEAPON", 4);
				screenpos.y += settop * 2f;
				SelectAndDrawButtonItem(screenpos - Vector2.right * arr, "MISSILE MODE", 6);
				SelectAndDrawButtonItem(screenpos + Vector2.right * arr, "USE POWER", 7);				
				// The bottom row is placed from the screen center, not from the rows above it.
				screenpos.y = screen_center.y + screen_half.y * 0.75f;
				SelectAndDrawPlainItem(screenpos - Vector2.right * arr, "RESET", 8);
				SelectAndDrawPlainItem(screenpos + Vector2.right * arr, "DONE", 9);
				break;
			case 1:			//Axis select mode
				screenpos = screen_center;
				DrawString("MOVE AN AXIS TO USE", screenpos, C_text1);
				screenpos.y = screen_center.y + screen_half.y * 0.75f;
				// Both capture screens use id 10 for CANCEL.
				SelectAndDrawPlainItem(screenpos, "CANCEL", 10);
				break;
			case 2:			//Button select mode
				screenpos = screen_center;
				DrawString("PUSH A BUTTON TO USE", screenpos, C_text1);
				screenpos.y = screen_center.y + screen_half.y * 0.75f;
				SelectAndDrawPlainItem(screenpos, "CANCEL", 10);
				break;
			}
		}
		
		/// <summary>
		/// Draws the mapping row and, 45 units below it, an invert row with its own selection id.
		/// </summary>
		public void SelectAndDrawAxisItem(Vector2 pos, String s, int idx) {
			TestMouseInRect(pos, 200f, 25f, idx);
			bool select = (game.menu_selection == idx);
			// The outer quad is 3 units larger than the inner one and forms the border; selected
			// rows swap text and background colors.
			game.DrawQuadUI(pos, 203f, 28f, (select ? C_text2 : C_bg2), alpha, box_texture);
			game.DrawQuadUI(pos, 200f, 25f, (select ? C_text1 : C_bg1), alpha, box_texture);
			DrawStringLeft(s, pos - Vector2.right * 190f, (select ? C_bg1 : C_text1));
			DrawStringRight(input_type[idx].ToString(), pos + Vector2.right * 190f, (select ? C_bg2 : C_text2));
			//Add in the invert button
			pos.y += 45f;
			// The invert row's id is offset by 100, so FIRE LEFT/RIGHT (slot 2) uses 102.
			TestMouseInRect(pos, 200f, 15f, 100 + idx);
			select = (game.menu_selection == 100 + idx);
			game.DrawQuadUI(pos, 203f, 18f, (select ? C_text2 : C_bg2), alpha, box_texture);
			game.DrawQuadUI(pos, 200f, 15f, (select ? C_text1 : C_bg1), alpha, box_texture);
			DrawStringLeft("INVERT AXIS", pos - Vector2.right * 190f, (select ? C_bg1 : C_text1));
			DrawStringRight((input_invert[idx] ? "On" : "Off"), pos + Vector2.right * 190f, (select ? C_bg2 : C_text2));			
		}
		
		public void SelectAndDrawButtonItem(Vector2 pos, String s, int idx) {
			TestMouseInRect(pos, 200f, 25f, idx);
			bool select = (game.menu_selection == idx);
			game.DrawQuadUI(pos, 203f, 28f, (select ? C_text2 : C_bg2), alpha, box_texture);
			game.DrawQuadUI(pos, 200f, 25f, (select ? C_text1 : C_bg1), alpha, box_texture);
			DrawStringLeft(s, pos - Vector2.right * 190f, (select ? C_bg1 : C_text1));
			DrawStringRight(input_type[idx].ToString(), pos + Vector2.right * 190f, (select ? C_bg2 : C_text2));			
		}
		
		public void SelectAndDrawPlainItem(Vector2 pos, String s, int idx) {
			TestMouseInRect(pos, 200f, 25f, idx);
			bool select = (game.menu_selection == idx);
			game.DrawQuadUI(pos, 103f, 28f, (select ? C_text2 : C_bg2), alpha, box_texture);
			game.DrawQuadUI(pos, 100f, 25f, (select ? C_text1 : C_bg1), alpha, box_texture);
			DrawString(s, pos, select ? C_bg1 : C_text1);
		}
		
		/// <summary>
		/// Registers the item with the game on every draw, then hit-tests only the first touch
		/// position. Half extents 200 by 25 become 205 by 30, giving a 410 by 60 rectangle centered
		/// on pos. A hit sets mouse_menu_selection when touch is in use and a touch is active, or
		/// at once in mouse mode. A miss leaves the previous value.
		/// </summary>
		public void TestMouseInRect(Vector2 pos, float x, float y, int selection) {
			game.AddToSelectionList(pos, selection);
			x += TOUCH_BUFFER;
			y += TOUCH_BUFFER;
			Rect rect = new Rect(pos.x - x, pos.y - y, x * 2f, y * 2f);
			if (rect.Contains(game.input.unity_touch_pos[0])) {
				if (game.input.touch_frames_any > 0 || !game.input.use_touch) {
					game.mouse_menu_selection = selection;
				}
			}
		}
		
		public void DrawString(String s, Vector2 pos, Color c) {
			// c is a copy, so overriding its alpha with the menu alpha does not affect the
			// caller's color.
			c.a = alpha;
			pos.y += STRING_OFFSET * text_size;
			game.DrawStringAlignCenter(s, pos, text_size, c);
		}
		
		public void DrawStringLeft(String s, Vector2 pos, Color c) {
			c.a = alpha;
			pos.y += STRING_OFFSET * text_size;
			game.DrawStringAlignLeft(s, pos, text_size, c);
		}
		
		public void DrawStringRight(String s, Vector2 pos, Color c) {
			c.a = alpha;
			pos.y += STRING_OFFSET * text_size;
			game.DrawStringAlignRight(s, pos, text_size, c);
		}
		
		public bool MenuUp() {
			// Edge triggered: this is true only on the frame the stick first goes below -0.5, so
			// holding the stick does not repeat, while a D-pad press also counts. && binds tighter
			// than ||.
			return (input_device.LeftStickY.LastValue > -MENU_TOL	//Threshhold value
				&& input_device.LeftStickY.Value < -MENU_TOL		//Threshhold value
			|| input_device.DPadUp.WasPressed);
		}
		
		public bool MenuDown() {
			return (input_device.LeftStickY.LastValue < MENU_TOL	//Threshhold value
				&& input_device.LeftStickY.Value > MENU_TOL			// Threshhold value
			|| input_device.DPadDown.WasPressed);			
		}		
		
		public bool MenuLeft() {
			return (input_device.LeftStickX.LastValue > -MENU_TOL	//Threshhold value
				&& input_device.LeftStickX.Value < -MENU_TOL		// Threshhold value
			|| input_device.DPadLeft.WasPressed);			
		}				
		
		public bool MenuRight() {
			return (input_device.LeftStickX.LastValue < MENU_TOL	//Threshhold value
				&& input_device.LeftStickX.Value > MENU_TOL			//Threshhold value
				|| input_device.DPadRight.WasPressed);			
		}
		
		
		//InControl functionality
		public InputDevice input_device;
		
		/// <summary>
		/// Indexed by casting CCInput. InputControlType.Count marks an unassigned slot, and the
		/// queries return false or 0 for it.
		/// </summary>
		public InputControlType[] input_type = new InputControlType[8];
		/// <summary>
		/// Read only by AnalogValue; ResetControls clears only slots 0-3.
		/// </summary>
		public bool[] input_invert = new bool[8];
		/// <summary>
		/// Static, so it is shared by every Controls instance and holds whatever
		/// UpdateCachedInputControls filled in last.
		/// </summary>
		private static InputControl[] c_input_control = new InputControl[8];
		
		/// <summary>
		/// While no slot holds a trigger, IsPressedPhantom also lets the bumper slots respond to
		/// the trigger on the same side.
		/// </summary>
		public bool phantom_trigger = true;		//Initially assumes trigger and bumpers are separate
		
		
		/// <summary>
		/// Defaults come first, so a missing file or a key mismatch leaves them untouched. The
		/// phantom flag and the cache are then built from the final mapping.
		/// </summary>
		public void InitControls() {
			input_device = InputManager.ActiveDevice;	
			ResetControls();
			
			LoadControlData();
			UpdatePhantomTrigger();
			UpdateCachedInputControls();
		}
		
		/// <summary>
		/// This does not refresh the cache or phantom_trigger; callers must run
		/// UpdateCachedInputControls and UpdatePhantomTrigger afterwards.
		/// </summary>
		public void ResetControls() {
			//Axis
			input_type[0] = InControl.InputControlType.LeftStickX;
			input_type[1] = InControl.InputControlType.LeftStickY;
			input_type[2] = InControl.InputControlType.RightStickX;
			input_type[3] = InControl.InputControlType.RightStickY;
			//Axis inversion
			input_invert[0] = false;
			input_invert[1] = false;
			input_invert[2] = false;
			input_invert[3] = false;
			//Buttons
			input_type[4] = InControl.InputControlType.Action1;			//Select weapon
			input_type[5] = InControl.InputControlType.Action3;			//Select missile
			input_type[6] = InControl.InputControlType.LeftBumper;		//Missile mode
			input_type[7] = InControl.InputControlType.RightBumper;		//Use power			
		}
		
		public void UpdatePhantomTrigger() {
			phantom_trigger = true;
			//See if left trigger or right trigger is assigned
			for (int i = 0; i < 8; i++) {
				if (input_type[i] == InControl.InputControlType.LeftTrigger
						|| input_type[i] == InControl.InputControlType.RightTrigger) {
					phantom_trigger = false;
				}
			}
		}
		
		//Set an axis, reset the inversion
		public void SetAxis(int idx, InputControlType ict) {
			// Unlike SetButton, this does not recompute phantom_trigger.
			input_type[idx] = ict;
			input_invert[idx] = false;
			UpdateCachedInputControls();
		}
		
		//Set a button control, reassess phantom triggers
		public void SetButton(int idx, InputControlType ict) {
			input_type[idx] = ict;
			UpdateCachedInputControls();
			UpdatePhantomTrigger();
		}
		
		//Use this when selecting a button
		public InputControlType DetectButtonType() {
			// Scans control types 0-73 and returns the first one whose value rose past 0.75 on
			// this frame, or Count if none did, so it must be polled every frame while capture is
			// active.
			for (int i = 0; i < 74; i++) {
				InputControl c = input_device.GetControl((InputControlType)i);
				if (c.Value > 0.75f && c.LastValue < 0.75f) {
					return (InputControlType)i;
				}
			}
			return InputControlType.Count;
		}
		
		//User this when selecting an axis
		public InputControlType DetectAxisType() {
			for (int i = 0; i < 74; i++) {
				InputControl c = input_device.GetControl((InputControlType)i);
				// The negative test has no IsButton check, so any control falling below -0.75 on
				// this frame also qualifies.
				if ((!c.IsButton && c.Value > 0.75f && c.LastValue < 0.75f)
						|| (c.Value < -0.75f && c.LastValue > -0.75f)) {
					return (InputControlType)i;
				}
			}
			return InputControlType.Count;
		}
		
		public void UpdateCachedInputControls() {
			// Fetches the active device again, so the cache follows whichever device is active
			// when this runs.
			input_device = InputManager.ActiveDevice;
			for (int i = 0; i < 8; i++) {
				c_input_control[i] = input_device.GetControl(input_type[i]);
			}
		}
		
		public bool JustPressed(CCInput cc_type) {
			// An unassigned (Count) slot returns false before the cache is read.
			if (input_type[(int)cc_type] != InputControlType.Count && c_input_control[(int)cc_type].WasPressed) {
				return true;
			}
			return false;
		}
		
		public bool IsPressed(CCInput cc_type) {
			if (input_type[(int)cc_type] != InputControlType.Count && c_input_control[(int)cc_type].IsPressed) {
				return true;
			}
			return false;
		}
		
		public bool IsPressedPhantom(CCInput cc_type) {
			// With slot 7 on RightBumper and phantom_trigger true, pressing the right trigger also
			// makes this return true.
			if (input_type[(int)cc_type] == InputControlType.RightBumper && phantom_trigger) {
				if (c_input_control[(int)cc_type].IsPressed || input_device.GetControl(InputControlType.RightTrigger).IsPressed) {
					return true;
				}				
			} else if (input_type[(int)cc_type] == InputControlType.LeftBumper && phantom_trigger) {
				if (c_input_control[(int)cc_type].IsPressed || input_device.GetControl(InputControlType.LeftTrigger).IsPressed) {
					return true;
				}				
			} else if (input_type[(int)cc_type] != InputControlType.Count && c_input_control[(int)cc_type].IsPressed) {
				return true;
			}
			return false;
		}
		
		public float AnalogValue(CCInput cc_type) {
			if (input_type[(int)cc_type] != InputControlType.Count) {
				// With inversion on, a raw value of 0.6 is returned as -0.6.
				return (input_invert[(int)cc_type] ? -1f : 1f) * c_input_control[(int)cc_type].Value;	//minus for inversion
			}
			return 0f;
		}
		
		//Save and reload
		public void SaveControlData() {
			// The file holds 17 lines: the key, then for each slot the enum as an int and the
			// invert flag as "True" or "False".
			StreamWriter sw = new StreamWriter(controls_filename);
								
			sw.WriteLine(CONTROLS_KEY);
			
			for (int i = 0; i < 8; i++) {
				sw.WriteLine(((int)input_type[i]).ToString());
				sw.WriteLine(input_invert[i].ToString());
			}
			
			sw.Close();
		}
		
		public void LoadControlData() {
			// If a line fails to parse, the slots read before it keep their loaded values and the
			// rest keep their defaults; finally closes the reader in every case.
			if (File.Exists(controls_filename)) {
				StreamReader sr = new StreamReader(controls_filename);
				try {
					string akey = sr.ReadLine();
					if (akey == CONTROLS_KEY) {
						for (int i = 0; i < 8; i++) {
							// Casting the parsed int to the enum does not check that the value is
							// a defined member.
							input_type[i] = (InputControlType)(int.Parse(sr.ReadLine()));
							input_invert[i] = bool.Parse(sr.ReadLine());
						}
					} else {
						Debug.Log("Controls save file has an incorrect key");
					}
				} catch {
					Debug.Log("Controls save file had an error while reading");
				} finally {
					sr.Close();
				}
			} else {
				Debug.Log("Controls save file does not exist");
			}
		}
	}

}
