/*
 * Turns Unity mouse and touch input and the game.controls device layer into per-frame state the
 * game reads: stick_move and stick_fire vectors, a menu direction and button counters. Update must
 * run once per frame; it picks a path from use_touch, use_gamepad and game.menu_use_mouse, and
 * switches paths when the other kind of input appears. On the touch path, screen points are
 * raycast onto a box through the overlay camera, and each screen half tracks one finger. That
 * finger drives seven touch buttons, which ControllerVirtualJoystick turns into the same sticks
 * and counters the pad path fills. Each counter rises by one per held frame, so 1 marks the first
 * frame; it is -1 on the single frame after release and 0 otherwise.
 */
using System;
using UnityEngine;

namespace Ralvelia
{
public class RInput {

  /// <summary>
  /// Static, so the tablet value set in the constructor applies to every instance from then on.
  /// </summary>
  public static float BUTTON_BUFFER = 20f;

  public KeyCode kc_kb_menu_up = KeyCode.UpArrow;
  public KeyCode kc_kb_menu_down = KeyCode.DownArrow;
  public KeyCode kc_kb_menu_left = KeyCode.LeftArrow;
  public KeyCode kc_kb_menu_right = KeyCode.RightArrow;
  public KeyCode kc_ms_select = KeyCode.Mouse0;
  public const int UNITY_TOUCHES = 4;
  public const float JOY_DIR_TOL = .75f;


  public RGame game;

  // joystick values
  public Vector2 stick_move;
  public Vector2 stick_fire;
  public int button_missile_mode;
  public int button_missile_switch;  
  public int button_weapon_switch;
  public int button_special;
  public int button_pause;
  public bool use_keyboard;
  public bool use_gamepad;
  public int stick_menu_frames;
  public Vector2 stick_menu;
  public int menu_lb;
  public int menu_rb;
  public int menu_select;
  public int menu_back;
  public int menu_exit;
  bool set_timeout;

  public bool use_touch = true;
  public TouchButton[] touch_button;
  /// <summary>
  /// touch_posL/R hold the finger point chosen for each screen half this frame, and touch_lastL/R
  /// hold the previous frame's point, which button holds are matched against.
  /// </summary>
  public Vector2 touch_posL = Vector2.up * -1000f;
  public Vector2 touch_posR = Vector2.up * -1000f;
  public Vector2 touch_lastL = Vector2.up * 1000f;
  public Vector2 touch_lastR = Vector2.up * 1000f;
  public int touch_framesL;
  public int touch_framesR;
  public Vector2[] unity_touch_pos = new Vector2[4];
  /// <summary>
  /// Indexed by game.opt_vc_size, so that option must be 0, 1 or 2.
  /// </summary>
  public float[] stick_sens = new float[] { 5f, 3f, 1.75f };
  public Vector2 stick_move_raw = Vector2.zero;
  public Vector2 stick_fire_raw = Vector2.zero;
  Vector3 raw_mouse_pos;
  public Vector2 raw_touch_pos;
  public int touch_frames_any;
  public bool select_up;
  public Vector2 last_touch_pos;
  public int last_touch_count;
  public Vector2 vj_pos_left;
  public Vector2 vj_pos_right;

  public RInput(RGame g)
  {
    game = g;

    if (UnityManager.tablet) {
      BUTTON_BUFFER = 5;
    }

    use_touch = true;
    InitTouch();
  }

  public void Update() {
    if (use_touch) {
      if (use_gamepad) {
        // Touch points and buttons are still tracked here, but during gameplay ControllerTouch
        // reads the sticks from the pad because use_gamepad is set. Any pad action or non-zero
        // move axis clears menu_use_mouse, so the next frame takes the pad-only branch.
        if (game.menu_use_mouse) {
          ControllerTouch();
          if (game.controls.IsPressed(CCInput.MISSILE_MODE)
            || game.controls.IsPressed(CCInput.USE_POWER)
            || game.controls.IsPressed(CCInput.SWITCH_WEAPON)
            || game.controls.IsPressed(CCInput.SWITCH_MISSILE)
            || game.controls.AnalogValue(CCInput.MOVEX) != 0
            || game.controls.AnalogValue(CCInput.MOVEY) != 0) {
            game.menu_use_mouse = false;
          }
        }
        else {
          // In pad mode, a single screen touch switches to touch mode and clears use_gamepad, so
          // the next frame takes the touch-only branch.
          ControllerKeyboardOrJoystick();

          if (Input.touchCount > 0) {
            game.menu_use_mouse = true;
            use_gamepad = false;
          }
        }
      }
      else {
        ControllerTouch();
        // A stick past JOY_DIR_TOL or a button press moves to pad mode; -1 is Unity's
        // SleepTimeout.NeverSleep, which keeps the screen awake.
        if (PressingKBOrJoystick()) {
          Screen.sleepTimeout = -1;
          game.menu_use_mouse = false;
          use_gamepad = true;
        }
      }
    }
    else {
      // Without touch, mouse and keyboard or pad are read every frame: pad input clears
      // menu_use_mouse, a mouse click sets it, and use_gamepad then mirrors it.
      ControllerMouse();
      if (ControllerKeyboardOrJoystick()) {
        game.menu_use_mouse = false;
      }

      use_gamepad = !game.menu_use_mouse;
    }

    // Raw joystick buttons 0 to 5 and the weapon-switch action are only logged here and change no
    // state.
    if (Input.GetKeyDown(KeyCode.JoystickButton0)) {
      UnityManager.DebugOut("Pressed button 0 (UNITY)");
    }
    if (Input.GetKeyDown(KeyCode.JoystickButton1)) {
      UnityManager.DebugOut("Pressed button 1 (UNITY)");
    }
    if (Input.GetKeyDown(KeyCode.JoystickButton2)) {
      UnityManager.DebugOut("Pressed button 2 (UNITY)");
    }
    if (Input.GetKeyDown(KeyCode.JoystickButton3)) {
      UnityManager.DebugOut("Pressed button 3 (UNITY)");
    }
    if (Input.GetKeyDown(KeyCode.JoystickButton4)) {
      UnityManager.DebugOut("Pressed button 4 (UNITY)");
    }
    if (Input.GetKeyDown(KeyCode.JoystickButton5)) {
      UnityManager.DebugOut("Pressed button 5 (UNITY)");
    }

    if (game.controls.JustPressed(CCInput.SWITCH_WEAPON)) {
      UnityManager.DebugOut("Pressed switch weapon (INCONTROL)");
    }


    // achievements shortcut, editor only
    if (Application.isEditor && Input.GetKeyDown(KeyCode.A)) {
      game.NewAchievement(game.achievements.achieve_names[0], 0);
      game.NewAchievement(game.achievements.achieve_names[2], 2);
      game.NewAchievement(game.achievements.achieve_names[12], 12);
    }
  }


  /// <summary>
  /// Seven buttons are created, then placed by InitTouchPositions with saved positions loaded.
  /// </summary>
  public void InitTouch() {
    touch_button = new TouchButton[7];
    for (int i = 0; i < 7; i++) {
      touch_button[i] = new TouchButton();
    }

    InitTouchPositions();
  }

  /// <summary>
  /// Roles, as read by ControllerVirtualJoystick: 0 move stick, 1 fire stick, 2 weapon switch, 3
  /// special, 4 missile mode, 5 missile switch, 6 pause; opt_swap_buttons exchanges the roles of 2
  /// and 4. Sizes and positions are reassigned on each call, so calling again resets them and the
  /// tablet shrink never compounds.
  /// </summary>
  public void InitTouchPositions(bool load = true) {
    // joystick locations
    touch_button[0].pos.x = RGame.UI_LEFT + 125f;
    touch_button[0].pos.y = RGame.UI_BOTTOM - 125f;
    touch_button[0].size = 110;
    touch_button[0].left_side = true;
    touch_button[0].tex_index = 117 + 70;

    touch_button[1].pos.x = RGame.UI_RIGHT - 125f;
    touch_button[1].pos.y = RGame.UI_BOTTOM - 125f;
    touch_button[1].size = 110;
    touch_button[1].tex_index = 117 + 70;

    // control locations
    touch_button[4].pos.x = RGame.UI_LEFT + 320;
    touch_button[4].pos.y = RGame.UI_BOTTOM - 65f;
    touch_button[4].size = 70;
    touch_button[4].left_side = true;
    touch_button[4].tex_index = 117;

    touch_button[3].pos.x = RGame.UI_RIGHT - 320f;
    touch_button[3].pos.y = RGame.UI_BOTTOM - 65f;
    touch_button[3].size = 70;
    touch_button[3].tex_index = 117;

    touch_button[2].pos.x = RGame.UI_RIGHT - 65f;
    touch_button[2].pos.y = RGame.UI_BOTTOM - 290f;
    touch_button[2].size = 70;
    touch_button[2].tex_index = 117;

    touch_button[5].pos.x = RGame.UI_LEFT + 65f;
    touch_button[5].pos.y = RGame.UI_BOTTOM - 290f;
    touch_button[5].size = 70;
    touch_button[5].tex_index = 117;
    touch_button[5].left_side = true;

    // Saved offsets override only buttons 0 to 5, and a zero vector means none was saved.
    // left_side is then taken from the sign of x, so a button saved right of centre belongs to the
    // right finger.
    if (load) {
      for (int i = 0; i < 6; i++) {
        if (game.opt_vc_offset[i] != Vector2.zero) {
          touch_button[i].pos = game.opt_vc_offset[i];
          touch_button[i].left_side = touch_button[i].pos.x < 0;
        }
      }
    }
    else if (game.opt_vc_flip) {
      FlipTouchButtons();
    }

    // Button 6 is placed after loading and flipping, so it never takes a saved offset or gets
    // mirrored.
    touch_button[6].pos.x = RGame.UI_RIGHT - 65f;
    touch_button[6].pos.y = RGame.UI_TOP + 115f;
    touch_button[6].size = 70;
    touch_button[6].limited_range = true;
    touch_button[6].tex_index = 117;

    // Runs after loading, so saved positions get the tablet nudges too. Sizes drop to 85%, for
    // example the sticks from 110 to 93.5.
    if (UnityManager.tablet) {
      for (int i = 0; i < 7; i++) {
        touch_button[i].size *= .85f;
      }

      touch_button[0].pos.x -= 20;
      touch_button[0].pos.y += 20;
      touch_button[1].pos.x += 20;
      touch_button[1].pos.y += 20;

      touch_button[4].pos.x -= 35;
      touch_button[4].pos.y += 15;
      touch_button[3].pos.x += 35;
      touch_button[3].pos.y += 15;

      touch_button[2].pos.x += 20;
      touch_button[2].pos.y += 20;
      touch_button[5].pos.x -= 20;
      touch_button[5].pos.y += 20;
      
      touch_button[6].pos.x += 10;
      touch_button[6].pos.y -= 5;

    }
  }

  /// <summary>
  /// Mirrors buttons 0 to 5 about the centre line x = 0 and re-derives which finger owns each;
  /// button 6 stays put.
  /// </summary>
  public void FlipTouchButtons() {
    for (int i = 0; i < 6; i++) {
      touch_button[i].pos.x *= -1;
      touch_button[i].left_side = touch_button[i].pos.x < 0;
    }
  }

  /// <summary>
  /// Input coordinates are offsets from RGame.SCREEN_CENTER and game coordinates are absolute. The
  /// two function sets are exact inverses, so GameToInputX(SCREEN_CENTER.x) is 0.
  /// </summary>
  public float InputToGameX(float x) {
    return x + RGame.SCREEN_CENTER.x;
  }
  public float InputToGameY(float y) {
    return y + RGame.SCREEN_CENTER.y;
  }
  public Vector2 InputToGameVec(Vector2 v) {
    return (InputToGameX(v.x) * Vector2.right) + (InputToGameY(v.y) * Vector2.up);
  }

  public float GameToInputX(float x) {
    return x - RGame.SCREEN_CENTER.x;
  }
  public float GameToInputY(float y) {
    return y - RGame.SCREEN_CENTER.y;
  }
  public Vector2 GameToInputVec(Vector2 v) {
    return (GameToInputX(v.x) * Vector2.right) + (GameToInputY(v.y) * Vector2.up);
  }

  /// <summary>
  /// Keeps a button inside its own half. A left button's x stays between UI_LEFT + size - 25 and
  /// -10 - size, so with size 70 that is UI_LEFT + 45 to -80. Both sides share the y range -170 +
  /// size to UI_BOTTOM - size + 25.
  /// </summary>
  public void LimitTouchButton(int idx) {
    float d = touch_button[idx].size;
    if (touch_button[idx].left_side) {
      touch_button[idx].pos.x = Mathf.Clamp(touch_button[idx].pos.x, RGame.UI_LEFT + touch_button[idx].size-25, -10 - touch_button[idx].size);
      touch_button[idx].pos.y = Mathf.Clamp(touch_button[idx].pos.y, -170 + d, RGame.UI_BOTTOM - d + 25);
    }
    else {
      touch_button[idx].pos.x = Mathf.Clamp(touch_button[idx].pos.x, 10 + touch_button[idx].size, RGame.UI_RIGHT - touch_button[idx].size + 25);
      touch_button[idx].pos.y = Mathf.Clamp(touch_button[idx].pos.y, -170 + d, RGame.UI_BOTTOM - d + 25);
    }
  }

  /// <summary>
  /// The mouse feeds only slot 0 of unity_touch_pos. y is negated from the hit point, and a missed
  /// raycast keeps the previous point.
  /// </summary>
  public void ControllerMouse() {
    last_touch_pos = unity_touch_pos[0];

    raw_mouse_pos = Input.mousePosition;
    if (game.game_manager.box.Raycast(game.game_manager.camera_script.overlay_camera.ScreenPointToRay(raw_mouse_pos), out game.raycast_hit, Mathf.Infinity)) {
      unity_touch_pos[0].x = game.raycast_hit.point.x;
      unity_touch_pos[0].y = -game.raycast_hit.point.y;
    }

    // touch_frames_any counts held frames. On the first frame after release it becomes -1 and
    // raises select_up, which PushedSelect consumes, and the frame after that it returns to 0.
    if (Input.GetMouseButton(0)) {
      game.menu_use_mouse = true;
      touch_frames_any++;
    }
    else if (touch_frames_any > 0) {
      touch_frames_any = -1;
      select_up = true;
    }
    else {
      touch_frames_any = 0;
    }

    // Right or middle buttons only switch to mouse mode; they set no position or counter.
    if (Input.GetMouseButton(1) || Input.GetMouseButton(2)) {
      game.menu_use_mouse = true;
    }
  }

  public void ControllerTouch() {
    last_touch_pos = unity_touch_pos[0];
    int a;
    float mind = 9999999f;
    float minp = 9999999f;
    Touch touch;
    float t;
    touch_lastL = touch_posL;
    touch_lastR = touch_posR;
    bool touchedL = false;
    bool touchedR = false;
    // Up to UNITY_TOUCHES touches are read, and each goes to the left or right half by its game x
    // against SCREEN_CENTER.x. A missed raycast leaves that slot's previous point in place.
    for (int i = 0; i < UNITY_TOUCHES; i++) {
      if (Input.touchCount > i) {
        touch = Input.GetTouch(i);
        raw_touch_pos = touch.position;
        if (game.game_manager.box.Raycast(game.game_manager.camera_script.overlay_camera.ScreenPointToRay(raw_touch_pos), out game.raycast_hit, Mathf.Infinity)) {
          unity_touch_pos[i].x = game.raycast_hit.point.x;
          unity_touch_pos[i].y = -game.raycast_hit.point.y;
        }
        if (unity_touch_pos[i].x < RGame.SCREEN_CENTER.x) {
          touchedL = true;
          // When that side had no finger last frame, each touch on it overwrites the point, so the
          // last one read wins. Otherwise the touch with the smallest squared distance to
          // touch_lastL/R wins, which keeps following the same finger.
          if (touch_framesL == 0) {
            touch_posL = unity_touch_pos[i];
            mind = 0f;
          }
          else {
            t = (touch_lastL - unity_touch_pos[i]).SqrMagnitude();
            if (t < mind) {
              touch_posL = unity_touch_pos[i];
              mind = t;
            }
          }
        }
        else {
          touchedR = true;
          if (touch_framesR == 0) {
            touch_posR = unity_touch_pos[i];
            minp = 0f;
          }
          else {
            t = (touch_lastR - unity_touch_pos[i]).SqrMagnitude();
            if (t < minp) {
              touch_posR = unity_touch_pos[i];
              minp = t;
            }
          }
        }
      }
    }

    // Any touch puts the menu into mouse mode, and release handling mirrors ControllerMouse. When
    // the touch count changes, last_touch_pos resets to the current first touch.
    a = Input.touchCount;
    if (a > 0) {
      game.menu_use_mouse = true;
      if (a != last_touch_count) {
        last_touch_pos = unity_touch_pos[0];
      }
      touch_frames_any++;
    }
    else if (touch_frames_any > 0) {
      touch_frames_any = -1;
      select_up = true;
    }
    else {
      touch_frames_any = 0;
    }

    last_touch_count = a;

    // Finger frame counters, conversion to input coordinates and button presses only run in
    // unpaused gameplay; elsewhere the tracked points stay in game coordinates.
    if (game.game_state == GameState.GS_GAMEPLAY && !game.paused) {
      if (touchedL) {
        touch_framesL++;
      }
      else {
        touch_framesL = 0;
      }
      if (touchedR) {
        touch_framesR++;
      }
      else {
        touch_framesR = 0;
      }

      // From here touch_posL and touch_posR are offsets from the centre, the space button
      // positions use.
      touch_posL = GameToInputVec(touch_posL);
      touch_posR = GameToInputVec(touch_posR);

      bool pressed;
      for (int i = 0; i < 7; i++) {
        pressed = false;
        if (touch_button[i].left_side) {
          if (touch_framesL > 0) {
            // A button stays held while its last_pos equals the side's point from the previous
            // frame, so a finger that slides off still holds it. A fresh press needs the finger
            // inside the button on its first or second frame, and only the sticks 0 and 1 can be
            // grabbed later by a finger sliding onto them.
            if (touch_button[i].last_pos == touch_lastL) {
              pressed = true;
            }
            else if (touch_framesL < 3 && touch_button[i].Contains(touch_posL)) {
              pressed = true;
            }
            else if (i == 0 || i == 1) {
              if (touch_button[i].Contains(touch_posL) && touch_framesL >= 3) {
                touch_button[i].down_pos = touch_posL;
                pressed = true;
              }
            }
          }

          if (pressed) {
            // down_pos records where the finger landed, on its first frame.
            if (touch_framesL == 1) {
              touch_button[i].down_pos = touch_posL;
            }
            touch_button[i].last_pos = touch_posL;
            touch_button[i].frames++;
            touch_button[i].flash = 1f;
          }
          else {
            // On release the hold chain breaks, and flash fades by 0.1 per frame, from 1 to 0 in
            // ten frames.
            touch_button[i].last_pos = Vector2.zero;
            touch_button[i].frames = 0;
            touch_button[i].flash = Mathf.Max(0f, touch_button[i].flash - .1f);
          }
        }
        else {
          if (touch_framesR > 0) {
            if (touch_button[i].last_pos == touch_lastR) {
              // A right-side limited-range button also lets go once the finger leaves
              // ContainsLimited, even while the hold chain is intact.
              if (touch_button[i].limited_range) {
                if (touch_button[i].ContainsLimited(touch_posR)) {
                  pressed = true;
                }
              }
              else {
                pressed = true;
              }
            }
            else if (touch_framesR < 3 && touch_button[i].Contains(touch_posR)) {
              pressed = true;
            }
            else if (i == 0 || i == 1) {
              if (touch_button[i].Contains(touch_posR) && touch_framesR >= 3) {
                touch_button[i].down_pos = touch_posR;
                pressed = true;
              }
            }
          }

          if (pressed) {
            if (touch_framesR == 1) {
              touch_button[i].down_pos = touch_posR;
            }
            touch_button[i].last_pos = touch_posR;
            touch_button[i].frames++;
            touch_button[i].flash = 1f;
          }
          else {
            touch_button[i].last_pos = Vector2.zero;
            touch_button[i].frames = 0;
            touch_button[i].flash = Mathf.Max(0f, touch_button[i].flash - .1f);
          }
        }
      }

      // fix button shenanigans
      if (touch_button[4].frames > 0 && touch_button[0].frames > 0) {
        touch_button[4].frames = 0;
        touch_button[4].last_pos = touch_button[4].pos;
      }

      // With a pad in use, the pad supplies sticks and buttons while touch tracking still runs;
      // otherwise the touch buttons are turned into them.
      if (use_gamepad) {
        ControllerKeyboardOrJoystick();
      }
      else {
        ControllerVirtualJoystick();
      }
    }
  }

  /// <summary>
  /// select_up is a one-shot: it is cleared either way and gives true only when a menu item is
  /// selected. Back fires on menu_back's first frame or an Escape press, and only when the caller
  /// passes a back_selection, which becomes the selection.
  /// </summary>
  public bool PushedSelect(int back_selection = -1) {
    if (select_up) {
      select_up = false;
      return game.menu_selection > -1;
    }
    else if (menu_back == 1 || Input.GetKeyDown(KeyCode.Escape)) {
      if (back_selection > -1) {
        game.menu_selection = back_selection;
        return true;
      }
    }
    return false;
  }

  /// <summary>
  /// Seconds since the last stick tap, used by the double-tap missile-mode options.
  /// </summary>
  public float mm_last_tap = 9999f;
  public void ControllerVirtualJoystick() {
    float d;
    stick_move = Vector2.zero;
    if (touch_button[0].frames > 0) {
      // Values under 0.1 magnitude are dropped and longer ones are scaled to unit length, so (1.5,
      // 2) becomes (0.6, 0.8); stick_move_raw keeps the unclamped value.
      stick_move.x = touch_button[0].GetX(stick_sens[game.opt_vc_size]);
      stick_move.y = touch_button[0].GetY(stick_sens[game.opt_vc_size]);
      stick_move_raw = stick_move;
      d = stick_move.magnitude;
      if (d < 0.1f) {
        stick_move = Vector2.zero;
      }
      else {
        if (d > 1f) {
          stick_move.x /= d;
          stick_move.y /= d;
        }
      }
      // vj_pos_left follows the stick while held and decays by 5% a frame after release, reaching
      // about half in 14 frames.
      vj_pos_left = stick_move;
    }
    else {
      vj_pos_left = vj_pos_left * .95f;
    }

    stick_fire = Vector2.zero;
    if (touch_button[1].frames > 0) {
      stick_fire.x = touch_button[1].GetX(stick_sens[game.opt_vc_size]);
      stick_fire.y = touch_button[1].GetY(stick_sens[game.opt_vc_size]);
      stick_fire_raw = stick_fire;
      d = stick_fire.magnitude;
      if (d < 0.1f) {
        stick_fire = Vector2.zero;
      }
      else {
        if (d > 1f) {
          stick_fire.x /= d;
          stick_fire.y /= d;
        }
      }
      vj_pos_right = stick_fire;
    }
    else {
      vj_pos_right = vj_pos_right * .95f;
    }

    // Options 3 and 4 trigger missile mode by double tapping the move or fire stick. A new press
    // within 0.4 s of the previous one raises the counter for just that frame, and every other
    // frame it is 0, so it never takes the -1 release value. Other option values use a held
    // button: 4, or 2 with opt_swap_buttons.
    switch (game.opt_missile_toggle)
    {
      case 3:
        mm_last_tap += Time.deltaTime;
        if (touch_button[0].frames == 1) {
          if (mm_last_tap < .4f) {
            button_missile_mode += 1;
          }
          else {
            button_missile_mode = 0;
          }
          mm_last_tap = 0;
        }
        else {
          button_missile_mode = 0;
        }
        break;

      case 4:
        mm_last_tap += Time.deltaTime;
        if (touch_button[1].frames == 1) {
          if (mm_last_tap < .4f) {
            button_missile_mode += 1;
          }
          else {
            button_missile_mode = 0;
          }
          mm_last_tap = 0;
        }
        else {
          button_missile_mode = 0;
        }
        break;

     default:
        if (game.opt_swap_buttons) {
          if (touch_button[2].frames > 0) {
            button_missile_mode += 1;
          }
          else if (button_missile_mode > 0) {
            button_missile_mode = -1;
          }
          else {
            button_missile_mode = 0;
          }
        }
        else if (touch_button[4].frames > 0) {
          button_missile_mode += 1;
        }
        else if (button_missile_mode > 0) {
          button_missile_mode = -1;
        }
        else {
          button_missile_mode = 0;
        }
        break;
    }

    // Same counter pattern: +1 per held frame, -1 on the frame after release, then 0.
    if (touch_button[5].frames > 0) {
      button_missile_switch += 1;
    }
    else if (button_missile_switch > 0) {
      button_missile_switch = -1;
    }
    else {
      button_missile_switch = 0;
    }


    if (game.opt_swap_buttons) {
      if (touch_button[4].frames > 0) {
        button_weapon_switch += 1;
      }
      else if (button_weapon_switch > 0) {
        button_weapon_switch = -1;
      }
      else {
        button_weapon_switch = 0;
      }
    }
    else if (touch_button[2].frames > 0) {
      button_weapon_switch += 1;
    }
    else if (button_weapon_switch > 0) {
      button_weapon_switch = -1;
    }
    else {
      button_weapon_switch = 0;
    }

    if (touch_button[3].frames > 0) {
      button_special += 1;
    }
    else if (button_special > 0) {
      button_special = -1;
    }
    else {
      button_special = 0;
    }


    if (touch_button[6].frames > 0) {
      button_pause += 1;
    }
    else if (button_pause > 0) {
      button_pause = -1;
    }
    else {
      button_pause = 0;
    }
  }

  /// <summary>
  /// An analog axis counts only past JOY_DIR_TOL (0.75), so readings at or under it leave touch
  /// mode on.
  /// </summary>
  public bool PressingKBOrJoystick() {
    if (Mathf.Abs(game.controls.AnalogValue(CCInput.MOVEX)) > JOY_DIR_TOL
      || Mathf.Abs(game.controls.AnalogValue(CCInput.MOVEY)) > JOY_DIR_TOL) {
      return true;
    }

    if (game.controls.IsPressed(CCInput.MISSILE_MODE)) {
      return true;
    }

    if (game.controls.IsPressed(CCInput.SWITCH_MISSILE)) {
      return true;
    }

    if (game.controls.IsPressed(CCInput.SWITCH_WEAPON)) {
      return true;
    }

    if (game.controls.IsPressed(CCInput.USE_POWER)) {
      return true;
    }

    if (game.controls.input_device.MenuWasPressed) {
      return true;
    }

    return false;
  }

  /// <summary>
  /// Move uses a 0.2 deadzone and fire a 0.1 deadzone, and both are capped at unit length.
  /// did_input is raised only by a menu direction, the menu button, Action1 or Action2; the sticks,
  /// the four game actions and Escape don't count.
  /// </summary>
  public bool ControllerKeyboardOrJoystick() {
    float d;
    float vx, vy;
    bool did_input = false;
    stick_move.x = game.controls.AnalogValue(CCInput.MOVEX);
    stick_move.y = game.controls.AnalogValue(CCInput.MOVEY);
    d = stick_move.magnitude;
    if (d < 0.2f) {
      stick_move = Vector2.zero;
    }
    else {
      if (d > 1f) {
        stick_move.x /= d;
        stick_move.y /= d;
      }
    }

    stick_fire.x = game.controls.AnalogValue(CCInput.FIREX);
    stick_fire.y = game.controls.AnalogValue(CCInput.FIREY);
    d = stick_fire.magnitude;
    if (d < 0.1f) {
      stick_fire = Vector2.zero;
    }
    else {
      if (d > 1f) {
        stick_fire.x /= d;
        stick_fire.y /= d;
      }
    }

    vx = 0;
    if (game.controls.MenuLeft()) {
      vx = -1;
    }
    else if (game.controls.MenuRight()) {
      vx = 1;
    }

    // Up is -1 on y. Menu directions are only -1, 0 or 1, so the 0.75 test passes for any pressed
    // direction, and stick_menu keeps its last value after release while stick_menu_frames drops
    // to 0.
    vy = 0;
    if (game.controls.MenuUp()) {
      vy = -1;
    }
    else if (game.controls.MenuDown()) {
      vy = 1;
    }

    if (vx < -.75f || vx > .75f || vy < -.75f || vy > .75f) {
      did_input = true;
      stick_menu_frames += 1;
      stick_menu.x = vx;
      stick_menu.y = vy;
    }
    else {
      stick_menu_frames = 0;
    }
    
    if (game.controls.IsPressedPhantom(CCInput.MISSILE_MODE)) {
      button_missile_mode += 1;
    }
    else if (button_missile_mode > 0) {
      button_missile_mode = -1;
    }
    else {
      button_missile_mode = 0;
    }

    if (game.controls.IsPressedPhantom(CCInput.SWITCH_MISSILE)) {
      button_missile_switch += 1;
    }
    else if (button_missile_switch > 0) {
      button_missile_switch = -1;
    }
    else {
      button_missile_switch = 0;
    }

    if (game.controls.IsPressedPhantom(CCInput.SWITCH_WEAPON)) {
      button_weapon_switch += 1;
    }
    else if (button_weapon_switch > 0) {
      button_weapon_switch = -1;
    }
    else {
      button_weapon_switch = 0;
    }

    if (game.controls.IsPressedPhantom(CCInput.USE_POWER)) {
      button_special += 1;
    }
    else if (button_special > 0) {
      button_special = -1;
    }
    else {
      button_special = 0;
    }

    if (game.controls.input_device.MenuWasPressed) {
      did_input = true;
      button_pause += 1;
    }
    else if (button_pause > 0) {
      button_pause = -1;
    }
    else {
      button_pause = 0;
    }

    if (game.controls.input_device.Action1.IsPressed) {
      did_input = true;
      menu_select += 1;
      // select_up is raised only on the first held frame, so holding Action1 selects once.
      if (menu_select == 1) {
        select_up = true;
      }
    }
    else if (menu_select > 0) {
      menu_select = -1;
    }
    else {
      menu_select = 0;
    }
    // Escape holds back like Action2 but does not count as input.
    if (game.controls.input_device.Action2.IsPressed || Input.GetKey(KeyCode.Escape)) {
      if (game.controls.input_device.Action2.IsPressed) {
        did_input = true;
      }
      menu_back += 1;
    }
    else if (menu_back > 0) {
      menu_back = -1;
    }
    else {
      menu_back = 0;
    }

    // The screen is set never to sleep the first time input arrives, and set_timeout keeps that to
    // once per instance.
    if (did_input && !set_timeout) {
      Screen.sleepTimeout = -1;
      set_timeout = true;
    }

    return did_input;
  }
}
}
