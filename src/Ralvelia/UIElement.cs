/*
 * Implements one pooled on-screen UI widget whose behaviour and look are chosen entirely by its
 * UIElementType. Create stores position, type, sort order, owner and up to four strings, then
 * Initialize resets the fade and animation state and applies per-type fade speeds; an object
 * starts with alive false and is reused rather than reallocated. Each frame Update moves alpha
 * toward 1 or 0 and advances type-specific timers, and an element told to FadeAndDie marks itself
 * dead and decrements its owner's ui_manager count once alpha reaches 0. Draw dispatches on type
 * to a drawing method that builds quads and text through the shared RGame, scaling nearly every
 * alpha by the element's own alpha. Menu screens read game.menu_selection to highlight items and
 * write game.mouse_menu_selection through TestMouseInRect hit tests.
 */
using UnityEngine;
using System;

namespace Ralvelia
{
    /// <summary>
    /// One instance serves any UI type; the type field picks both the per-frame animation in Update
    /// and the drawing routine in Draw, so most fields mean different things for different types.
    /// </summary>
    public class UIElement
    {
        /// <summary>
        /// Half-extent-style width shared by the achievement banner bars, the story screen's hit
        /// rectangle and the wide mini labels on the upgrade confirm screens.
        /// </summary>
        public const float ACH_WIDE = 700;

        /// <summary>
        /// Shared game object; every draw call, colour, input read and menu selection in this class
        /// goes through it, so it must be set before Initialize runs.
        /// </summary>
        RGame game;
        /// <summary>
        /// Caller-supplied index stored by Create; nothing in this class reads it back.
        /// </summary>
        public int element_num = 0;
        /// <summary>
        /// Chosen in Create before Initialize, because Initialize, Update and Draw all switch on
        /// it.
        /// </summary>
        public UIElementType type;

        /// <summary>
        /// Sort key passed to Create and kept for the owner; this class only stores it.
        /// </summary>
        public int sort;
        /// <summary>
        /// True from Initialize until a fade-to-death finishes; Update flips it false exactly once
        /// and decrements the owner's element count at that moment.
        /// </summary>
        public bool alive = false;
        /// <summary>
        /// Reset to false in Initialize; not read by the drawing code here.
        /// </summary>
        public bool menu = false;
        /// <summary>
        /// Anchor for most layouts; menu draws offset everything from it, although
        /// DrawMenuBackdropDefault and the screen darken ignore it and use RGame.SCREEN_CENTER.
        /// </summary>
        public Vector2 position;
        /// <summary>
        /// Reset to 0 in Initialize; none of the drawing methods here read it.
        /// </summary>
        public float rotation = 0f;
        /// <summary>
        /// Fade level in 0..1 that Update drives; drawing methods multiply colour alphas by it, so
        /// an element at alpha 0 draws fully transparent quads.
        /// </summary>
        public float alpha = 0f;
        /// <summary>
        /// Set to player slot 0 in Initialize; the shop and upgrade screens refresh it every draw
        /// before using it.
        /// </summary>
        public Player player;// lead player
        /// <summary>
        /// Index into game.ui_manager; Update decrements num_elements on that manager when the
        /// element dies, so it must match the manager that counted this element.
        /// </summary>
        public int owner = 0;
        /// <summary>
        /// While true, Update raises alpha toward 1; FadeAndDie clears it to start the fade-out.
        /// </summary>
        public bool fade_in = false;
        /// <summary>
        /// Set by FadeAndDie; once alpha has drained to 0 with this set, Update retires the
        /// element. It also disables hit tests in the SelectAndDraw helpers so a closing menu stops
        /// taking input.
        /// </summary>
        public bool fade_die = false;
        /// <summary>
        /// Cleared in Initialize; nothing here sets it true.
        /// </summary>
        public bool done_fading = false;
        /// <summary>
        /// Alpha change per unit of RGame.FRAMETIME_ACTUAL; Initialize picks 2 by default and 4 for
        /// bosses and most modal menus, so those fade in twice as fast.
        /// </summary>
        public float fade_speed;
        /// <summary>
        /// Primary animation value: a wrapped sine phase for most types, but a countdown for
        /// BONUS_TIMER.
        /// </summary>
        public float anim_state = 0f; // animation
        /// <summary>
        /// Usually 0.5 + 0.5*sin(anim_state), a 0..1 pulse used as a lerp factor for colours;
        /// BONUS_TIMER stores the fractional second here instead.
        /// </summary>
        public float anim_state2 = 0f; // animation usually a sin function
        /// <summary>
        /// Decaying flash or delay value: JUST_TEXT and STORY fade it toward 0, ACHIEVEMENT_ADD
        /// uses it as a hidden delay, BOSS_HEALTH as the fill fraction and ITEM_HUD as the shield
        /// meter fade.
        /// </summary>
        public float anim_state3 = 0f; // animation
        /// <summary>
        /// Second decaying value; ITEM_HUD uses it as the fade for the central health bar and other
        /// text types decay it at 3 per time unit.
        /// </summary>
        public float anim_state4 = 0f; // animation
        /// <summary>
        /// First text slot; Create clears all four slots to string.Empty so leftover text from a
        /// previous use never shows.
        /// </summary>
        public string display_string; // for display text and temp stuff
        public string display_string2; // for display text and temp stuff
        public string display_string3; // for display text and temp stuff
        public string display_string4; // for display text and temp stuff
        public bool unlocked = false;
        /// <summary>
        /// Seconds-style countdown to FadeAndDie for the text and achievement types; -1 is the "no
        /// timer" sentinel set by Initialize.
        /// </summary>
        public float death_timer;
        /// <summary>
        /// For ACHIEVEMENT_ADD, a one-shot request to play a sound once the banner passes half
        /// opacity; Update clears it after playing.
        /// </summary>
        public bool flash = false;
        /// <summary>
        /// Initialize sets this true, so a BONUS_TIMER does not count down until something else
        /// clears it.
        /// </summary>
        public bool paused = false;
        /// <summary>
        /// Stored value; this class does not read it.
        /// </summary>
        public int player_num = 0;
        /// <summary>
        /// Base opacity of the on-screen touch buttons before flash and fade are applied.
        /// </summary>
        public float TC_ALPHA = 0.3f;
        /// <summary>
        /// For BONUS_TIMER, the last whole-second value drawn, used to detect a change and play a
        /// tick sound once per second.
        /// </summary>
        public int tex_index = 0;


        #region MAINMENU SPECIFIC CONSTANTS
        /// <summary>
        /// Vertical step between stacked menu buttons; several layouts also use multiples of it
        /// such as 0.5, 0.75 and 2.
        /// </summary>
        private const float MENU_OFFSET = 75;
        /// <summary>
        /// Horizontal offset of the two columns in split layouts and size of the menu glow quad.
        /// </summary>
        private const float MENU_SPLIT = 180;
        /// <summary>
        /// Width and height of the square pause, death and quit panels.
        /// </summary>
        public const float PAUSE_BG = 425;
        public const float UPGRADE_OFFSET = 90;
        /// <summary>
        /// Frame button geometry: UB_W and UB_H set the hit box of SelectAndDrawFrameButton, UB_W2
        /// the left offset of status blocks, and UB_C and UB_C2 are spacing units reused
        /// throughout.
        /// </summary>
        public const float UB_W = 875, UB_W2 = 325, UB_H = 95, UB_C = 20,UB_C2 = 40;
        /// <summary>
        /// Used mostly as a spacing unit multiplied by fractions, for example 0.375 gives 37.5 and
        /// 0.5625 gives 56.25.
        /// </summary>
        private const float UPGRADE_BAR = 100f;
        /// <summary>
        /// Widths and thicknesses of the small and mini menu buttons; a half-width small button
        /// uses 146 instead of SMALL_WIDE.
        /// </summary>
        public const float SMALL_THICK = 26, SMALL_WIDE = 292, MINI_WIDE = 128, MINI_THICK = 28;
        public const float ITEM_SPACING = 45f;
        /// <summary>
        /// Base text height for DrawStringLarge, multiplied by the scale argument; also reused as a
        /// quad size.
        /// </summary>
        public const float LARGE_STRING = 24f;
        /// <summary>
        /// Base text height for DrawStringSmall, multiplied by the scale argument; also reused as a
        /// quad size.
        /// </summary>
        public const float SMALL_STRING = 12f;
        /// <summary>
        /// Per-unit downward nudge applied to every string; small text moves by
        /// STRING_OFFSET*scale, large text by twice that.
        /// </summary>
        public const float STRING_OFFSET = 3f;
        /// <summary>
        /// Vertical offsets for micro labels: names sit MICRO_OFFSET1 above a status row and the
        /// icon row sits MICRO_OFFSET2 below that.
        /// </summary>
        public const float MICRO_OFFSET1 = 22, MICRO_OFFSET2 = 32;
        #endregion

        /// <summary>
        /// The element starts inactive; it only becomes visible once a Create overload runs.
        /// </summary>
        public UIElement(RGame g)
        {
            game = g;
            alive = false;
        }

        /// <summary>
        /// Calls the base Create first because that overload wipes all four strings; assigning text
        /// before it would be lost.
        /// </summary>
        public void Create(Vector2 pos, int e_num, int s, UIElementType ut, int o, string s1)
        {
            Create(pos, e_num, s, ut, o);
            display_string = s1;
        }

        /// <summary>
        /// Same order as the one-string overload: reset everything, then fill the first two text
        /// slots.
        /// </summary>
        public void Create(Vector2 pos, int e_num, int s, UIElementType ut, int o, string s1, string s2)
        {
            Create(pos, e_num, s, ut, o);
            display_string = s1;
            display_string2 = s2;
        }

        /// <summary>
        /// Fills all four text slots after the reset; DrawBasicText uses the third only when a
        /// gamepad is in use.
        /// </summary>
        public void Create(Vector2 pos, int e_num, int s, UIElementType ut, int o, string s1, string s2, string s3, string s4)
        {
            Create(pos, e_num, s, ut, o);
            display_string = s1;
            display_string2 = s2;
            display_string3 = s3;
            display_string4 = s4;
        }

        /// <summary>
        /// Base overload that every other Create calls; it leaves the element alive, at alpha 0 and
        /// fading in.
        /// </summary>
        public void Create(Vector2 pos, int e_num, int s, UIElementType ut, int o)
        {
            position = pos;
            type = ut;
            element_num = e_num;
            sort = s;
            // Clearing to string.Empty matters because DrawMediumText and DrawBasicText test for
            // string.Empty to decide whether to draw the extra lines.
            display_string = string.Empty;
            display_string2 = string.Empty;
            display_string3 = string.Empty;
            display_string4 = string.Empty;
            // Must be the index of the ui_manager that will count this element, since Update
            // decrements that manager when the element dies.
            owner = o;
            // Runs last because its type-specific switch reads the type just assigned.
            Initialize();
        }
        
        #region DYNAMIC DATA&FUNCTIONS
        /// <summary>
        /// Resets every piece of per-use state so a recycled element behaves like a new one, then
        /// applies type-specific fade speeds.
        /// </summary>
        public void Initialize()
        {
            alive = true;
            menu = false;
            // Every element starts unlocked; this class never sets it back to false.
            unlocked = true;
            // Starting at 0 with fade_in true means a new element appears gradually; at fade_speed
            // 2 it reaches full opacity after FRAMETIME_ACTUAL has summed to 0.5.
            alpha = 0f;
            fade_in = true;
            fade_die = false;
            done_fading = false;
            flash = false;
            // Starts paused so a BONUS_TIMER does not tick until its owner releases it.
            paused = true;
            fade_speed = 2f;
            anim_state = 0f;
            anim_state2 = 0f;
            anim_state3 = 0f;
            anim_state4 = 0f;
            rotation = 0f;
            // Requires player_manager to be populated before any element is created, or this
            // throws on a null or empty array.
            player = game.player_manager.player[0];
            // The -1 sentinel means no automatic dismissal; text types only count down when
            // death_timer is above -1.
            death_timer = -1;

            // special settings
            switch (type)
            {
                // Boss health bar fades at 4, twice the default, reaching full opacity after 0.25
                // of accumulated frame time.
                case UIElementType.BOSS_HEALTH:
                    fade_speed = 4f;
                    break;
                // These modal menus share the faster fade so they open and close quickly.
                case UIElementType.UPGRADES_MENU:
                case UIElementType.ABILITY_MENU:
                case UIElementType.PRELEVEL_MENU:
                case UIElementType.PRERULES_MENU:
                case UIElementType.PAUSE_MENU:
                case UIElementType.SHOP_MENU:
                    fade_speed = 4f;
                    break;
                case UIElementType.OPTIONS_MENU:
                    // Only the in-game options overlay gets the fast fade; from the main menu the
                    // default of 2 stays.
                    fade_speed = game.options_ingame ? 4f : fade_speed;
                    break;
            }
        }

        public void PostInitialize()
        {
            switch (type)
            {
                case UIElementType.SHOP_MENU:
                    break;
            }
        }

        /// <summary>
        /// Call once per frame; the fade step runs first, then the type-specific animation, so
        /// types that override alpha (ACHIEVEMENT_ADD) win over the fade for that frame.
        /// </summary>
        public void Update()
        {
            // UI fade in / out
            if (fade_in)
            {
                // The fade-in only runs while below 1, and the Min clamp keeps alpha from
                // overshooting.
                if (alpha < 1f)
                {
                    // Example: fade_speed 2 and a frame time of 0.016 raise alpha by 0.032 per
                    // frame.
                    alpha = Mathf.Min(1f, alpha + fade_speed * RGame.FRAMETIME_ACTUAL);
                }
            }
            else if (alpha > 0f)
            {
                // Fading out clamps at exactly 0, which the death branch below depends on; the
                // element therefore spends at least one frame at alpha 0 before it is retired.
                alpha = Mathf.Max(0f, alpha - fade_speed * RGame.FRAMETIME_ACTUAL);
            }
            else if (fade_die)
            {
                // completely faded, can die
                if (alive)
                {
                    // The alive guard makes the decrement happen once; later updates of a dead
                    // element fall through without touching the count again.
                    alive = false;
                    // Keeps the owning manager's active count in step with alive elements; the
                    // owner index from Create must still be valid here.
                    game.ui_manager[owner].num_elements--;
                }
            }

            // Per-type animation; all phases wrap at 2π so the accumulated value stays small.
            switch (type)
            {
                case UIElementType.BOSS_HEALTH:
                    // Advances the phase by 0.1 per frame-time ratio unit, so one full pulse takes
                    // about 63 units; anim_state2 maps the sine to 0..1.
                    anim_state = (anim_state + 0.1f * RGame.FRAMETIME_RATIO) % (Mathf.PI * 2f);
                    anim_state2 = 0.5f + Mathf.Sin(anim_state) * 0.5f;
                    break;
                case UIElementType.JUST_TEXT:
                    // Slower pulse than the boss bar: 0.05 per ratio unit, about 126 units per
                    // cycle.
                    anim_state = (anim_state + 0.05f * RGame.FRAMETIME_RATIO) % (Mathf.PI * 2f);
                    anim_state2 = 0.5f + Mathf.Sin(anim_state) * 0.5f;
                    // Flash values decay at 3 per time unit, so a flash set to 1 is gone after
                    // FRAMETIME_ACTUAL sums to about 0.33.
                    anim_state3 = Mathf.Max(0f, anim_state3 - RGame.FRAMETIME_ACTUAL * 3f);
                    anim_state4 = Mathf.Max(0f, anim_state4 - RGame.FRAMETIME_ACTUAL * 3f);
                    // Only a non-negative timer counts down; the Max(0) clamp lets the exact
                    // comparison with 0 succeed.
                    if (death_timer > -1)
                    {
                        // Once the timer reaches 0 it stays there, so FadeAndDie runs again on
                        // each later frame; it only re-sets the same two flags.
                        death_timer = Mathf.Max(0, death_timer - RGame.FRAMETIME_ACTUAL);
                        if (death_timer == 0f)
                        {
                            FadeAndDie();
                        }
                    }
                    break;
                case UIElementType.ACHIEVEMENT_ADD:
                    // While anim_state3 is positive it acts as a delay: alpha is forced to 0 after
                    // the fade step, so the banner stays hidden and then fades in from 0 when the
                    // delay ends.
                    if (anim_state3 > 0)
                    {
                        alpha = 0;
                        // The delay counts down at 1 per unit of FRAMETIME_ACTUAL.
                        anim_state3 = Mathf.Max(0f, anim_state3 - RGame.FRAMETIME_ACTUAL);
                    }
                    else
                    {
                        // The sound fires once, on the first frame the banner is more than half
                        // visible, because flash is cleared immediately.
                        if (flash && alpha > 0.5f && (type == UIElementType.ACHIEVEMENT_ADD))
                        {
                            flash = false;
                            game.audio.PlayCue((int)SoundEvent.MENU_MOVE, 1f, 0f);
                        }
                        // Achievement pulse phase advances at 0.08 per ratio unit, between the
                        // boss bar and plain text rates.
                        anim_state = (anim_state + 0.08f * RGame.FRAMETIME_RATIO) % (Mathf.PI * 2f);
                        anim_state2 = 0.5f + 0.5f * Mathf.Sin(anim_state);
                        // Unlike the text types, this uses a strict greater-than-zero test, so
                        // both -1 and 0 mean no timed dismissal.
                        if (death_timer > 0f)
                        {
                            death_timer = Mathf.Max(0f, death_timer - RGame.FRAMETIME_ACTUAL);
                            // Because of the clamp the timer stops at 0 and FadeAndDie is called
                            // once on the frame it arrives.
                            if (death_timer <= 0)
                            {
                                FadeAndDie();
                            }
                        }
                    }
                    break;
                // These text popups share one pulse and the same timed-dismissal rule as
                // JUST_TEXT, without the flash decay.
                case UIElementType.BASIC_TEXT:
                case UIElementType.LEVEL_UP_TEXT:
                case UIElementType.XP_TIMER:
                case UIElementType.MEDIUM_TEXT:
                case UIElementType.HINT:
                case UIElementType.UNLOCK_MESSAGE:
                case UIElementType.BUTTON_MESSAGE:
                    anim_state = (anim_state + 0.05f * RGame.FRAMETIME_RATIO) % (Mathf.PI * 2f);
                    anim_state2 = 0.5f + Mathf.Sin(anim_state) * 0.5f;
                    if (death_timer > -1)
                    {
                        // Same clamp-then-compare pattern: a timer of 3 counts down to exactly 0
                        // and then starts the fade-out.
                        death_timer = Mathf.Max(0, death_timer - RGame.FRAMETIME_ACTUAL);
                        if (death_timer == 0f)
                        {
                            FadeAndDie();
                        }
                    }
                    break;
                // For this type anim_state is the remaining count; it only decreases while paused
                // is false.
                case UIElementType.BONUS_TIMER:
                    if (!paused)
                    {
                        // Counts down by elapsed time, so 3.7 becomes 2.7 after one accumulated
                        // unit.
                        anim_state -= RGame.FRAMETIME_ACTUAL;
                        // Fractional part of the countdown, used by DrawBonusTimer as a
                        // once-per-second pulse; for 3.7 it is about 0.7, and because the cast
                        // truncates toward zero a negative count gives a negative fraction.
                        anim_state2 = anim_state - (int)anim_state;
                    }
                    break;
                // The HUD only needs the pulse here; DrawItemHUD drives anim_state3 and
                // anim_state4 itself while drawing.
                case UIElementType.ITEM_HUD:
                    anim_state = (anim_state + 0.05f * RGame.FRAMETIME_RATIO) % (Mathf.PI * 2f);
                    anim_state2 = 0.5f + Mathf.Sin(anim_state) * 0.5f;
                    break;
                // Story and credits decay anim_state3 more slowly (2 per unit) than anim_state4 (3
                // per unit).
                case UIElementType.STORY:
                case UIElementType.CREDITS:
                    anim_state = (anim_state + 0.05f * RGame.FRAMETIME_RATIO) % (Mathf.PI * 2f);
                    anim_state2 = 0.5f + Mathf.Sin(anim_state) * 0.5f;
                    anim_state3 = Mathf.Max(0f, anim_state3 - RGame.FRAMETIME_ACTUAL * 2f);
                    anim_state4 = Mathf.Max(0f, anim_state4 - RGame.FRAMETIME_ACTUAL * 3f);
                    break;
                // Every other type gets the generic pulse and flash decay, so a new type works
                // without a case here.
                default:
                    anim_state = (anim_state + 0.05f * RGame.FRAMETIME_RATIO) % (Mathf.PI * 2f);
                    anim_state2 = 0.5f + Mathf.Sin(anim_state) * 0.5f;
                    anim_state3 = Mathf.Max(0f, anim_state3 - RGame.FRAMETIME_ACTUAL * 2f);
                    anim_state4 = Mathf.Max(0f, anim_state4 - RGame.FRAMETIME_ACTUAL * 3f);
                    break;
            }
        }

        /// <summary>
        /// Starts the fade-out from whatever alpha the element has; Update then drains alpha at
        /// fade_speed and retires the element at 0.
        /// </summary>
        public void FadeAndDie()
        {
            // Clearing fade_in is what reverses the fade; calling this mid fade-in turns the
            // element around from its current alpha.
            fade_die = true;
            fade_in = false;
        }

        /// <summary>
        /// Call after Update each frame; a type with no case here draws nothing.
        /// </summary>
        public void Draw()
        {
            switch (type)
            {
                case UIElementType.TOUCH_CONTROLS:
                    DrawTouchControls();
                    break;
                case UIElementType.BASIC_TEXT:
                    DrawBasicText();
                    break;
                case UIElementType.LEVEL_UP_TEXT:
                    DrawLevelUpText();
                    break;
                case UIElementType.XP_TIMER:
                    DrawXPTimer();
                    break;
                case UIElementType.MEDIUM_TEXT:
                    DrawMediumText();
                    break;
                case UIElementType.RULES_POPUP:
                    DrawRulesPopup();
                    break;
                case UIElementType.REACTOR_POPUP:
                    DrawReactorPopup();
                    break;
                case UIElementType.HINT:
                    DrawHint();
                    break;
                case UIElementType.ITEM_HUD:
                    DrawItemHUD();
                    break;
                case UIElementType.BONUS_TIMER:
                    DrawBonusTimer();
                    break;
                case UIElementType.SHOP_MENU:
                    DrawShopMenu();
                    break;
                case UIElementType.UNLOCK_MESSAGE:
                    DrawUnlockMessage();
                    break;
                case UIElementType.BUTTON_MESSAGE:
                    DrawButtonMessage();
                    break;
                case UIElementType.MAIN_MENU:
                    DrawMainMenu();
                    break;
                case UIElementType.CONTROL_MENU:
                    DrawControlMenu();
                    break;
                case UIElementType.PAUSE_MENU:
                    DrawPauseMenu();
                    break;
                case UIElementType.DIED_MENU:
                    DrawDiedMenu();
                    break;
                case UIElementType.JUST_TEXT:
                    DrawJustText();
                    break;
                case UIElementType.ACHIEVEMENT_ADD:
                    DrawAchievementAdd();
                    break;
                case UIElementType.BOSS_HEALTH:
                    DrawBossHealth();
                    break;
                case UIElementType.MORE_GAMES_MENU:
                    DrawMoreGamesMenu();
                    break;
                case UIElementType.OPTIONS_MENU:
                    DrawOptionsMenu();
                    break;
                case UIElementType.ACHIEVEMENT_MENU:
                    DrawAchievementsMenu();
                    break;
                case UIElementType.DIFFICULTY_SELECT:
                    DrawDifficultySelect();
                    break;
                case UIElementType.LOAD_SELECT:
                    DrawLoadSelect();
                    break;
                case UIElementType.SAVE_SELECT:
                    DrawSaveSelect();
                    break;
                case UIElementType.STORY:
                    DrawStory();
                    break;
                case UIElementType.UPGRADES_MENU:
                    DrawUpgradeMenu();
                    break;
                case UIElementType.ABILITY_MENU:
                    DrawAbilityMenu();
                    break;
                case UIElementType.PRELEVEL_MENU:
                    DrawPreLevelMenu();
                    break;
                case UIElementType.PRERULES_MENU:
                    DrawPreRulesMenu();
                    break;
                case UIElementType.CREDITS:
                    DrawCredits();
                    break;
            }
        }

        /// <summary>
        /// With options_menu true this draws a labelled preview of the touch layout for the
        /// position editor, shown even when a gamepad is active.
        /// </summary>
        public void DrawTouchControls(bool options_menu = false)
        {
            Vector2 up_pos = position;
            // During play a gamepad hides the touch overlay entirely.
            if (game.input.use_gamepad && !options_menu)
            {
                return;
            }

            // SC1 sizes the button base, SC2 the smaller icon drawn on top.
            float SC1 = 0.75f;
            float SC2 = 0.45f;

            // Remembers how many quads existed before drawing so the offset call at the end moves
            // only the quads this method adds.
            int q_i = game.quadIndex;
            // Seven virtual buttons; which index means missile or weapon depends on
            // opt_swap_buttons.
            for (int i = 0; i < 7; i++)
            {
                TouchButton vjb = game.input.touch_button[i];
                // Colour slides from background toward foreground as a button's flash rises from 0
                // to 1.
                Color c = Color.Lerp(game.C_ui_bg2, game.C_ui_fg1, vjb.flash);
                // Example: flash 1 at full element alpha gives 0.3 + 0.1 = 0.4 opacity.
                c.a = (TC_ALPHA + 0.1f * vjb.flash) * alpha;
                if (options_menu)
                {
                    // The preview is brighter: with c.a 0.4 and alpha 1 this gives 0.1 + 0.6 =
                    // 0.7; alpha is applied twice, so the preview fades in faster than it appears
                    // linear.
                    c.a = (0.1f + c.a * 1.5f) * alpha;
                }
                // Index 1 is the right-hand stick; in play a small triangle is pushed 40 units
                // along vj_pos_right to show the aim direction.
                if (i == 1)
                {
                    game.DrawQuadUI(vjb.pos, vjb.size * SC1, vjb.size * SC1, c, c.a, vjb.tex_index);
                    if (options_menu)
                    {
                        DrawStringSmall("FIRE", vjb.pos, 0.8f, StringOffset.CENTER, c, c.a * 0.5f);
                    }
                    else
                    {
                        // The arrow sits UB_C2 along the stick's current direction at half the
                        // button's opacity.
                        game.DrawQuadUI(vjb.pos + game.input.vj_pos_right * UB_C2, 30, 30, c, c.a * 0.5f, (int)TexQuads.TRIANGLE_7);
                    }
                }
                else if (i == 0)
                {
                    // Index 0 is the left-hand movement stick, drawn the same way with
                    // vj_pos_left.
                    game.DrawQuadUI(vjb.pos, vjb.size * SC1, vjb.size * SC1, c, c.a, vjb.tex_index);
                    if (options_menu)
                    {
                        DrawStringSmall("MOVE", vjb.pos, 0.8f, StringOffset.CENTER, c, c.a * 0.5f);
                    }
                    else
                    {
                        game.DrawQuadUI(vjb.pos + game.input.vj_pos_left*UB_C2, 30, 30, c, c.a * 0.5f, (int)TexQuads.TRIANGLE_7);
                    }
                }
                else if ((i == 4 && !game.opt_swap_buttons) || (i == 2 && game.opt_swap_buttons))
                {
                    // missile
                    if (game.player_manager.player[0].missile_current < 0 && !options_menu)
                    {
                        // No missile equipped (missile_current below 0) hides the missile button
                        // in play but not in the preview.
                        continue;
                    }
                    // This check runs in the preview too, so a missile toggle setting at or above
                    // ALPHA always hides the button.
                    if (game.opt_missile_toggle >= (int)PlayerConfigType.ALPHA)
                    {
                        continue;
                    }
                    // Challenge levels lock missiles, so the button is hidden.
                    if (game.rule_mode == RuleMode.CHALLENGE)
                    {
                        continue;
                    }
                    game.DrawQuadUI(vjb.pos, vjb.size * SC1, vjb.size * SC1, c, c.a, vjb.tex_index);
                    // The icon index adds the current missile to MISSILE_S1; the preview uses a
                    // fixed offset of 3 because no missile may be selected.
                    game.DrawQuadUI(vjb.pos, vjb.size * SC2, vjb.size * SC2, c, c.a, (int)TexQuads.MISSILE_S1 + (options_menu ? 3 : game.player_manager.player[0].missile_current));
                }
                else if ((i == 6) && !options_menu)
                {
                    // ammo counter
                    game.DrawQuadUI(vjb.pos, vjb.size * SC2, vjb.size * SC2, c, c.a, (int)TexQuads.BTN_COUNTER);
                }
                else if ((i == 4 && game.opt_swap_buttons) || (i == 2 && !game.opt_swap_buttons))
                {
                    // weapon
                    if (game.player_manager.player[0].WeaponCount() < 2 && !options_menu)
                    {
                        // With fewer than two weapons there is nothing to switch to, so the button
                        // is hidden in play.
                        continue;
                    }
                    if (game.rule_mode == RuleMode.CHALLENGE)
                    {
                        // Weapon switching is also locked on challenge levels.
                        continue;
                    }
                    game.DrawQuadUI(vjb.pos, vjb.size * SC1, vjb.size * SC1, c, c.a, vjb.tex_index);
                    // Weapon button uses the same base-plus-icon pair as the missile button.
                    game.DrawQuadUI(vjb.pos, vjb.size * SC2, vjb.size * SC2, c, c.a, (int)TexQuads.BTN_WEAPON_CHNG);
                }
                else if (i == (int)VButtonType.POWER_SWITCH)
                {
                    // missile switch
                    if (game.player_manager.player[0].MissileCount() < 2 && !options_menu)
                    {
                        // Missile switching needs at least two missiles; the preview ignores this.
                        continue;
                    }
                    // This and the energy branch are reached only for indices not claimed by the
                    // branches above.
                    game.DrawQuadUI(vjb.pos, vjb.size * SC1, vjb.size * SC1, c, c.a, vjb.tex_index);
                    game.DrawQuadUI(vjb.pos, vjb.size * SC2, vjb.size * SC2, c, c.a, (int)TexQuads.BTN_MISSILE_CHNG);
                }
                else if (i == (int)VButtonType.ENERGY)
                {
                    // power
                    if (game.player_manager.player[0].power_current < 0 && !options_menu)
                    {
                        // No power equipped hides the energy button in play.
                        continue;
                    }
                    if (!options_menu)
                    {
                        // A full charge pulses the button brighter by up to 1 + pulse_out2; below
                        // full it drops to 30% so it reads as not ready.
                        if (game.player_manager.player[0].power_energy >= 1f)
                        {
                            c.a *= 1f+game.pulse_out2 * 1f;
                        }
                        else
                        {
                            c.a *= 0.3f;
                        }
                    }
                    game.DrawQuadUI(vjb.pos, vjb.size * SC1, vjb.size * SC1, c, c.a, vjb.tex_index);
                    // Icon index is PWR_SHIELD plus the current power; the preview always shows
                    // the first power icon.
                    game.DrawQuadUI(vjb.pos, vjb.size * SC2, vjb.size * SC2, c, c.a, (int)TexQuads.PWR_SHIELD + (options_menu ? 0 : game.player_manager.player[0].power_current));
                }
            }
            // Shifts the quads added since q_i by minus SCREEN_CENTER, which the touch positions
            // need.
            game.PreviousQuadsOffset(q_i, -RGame.SCREEN_CENTER);
        }

        /// <summary>
        /// Four game entries 108.75 apart starting 187.5 above the panel centre, with selections 0
        /// to 3 and BACK as 10.
        /// </summary>
        public void DrawMoreGamesMenu()
        {
            DrawMenuBackdropCustom("MORE GAMES", position, 650, 525);            
            Vector2 pos = position - Vector2.up * 187.5f;
            for (int i = 0; i < 4; i++)
            {
                DrawGameInfoAndButton(pos, MoreGames.GetGameName(i), MoreGames.GetGameDesc1(i), MoreGames.GetGameDesc2(i), i);
                // Each entry takes 108.75 units: its button plus two description lines at +40 and
                // +60.
                pos.y += 108.75f;
            }

            pos = position + Vector2.up * 262.5f;
            // BACK is pinned 262.5 below centre, the bottom edge of a 525-high panel.
            SelectAndDrawHalfItem("BACK", pos, 10, false);
        }

        /// <summary>
        /// The selection index doubles as the MoreGames index, so entry i is both hit-tested and
        /// looked up with i.
        /// </summary>
        public void DrawGameInfoAndButton(Vector2 pos, string s1, string s2, string s3, int selection)
        {
            SelectAndDrawSmallItem(s1.ToUpper(), pos, selection, false);
            // A NEW! tag sits just above the name button when that entry is flagged as new.
            if (MoreGames.GetGameIsNew(selection))
            {
                DrawNewGameLabel(pos);
            }
            DrawStringSmall(s2.ToUpper(), pos + Vector2.up * UB_C2, 0.8f, StringOffset.CENTER, game.C_ui_fg2, 1);
            DrawStringSmall(s3.ToUpper(), pos + Vector2.up * 60, 0.8f, StringOffset.CENTER, game.C_ui_fg2, 1);
        }

        /// <summary>
        /// Draws a selectable item with a caption 37 units above it.
        /// </summary>
        public void SelectAndDrawSmallItemPlus(string label, string s, Vector2 pos, int selection, bool fade)
        {
            SelectAndDrawSmallItem(s, pos, selection, fade);
            DrawStringSmall(label, pos - Vector2.up * 37, 0.8f, StringOffset.CENTER, game.C_ui_fg1, 1);
        }

        /// <summary>
        /// Tablets get a taller backdrop (660 instead of 525) at the screen centre.
        /// </summary>
        public void DrawFullMenuBackdrop(string s)
        {
            if (UnityManager.tablet)
            {
                DrawMenuBackdropCustom(s, RGame.SCREEN_CENTER, 915, 660);
            }
            else
            {
                DrawMenuBackdropCustom(s, RGame.SCREEN_CENTER, 915, 525);
            }
            
        }

        /// <summary>
        /// Draws a 1600 by 1000 fade quad centred on the element, darkened toward bg1 by
        /// anim_state3, with an optional title.
        /// </summary>
        public void DrawFullMenuBackdrop2(string s)
        {
            float w = 1600, h = 1000;
            Color top = Color.Lerp(game.C_ui_bg0, game.C_ui_bg1, anim_state3);
            top.a = alpha* 0.8f;
            game.DrawQuadUI(position, w, h, top, top.a, (int)TexQuads.FADE_QUAD);
            if (s != string.Empty)
            {
                // Title placement follows the tablet height: 330 above on tablets, 265 otherwise.
                DrawTitle(s, position - Vector2.up * (UnityManager.tablet ? 330 : 265), w);
            }
        }

        /// <summary>
        /// A 500-wide bar with the label left-aligned at its left end and the formatted amount
        /// right-aligned at its right end.
        /// </summary>
        public void DrawStat(string label, long amount, Vector2 pos)
        {
            Color c = game.C_ui_bg2;
            c.a = alpha * 1f;
            game.DrawQuadBarHorizontal(pos, 16, 16, 500, c, (int)TexQuads.BOX_MINI7);
            c = game.C_ui_fg1;
            DrawStringSmall(label, pos - Vector2.right * 250, 0.8f, StringOffset.LEFT, c, 1);
            c = game.C_ui_fg2;
            DrawStringSmall(game.ConvertToScore2(amount), pos + Vector2.right * 250, 0.8f, StringOffset.RIGHT, c, 1);
        }

        /// <summary>
        /// Eighteen achievement rows 25 apart; the first sits 213 above centre and the last 212
        /// below.
        /// </summary>
        public void DrawAchievementsMenu()
        {
            DrawMenuBackdropCustom("ACHIEVEMENTS", position, 650, 525);
            Vector2 pos = position - Vector2.up * 233;
            Color c = game.C_ui_bg3;

            int num = game.achievements.GetAchievementCount();

            // Shifts the first row down by UB_C, from 233 to 213 above centre.
            pos.y += UB_C;
            c = game.C_ui_bg1;
            // The loop count is fixed, so it must not exceed the length of the achievements
            // arrays.
            for (int i = 0; i < 18; i++)
            {
                DrawAchievementStat(pos, i);
                pos.y += 25;
            }
            

            pos.y = position.y + 262.5f;
            // When a service button is shown, it goes 117 right of centre and BACK moves to 117
            // left; otherwise BACK stays centred.
            if (GameServices.ShowServiceButtons())
            {
                pos.x += 116.99999f;
                SelectAndDrawHalfItem2(GameServices.ServiceName(), pos, 11, !GameServices.GameServicesActive());
                // Moving back by twice the offset lands BACK at the mirrored position: +117 - 234
                // = -117.
                pos.x -= 233.99998f;
            }
            SelectAndDrawHalfItem("BACK", pos, 0, false);
        }

        /// <summary>
        /// Completed achievements get a pulsing highlight bar; incomplete ones get a faint stripe
        /// on even rows for readability.
        /// </summary>
        public void DrawAchievementStat(Vector2 pos, int ach_id)
        {
            Color c, c2;
            if (game.achievements.achieve_complete[ach_id])
            {
                // Both text colours pulse between fg3 and hi2 with anim_state2 for completed
                // entries.
                c = c2 = Color.Lerp(game.C_ui_fg3, game.C_ui_hi2, anim_state2);
                game.DrawQuadUI(pos, 350, SMALL_STRING, c, 0.5f * alpha, (int)TexQuads.BOX_MINI2);
                game.DrawQuadUI(pos, 350, 9, game.C_ui_bg3, 1f * alpha, (int)TexQuads.BOX_MINI2);
            }
            else
            {
                c = c2 = game.C_ui_fg2;
                // Only every other incomplete row gets the background stripe.
                if (ach_id % 2 == 0)
                {
                    game.DrawQuadUI(pos, 300, 10, game.C_ui_bg1, 0.5f * alpha, (int)TexQuads.BOX_MINI2);
                }
            }

            DrawStringSmall(game.achievements.achieve_names[ach_id], pos - Vector2.right * 320, 0.8f, StringOffset.LEFT, c2, 1);
            // Goals above 1 show the progress number; single-step goals show DONE once the value
            // is positive and a dash otherwise.
            string s = game.achievements.achieve_goal[ach_id] > 1 ? game.ConvertToScore2(game.achievements.achieve_value[ach_id]) : (game.achievements.achieve_value[ach_id] > 0 ? "DONE" : "-");
            DrawStringSmall(s, pos + Vector2.right * 320, 0.8f, StringOffset.RIGHT, c, 1);
        }
        
        /// <summary>
        /// Layered popup banner: a frame, a highlight bar with a header, then the achievement name
        /// in display_string.
        /// </summary>
        public void DrawAchievementAdd()
        {
            Vector2 up_pos = position;
            
            Color c4 = game.C_ui_bg3;
            c4.a = alpha * 0.95f;

            // Picking a fresh random lerp factor every frame makes the highlight flicker.
            Color c = Color.Lerp(game.C_ui_hi1, game.C_ui_hi2, UnityEngine.Random.Range(0f, 1f));
            c.a = alpha;
            // The banner tightens as it appears: 60 at alpha 0 and 50 at full alpha.
            float T1 = 60 - alpha * 10;

            Color c3 = game.C_ui_fg1;
            c3.a = alpha * 0.9f;
            game.DrawQuadBarHorizontal(up_pos, T1, T1, ACH_WIDE, c3, (int)TexQuads.BOX_MINI5);

            T1 -= 2;
            game.DrawQuadBarHorizontal(up_pos, T1, T1, ACH_WIDE, c, (int)TexQuads.BOX_MINI4);
            // The header sits just above the inner bar: with T1 48 it is 34 units above centre.
            DrawStringSmall("ACHIEVEMENT UNLOCKED!", up_pos - Vector2.up * (T1 - 14), 0.8f, StringOffset.CENTER, c, 1);
            // Shrinks to the inner name strip: 48 - 24 leaves 24, with a glow bar at 36 behind it.
            T1 -= 24;
            game.DrawQuadBarHorizontal(up_pos, T1 + 12, T1 + 12, ACH_WIDE, c, (int)TexQuads.BOX_MINI);
            game.DrawQuadBarHorizontal(up_pos, T1, T1, ACH_WIDE, c, (int)TexQuads.BOX_MINI3);

            DrawStringSmall(display_string, up_pos, 1f, StringOffset.CENTER, c3, 1);
        }

        /// <summary>
        /// Shows end-of-game statistics after a NEW GAME+ run and fixed credit lines otherwise,
        /// with DONE at the bottom.
        /// </summary>
        public void DrawCredits()
        {
            DrawMenuBackdropCustom("INFERNO 2", position, 625, 525);
            DrawMiniLabel2("RALVELIA", position - Vector2.up * 225, 300);
            // Soft glow behind the panel centre at full element alpha.
            game.DrawQuadUI(position, MENU_SPLIT, MENU_SPLIT, game.C_ui_bg1, 1f * alpha, (int)TexQuads.MENU_GLOW);

            // Content starts 112.5 above centre and steps 101.25 per credit line.
            Vector2 pos = position - Vector2.up * 112.5f;
            if (game.new_game_plus)
            {
                DrawCreditLine("FINAL GOLD TOTAL", game.ConvertGoldString(game.total_gold), pos);
                pos.y += 101.25f;
                DrawCreditLine("FINAL XP TOTAL", RGlobal.ConvertToScore(game.player_manager.player[0].xp), pos);
                pos.y += 101.25f;
                // The NEW GAME+ finish message depends on whether difficulty was EASY.
                if (game.difficulty == (int)DifficultyState.EASY)
                {
                    DrawStringSmall("CONGRATULATIONS ON FINISHING NEW GAME+", pos, 1f, StringOffset.CENTER, game.C_ui_fg2, 1f);
                    // Smaller step between the two message lines: 100 * 0.375 = 37.5.
                    pos.y += UPGRADE_BAR * 0.375f;
                    DrawStringSmall("NEW GAME+ COMPLETIONS: " + game.num_completions_ngp.ToString(), pos, 1f, StringOffset.CENTER, game.C_ui_fg2, 1f);
                }
                else
                {
                    // With more than one NEW GAME+ completion the line ends with (AGAIN)!.
                    DrawStringSmall("YOU HAVE MASTERED INFERNO 2 " + (game.num_completions_ngp > 1 ? "(AGAIN)!" : "!"), pos, 1f, StringOffset.CENTER, game.C_ui_fg2, 1f);
                    pos.y += UPGRADE_BAR * 0.375f;
                    DrawStringSmall("NEW GAME+ COMPLETIONS: " + game.num_completions_ngp.ToString(), pos, 1f, StringOffset.CENTER, game.C_ui_fg2, 1f);
                }
            }
            else
            {
                DrawCreditLine("DEVELOPED BY", "ALEX MORGAN", pos);
                pos.y += 101.25f;
                DrawCreditLine("SPECIAL THANKS", "SAM MORGAN", pos);
                pos.y += 101.25f;
                DrawStringSmall("THANKS TO YOU, THE PLAYER, AS WELL", pos, 1f, StringOffset.CENTER, game.C_ui_fg2, 1f);
                pos.y += UPGRADE_BAR * 0.375f;
                DrawStringSmall("CONGRATULATIONS ON FINISHING INFERNO 2!", pos, 1f, StringOffset.CENTER, game.C_ui_fg2, 1f);
            }
            

            
            pos.y = position.y + 262.5f;
            SelectAndDrawHalfItem("DONE", pos, 0, false);
        }
        
        /// <summary>
        /// Label bar with its value 30 units below, in larger 1.2-scale text.
        /// </summary>
        public void DrawCreditLine(string s1, string s2,Vector2 pos)
        {
            DrawMiniLabel2(s1, pos, 300);
            DrawStringSmall(s2, pos + Vector2.up * 30, 1.2f, StringOffset.CENTER, game.C_ui_fg3, 1f);
        }

        /// <summary>
        /// Draws a small box at the element position and the heading string 344 units above pos
        /// (350 up, then 6 back).
        /// </summary>
        public void DrawControlsFrame(Vector2 pos, string s)
        {
            Color c1;
            c1 = game.C_ui_bg0;
            game.DrawSpriteUI(position, SMALL_STRING, 10, c1, 0.9f * alpha, (int)TexQuads.BOX_MINI2);
            c1 = Color.Lerp(game.C_ui_bg1, game.C_ui_bg2, 0.5f);
            c1.a = alpha * 0.75f;
            Color c2 = game.C_ui_bg2;
            c2 = Color.Lerp(c2, game.C_friendly3, anim_state3);
            c2.a = alpha * 0.75f;
            

            // The heading colour pulses slightly toward hi2, by at most 40%.
            c1 = Color.Lerp(game.C_ui_fg2, game.C_ui_hi2, anim_state2*0.4f);
            c1.a = alpha;

            DrawStringLarge(s, pos - Vector2.up * (350) + Vector2.up * 6, 1f, StringOffset.CENTER, c1, 1);
        }

        /// <summary>
        /// A horizontal boss bar whose fill fraction is read from anim_state3; Update does not
        /// change anim_state3 for this type.
        /// </summary>
        public void DrawBossHealth()
        {
            Vector2 up_pos = position;

            // Bar width is 250 on tablets and 225 elsewhere.
            float W1 = UnityManager.tablet ? 250 : 225;
            float T1 = UB_C;

            Color cc = game.C_ui_bg2;
            cc.a = alpha;
            game.DrawQuadBarHorizontal(up_pos, T1 * 0.8f, T1 * 0.8f, W1, cc, (int)TexQuads.H_BAR_M2);
            
            Color green1 = game.C_ui_fg1;
            green1.a = alpha;

            game.DrawQuadBarHorizontal(up_pos, T1 * 0.7f, T1 * 0.7f, W1, green1, (int)TexQuads.BOX_MINI4);

            
            Color c;
            // k is the remaining fraction in 0..1; values outside that range would stretch the bar
            // past its frame.
            float k = anim_state3;
            
            c = Color.Lerp(game.C_ui_fg3, game.C_ui_hi2, UnityEngine.Random.Range(0f, 1f));
            cc = game.C_ui_bg2;
            c.a = alpha;
            // Left-anchored fill: width W1*k is shifted left by half the empty part. With W1 225
            // and k 0.5 the fill is 112.5 wide centred 56.25 left, so its left edge stays at
            // -112.5.
            game.DrawQuadBarHorizontal(up_pos - Vector2.right * (W1 * 0.5f - k * W1 * 0.5f), T1, T1, W1*k, c, (int)TexQuads.BOX_DOT);
            DrawStringSmall("BOSS", up_pos, 1.1f, StringOffset.CENTER, cc, 1);
        }

        /// <summary>
        /// Centred shadowed text that pulses slightly with anim_state2 and flashes toward hi2 while
        /// anim_state3 decays.
        /// </summary>
        public void DrawJustText()
        {
            Color c2 = game.C_ui_bg2;
            Color c = Color.Lerp(game.C_ui_fg2, game.C_ui_hi2, anim_state2 * 0.4f);
            c = Color.Lerp(c, game.C_ui_hi2, anim_state3);
            DrawStringSmallShadow(display_string, position + Vector2.up * STRING_OFFSET, 1f, StringOffset.CENTER, c, c2, 1);
        }

        /// <summary>
        /// Draws the main pause list when pause_state is below 3 or above 5; 5 shows the difficulty
        /// picker and 3 or 4 the quit confirmation.
        /// </summary>
        public void DrawPauseMenu()
        {
            Vector2 up_pos = position;
            DrawScreenDarken(game.C_ui_bg0,alpha);
            if(game.pause_state < 3 || game.pause_state > 5)
            {
                DrawMenuBackdropCustom("PAUSE", position, PAUSE_BG, PAUSE_BG);
                DrawMiniLabel2(game.LevelNumName(), position - Vector2.up * 275, 300);
                // The list starts 131.25 above centre and steps MENU_OFFSET; selection ids are
                // RESUME 0, DIFFICULTY 1, QUIT 2, OPTIONS 3 and SHIP STATUS 4.
                up_pos.y -= 131.25f;
                SelectAndDrawSmallItem("RESUME", up_pos, 0, false);
                up_pos.y += MENU_OFFSET;
                // Difficulty cannot be changed during NEW GAME+, so the item is faded and the
                // current difficulty name is shown beneath it.
                SelectAndDrawSmallItem("DIFFICULTY", up_pos, 1, game.new_game_plus);
                if (game.new_game_plus)
                {
                    DrawStringSmall(game.GetDifficultyName(), up_pos + Vector2.up * 35, 0.6f, StringOffset.CENTER, game.C_ui_bg2, 0.25f);
                }

                up_pos.y += MENU_OFFSET;
                SelectAndDrawSmallItem("OPTIONS", up_pos, 3, false);
                up_pos.y += MENU_OFFSET;
                SelectAndDrawSmallItem("SHIP STATUS", up_pos, 4, false);
                // A reminder about unspent points appears under SHIP STATUS and brightens when
                // that item is selected.
                if (game.upgrade_points > 0)
                {
                    DrawStringSmall("UNUSED UPGRADE POINTS: " + game.upgrade_points.ToString(), up_pos + Vector2.up * 35, 0.6f, StringOffset.CENTER, game.menu_selection == 4 ? game.C_ui_fg1 : game.C_ui_bg2, 1);
                }

                // QUIT sits a larger 112.5 step below the list.
                up_pos.y += 112.5f;
                SelectAndDrawHalfItem("QUIT", up_pos, 2, false);
            }
            else
            {
                if(game.pause_state == 5)
                {
                    // The difficulty picker: selecting a different level restarts the level, as
                    // the caption says.
                    DrawMenuBackdropCustom("DIFFICULTY", position, PAUSE_BG, PAUSE_BG);
                    up_pos.y -= 131.25f;
                    DrawStringSmall("RESTARTS LEVEL", up_pos, 0.8f, StringOffset.CENTER, game.C_ui_bg2, 1);
                    up_pos.y += MENU_OFFSET;
                    // The active difficulty is faded so it cannot be picked again.
                    SelectAndDrawSmallItem("WARM", up_pos, 0, game.difficulty == 0);
                    up_pos.y += MENU_OFFSET;
                    SelectAndDrawSmallItem("HOT", up_pos, 1, game.difficulty == 1);
                    up_pos.y += MENU_OFFSET;
                    SelectAndDrawSmallItem("VOLCANIC", up_pos, 2, game.difficulty == 2);
                    up_pos.y += 112.5f;
                    SelectAndDrawHalfItem("BACK", up_pos, 3, false);
                }
                else
                {
                    // Quit confirmation; YES and NO are 150 apart.
                    DrawMenuBackdropCustom("QUIT GAME?", position, PAUSE_BG, PAUSE_BG);
                    up_pos.y -= 56.25f;
                    SelectAndDrawSmallItem("YES", up_pos, 0, false);
                    up_pos.y += MENU_OFFSET * 2;
                    SelectAndDrawSmallItem("NO", up_pos, 1, false);
                }
            }
        }

        /// <summary>
        /// Death screen with RESTART LEVEL and QUIT, or a quit confirmation once pause_state
        /// reaches 3.
        /// </summary>
        public void DrawDiedMenu()
        {
            Vector2 up_pos = position;
            DrawScreenDarken(game.C_ui_bg0,alpha);
            if (game.pause_state < 3)
            {
                DrawMenuBackdropCustom("SHIP DESTROYED", position, PAUSE_BG, PAUSE_BG);
                DrawMiniLabel2(game.LevelNumName(), position - Vector2.up * 275, 300);
                // The two buttons sit symmetrically at -75 and +75 around the centre.
                up_pos.y -= MENU_OFFSET;
                SelectAndDrawSmallItem("RESTART LEVEL", up_pos, 0, false);
                up_pos.y += MENU_OFFSET * 2;
                SelectAndDrawSmallItem("QUIT", up_pos, 1, false);
            }
            else
            {
                DrawMenuBackdropCustom("QUIT GAME?", position, PAUSE_BG, PAUSE_BG);
                up_pos.y -= MENU_OFFSET;
                SelectAndDrawSmallItem("YES", up_pos, 0, false);
                up_pos.y += MENU_OFFSET * 2;
                SelectAndDrawSmallItem("NO", up_pos, 1, false);
            }
        }

        public void DrawControlMenu()
        {
            
        }

        /// <summary>
        /// One story card: display_string is the panel title and display_string2 the line, both
        /// driven by game.state_timer.
        /// </summary>
        public void DrawStory()
        {
            Vector2 up_pos = position;

            DrawMenuBackdropCustom(display_string, position, 525, 125);
            // Passing state_timer - 1 delays the line by one unit relative to the panel.
            DrawStoryLine(up_pos, display_string2, game.state_timer-1);

            // After 4 units the whole panel becomes clickable and a continue prompt fades in over
            // one unit.
            if(game.state_timer > 4)
            {
                // Registers the panel as selection 0 with half-extents 700 by 500, so a tap almost
                // anywhere selects it.
                TestMouseInRect(position, ACH_WIDE, 500, 0);
                up_pos.y = position.y + 70;
                Color c = Color.Lerp(game.C_ui_bg3, game.C_ui_bg1, anim_state2);
                string s = game.input.use_gamepad ? "PRESS ANY BUTTON": "TAP TO CONTINUE";
                // The prompt's alpha is Min(1, state_timer - 4); at 4.5 it is half visible.
                DrawStringSmall(s, up_pos, 0.8f, StringOffset.CENTER, c, Mathf.Min(1f, (game.state_timer-4)));
            }
        }

        /// <summary>
        /// Two-phase reveal driven by fade: from 0 to 1 the text fades in with highlight bars; from
        /// 1 to 2 the bars shrink away and the text shifts from hi2 to fg3.
        /// </summary>
        public void DrawStoryLine(Vector2 pos, string s, float fade)
        {
            // fade2 is the second phase: fade 1.5 gives 0.5, any fade of 2 or more gives 1.
            float fade2 = Mathf.Clamp(fade - 1, 0f, 1f);
            Color C1 = Color.Lerp(game.C_ui_hi2, game.C_ui_fg3, fade2);
            // The bars stop being drawn once the second phase completes.
            if (fade2 < 1)
            {
                // At fade 1.5 this bar is 18 high at 0.3 of the element alpha; at fade 2 it is
                // gone.
                game.DrawQuadUI(pos, 600, UB_C - fade2 * 4, game.C_ui_fg1, (1f - fade2) * alpha * 0.6f * Mathf.Clamp(fade, 0f, 1f), (int)TexQuads.BOX_MINI);
                game.DrawQuadUI(pos, 800, 10 + fade2 * 4, game.C_ui_hi1, (1f - fade2) * alpha * 0.4f * Mathf.Clamp(fade, 0f, 1f), (int)TexQuads.MICRO_GLOW);
            }
            DrawStringLarge(s, pos, 1f, StringOffset.CENTER, C1, Mathf.Clamp01(fade));                        
        }

        /// <summary>
        /// Centred small text whose colour runs the pulse backwards, brightest when anim_state2 is
        /// 0.
        /// </summary>
        public void DrawSmallMessageFull(string s, Vector2 pos)
        {
            Color c = game.C_ui_bg2;
            c.a = alpha;
            c = Color.Lerp(game.C_ui_fg2, game.C_ui_hi2, 1f-(anim_state2*0.4f));
                        

            
            DrawStringSmall(s, pos + Vector2.up * STRING_OFFSET, 1f, StringOffset.CENTER, c, 1);
        }

        /// <summary>
        /// Chooses one of three screens from game.sub_state: 10 is the exit confirmation, 3 the
        /// rating prompt, anything else the title menu.
        /// </summary>
        public void DrawMainMenu()
        {
            Vector2 pos;

            Color c = game.C_ui_fg3;

            if (game.sub_state == 10)
            {
                DrawMenuBackdropDefault("EXIT INFERNO 2?");

                pos = position - Vector2.up * MENU_OFFSET;
                SelectAndDrawSmallItem("EXIT", pos, 0, false);
                pos.y += 150;
                SelectAndDrawSmallItem("CANCEL", pos, 1, false);
            }
            else if (game.sub_state == 3)
            {
                DrawMenuBackdropDefault("RATE INFERNO 2?");

                pos = position - Vector2.up * MENU_OFFSET;
                SelectAndDrawSmallItem("RATE IT", pos, 0, false);
                pos.y += 150;
                // The second button reads NO THANKS only when rate_the_game_time holds that exact
                // value, and NOT NOW otherwise.
                SelectAndDrawSmallItem(game.rate_the_game_time == 5400 ? "NO THANKS" : "NOT NOW", pos, 1, false);
            }
            else
            {
                DrawMenuBackdropDefault(string.Empty);
                // Glow quad behind the title menu at half the element alpha.
                game.DrawQuadUI(position, MENU_SPLIT, MENU_SPLIT, game.C_ui_bg1, 0.5f * alpha, (int)TexQuads.MENU_GLOW);
                pos = position - Vector2.up * 225;

                c = Color.Lerp(game.C_ui_fg3, game.C_ui_fg2, anim_state2);
                c.a = alpha * 0.5f;
                // Title bar layers: a pulsing glow, a flickering underline with random width, then
                // a solid bar under the large title.
                game.DrawQuadBarHorizontal(pos, MICRO_OFFSET2, MICRO_OFFSET2, 400f, c, (int)TexQuads.BOX_GLOW);
                // Random width and opacity each frame make the underline shimmer.
                game.DrawQuadUI(pos, UnityEngine.Random.Range(380f, 400f), 25, game.C_ui_fg1, UnityEngine.Random.Range(0.18f, 0.2f) * alpha, (int)TexQuads.BOX_MINI);
                c = game.C_ui_bg1;
                c.a = alpha;
                

                game.DrawQuadBarHorizontal(pos, LARGE_STRING, LARGE_STRING, 400f, c, (int)TexQuads.BOX_MINI3);

                c = Color.Lerp(game.C_ui_fg3, game.C_ui_hi2, anim_state2);
                
                DrawStringLarge("INFERNO 2", pos, 0.9f, StringOffset.CENTER, c, 1);
                game.DrawQuadUI(pos, UnityEngine.Random.Range(480f, 500f), 15, game.C_ui_fg3, UnityEngine.Random.Range(0.16f, 0.18f) * alpha, (int)TexQuads.MICRO_GLOW);
                game.DrawQuadUI(pos, UnityEngine.Random.Range(580f, 600f), 5, c, UnityEngine.Random.Range(0.14f, 0.16f) * alpha, (int)TexQuads.MICRO_GLOW);

                // With cheats on, the list starts one MENU_OFFSET below the title instead of
                // 112.5, leaving room for the level controls.
                if(game.cheats)
                {
                    pos.y += MENU_OFFSET;
                }
                else
                {
                    pos.y += 112.5f;
                }

                
                SelectAndDrawSmallItem("NEW GAME", pos, 0, false);
                pos.y += MENU_OFFSET;
                // NEW GAME+ and CONTINUE are faded and not hit-tested when unavailable.
                SelectAndDrawSmallItem("NEW GAME+", pos, 1, (!game.can_new_game_plus));
                pos.y += MENU_OFFSET;
                SelectAndDrawSmallItem("CONTINUE", pos, 2, !game.can_continue);
                pos.y += MENU_OFFSET;
                SelectAndDrawSmallItem("ACHIEVEMENTS", pos, 3, false);

                if (game.cheats)
                {
                    pos.y += MENU_OFFSET;
                    // Cheat-only level picker: LEVEL is selection 6 and the step buttons -1, +1,
                    // -5, +5 are 11 to 14, 100 units left and right.
                    SelectAndDrawSmallItem("LEVEL " + game.level_num.ToString(), pos, 6, false);
                    pos.y += MENU_OFFSET * 0.75f;
                    SelectAndDrawMiniItem("-1", pos - Vector2.right * UPGRADE_BAR, 11, false);
                    SelectAndDrawMiniItem("+1", pos + Vector2.right * UPGRADE_BAR, 12, false);
                    pos.y += MENU_OFFSET * 0.75f;
                    SelectAndDrawMiniItem("-5", pos - Vector2.right * UPGRADE_BAR, 13, false);
                    SelectAndDrawMiniItem("+5", pos + Vector2.right * UPGRADE_BAR, 14, false);
                    pos.y += MENU_OFFSET * 0.75f;
                }
                else
                {
                    // Without cheats the bottom row sits a fixed 150 below ACHIEVEMENTS.
                    pos.y += 150;
                }


                // TV builds show only OPTIONS, plus a sign-in button on one platform; other builds
                // show OPTIONS and MORE GAMES side by side.
                if(GameServices.OnTV())
                {
                    if(GameServices.platform == GamePlatform.GOOGLE)
                    {
                        // Buttons in a pair sit at -117 and +117 around the column centre.
                        pos.x -= 116.99999f;
                        SelectAndDrawHalfItem2("OPTIONS", pos, 4, false);
                        pos.x += 233.99998f;
                        // The sign-in button is faded while game services are already active.
                        SelectAndDrawHalfItem2(GameServices.google_signing_in ? "SIGNING IN" : "SIGN-IN", pos, 7, GameServices.GameServicesActive());
                    }
                    else
                    {
                        SelectAndDrawHalfItem2("OPTIONS", pos, 4, false);
                    }
                }
                else
                {
                    pos.x -= 116.99999f;
                    SelectAndDrawHalfItem2("OPTIONS", pos, 4, false);
                    pos.x += 233.99998f;
                    SelectAndDrawHalfItem2("MORE GAMES", pos, 5, false);
                    // A NEW! tag appears over MORE GAMES when MoreGames reports a new entry for
                    // that enum value.
                    if(MoreGames.NewGameExists((int)MoreGameInfo.INFERNO_DANGEROUS_II))
                    {
                        DrawNewGameLabel(pos);
                    }

                    if(GameServices.platform == GamePlatform.GOOGLE)
                    {
                        // Places the sign-in button near the bottom-right corner using the
                        // UI_BOTTOM and UI_RIGHT bounds.
                        pos.y = position.y + RGame.UI_BOTTOM-10;
                        pos.x = position.x + RGame.UI_RIGHT - 65f;
                        int q_i = game.quadIndex;
                        SelectAndDrawHalfItem3(GameServices.google_signing_in ? "SIGNING IN" : "SIGN-IN", pos, 7, GameServices.GameServicesActive());
                        // Shrinks only the quads added since q_i to 75% around pos, leaving the
                        // rest of the menu untouched.
                        game.PreviousQuadsScale(q_i,pos, 0.75f);
                    }
                }
            }
        }

        /// <summary>
        /// Small NEW! badge drawn 22 units above pos, pulsing between fg3 and fg2.
        /// </summary>
        public void DrawNewGameLabel(Vector2 pos)
        {
            Color C1 = Color.Lerp(game.C_ui_fg3, game.C_ui_fg2, anim_state2);
            C1.a = alpha;
            game.DrawQuadBarHorizontal(pos - Vector2.up * MICRO_OFFSET1, 8, 8, 50, C1, (int)TexQuads.BOX_MINI6);
            DrawStringSmall("NEW!", pos - Vector2.up * MICRO_OFFSET1, 0.7f, StringOffset.CENTER, game.C_ui_bg0, 1);
        }

        /// <summary>
        /// With save_confirm set, shows the overwrite prompt; otherwise lists five save slots
        /// starting 150 above centre.
        /// </summary>
        public void DrawSaveSelect()
        {
            Vector2 pos;
            Color c = game.C_ui_fg3;
            if(game.save_confirm)
            {
                DrawMenuBackdropDefault("OVERWRITE?");
                pos = position - Vector2.up * MENU_OFFSET;
                SelectAndDrawSmallItem("YES", pos, 0, false);
                pos.y += 150;
                SelectAndDrawSmallItem("NO", pos, 1, false);
            }
            else
            {
                DrawMenuBackdropDefault("SAVE SLOT");
                pos = position - Vector2.up * 150;

                for (int i = 0; i < 5; i++)
                {
                    string s = string.Empty;
                    // A slot with level above 0 holds a save; 0 or less is treated as empty.
                    if (game.slot[i].level > 0)
                    {
                        s = "LEVEL " + game.slot[i].level.ToString() + (game.slot[i].new_game_plus ? "+ (" : " (");
                        
                        // Gold under 1000 is formatted directly; from 1000 up it is
                        // integer-divided by 100 and suffixed K, so 250000 passes 2500 to
                        // ConvertToScore2.
                        if (game.slot[i].total_gold < 1000)
                        {
                            s += game.ConvertGoldString(game.slot[i].total_gold) + ")";
                        }
                        else
                        {
                            s += game.ConvertToScore2(game.slot[i].total_gold / 100) + "K)";
                        }
                        SelectAndDrawSmallItem(s, pos, i, false);
                        DrawSlotInfo(pos, i);
                    }
                    else
                    {
                        s = "EMPTY";
                        // Empty slots stay selectable here because saving into them is allowed.
                        SelectAndDrawSmallItem(s, pos, i, false);
                    }

                    pos.y += MENU_OFFSET;
                }
                
                pos.y = position.y + 262.5f;
                // BACK uses selection 10 so it cannot collide with slot ids 0 to 4.
                SelectAndDrawHalfItem("BACK", pos, 10, false);
            }           
        }
        
        /// <summary>
        /// Three screens from game.sub_state: 2 compares local slot and cloud_slot contents side by
        /// side, 3 confirms the choice from use_local, anything else lists the five local slots.
        /// </summary>
        public void DrawLoadSelect()
        {
            Vector2 up_pos;
            Color c = game.C_ui_fg3;
            if(game.sub_state == 2)
            {
                DrawMenuBackdropCustom("SLOT CONFLICT", position, 650, 525);
                up_pos = position - Vector2.up * 262.5f;
                DrawStringSmall("LOCAL AND ICLOUD SAVE SLOTS DO NOT MATCH", up_pos + Vector2.up * UPGRADE_BAR * 0.3f, 0.8f, StringOffset.CENTER, game.C_ui_fg1, 1);
                DrawStringSmall("CHOOSE WHICH TO USE (WILL BE USED FOR BOTH)", up_pos + Vector2.up * UPGRADE_BAR * 0.5f, 0.8f, StringOffset.CENTER, game.C_ui_fg1, 1);

                up_pos = position - Vector2.up * 150;
                // The two columns sit MENU_SPLIT (180) left and right of centre, the left column
                // for slot and the right for cloud_slot.
                up_pos.x = position.x - MENU_SPLIT;
                SelectAndDrawSmallItem("LOCAL SLOTS", up_pos, 0, false);
                up_pos.x = position.x + MENU_SPLIT;
                SelectAndDrawSmallItem("ICLOUD SLOTS", up_pos, 1, false);

                up_pos.x = position.x;
                // Slot rows start 67.5 below the column headings and step 67.5.
                up_pos.y += 67.5f;

                for (int i = 0; i < 5; i++)
                {
                    // Both arrays are read at the same index, so each must hold at least five
                    // entries.
                    DrawSlot(up_pos - Vector2.right * MENU_SPLIT, game.slot[i].level, game.slot[i].second_half, game.slot[i].total_gold, game.slot[i].difficulty);
                    DrawSlot(up_pos + Vector2.right * MENU_SPLIT, game.cloud_slot[i].level, game.cloud_slot[i].second_half, game.cloud_slot[i].total_gold, game.cloud_slot[i].difficulty);
                    up_pos.y += 67.5f;
                }
                

                up_pos.y = position.y + 262.5f;
                SelectAndDrawHalfItem("BACK", up_pos, 10, false);
            }
            else if(game.sub_state == 3)
            {
                DrawMenuBackdropCustom("CONFIRM", position, 650, 525);
                up_pos = position - Vector2.up * 262.5f;
                // use_local picks the wording of the confirmation.
                if (game.use_local)
                {
                    DrawStringSmall("USE LOCAL SAVE SLOTS?", up_pos + Vector2.up * UPGRADE_BAR * 0.3f, 0.8f, StringOffset.CENTER, game.C_ui_fg1, 1);
                }
                else
                {
                    DrawStringSmall("USE ICLOUD SAVE SLOTS?", up_pos + Vector2.up * UPGRADE_BAR * 0.3f, 0.8f, StringOffset.CENTER, game.C_ui_fg1, 1);
                }
                up_pos = position - Vector2.up * MENU_OFFSET;
                SelectAndDrawSmallItem("YES", up_pos, 0, false);
                up_pos.y += 150;
                SelectAndDrawSmallItem("NO", up_pos, 1, false);
            }
            else
            {
                DrawMenuBackdropDefault("LOAD GAME");
                up_pos = position - Vector2.up * 150;

                for (int i = 0; i < 5; i++)
                {
                    string s = string.Empty;
                    if (game.slot[i].level > 0)
                    {
                        s = "LEVEL " + game.slot[i].level.ToString() + (game.slot[i].new_game_plus ? "+ (" : " (");
                        if (game.slot[i].total_gold < 1000)
                        {
                            s += game.ConvertGoldString(game.slot[i].total_gold) + ")";
                        }
                        else
                        {
                            s += game.ConvertToScore2(game.slot[i].total_gold / 100) + "K)";
                        }
                        SelectAndDrawSmallItem(s, up_pos, i, false);
                        DrawSlotInfo(up_pos, i);
                    }
                    else
                    {
                        s = "EMPTY";
                        // Empty slots are faded when loading, so they are not hit-tested and
                        // cannot be picked.
                        SelectAndDrawSmallItem(s, up_pos, i, true);
                    }

                    up_pos.y += MENU_OFFSET;
                }
                
                up_pos.y = position.y + 262.5f;
                SelectAndDrawHalfItem("BACK", up_pos, 10, false);
            }
        }

        /// <summary>
        /// Draws a small strip 32 units below a slot button with difficulty on the left and player
        /// XP on the right; colours brighten when that slot is selected.
        /// </summary>
        public void DrawSlotInfo(Vector2 pos, int idx)
        {
            pos.y += UPGRADE_BAR * 0.32f;
            Color C1 = game.menu_selection == idx ? game.C_ui_fg3 : game.C_ui_fg1;
            Color C2 = game.menu_selection == idx ? game.C_ui_bg3 : game.C_ui_bg1;
            C1.a = alpha;

            // W1 is 130, so the strip is 260 wide with text anchored at its two ends.
            float W1 = UB_W2 * 0.4f;
            

            game.DrawQuadBarHorizontal(pos, 10, 10, W1*2f, C1, (int)TexQuads.BOX_MINI6);

            // Reads slot[idx], so idx must be a valid slot index.
            DrawStringSmall(game.GetDifficultyName(game.slot[idx].difficulty), pos - Vector2.right * W1, 0.8f, StringOffset.LEFT, C2, 1);
            DrawStringSmall(RGlobal.ConvertToScore(game.slot[idx].player_xp), pos + Vector2.right * (W1-15), 0.8f, StringOffset.RIGHT, C2, 1);
            // The XP icon sits at the strip's right end, just right of the XP text that ends 15
            // units earlier.
            game.DrawQuadUI(pos + Vector2.right * W1, 9, 9, C2, alpha, (int)TexQuads.MINI_XP_ICON);
        }

        /// <summary>
        /// Title gains a plus in NEW GAME+; normal games list the three difficulties under a label,
        /// NEW GAME+ also shows best results for each.
        /// </summary>
        public void DrawDifficultySelect()
        {
            Vector2 up_pos;
            Color c = game.C_ui_fg3;
            DrawMenuBackdropDefault("NEW GAME"+(game.new_game_plus? "+" : string.Empty));
            up_pos = position - Vector2.up * 232.5f;
            DrawStringSmall("COMPLETIONS: " + game.NumCompletionsString(), up_pos, 0.8f, StringOffset.CENTER, game.C_ui_bg2, 1);
            // Normal games show a label at 112.5 above centre with WARM, HOT and VOLCANIC as
            // selections 0, 1 and 2.
            if (!game.new_game_plus)
            {
                up_pos.y = position.y - 112.5f;
                DrawMiniLabel2("DIFFICULTY LEVEL", up_pos, 300);
                up_pos.y += MENU_OFFSET;
                SelectAndDrawSmallItem("WARM", up_pos, 0, false);
                up_pos.y += MENU_OFFSET;
                SelectAndDrawSmallItem("HOT", up_pos, 1, false);
                up_pos.y += MENU_OFFSET;
                SelectAndDrawSmallItem("VOLCANIC", up_pos, 2, false);
            }
            else
            {
                // NEW GAME+ starts higher, at 187.5 above centre, to fit a best-results box under
                // each choice.
                up_pos.y = position.y - 187.5f;

                SelectAndDrawSmallItem("WARM", up_pos, 0, false);
                up_pos.y += MENU_OFFSET;
                DrawBestXPAndGold(up_pos, 0);

                up_pos.y += MENU_OFFSET;
                SelectAndDrawSmallItem("HOT", up_pos, 1, false);
                up_pos.y += MENU_OFFSET;
                DrawBestXPAndGold(up_pos, 1);

                up_pos.y += MENU_OFFSET;
                SelectAndDrawSmallItem("VOLCANIC", up_pos, 2, false);
                up_pos.y += MENU_OFFSET;
                DrawBestXPAndGold(up_pos, 2);
            }

            up_pos.y = position.y + 262.5f;
            // BACK is selection 3, right after the three difficulties.
            SelectAndDrawHalfItem("BACK", up_pos, 3, false);
        }

        /// <summary>
        /// Framed box of best XP and gold for one difficulty; the easiest difficulty only shows a
        /// not-tracked note.
        /// </summary>
        public void DrawBestXPAndGold(Vector2 pos, int diff)
        {
            Color c = game.C_ui_bg2;
            c.a = alpha;
            DrawStringSmall("BEST XP AND GOLD", pos - Vector2.up*MINI_THICK, 0.6f, StringOffset.CENTER, game.C_ui_bg2, 1);

            // 500 by 38 frame centred on pos.
            game.DrawFrameCenter(pos, UB_C, UB_C, 500, 38, c, (int)TexQuads.BOX_MINI4);

            if(diff == 0)
            {
                DrawStringSmall("NOT TRACKED FOR WARM DIFFICULTY", pos, 0.6f, StringOffset.CENTER, game.C_ui_bg1, 1);
            }
            else
            {
                // Three rows 20 apart from 20 above centre; XP on the left at -180 and gold on the
                // right at +180, each indexed by diff and row.
                pos.y -= UB_C;
                for (int i = 0; i < 3; i++)
                {
                    DrawXPMini(pos - Vector2.right * MENU_SPLIT, game.BestXP(diff,i));
                    DrawGoldMini(pos + Vector2.right * MENU_SPLIT, game.BestGold(diff,i));
                    pos.y += UB_C;
                }
            }
        }

        /// <summary>
        /// Gold with an icon 65 left and text 50 left of pos; a zero or negative value is drawn in
        /// the dimmer colour.
        /// </summary>
        public void DrawGoldMini(Vector2 pos, int gold)
        {
            Color c = gold > 0 ? game.C_ui_bg3 : game.C_ui_bg1;
            game.DrawQuadUI(pos - Vector2.right * 65, 9, 9, c, alpha, (int)TexQuads.MINI_GOLD_ICON);
            DrawStringSmall(game.ConvertGoldString(gold), pos - Vector2.right * 50, 0.8f, StringOffset.LEFT, c, 1);
        }

        /// <summary>
        /// XP counterpart of DrawGoldMini with the same layout and zero-dimming rule.
        /// </summary>
        public void DrawXPMini(Vector2 pos, int xp)
        {
            Color c = xp > 0 ? game.C_ui_bg3 : game.C_ui_bg1;
            game.DrawQuadUI(pos - Vector2.right * 65, 10, 10, c, alpha, (int)TexQuads.MINI_XP_ICON);
            DrawStringSmall(game.ConvertToScore2(xp), pos - Vector2.right * 50, 0.8f, StringOffset.LEFT, c, 1);
        }

        /// <summary>
        /// One cell of the slot comparison view; level above 0 shows level, gold and difficulty
        /// name, otherwise EMPTY.
        /// </summary>
        public void DrawSlot(Vector2 pos, int level, bool ngp, int gold, int diff)
        {
            Color c = game.C_ui_bg2;
            c.a = alpha;
            game.DrawQuadBarHorizontal(pos, MINI_THICK, MINI_THICK, 240, c, (int)TexQuads.BOX_MINI4);
            if (level > 0)
            {
                string s = "LEVEL " + level.ToString() + (ngp ? "+" : string.Empty);
                DrawStringSmall(s, pos - Vector2.up * 10, 1f, StringOffset.CENTER, game.C_ui_fg2, 1);
                // diff indexes game.difficulty_string, so it must be a valid index whenever level
                // is positive.
                s = string.Empty + game.ConvertGoldString(gold) + " - " + game.difficulty_string[diff];
                DrawStringSmall(s, pos + Vector2.up * SMALL_STRING, 0.8f, StringOffset.CENTER, game.C_ui_bg3, 1);
            }
            else
            {
                DrawStringSmall("EMPTY", pos, 1f, StringOffset.CENTER, game.C_ui_fg2, 1);
            }
        }

        /// <summary>
        /// Always centred on RGame.SCREEN_CENTER with a 525 square, regardless of the element's own
        /// position.
        /// </summary>
        public void DrawMenuBackdropDefault(string s)
        {
            DrawMenuBackdropCustom(s, RGame.SCREEN_CENTER, 525, 525);
        }

        /// <summary>
        /// The position parameter shadows the field, so the caller decides the centre. Both frames
        /// start thick and tighten as alpha rises, while anim_state3 tints them.
        /// </summary>
        public void DrawMenuBackdropCustom(string s, Vector2 position, float w, float h)
        {
            Color c = Color.Lerp(game.C_ui_bg0, game.C_ui_bg1, anim_state3);
            c.a = alpha * 0.95f;
            Color c2 = Color.Lerp(game.C_ui_fg1, game.C_ui_fg2, anim_state3);
            c2.a = alpha * 0.35f;
            
            // Outer frame thickness 93 - 31*alpha: 93 when invisible, 62 fully shown.
            float T1 = 93 - 31 * alpha;
            
            game.DrawFrameCenter(position, T1, T1, w, h, c2, (int)TexQuads.BOX_FRAME);

            // Inner filled frame goes from 57 down to 38 over the same fade.
            T1 = 57 - 19 * alpha;
            
            game.DrawFrameFullCenter(position, T1, T1, w,h, c, (int)TexQuads.BOX_MINI5);

            // An empty title draws no header bar; otherwise the header sits on the top edge, h/2
            // above centre.
            if (s != string.Empty)
            {
                DrawTitle(s, position - Vector2.up * (h * 0.5f), w);
            }
        }

        /// <summary>
        /// Header bar is always 352 wide; the w parameter is not used for its size.
        /// </summary>
        public void DrawTitle(string s, Vector2 pos, float w)
        {
            Color c = game.C_ui_fg1;
            c.a = alpha * 1f;
            // Bar thickness is 22 at alpha 0 and 18 at full alpha.
            float T1 = MICRO_OFFSET1 - 4 * alpha;
            game.DrawQuadBarHorizontal(pos, T1, T1, 352, c, (int)TexQuads.BOX_MINI5);

            DrawStringSmall(s, pos + Vector2.up * 0.8f, 1.3f, StringOffset.CENTER, game.C_ui_bg1, 1);
        }

        /// <summary>
        /// Draws only s2, 14 units below pos, in the dimmer colour when darken is set.
        /// </summary>
        public void DrawMiniTitle(Vector2 pos, string s1, string s2, bool darken)
        {
            pos.y += 14f;
            Color c = darken ? game.C_ui_bg3 : game.C_ui_fg3;
            DrawStringSmall(s2, pos, 0.8f, StringOffset.CENTER, c, 1);
        }

        /// <summary>
        /// Maps a PlayerConfigType value to its first-ability label; any other value gives
        /// string.Empty.
        /// </summary>
        public string GetConfig1(int config)
        {
            switch (config)
            {
                case (int)PlayerConfigType.STANDARD:
                    return "HOMING";
                case (int)PlayerConfigType.ADVANCED:
                    return "REFLEX";
                case (int)PlayerConfigType.ALPHA:
                    return "REFLEX";
                case (int)PlayerConfigType.CLASSIC:
                    return "HOMING";
            }
            return string.Empty;
        }

        /// <summary>
        /// Second-ability label for a PlayerConfigType value, with the same string.Empty fallback.
        /// </summary>
        public string GetConfig2(int config)
        {
            switch (config)
            {
                case (int)PlayerConfigType.STANDARD:
                    return "REPULSOR";
                case (int)PlayerConfigType.ADVANCED:
                    return "ELECTROCUTE";
                case (int)PlayerConfigType.ALPHA:
                    return "REPULSOR";
                case (int)PlayerConfigType.CLASSIC:
                    return "ELECTROCUTE";
            }
            return string.Empty;
        }

        /// <summary>
        /// Full-screen darkening quad with an ease-out curve on the alpha argument.
        /// </summary>
        public void DrawScreenDarken(Color c, float a)
        {
            // a = 1 - (1-a)^3, so 0.5 becomes 0.875 and the screen darkens early in the fade; 0.95
            // of that is applied.
            a = 1 - (1 - a) * (1 - a) * (1 - a);
            game.DrawQuadUI(RGame.SCREEN_CENTER, 1000, 800, c, a * 0.95f, (int)TexQuads.FADE_QUAD);
        }

        /// <summary>
        /// Special-level briefing: two option panels 440 apart, each centred 220 from the middle,
        /// filled according to game.rule_mode.
        /// </summary>
        public void DrawPreRulesMenu()
        {
            Vector2 up_pos = position;
            DrawScreenDarken(game.C_ui_bg0, alpha);
            DrawMenuBackdropCustom(game.GetRuleModeName(), up_pos, 850, 525);
            DrawStringSmall("SPECIAL LEVEL", up_pos - Vector2.up * 290, 0.8f, StringOffset.CENTER, game.C_ui_bg2, 1);
            // Only CHALLENGE and CRAZY have layouts; any other mode draws just the backdrop and
            // caption.
            switch (game.rule_mode)
            {
                case RuleMode.CHALLENGE:
                    up_pos.x -= 220;
                    for (int i = 0; i < 2; i++)
                    {
                        DrawChallengeRules(up_pos, i);
                        up_pos.x += 440f;
                    }
                    up_pos.x = position.x;
                    up_pos.y = position.y + 262.5f;
                    DrawStringSmall("CANNOT CHANGE WEAPONS, MISSILES, OR POWERS", up_pos, 1f, StringOffset.CENTER, game.C_ui_bg2, 1);
                    break;
                case RuleMode.CRAZY:
                    up_pos.x -= 220;
                    for (int i = 0; i < 2; i++)
                    {
                        DrawCrazyRules(up_pos, i);
                        up_pos.x += 440f;
                    }
                    up_pos.x = position.x;
                    up_pos.y = position.y + 262.5f;
                    break;
            }
        }

        /// <summary>
        /// One challenge option: required weapon, missile and power with their upgrade dots, then
        /// XP and gold rewards and a CHOOSE button whose selection is idx.
        /// </summary>
        public void DrawChallengeRules(Vector2 pos, int idx)
        {
            Color c = game.C_ui_bg2;
            Player p = game.player_manager.player[0];
            c.a = alpha;
            game.DrawFrameCenter(pos, UB_C, UB_C, 380, 400, c, (int)TexQuads.BOX_MINI4);
            // Content starts 187.5 above the panel centre.
            pos.y -= 187.5f;
            DrawMiniLabel2("REQUIREMENTS", pos, 250);
            pos.y += 56.25f;
            // type is reused for each requirement; the required item's upgrade mask comes from the
            // player's matching array at that index.
            int type = (int)game.chal_weapon[idx];
            // Weapons show three upgrade dots, missiles and powers two.
            DrawChallengeRule(pos, "WEAPON", game.WeaponName(type), p.upgrade_weapons[type], 3);
            pos.y += MENU_OFFSET * 0.5f;
            type = (int)game.chal_missile[idx];
            DrawChallengeRule(pos, "MISSILE", game.MissileName(type), p.upgrade_missiles[type], 2);
            pos.y += MENU_OFFSET * 0.5f;
            type = (int)game.chal_power[idx];
            DrawChallengeRule(pos, "POWER", game.PowerName(type), p.upgrade_powers[type], 2);
            pos.y += 56.25f;
            DrawMiniLabel2("REWARDS", pos, 250);
            pos.y += 56.25f;
            DrawXPSimple(pos, game.chal_reward_xp[idx]);
            pos.y += MENU_OFFSET * 0.5f;
            DrawGoldSimple(pos, game.chal_reward_gold[idx]);
            pos.y += MENU_OFFSET;
            SelectAndDrawHalfItem("CHOOSE", pos, idx, false);
        }

        /// <summary>
        /// Left label and right value, then a dot row filled for each bit set in mask, 160 right of
        /// pos.
        /// </summary>
        public void DrawChallengeRule(Vector2 pos, string s1, string s2, int mask, int num_dots)
        {
            DrawStringSmall(s1, pos - Vector2.right * 175, 0.8f, StringOffset.LEFT, game.C_ui_fg2, 1);
            DrawStringSmall(s2, pos + Vector2.right * 120, 0.8f, StringOffset.RIGHT, game.C_ui_fg3, 1);
            Color c = game.C_ui_bg1;
            pos.x += 160;
            c.a = alpha * 0.5f;
            // The backing bar is 44 wide for three dots and 22 for two.
            game.DrawQuadBarHorizontal(pos, 14, 14, num_dots == 3 ? 44: MICRO_OFFSET1, c, (int)TexQuads.BOX_MINI6);
            // Start x puts dots symmetric: three dots land at -22, 0, +22; two dots at -11 and +11
            // (100 * 0.11 = 11).
            pos.x -= num_dots == 3 ? MICRO_OFFSET1 : UPGRADE_BAR * 0.11f;
            for (int i = 0; i < num_dots; i++)
            {
                game.DrawQuadUI(pos, 10, 10, game.C_ui_bg2, alpha, (int)TexQuads.BOX_DOT2);
                // A dot is filled when every bit of RGlobal.Pow2(i) is also set in mask.
                if (RGlobal.Pow2(i) == (RGlobal.Pow2(i) & mask))
                {
                    game.DrawQuadUI(pos, SMALL_STRING, SMALL_STRING, game.C_ui_fg3, alpha, (int)TexQuads.BOX_DOT);
                }
                pos.x += MICRO_OFFSET1;
            }

        }

        /// <summary>
        /// Compact label and value 125 left and right of pos at 0.6 scale.
        /// </summary>
        public void DrawChallengeRuleSmall(Vector2 pos, string s1, string s2)
        {
            DrawStringSmall(s1, pos - Vector2.right * 125, 0.6f, StringOffset.LEFT, game.C_ui_bg2, 1);
            DrawStringSmall(s2, pos + Vector2.right * 125, 0.6f, StringOffset.RIGHT, game.C_ui_bg3, 1);
        }

        /// <summary>
        /// One crazy-mode option: two or three modified rules and a CHOOSE button at selection idx.
        /// </summary>
        public void DrawCrazyRules(Vector2 pos, int idx)
        {
            Color c = game.C_ui_bg2;
            c.a = alpha;
            game.DrawFrameCenter(pos, UB_C, UB_C, 380, 400, c, (int)TexQuads.BOX_MINI4);
            pos.y -= 131.25f;
            DrawMiniLabel2("MODIFIED RULES", pos, 250);
            // With no third rule the first row starts further down (93.75 instead of 75) and a
            // 37.5 gap replaces the missing row, so CHOOSE lands 131.25 below centre either way.
            pos.y += MENU_OFFSET * (game.crazy_rule3[idx] == 0? 1.25f : 1);
            DrawCrazyRule(pos , game.CrazyRuleDescription(game.crazy_rule1[idx]),1);
            pos.y += UPGRADE_BAR * 0.5625f;
            DrawCrazyRule(pos, game.CrazyRuleDescription(game.crazy_rule2[idx]), 2);
            // A third rule value of 0 means no third rule.
            if (game.crazy_rule3[idx] != 0)
            {
                pos.y += UPGRADE_BAR * 0.5625f;
                DrawCrazyRule(pos , game.CrazyRuleDescription(game.crazy_rule3[idx]), 3);
            }
            else
            {
                pos.y += MENU_OFFSET * 0.5f;
            }
            pos.y += MENU_OFFSET;
            SelectAndDrawHalfItem("CHOOSE", pos, idx, false);
        }



        /// <summary>
        /// Rule number label 10 above and the description 8 below pos.
        /// </summary>
        public void DrawCrazyRule(Vector2 pos,string s1, int idx)
        {
            DrawStringSmall("RULE #" + idx.ToString(), pos - Vector2.up * 10, 0.6f, StringOffset.CENTER, game.C_ui_fg2, 1);
            DrawStringSmall(s1, pos + Vector2.up * 8, 0.7f, StringOffset.CENTER, game.C_ui_fg3, 1);
        }

        public void DrawCrazyRuleSmall(Vector2 pos, string s1)
        {
            DrawStringSmall(s1, pos , 0.6f, StringOffset.CENTER, game.C_ui_bg3, 1);
        }

        /// <summary>
        /// Pre-level choice between GO TO SHOP (selection 0) and PLAY (selection 1), 150 apart.
        /// </summary>
        public void DrawPreLevelMenu()
        {
            Vector2 up_pos = position;
            DrawScreenDarken(game.C_ui_bg0, alpha);
            DrawMenuBackdropCustom(game.LevelTypeName(), up_pos, PAUSE_BG, UB_W2);
            DrawMiniLabel2(game.LevelNumName(), up_pos - Vector2.up * 225, 300);
            up_pos.y -= UPGRADE_BAR * 0.5625f;
            SelectAndDrawSmallItem("GO TO SHOP", up_pos, 0, false);
            up_pos.y += 150;
            SelectAndDrawSmallItem("PLAY", up_pos, 1, false);
        }

        /// <summary>
        /// Unlock picker; game.upgrade_type_choice selects weapons (0), missiles (1) or powers (2),
        /// each with four buttons 112.5 apart.
        /// </summary>
        public void DrawAbilityMenu()
        {
            Vector2 up_pos = position;
            DrawScreenDarken(game.C_ui_bg0, alpha);
            Color c;
            switch (game.upgrade_type_choice)
            {
                case 0://Weapon Select
                    // With no weapon yet equipped the wording becomes a starting-weapon choice.
                    if(player.weapon_current < 0)
                    {
                        DrawMenuBackdropCustom("WEAPON SELECT", up_pos, 850, 525);
                        c = Color.Lerp(game.C_ui_hi1, game.C_ui_hi2, UnityEngine.Random.Range(0f,1f));
                        DrawStringSmall("CHOOSE A STARTING WEAPON", up_pos - Vector2.up * 235, 0.6f, StringOffset.CENTER, c, 1);
                    }
                    else
                    {
                        DrawMenuBackdropCustom("WEAPON UNLOCK", up_pos, 850, 525);
                        c = Color.Lerp(game.C_ui_hi1, game.C_ui_hi2, UnityEngine.Random.Range(0f,1f));
                        DrawStringSmall("CHOOSE A WEAPON TO UNLOCK", up_pos - Vector2.up * 235, 0.6f, StringOffset.CENTER, c, 1);
                    }                    
                    up_pos.y -= 168.75f;
                    for (int i = 0; i < 4; i++)
                    {
                        // Passing the unlocked flag makes already unlocked entries faded and not
                        // selectable.
                        DrawAbilityUnlockButton(up_pos, i, player.weapon_unlocked[i], (int)TexQuads.TRIANGLE_8+i);
                        up_pos.y += 112.5f;
                    }
                    break;
                case 1://Missile Select
                    DrawMenuBackdropCustom("MISSILE UNLOCK", up_pos, 850, 525);
                    c = Color.Lerp(game.C_ui_hi1, game.C_ui_hi2, UnityEngine.Random.Range(0f,1f));
                    DrawStringSmall("CHOOSE A MISSILE TO UNLOCK", up_pos - Vector2.up * 235, 0.6f, StringOffset.CENTER, c, 1);
                    up_pos.y -= 168.75f;
                    for (int i = 0; i < 4; i++)
                    {
                        DrawAbilityUnlockButton(up_pos, i, player.missile_unlocked[i], (int)TexQuads.MISSILE_S1+i);
                        up_pos.y += 112.5f;
                    }
                    break;
                case 2://Power Select
                    DrawMenuBackdropCustom("POWER UNLOCK", up_pos, 850, 525);
                    c = Color.Lerp(game.C_ui_hi1, game.C_ui_hi2, UnityEngine.Random.Range(0f,1f));
                    DrawStringSmall("CHOOSE A POWER TO UNLOCK", up_pos - Vector2.up * 235, 0.6f, StringOffset.CENTER, c, 1);
                    up_pos.y -= 168.75f;
                    for (int i = 0; i < 4; i++)
                    {
                        DrawAbilityUnlockButton(up_pos, i, player.power_unlocked[i], (int)TexQuads.PWR_SHIELD+i);
                        up_pos.y += 112.5f;
                    }
                    break;
            }
        }

        /// <summary>
        /// The unlocked flag is passed as fade to the frame button, so unlocked entries are dimmed
        /// and not hit-tested.
        /// </summary>
        public void DrawAbilityUnlockButton(Vector2 pos, int idx, bool unlocked, int tex)
        {
            SelectAndDrawFrameButton(string.Empty, pos, idx, unlocked);

            bool selected = (idx == game.menu_selection);
            Color C1, C2, C3;
            
            if(selected)
            {
                C1 = game.C_ui_fg2;
                C2 = game.C_ui_hi1;
                C3 = game.C_ui_hi3;
            }
            else
            {
                C1 = game.C_ui_bg2;
                C2 = game.C_ui_fg2;
                C3 = game.C_ui_fg3;
            }

            // Content starts 390 left of the button centre and 10 up, with bars fading toward the
            // right over 780 units.
            pos.x -= 390;
            pos.y -= 10f;
            game.DrawQuadBarHorizontalFadeRight(pos, LARGE_STRING, LARGE_STRING, 780, C1, 0.5f * alpha, (int)TexQuads.BOX_MINI5);
            // Unlocked entries get an extra bright bar and a square behind the icon.
            if (unlocked)
            {
                game.DrawQuadBarHorizontalFadeRight(pos, LARGE_STRING, LARGE_STRING, 780, C2, alpha, (int)TexQuads.BOX_MINI4);

                game.DrawQuadUI(pos, MICRO_OFFSET1, MICRO_OFFSET1, C2, alpha, (int)TexQuads.BOX_MINI5);
            }
            game.DrawQuadUI(pos, UB_C, UB_C, C1, alpha, tex);

            pos.x += 25;
            DrawStringSmall(game.UpgradeName(game.upgrade_type_choice,idx), pos, 1.1f, StringOffset.LEFT, C2, 1);

            if (unlocked)
            {
                DrawStringSmall("UNLOCKED", pos + Vector2.right * 750, 0.9f, StringOffset.RIGHT, C1, 1);
            }

            pos.y += UPGRADE_BAR * 0.35f;
            DrawStringSmall(game.UpgradeDesc(game.upgrade_type_choice, idx), pos, 0.9f, StringOffset.LEFT, C1, 1);
        }

        #region OPTIONS
        /// <summary>
        /// Options screens from game.micro_state: 0 main, 3 graphics, 1 controls, 2 touch position
        /// editor; the darken is drawn only for the in-game overlay.
        /// </summary>
        public void DrawOptionsMenu()
        {
            Vector2 up_pos = position;

            if(game.options_ingame)
            {
                DrawScreenDarken(game.C_ui_bg0, alpha);
            }
            switch(game.micro_state)
            {
                case 0:// Main Options
                DrawMenuBackdropCustom("OPTIONS", up_pos, 525, 525);

                up_pos.y = position.y - 187.5f;
                SelectAndDrawOptionItem("SFX VOLUME", up_pos, 0, game.GetSFXVolume(), false);
                up_pos.y += MENU_OFFSET;
                SelectAndDrawOptionItem("MUSIC VOLUME", up_pos, 1, game.GetMusicVolume(), false);
                up_pos.y += MENU_OFFSET;
                SelectAndDrawOptionItem("BG BRIGHTNESS", up_pos, 2, game.GetBGBrightness(), false);
                up_pos.y += MENU_OFFSET;
                SelectAndDrawSmallItem("GRAPHICS", up_pos, 3, false);
                up_pos.y += MENU_OFFSET;
                // CONTROLS is faded on TV builds.
                SelectAndDrawSmallItem("CONTROLS", up_pos, 4, GameServices.OnTV());
                up_pos.y += MENU_OFFSET;
                // Main options use selections 0 to 5 with DONE as 10.
                SelectAndDrawSmallItem("GAMEPAD CONFIG", up_pos, 5, false);
                up_pos.y = position.y + 262.5f;
                SelectAndDrawHalfItem("DONE", up_pos, 10, false);
                break;
                case 3://graphics
                DrawMenuBackdropCustom("GRAPHICS", up_pos, 525, 525);

                up_pos.y = position.y - 150;
                SelectAndDrawOptionItem("GAME TEXTURES", up_pos, 0, game.GetGameTextures(), false);
                up_pos.y += MENU_OFFSET;
                SelectAndDrawOptionItem("UI TEXTURES", up_pos, 1, game.GetUITextures(), false);
                up_pos.y += MENU_OFFSET;
                SelectAndDrawOptionItem("PARTICLES", up_pos, 2, game.GetParticles(), false);
                up_pos.y += MENU_OFFSET;
                SelectAndDrawOptionItem("RING DETAIL", up_pos, 3, game.GetRingDetail(), false);
                up_pos.y += MENU_OFFSET;
                SelectAndDrawOptionItem("BG GLOWS", up_pos, 4, game.GetBGGlows(), false);
                up_pos.y = position.y + 262.5f;
                SelectAndDrawHalfItem("DONE", up_pos, 10, false);
                break;
                case 1://Modern Controls

                DrawMenuBackdropCustom("CONTROLS", up_pos, 525, 525);

                up_pos.y = position.y - 187.5f;
                // The missile-mode button option is faded when opt_swap_buttons is on.
                SelectAndDrawOptionItem("M.MODE BUTTON", up_pos, 0, game.GetMissileButton(), game.opt_swap_buttons);
                up_pos.y += MENU_OFFSET;
                DrawStringSmall(game.GetMissileDesc(), up_pos, 0.8f, StringOffset.CENTER, game.menu_selection == 0 ? game.C_ui_fg3 : game.C_ui_fg2, 1);
                up_pos.y += MENU_OFFSET;
                // Selection ids do not follow screen order here: M.MODE SIDE is 4 although it sits
                // second, so navigation code must use the same ids.
                SelectAndDrawOptionItem("M.MODE SIDE", up_pos, 4, game.GetButtonSwap(), false);
                up_pos.y += MENU_OFFSET;
                SelectAndDrawOptionItem("SENSITIVITY", up_pos, 1, game.GetStickSensitivity(), false);
                up_pos.y += MENU_OFFSET;
                SelectAndDrawOptionItem("FLIP CONTROLS", up_pos, 2, game.GetFlipControls(), false);
                up_pos.y += MENU_OFFSET;
                SelectAndDrawSmallItem("ADJUST POSITIONS", up_pos, 3, false);
                up_pos.y = position.y + 262.5f;
                SelectAndDrawHalfItem("DONE", up_pos, 10, false);
                break;
                case 2://Set Positions
                // The position editor puts its title near the top edge so the touch buttons below
                // stay visible.
                up_pos.y = position.y + RGame.UI_TOP + 10f;
                DrawTitle("POSITIONS", up_pos, 300);
                up_pos.y += MENU_OFFSET;
                SelectAndDrawHalfItem("RESET", up_pos, 0, false);
                up_pos.y += MENU_OFFSET;
                SelectAndDrawHalfItem("DONE", up_pos, 10, false);
                // Draws the touch buttons in preview mode over the editor.
                DrawTouchControls(true);
                break;
            }
        }

        /// <summary>
        /// Option row: the label button 100 left of pos and a 100-wide value box 200 right, all
        /// over a 500-wide bar; fade dims both halves.
        /// </summary>
        public void SelectAndDrawOptionItem(string s, Vector2 pos, int idx, string s2, bool fade = false)
        {
            Color c = game.C_ui_bg1;
            c.a = alpha;
            game.DrawQuadBarHorizontal(pos, UB_C, UB_C, 500, c, (int)TexQuads.BOX_MINI4);
            // Only the label button is hit-tested; the value box just shows s2.
            SelectAndDrawSmallItem(s, pos - Vector2.right * UPGRADE_BAR, idx, fade);

            pos.x += 200;
            bool selected = (idx == game.menu_selection);
            c = selected ? game.C_ui_fg1 : game.C_ui_bg2;
            c.a = alpha * (fade ? 0.5f : 1f);
            game.DrawQuadBarHorizontal(pos, 17, 17, UPGRADE_BAR, c, (int)TexQuads.BOX_MINI4);
            DrawStringSmall(s2, pos, 0.8f, StringOffset.CENTER, c, fade ? 0.5f : 1f);
        }
        #endregion

        #region SHOP
        /// <summary>
        /// Refreshes player from slot 0 every draw, then shows the shop screen picked by
        /// game.micro_state: 0 main, 1 missile ammo, 2 power, 3 purchase confirmation.
        /// </summary>
        public void DrawShopMenu()
        {
            Vector2 up_pos = position;
            player = game.player_manager.player[0];

            DrawScreenDarken(game.C_ui_bg0, alpha);

            int item;
            switch (game.micro_state)
            {
                case 0://Main Shop
                    DrawShopBackdrop("SHOP", up_pos, true);
                    up_pos.y -= 187.5f;
                    // Armor shows as a percentage of max and is faded when CanAddArmor is false;
                    // prices are looked up by DifficultNGP.
                    SelectAndDrawShopItem(up_pos, game.shop_item_name[0], game.shop_item_icon[0], RGlobal.FloatToPercent(player.armor_amt / player.armor_max), game.d_price_health[game.DifficultNGP()], 0, !player.CanAddArmor());
                    up_pos.y += MENU_OFFSET;
                    // Drones are faded once the player holds 90 or more.
                    SelectAndDrawShopItem(up_pos, game.shop_item_name[1], game.shop_item_icon[1], player.ammo_drones.ToString(), game.d_price_drone[game.DifficultNGP()], 1, player.ammo_drones > 89);
                    up_pos.y += MENU_OFFSET;
                    // Key price doubles in NEW GAME+; keys are faded at 9 or more.
                    SelectAndDrawShopItem(up_pos, game.shop_item_name[2], game.shop_item_icon[2], player.ammo_keys.ToString(), game.d_price_key[game.DifficultNGP()] * (game.new_game_plus ? 2 : 1), 2, player.ammo_keys > 8);
                    up_pos.y += MENU_OFFSET;
                    // XP purchase is faded only when unaffordable; selecting it (id 3) also
                    // brightens the next-level readout.
                    SelectAndDrawShopItem(up_pos, game.shop_item_name[3], game.shop_item_icon[3], RGlobal.ConvertToScore(player.xp), game.d_price_xp[game.DifficultNGP()], 3, false);
                    up_pos.y += MENU_OFFSET;
                    SelectAndDrawSmallItem("MISSILE AMMO", up_pos, 4, false);
                    up_pos.y += MENU_OFFSET;
                    SelectAndDrawSmallItem("POWER", up_pos, 5, false);
                    up_pos.y = position.y + 262.5f;
                    SelectAndDrawHalfItem("DONE", up_pos, 10, false);
                    break;
                case 1://Missile Ammo
                    DrawShopBackdrop("SHOP", up_pos, false);
                    DrawMiniLabel2("MISSILE AMMO", up_pos - Vector2.up * 187.5f, 300);
                    up_pos.y -= 112.5f;
                    for (int i = 0; i < 4; i++)
                    {
                        // Missile entries use shop items 4 to 7; powers use 8 to 11 and energy 12.
                        item = i + 4;
                        // Unlocked missiles show count/max; locked ones show only the count.
                        string s = player.ammo_missiles[i].ToString() + (player.missile_unlocked[i] ? "/" + player.ammo_missile_max[i].ToString() : string.Empty);
                        // Faded when full or locked.
                        SelectAndDrawShopItem(up_pos, game.shop_item_name[item], game.shop_item_icon[item], s, game.d_price_missile[game.DifficultNGP()], i, player.ammo_missiles[i] >= player.ammo_missile_max[i] || !player.missile_unlocked[i]);
                        up_pos.y += MENU_OFFSET;
                    }
                    up_pos.y = position.y + 262.5f;
                    SelectAndDrawHalfItem("BACK", up_pos, 10, false);
                    break;
                case 2://Power
                    DrawShopBackdrop("SHOP", up_pos, false);
                    up_pos.y -= 187.5f;
                    // Energy is faded when it cannot be added or no power is equipped; it uses
                    // selection 4 so the four power entries can keep 0 to 3.
                    SelectAndDrawShopItem(up_pos, game.shop_item_name[12], game.shop_item_icon[12], RGlobal.FloatToPercent(player.power_energy), game.d_price_energy[game.DifficultNGP()], 4, !player.CanAddEnergy() || player.power_current < 0);
                    up_pos.y += 93.75f;
                    DrawMiniLabel2("SWITCH POWER", up_pos, 300);
                    up_pos.y += 56.25f;
                    for (int i = 0; i < 4; i++)
                    {
                        item = i + 8;
                        // A power switch is faded when already active, still locked or on a
                        // challenge level.
                        SelectAndDrawShopItem(up_pos, game.shop_item_name[item], game.shop_item_icon[item], player.power_current == i ? "ACTIVE" : string.Empty, game.d_price_power[game.DifficultNGP()], i, player.power_current == i || !player.power_unlocked[i] || game.rule_mode == RuleMode.CHALLENGE);
                        up_pos.y += MENU_OFFSET;
                    }
                    up_pos.y = position.y + 262.5f;
                    SelectAndDrawHalfItem("BACK", up_pos, 10, false);
                    break;
                case 3://Confirm Purchase
                    DrawShopBackdrop("CONFIRM", up_pos, false);
                    up_pos.y -= 150;
                    // shop_item_to_buy indexes the same name table as the list screens.
                    DrawStringSmall(game.shop_item_name[game.shop_item_to_buy], up_pos, 0.9f, StringOffset.CENTER, game.C_ui_fg3, 1);
                    up_pos.y += 37.5f;
                    DrawGoldMedium(up_pos, game.shop_item_price);
                    up_pos.y += 112.5f;
                    SelectAndDrawHalfItem("BUY", up_pos, 0, false);
                    up_pos.y += 112.5f;
                    SelectAndDrawHalfItem("CANCEL", up_pos, 1, false);
                    break;
            }
        }

        /// <summary>
        /// An unaffordable item is always faded; the price shows when the item is unaffordable or
        /// not faded, so items faded for other reasons hide the price.
        /// </summary>
        public void SelectAndDrawShopItem(Vector2 pos, string s, int tex, string s_amt, int price, int idx, bool fade = false)
        {
            // Example: price 500 with 300 gold makes too_expensive true, the row fades and the
            // price is drawn dimmed.
            bool too_expensive = price > game.total_gold;
            fade = fade || too_expensive;
            // small shrinks the frame button's hit box and inner height.
            SelectAndDrawFrameButton(string.Empty, pos, idx, fade, true);

            bool selected = (idx == game.menu_selection);
            Color C1, C2, C3;

            if (selected)
            {
                C1 = game.C_ui_fg2;
                C2 = game.C_ui_hi1;
                C3 = game.C_ui_hi3;
            }
            else
            {
                C1 = game.C_ui_bg2;
                C2 = game.C_ui_fg2;
                C3 = game.C_ui_fg3;
            }

            // CURRENT box sits 350 left of the row centre.
            pos.x -= 350;
            C1.a = alpha * (fade ? 0.25f : 1f);
            game.DrawQuadBarHorizontal(pos + Vector2.up * 10, 14, 14, UPGRADE_BAR, C1, (int)TexQuads.BOX_MINI4);
            DrawStringSmall("CURRENT", pos - Vector2.up * SMALL_STRING, 0.6f, StringOffset.CENTER, C1, fade ? 0.25f : 1f);
            DrawStringSmall(s_amt, pos + Vector2.up * 10, 0.8f, StringOffset.CENTER, C2, fade ? 0.25f : 1f);

            pos.x += UPGRADE_BAR;
            game.DrawQuadBarHorizontalFadeRight(pos, 16, 16, 600, C1, 0.5f * alpha, (int)TexQuads.BOX_MINI6);
            game.DrawQuadUI(pos, 18, 18, C1, alpha * (fade ? 0.25f : 1f), (int)TexQuads.BOX_ICON);
            // A tex of -1 or less means no icon on top of the icon box.
            if (tex > -1)
            {
                game.DrawQuadUI(pos, 14, 14, C2, alpha * (fade ? 0.25f : 1f), tex);
            }

            pos.x += 25;
            DrawStringSmall(s, pos, 1.1f, StringOffset.LEFT, C3, fade ? 0.25f : 1f);

            if (too_expensive || !fade)
            {
                // Price goes 625 right of the icon, near the row's right end.
                pos.x += 625;
                DrawPrice(price, pos, too_expensive);
            }
        }

        /// <summary>
        /// Gold amount right-aligned 25 left of a gold icon at pos; fade drops both to 25%.
        /// </summary>
        public void DrawPrice(int gold, Vector2 pos, bool fade = false)
        {
            DrawStringSmall(game.ConvertGoldString(gold), pos - Vector2.right * 25, 0.8f, StringOffset.RIGHT, game.C_ui_fg2, fade ? 0.25f : 1f);
            game.DrawQuadUI(pos, 11, 11, game.C_ui_fg2, alpha * (fade ? 0.25f : 1f), (int)TexQuads.MINI_GOLD_ICON);
        }

        /// <summary>
        /// Uses the player field for XP, so DrawShopMenu must refresh it first.
        /// </summary>
        public void DrawShopBackdrop(string s, Vector2 pos, bool show_xp = false)
        {
            DrawMenuBackdropCustom(s, pos, 850, 525);
            DrawGoldPos(pos - Vector2.up * 262.5f - Vector2.right * 350);
            DrawXPCounter(pos - Vector2.up * 262.5f + Vector2.right * 350, false, player);
            if (show_xp)
            {
                // Next-level info shows only on the main shop and is dimmed unless the XP item
                // (selection 3) is selected.
                DrawXPNextLevel(pos + Vector2.up * 37.5f - Vector2.right * 350, player, game.menu_selection != 3);
            }
        }
        #endregion

        /// <summary>
        /// Refreshes player, then draws the upgrade screen picked by game.micro_state: 0 overview,
        /// 1 to 3 category lists, 5 to 7 single-item slots, 8 upgrade confirm, 4 enhancements, 9
        /// enhancement confirm, 10 point trade.
        /// </summary>
        public void DrawUpgradeMenu()
        {
            Vector2 up_pos = position;
            player = game.player_manager.player[0];

            DrawScreenDarken(game.C_ui_bg0, alpha);

            Color c;
            string s1;
            switch (game.micro_state)
            {
                case 0://Main Menu
                    DrawMenuBackdropCustom("SHIP STATUS", up_pos, 850, 525);
                    // With unspent points, a reminder appears and the content below shifts down
                    // 15.
                    if(game.upgrade_points > 0)
                    {
                        up_pos.y += 15;
                        c = Color.Lerp(game.C_ui_hi1, game.C_ui_hi2, UnityEngine.Random.Range(0f,1f));
                        DrawStringSmall("UNUSED UPGRADE POINTS: " + game.upgrade_points.ToString(), up_pos - Vector2.up * 250, 0.6f, StringOffset.CENTER, c, 1);
                    }
                    up_pos.y -= 168.75f;
                    SelectAndDrawUpgradeButton("WEAPON UPGRADES", up_pos, 0, false);
                    up_pos.y += 112.5f;
                    // Missile and power categories are faded while nothing of that kind is
                    // equipped.
                    SelectAndDrawUpgradeButton("MISSILE UPGRADES", up_pos, 1, player.missile_current < 0);
                    up_pos.y += 112.5f;
                    SelectAndDrawUpgradeButton("POWER UPGRADES", up_pos, 2, player.power_current < 0);
                    up_pos.y += 112.5f;
                    SelectAndDrawUpgradeButton("ENHANCEMENTS", up_pos, 3, false);
                    up_pos.y = position.y + 262.5f;
                    // In randomized NEW GAME+ the bottom row offers SHUFFLE (8) and START (10)
                    // instead of PAUSE (9) and DONE (10).
                    if(game.ngp_randomize)
                    {
                        SelectAndDrawHalfItem("SHUFFLE", up_pos -  Vector2.right * 200, 8, false);
                        SelectAndDrawHalfItem("START", up_pos +  Vector2.right * 200, 10, false);
                    }
                    else
                    {
                        SelectAndDrawHalfItem("PAUSE", up_pos -  Vector2.right * 200, 9, false);
                        SelectAndDrawHalfItem("DONE", up_pos +  Vector2.right * 200, 10, false);
                    }
                    
                    break;
                case 1://Weapon Upgrades
                    DrawMenuBackdropCustom("WEAPON UPGRADES", up_pos, 850, 525);
                    if(game.upgrade_points > 0)
                    {
                        up_pos.y += 15;
                        c = Color.Lerp(game.C_ui_hi1, game.C_ui_hi2, UnityEngine.Random.Range(0f,1f));
                        DrawStringSmall("UNUSED UPGRADE POINTS: " + game.upgrade_points.ToString(), up_pos - Vector2.up * 250, 0.6f, StringOffset.CENTER, c, 1);
                    }
                    up_pos.y -= 168.75f;
                    for(int i = 0; i < 4; i++)
                    {
                        DrawWeaponFullButton(up_pos, i);
                        up_pos.y += 112.5f;
                    }
                    up_pos.y = position.y + 262.5f;
                    SelectAndDrawHalfItem("BACK", up_pos, 10, false);
                    break;
                case 5://Single Weapon Upgrades
                    DrawMenuBackdropCustom(game.WeaponName(game.upgrade_choice), up_pos, 850, 525);
                    s1 = "UPGRADE COST: " + game.upgrade_cost.ToString();
                    s1 += " (REMAINING: " + game.upgrade_points.ToString() + ")";
                    c = Color.Lerp(game.C_ui_hi1, game.C_ui_hi2, UnityEngine.Random.Range(0f,1f));
                    DrawStringSmall(s1, up_pos - Vector2.up * 230, 1.1f, StringOffset.CENTER, c, 1);
                    DrawStringSmall("COST INCREASES BY 2 FOR EACH UPGRADE", up_pos - Vector2.up * 205, 0.9f, StringOffset.CENTER, game.C_ui_bg2, 1);

                    // Three slots for weapons, 112.5 apart from 112.5 above centre.
                    up_pos.y -= 112.5f;
                    for(int i = 0; i < 3; i++)
                    {
                        // A slot counts as upgraded when bit i of that weapon's mask is set.
                        DrawUpgradeSlot(up_pos, game.WeaponUpgrade(game.upgrade_choice,i), i, (player.upgrade_weapons[game.upgrade_choice] & RGlobal.Pow2(i)) == RGlobal.Pow2(i));
                        up_pos.y += 112.5f;
                    }
                    up_pos.y = position.y + 262.5f;
                    SelectAndDrawHalfItem("BACK", up_pos, 10, false);
                    break;
                case 2://Missile Upgrades
                    DrawMenuBackdropCustom("MISSILE UPGRADES", up_pos, 850, 525);
                    if(game.upgrade_points > 0)
                    {
                        up_pos.y += 15;
                        c = Color.Lerp(game.C_ui_hi1, game.C_ui_hi2, UnityEngine.Random.Range(0f,1f));
                        DrawStringSmall("UNUSED UPGRADE POINTS: " + game.upgrade_points.ToString(), up_pos - Vector2.up * 250, 0.6f, StringOffset.CENTER, c, 1);
                    }
                    up_pos.y -= 168.75f;
                    for(int i = 0; i < 4; i++)
                    {
                        DrawMissileFullButton(up_pos, i);
                        up_pos.y += 112.5f;
                    }
                    up_pos.y = position.y + 262.5f;
                    SelectAndDrawHalfItem("BACK", up_pos, 10, false);
                    break;
                case 6://Single Missile Upgrades
                    DrawMenuBackdropCustom(game.MissileName(game.upgrade_choice), up_pos, 850, 525);
                    s1 = "UPGRADE COST: " + game.upgrade_cost.ToString();
                    s1 += " (REMAINING: " + game.upgrade_points.ToString() + ")";
                    c = Color.Lerp(game.C_ui_hi1, game.C_ui_hi2, UnityEngine.Random.Range(0f,1f));
                    DrawStringSmall(s1, up_pos - Vector2.up * 230, 1.1f, StringOffset.CENTER, c, 1);
                    DrawStringSmall("COST INCREASES BY 2 FOR EACH UPGRADE", up_pos - Vector2.up * 205, 0.9f, StringOffset.CENTER, game.C_ui_bg2, 1);

                    // Missiles and powers have two slots, 150 apart from 75 above centre.
                    up_pos.y -= MENU_OFFSET;
                    for(int i = 0; i < 2; i++)
                    {
                        DrawUpgradeSlot(up_pos, game.MissileUpgrade(game.upgrade_choice,i), i, (player.upgrade_missiles[game.upgrade_choice] & RGlobal.Pow2(i)) == RGlobal.Pow2(i));
                        up_pos.y += 150;
                    }
                    up_pos.y = position.y + 262.5f;
                    SelectAndDrawHalfItem("BACK", up_pos, 10, false);
                    break;
                case 3://Power Upgrades
                    DrawMenuBackdropCustom("POWER UPGRADES", up_pos, 850, 525);
                    if(game.upgrade_points > 0)
                    {
                        up_pos.y += 15;
                        c = Color.Lerp(game.C_ui_hi1, game.C_ui_hi2, UnityEngine.Random.Range(0f,1f));
                        DrawStringSmall("UNUSED UPGRADE POINTS: " + game.upgrade_points.ToString(), up_pos - Vector2.up * 250, 0.6f, StringOffset.CENTER, c, 1);
                    }
                    up_pos.y -= 168.75f;
                    for(int i = 0; i < 4; i++)
                    {
                        DrawPowerFullButton(up_pos, i);
                        up_pos.y += 112.5f;
                    }
                    up_pos.y = position.y + 262.5f;
                    SelectAndDrawHalfItem("BACK", up_pos, 10, false);
                    break;
                case 7://Single Power Upgrades
                    DrawMenuBackdropCustom(game.PowerName(game.upgrade_choice), up_pos, 850, 525);
                    s1 = "UPGRADE COST: " + game.upgrade_cost.ToString();
                    s1 += " (REMAINING: " + game.upgrade_points.ToString() + ")";
                    c = Color.Lerp(game.C_ui_hi1, game.C_ui_hi2, UnityEngine.Random.Range(0f,1f));
                    DrawStringSmall(s1, up_pos - Vector2.up * 230, 1.1f, StringOffset.CENTER, c, 1);
                    DrawStringSmall("COST INCREASES BY 2 FOR EACH UPGRADE", up_pos - Vector2.up * 205, 0.9f, StringOffset.CENTER, game.C_ui_bg2, 1);

                    up_pos.y -= MENU_OFFSET;
                    for(int i = 0; i < 2; i++)
                    {
                        DrawUpgradeSlot(up_pos, game.PowerUpgrade(game.upgrade_choice,i), i, (player.upgrade_powers[game.upgrade_choice] & RGlobal.Pow2(i)) == RGlobal.Pow2(i));
                        up_pos.y += 150;
                    }
                    up_pos.y = position.y + 262.5f;
                    SelectAndDrawHalfItem("BACK", up_pos, 10, false);
                    break;
                case 8://Confirm Upgrade
                    DrawMenuBackdropCustom("CONFIRM", up_pos, 850, 525);
                    c = Color.Lerp(game.C_ui_hi1, game.C_ui_hi2, UnityEngine.Random.Range(0f,1f));
                    DrawStringSmall("UPGRADES ARE PERMANENT", up_pos - Vector2.up * 235, 0.6f, StringOffset.CENTER, c, 1);

                    up_pos.y -= 150;
                    DrawStringSmall("UPGRADE " + game.UpgradeName(game.upgrade_type_choice,game.upgrade_choice) + "?", up_pos, 1.1f, StringOffset.CENTER, game.C_ui_fg2, 1);
                    up_pos.y += MENU_OFFSET;
                    // Slot labels are 1-based; slot choice 3 is shown as BONUS SLOT.
                    s1 = "SLOT " + (game.upgrade_slot_choice+1).ToString();
                    if(game.upgrade_slot_choice == 3)
                    {
                        s1 = "BONUS SLOT";
                    }
                    DrawMiniLabel(s1, game.UpgradeSlot(game.upgrade_type_choice,game.upgrade_choice,game.upgrade_slot_choice), up_pos, ACH_WIDE);
                    up_pos.y += 112.5f;
                    SelectAndDrawHalfItem("UPGRADE", up_pos, 0, false);
                    up_pos.y += 112.5f;
                    SelectAndDrawHalfItem("CANCEL", up_pos, 1, false);
                    break;
                case 10://Extra Upgrade Point
                    DrawMenuBackdropCustom("ENHANCEMENTS", up_pos, 850, 525);
                    if(game.upgrade_points > 0)
                    {
                        up_pos.y += 15;
                        c = Color.Lerp(game.C_ui_hi1, game.C_ui_hi2, UnityEngine.Random.Range(0f,1f));
                        DrawStringSmall("UNUSED UPGRADE POINTS: " + game.upgrade_points.ToString(), up_pos - Vector2.up * 250, 0.6f, StringOffset.CENTER, c, 1);
                    }
                    up_pos.y -= 150;
                    DrawStringSmall("TRADE 5 UPGRADE POINTS?", up_pos, 1f, StringOffset.CENTER, game.C_ui_fg2, 1);
                    up_pos.y += MENU_OFFSET;
                    DrawMiniLabel("EXTRA ENHANCEMENT", "ONE-TIME TRADE FOR 1 MORE ENHANCEMENT", up_pos, ACH_WIDE);
                    up_pos.y += 112.5f;
                    // TRADE is faded until the player has at least 5 points.
                    SelectAndDrawHalfItem("TRADE", up_pos, 0, game.upgrade_points < 5);
                    up_pos.y += 112.5f;
                    SelectAndDrawHalfItem("CANCEL", up_pos, 1, false);
                    break;
                case 4://Augments
                    DrawMenuBackdropCustom("ENHANCEMENTS", up_pos, 850, 525);
                    // augment_now means an enhancement must be chosen now.
                    if(game.augment_now)
                    {
                        up_pos.y += 15;
                        c = Color.Lerp(game.C_ui_hi1, game.C_ui_hi2, UnityEngine.Random.Range(0f,1f));
                        DrawStringSmall("SELECT AN ENHANCEMENT", up_pos - Vector2.up * 250, 0.6f, StringOffset.CENTER, c, 1);
                    }
                    up_pos.y -= 168.75f;
                    for(int i = 0; i < 4; i++)
                    {
                        DrawAugmentFullButton(up_pos, i);
                        up_pos.y += 112.5f;
                    }
                    up_pos.x = position.x;
                    up_pos.y = position.y + 262.5f;
                    // Once the extra enhancement has been taken, the TRADE button disappears and
                    // BACK is centred.
                    if(player.extra_augment)
                    {
                        // BACK is faded while an enhancement must be picked, so the player cannot
                        // leave without choosing.
                        SelectAndDrawHalfItem("BACK", up_pos, 10, game.augment_now);
                    }
                    else
                    {
                        SelectAndDrawHalfItem("TRADE", up_pos -  Vector2.right * 200, 9, game.augment_now);
                        SelectAndDrawHalfItem("BACK", up_pos +  Vector2.right * 200, 10, game.augment_now);
                    }                    
                    break;
                case 9://Single Augment
                    DrawMenuBackdropCustom("CONFIRM", up_pos, 850, 525);
                    c = Color.Lerp(game.C_ui_hi1, game.C_ui_hi2, UnityEngine.Random.Range(0f,1f));
                    DrawStringSmall("ENHANCEMENTS ARE PERMANENT", up_pos - Vector2.up * 235, 0.6f, StringOffset.CENTER, c, 1);

                    up_pos.y -= 187.5f;
                    DrawStringSmall("ENHANCE " + game.AugmentDesc(game.upgrade_choice) + "?", up_pos, 1.1f, StringOffset.CENTER, game.C_ui_fg2, 1);
                    up_pos.y += MENU_OFFSET;
                    DrawMiniLabel("CURRENT", game.CurrentAugmentLevel(game.upgrade_choice), up_pos, 400);
                    up_pos.y += MENU_OFFSET;
                    DrawMiniLabel("ENHANCED", game.NextAugmentLevel2(game.upgrade_choice), up_pos, 400);
                    up_pos.y += 112.5f;
                    SelectAndDrawHalfItem("ENHANCE", up_pos, 0, false);
                    up_pos.y += 112.5f;
                    SelectAndDrawHalfItem("CANCEL", up_pos, 1, false);
                    break;
            }
        }

        /// <summary>
        /// Two-row label: desc in a bar at pos and the caption 30 above, both w wide.
        /// </summary>
        public void DrawMiniLabel(string label, string desc, Vector2 pos, float w = 400f)
        {
            Color c = game.C_ui_bg1;
            c.a = alpha;
            game.DrawQuadBarHorizontal(pos, 30, 30, w, c, (int)TexQuads.BOX_DOT);


            c = game.C_ui_bg3;
            c.a = alpha;
            game.DrawQuadBarHorizontal(pos, UB_C, UB_C, w, c, (int)TexQuads.BOX_MINI4);
            DrawStringSmall(desc, pos, 1.1f, StringOffset.CENTER, game.C_ui_hi2, 1);

            pos.y -= 30;
            DrawStringSmall(label, pos, 0.9f, StringOffset.CENTER, game.C_ui_fg2, 1);
        }

        /// <summary>
        /// Single 16-thick bar with centred text, default width 300.
        /// </summary>
        public void DrawMiniLabel2(string s, Vector2 pos, float w = 300f)
        {
            Color c = game.C_ui_bg3;
            c.a = alpha;
            game.DrawQuadBarHorizontal(pos, 16, 16, w, c, (int)TexQuads.BOX_MINI4);
            DrawStringSmall(s, pos, 0.9f, StringOffset.CENTER, game.C_ui_fg2, 1);
        }

        /// <summary>
        /// Frame button for one upgrade slot, faded when the slot is taken or cost exceeds the
        /// points left; its label is scaled up afterwards.
        /// </summary>
        public void DrawUpgradeSlot(Vector2 pos, string s, int idx, bool upgraded)
        {
            SelectAndDrawFrameButton("UPGRADE SLOT " + (idx+1).ToString(), pos, idx, upgraded || game.upgrade_cost > game.upgrade_points);
            bool selected = (idx == game.menu_selection);
            Color C1, C2, C3;
            
            if(selected)
            {
                C1 = game.C_ui_fg2;
                C2 = game.C_ui_hi1;
                C3 = game.C_ui_hi3;
            }
            else
            {
                C1 = game.C_ui_bg2;
                C2 = game.C_ui_fg2;
                C3 = game.C_ui_fg3;
            }

            // Captured after the frame button, so the 1.35 scale affects only the micro dot and
            // its text, around the point 400 left of centre.
            int q_i = game.quadIndex;
            pos.x -= 400;
            DrawUpgradeMicroDot(s, pos, upgraded, C1,C2,C3);
            game.PreviousQuadsScale(q_i, pos, 1.35f);
        }

        /// <summary>
        /// Category row for one weapon; its frame is faded when the next upgrade costs more than
        /// the points left, when maxed or when the weapon is locked.
        /// </summary>
        public void DrawWeaponFullButton(Vector2 pos, int idx)
        {
            // Cost comes from the current upgrade mask, so it grows as bits are set.
            int cost = game.MaskToUpgradeCost(player.upgrade_weapons[idx]);
            // Maxed means the super flag in NEW GAME+, otherwise a cost of 6 or more.
            bool m = (game.new_game_plus && player.weapon_super[idx]) || (!game.new_game_plus && cost >= 6);
            SelectAndDrawFrameButton(game.WeaponDesc(idx), pos, idx, cost > game.upgrade_points || m || !player.weapon_unlocked[idx]);
            bool selected = (idx == game.menu_selection);
            Color C1, C2, C3;
            
            if(selected)
            {
                C1 = game.C_ui_fg2;
                C2 = game.C_ui_hi1;
                C3 = game.C_ui_hi3;
            }
            else
            {
                C1 = game.C_ui_bg2;
                C2 = game.C_ui_fg2;
                C3 = game.C_ui_fg3;
            }

            C1.a = alpha;
            C2.a = alpha;
            C3.a = alpha;

            DrawWeaponMicroStatus(pos - Vector2.right * UB_W2, idx,C1, C2, C3);

            if(player.weapon_unlocked[idx])
            {
                if (m)
                {
                    DrawStringSmall("MAX", pos - Vector2.up * 48 + Vector2.right * 420, 0.6f, StringOffset.RIGHT, C1, 0.5f);
                }                
                else
                {
                    DrawStringSmall("COST: " + cost.ToString(), pos - Vector2.up * 48 + Vector2.right * 420, 0.6f, StringOffset.RIGHT, C1, 1);
                }

                pos.x -= 200;

                // Three upgrade dots 24 apart test mask bits 1, 2 and 4.
                DrawUpgradeMicroDot(game.WeaponUpgrade1(idx),pos - Vector2.up * LARGE_STRING, (player.upgrade_weapons[idx] & 1) == 1, C1,C2,C3);
                DrawUpgradeMicroDot(game.WeaponUpgrade2(idx),pos - Vector2.up * 0, (player.upgrade_weapons[idx] & 2) == 2, C1,C2,C3);
                DrawUpgradeMicroDot(game.WeaponUpgrade3(idx),pos + Vector2.up * LARGE_STRING, (player.upgrade_weapons[idx] & 4) == 4, C1,C2,C3);
            }
        }

        /// <summary>
        /// Missile row: maxed when cost reaches 4, with two upgrade bits.
        /// </summary>
        public void DrawMissileFullButton(Vector2 pos, int idx)
        {
            int cost = game.MaskToUpgradeCost(player.upgrade_missiles[idx]);
            SelectAndDrawFrameButton(game.MissileDesc(idx), pos, idx, cost > game.upgrade_points || cost >= 4 || !player.missile_unlocked[idx]);
            bool selected = (idx == game.menu_selection);
            Color C1, C2, C3;
            
            if(selected)
            {
                C1 = game.C_ui_fg2;
                C2 = game.C_ui_hi1;
                C3 = game.C_ui_hi3;
            }
            else
            {
                C1 = game.C_ui_bg2;
                C2 = game.C_ui_fg2;
                C3 = game.C_ui_fg3;
            }

            C1.a = alpha;
            C2.a = alpha;
            C3.a = alpha;
            
            DrawMissileMicroStatus(pos - Vector2.right * UB_W2, idx,C1, C2, C3);

            if(player.missile_unlocked[idx])
            {
                if (cost < 4)
                {
                    DrawStringSmall("COST: " + cost.ToString(), pos - Vector2.up * 48 + Vector2.right * 420, 0.6f, StringOffset.RIGHT, C1, 1);
                }
                else
                {
                    DrawStringSmall("MAX", pos - Vector2.up * 48 + Vector2.right * 420, 0.6f, StringOffset.RIGHT, C1, 1);
                }

                pos.x -= 200;
                // Two dots at -14 and +14 test mask bits 1 and 2.
                DrawUpgradeMicroDot(game.MissileUpgrade1(idx),pos - Vector2.up * 14, (player.upgrade_missiles[idx] & 1) == 1, C1,C2,C3);
                DrawUpgradeMicroDot(game.MissileUpgrade2(idx),pos + Vector2.up * 14, (player.upgrade_missiles[idx] & 2) == 2, C1,C2,C3);
            }
        }

        /// <summary>
        /// Power row with the same maxed rule (cost 4 or more) and two bits as missiles.
        /// </summary>
        public void DrawPowerFullButton(Vector2 pos, int idx)
        {
            int cost = game.MaskToUpgradeCost(player.upgrade_powers[idx]);
            SelectAndDrawFrameButton(game.PowerDesc(idx), pos, idx, cost > game.upgrade_points || cost >= 4 || !player.power_unlocked[idx]);
            bool selected = (idx == game.menu_selection);
            Color C1, C2, C3;
            
            if(selected)
            {
                C1 = game.C_ui_fg2;
                C2 = game.C_ui_hi1;
                C3 = game.C_ui_hi3;
            }
            else
            {
                C1 = game.C_ui_bg2;
                C2 = game.C_ui_fg2;
                C3 = game.C_ui_fg3;
            }

            C1.a = alpha;
            C2.a = alpha;
            C3.a = alpha;
            
            DrawPowerMicroStatus(pos - Vector2.right * UB_W2, idx,C1, C2, C3);

            if(player.power_unlocked[idx])
            {
                if (cost < 4)
                {
                    DrawStringSmall("COST: " + cost.ToString(), pos - Vector2.up * 48 + Vector2.right * 420, 0.6f, StringOffset.RIGHT, C1, 1);
                }
                else
                {
                    DrawStringSmall("MAX", pos - Vector2.up * 48 + Vector2.right * 420, 0.6f, StringOffset.RIGHT, C1, 1);
                }

                pos.x -= 200;
                DrawUpgradeMicroDot(game.PowerUpgrade1(idx),pos - Vector2.up * 14, (player.upgrade_powers[idx] & 1) == 1, C1,C2,C3);
                DrawUpgradeMicroDot(game.PowerUpgrade2(idx),pos + Vector2.up * 14, (player.upgrade_powers[idx] & 2) == 2, C1,C2,C3);
            }
        }

        /// <summary>
        /// A dot with a faded bar trailing right; enabled adds a filled dot with a flickering glow
        /// and brighter text.
        /// </summary>
        public void DrawUpgradeMicroDot(string s, Vector2 pos, bool enabled, Color c, Color c2, Color c3)
        {
            game.DrawQuadBarHorizontalFadeRight(pos, 11, 11, 500, c, 0.5f * alpha, (int)TexQuads.BOX_MINI6);
            game.DrawQuadUI(pos, 11, 11, c, alpha, (int)TexQuads.BOX_DOT2);
            if (enabled)
            {
                game.DrawQuadUI(pos, 13, 13, c2, alpha, (int)TexQuads.BOX_DOT);
                game.DrawQuadUI(pos, 15, 15, c3, UnityEngine.Random.Range(0.4f, 1) * alpha, (int)TexQuads.BOX_MINI);

                // Text starts 20 right of the dot either way; only its colour changes.
                pos.x += UB_C;
                DrawStringSmall(s, pos, 0.9f, StringOffset.LEFT, c3, 1);
            }
            else
            {
                pos.x += UB_C;
                DrawStringSmall(s, pos, 0.9f, StringOffset.LEFT, c, 1);
            }
        }

        /// <summary>
        /// Enhancement row; maxed above level 2 in NEW GAME+ and above 1 otherwise, and faded
        /// unless an enhancement is being chosen now.
        /// </summary>
        public void DrawAugmentFullButton(Vector2 pos, int idx)
        {
            bool m = (game.new_game_plus && player.ship_augments[idx] > 2) || (!game.new_game_plus && player.ship_augments[idx] > 1);

            SelectAndDrawFrameButton(game.AugmentDesc(idx), pos, idx, !game.augment_now || m);
            bool selected = (idx == game.menu_selection);
            Color C1, C2, C3;
            
            if(selected)
            {
                C1 = game.C_ui_fg2;
                C2 = game.C_ui_hi1;
                C3 = game.C_ui_hi3;
            }
            else
            {
                C1 = game.C_ui_bg2;
                C2 = game.C_ui_fg2;
                C3 = game.C_ui_fg3;
            }

            C1.a = alpha;
            C2.a = alpha;
            C3.a = alpha;

            DrawAugmentMicroStatus(pos - Vector2.right * UB_W2, idx,C1, C2, C3);
            pos.x -= 200;
            // This bar's opacity is a fixed 0.5 rather than scaled by alpha.
            game.DrawQuadBarHorizontalFadeRight(pos - Vector2.up * SMALL_STRING, 14, 14, 600, C1, 0.5f, (int)TexQuads.BOX_MINI6);
            DrawStringSmall(game.CurrentAugmentLevel(idx), pos - Vector2.up * SMALL_STRING, 1.1f, StringOffset.LEFT, C3, 1);
            // The next-level text brightens when an enhancement can be chosen now.
            DrawStringSmall(game.NextAugmentLevel(idx), pos + Vector2.up * 14, 0.9f, StringOffset.LEFT, game.augment_now ? C2 : C1, 1);
        }

        /// <summary>
        /// Wide framed button; faded buttons skip the hit test and draw at a quarter of the alpha.
        /// </summary>
        public void SelectAndDrawFrameButton(string s, Vector2 pos, int selection, bool fade, bool small = false)
        {
            // Small buttons use 0.38 of UB_H for the hit half-height (about 36), normal ones 0.5
            // (47.5); the half-width is always 437.5.
            float kk = small ? 0.38f : 0.5f;
            if(!fade)
            {
                TestMouseInRect(pos, UB_W*0.5f, UB_H*kk, selection);
            }
            
            bool selected = (selection == game.menu_selection);
            Color C1, C2, C3;
            
            if(selected)
            {
                C1 = game.C_ui_fg2;
                C2 = game.C_ui_hi1;
                C3 = game.C_ui_hi3;
            }
            else
            {
                C1 = game.C_ui_bg2;
                C2 = game.C_ui_fg2;
                C3 = game.C_ui_fg3;
            }
            
            C1.a = alpha * (fade ? 0.25f : 1f);
            C2.a = alpha * (fade ? 0.25f : 1f);
            C3.a = alpha * (fade ? 0.25f : 1f);


            // Inner frame height: 95 - 40 - 10 = 45, or 76 - 40 - 10 = 26 when small.
            float mm = (small ? 76f : UB_H) - UB_C2 - 10f;
            // Selected buttons get a solid backdrop; others a half-opacity outline.
            if(selected)
            {
                Color c = game.C_ui_bg2;
                c.a = alpha * 0.8f;
                
                game.DrawFrameFullCenter(pos, UPGRADE_BAR*0.35f, UPGRADE_BAR*0.35f, 825, mm, c, (int)TexQuads.BOX_DOT);
            }
            else
            {
                C1.a *= 0.5f;
                game.DrawFrameCenter(pos, MICRO_OFFSET2, MICRO_OFFSET2, 825, mm, C1, (int)TexQuads.BOX_FRAME2);
            }
            // Restores the faded alpha after the unselected branch halved it, so the top frame is
            // never doubly dimmed.
            C1.a = C2.a;
            game.DrawFrameCenter(pos, MINI_WIDE / 8, MINI_WIDE / 8, 825, mm, C1, (int)TexQuads.BOX_MINI4);
            

            // The caption sits 48 above the centre, along the top edge of the frame.
            DrawStringSmall(s, pos - Vector2.up * 48, 0.8f, StringOffset.CENTER, C2, C2.a);
        }

        /// <summary>
        /// Overview row: after the frame, four status blocks for the chosen category at -300, -100,
        /// 100 and 300.
        /// </summary>
        public void SelectAndDrawUpgradeButton(string s, Vector2 pos, int selection, bool fade)
        {
            SelectAndDrawFrameButton(s, pos, selection, fade);
            
            bool selected = (selection == game.menu_selection);
            Color C1,C2,C3;
            
            if (selected)
            {
                C1 = game.C_ui_fg2;
                C2 = game.C_ui_hi1;
                C3 = game.C_ui_hi3;
            }
            else
            {
                C1 = game.C_ui_bg2;
                C2 = game.C_ui_fg2;
                C3 = game.C_ui_fg3;
            }

            C1.a = alpha * (fade ? 0.25f : 1f);
            C2.a = alpha * (fade ? 0.25f : 1f);
            C3.a = alpha * (fade ? 0.25f : 1f);

            pos.x -= 300;
            // Selection 0 to 3 maps to weapons, missiles, powers and enhancements; other values
            // draw only the frame.
            switch (selection)
            {
                default:
                    break;
                case 0:
                    for(int i = 0; i < 4; i++)
                    {
                        DrawWeaponMicroStatus(pos, i,C1, C2, C3);
                        pos.x += 200;
                    }
                    break;
                case 1:
                    for(int i = 0; i < 4; i++)
                    {
                        DrawMissileMicroStatus(pos, i,C1, C2, C3);
                        pos.x += 200;
                    }
                    break;
                case 2:
                    for(int i = 0; i < 4; i++)
                    {
                        DrawPowerMicroStatus(pos, i,C1, C2, C3);
                        pos.x += 200;
                    }
                    break;
                case 3:
                    for(int i = 0; i < 4; i++)
                    {
                        DrawAugmentMicroStatus(pos, i,C1, C2, C3);
                        pos.x += 200;
                    }
                    break;
            }
        }
        

        /// <summary>
        /// Weapon name 22 above pos (bracketed when current, LOCKED when not unlocked), then an
        /// icon and three upgrade dots on a row 10 below.
        /// </summary>
        public void DrawWeaponMicroStatus(Vector2 pos, int idx, Color c, Color c2, Color c3 )
        {
            pos.y -= MICRO_OFFSET1;
            if(player.weapon_unlocked[idx])
            {
                if (player.weapon_current == idx)
                {
                    DrawStringSmall("[" + game.WeaponName(idx)+ "]", pos, 0.8f, StringOffset.CENTER, c2, 1);
                }
                else
                {
                    DrawStringSmall(game.WeaponName(idx), pos, 0.8f, StringOffset.CENTER, c, 1);
                }
            }
            else
            {
                DrawStringSmall("LOCKED", pos, 0.8f, StringOffset.CENTER, c, 0.5f);
            }
            
            pos.y += MICRO_OFFSET2;
            c.a = 0.5f * alpha;
            game.DrawQuadBarHorizontal(pos, MICRO_OFFSET1, MICRO_OFFSET1, 120, c, (int)TexQuads.BOX_MINI3);
            pos.x -= 60;
            // Icon box is dimmed to 35% for a locked weapon.
            game.DrawQuadUI(pos, 18, 18, c2, alpha * ((player.weapon_unlocked[idx])?1f : 0.35f), (int)TexQuads.BOX_MINI6);
            game.DrawQuadUI(pos, 15, 15, c, alpha, (int)TexQuads.TRIANGLE_8+ idx);
            // Icon at -60 and dots at -20, 20 and 60, each 40 apart.
            pos.x += UB_C2;
            int m = 1;
            // m doubles 1, 2, 4 to test each upgrade bit in turn.
            for (int i = 0; i < 3; i++)
            {
                game.DrawQuadUI(pos, 14, 14, c, alpha, (int)TexQuads.BOX_DOT2);
                if ((player.upgrade_weapons[idx] & m) == m)
                {
                    game.DrawQuadUI(pos, 16, 16, c2, alpha, (int)TexQuads.BOX_DOT);
                    game.DrawQuadUI(pos, 18, 18, c3, alpha * UnityEngine.Random.Range(0.6f, 1f), (int)TexQuads.BOX_MINI);
                }
                m *= 2;
                pos.x += UB_C2;
            }
        }

        /// <summary>
        /// Missile version with an 80-wide bar, icon at -40 and two dots at 0 and 40; the name
        /// comes from the MissileType enum's ToString.
        /// </summary>
        public void DrawMissileMicroStatus(Vector2 pos, int idx, Color c, Color c2, Color c3 )
        {
            pos.y -= MICRO_OFFSET1;
            if(player.missile_unlocked[idx])
            {
                if (player.missile_current == idx)
                {
                    DrawStringSmall("[" + ((MissileType)idx).ToString()+ "]", pos, 0.8f, StringOffset.CENTER, c2, 1);
                }
                else
                {
                    DrawStringSmall(((MissileType)idx).ToString(), pos, 0.8f, StringOffset.CENTER, c, 1);
                }
            }
            else
            {
                DrawStringSmall("LOCKED", pos, 0.8f, StringOffset.CENTER, c, 0.5f);
            }

            pos.y += MICRO_OFFSET2;
            c.a = 0.5f * alpha;
            game.DrawQuadBarHorizontal(pos, MICRO_OFFSET1, MICRO_OFFSET1, 80, c, (int)TexQuads.BOX_MINI3);
            pos.x -= UB_C2;
            game.DrawQuadUI(pos, 18, 18, c2, alpha * ((player.missile_unlocked[idx]) ? 1f : 0.35f), (int)TexQuads.BOX_MINI6);
            game.DrawQuadUI(pos, 15, 15, c, alpha, (int)TexQuads.MISSILE_S1+idx);
            pos.x += UB_C2;
            int m = 1;
            for (int i = 0; i < 2; i++)
            {
                game.DrawQuadUI(pos, 14, 14, c, alpha, (int)TexQuads.BOX_DOT2);
                if ((player.upgrade_missiles[idx] & m) == m)
                {
                    game.DrawQuadUI(pos, 16, 16, c2, alpha, (int)TexQuads.BOX_DOT);
                    game.DrawQuadUI(pos, 18, 18, c3, alpha * UnityEngine.Random.Range(0.6f, 1f), (int)TexQuads.BOX_MINI);
                }
                m *= 2;
                pos.x += UB_C2;
            }
        }

        /// <summary>
        /// Power version with the same two-dot layout; the name comes from the PowerType enum's
        /// ToString.
        /// </summary>
        public void DrawPowerMicroStatus(Vector2 pos, int idx, Color c, Color c2, Color c3 )
        {
            pos.y -= MICRO_OFFSET1;
            if(player.power_unlocked[idx])
            {
                if (player.power_current == idx)
                {
                    DrawStringSmall("[" + ((PowerType)idx).ToString()+ "]", pos, 0.8f, StringOffset.CENTER, c2, 1);
                }
                else
                {
                    DrawStringSmall(((PowerType)idx).ToString(), pos, 0.8f, StringOffset.CENTER, c, 1);
                }
            }
            else
            {
                DrawStringSmall("LOCKED", pos, 0.8f, StringOffset.CENTER, c, 0.5f);
            }

            pos.y += MICRO_OFFSET2;
            c.a = 0.5f * alpha;
            game.DrawQuadBarHorizontal(pos, MICRO_OFFSET1, MICRO_OFFSET1, 80, c, (int)TexQuads.BOX_MINI3);
            pos.x -= UB_C2;
            game.DrawQuadUI(pos, 18, 18, c2, alpha * ((player.power_unlocked[idx]) ? 1f : 0.35f), (int)TexQuads.BOX_MINI6);
            game.DrawQuadUI(pos, 15, 15, c,  alpha, (int)TexQuads.PWR_SHIELD + idx);
            pos.x += UB_C2;
            int m = 1;
            for (int i = 0; i < 2; i++)
            {
                game.DrawQuadUI(pos, 14, 14, c, alpha, (int)TexQuads.BOX_DOT2);
                if ((player.upgrade_powers[idx] & m) == m)
                {
                    game.DrawQuadUI(pos, 16, 16, c2, alpha, (int)TexQuads.BOX_DOT);
                    game.DrawQuadUI(pos, 18, 18, c3, alpha* UnityEngine.Random.Range(0.6f, 1f), (int)TexQuads.BOX_MINI);
                }
                m *= 2;
                pos.x += UB_C2;
            }
        }

        /// <summary>
        /// Enhancement name from the AugmentType enum and its level badge 60 right of pos; level 0
        /// shows no number.
        /// </summary>
        public void DrawAugmentMicroStatus(Vector2 pos, int idx, Color c, Color c2, Color c3 )
        {
            c2.a = alpha;
            game.DrawQuadBarHorizontal(pos, MICRO_OFFSET1, MICRO_OFFSET1, 120, c2, (int)TexQuads.BOX_MINI3);
            DrawStringSmall(((AugmentType)idx).ToString() , pos - Vector2.right * 65, 0.8f, StringOffset.LEFT, game.C_ui_bg2, 1);
            pos.x += 60;
            // Cubing and squaring alpha make the badge appear late in the fade: at alpha 0.5 the
            // layers are at 0.125 and 0.25.
            game.DrawQuadUI(pos, LARGE_STRING,LARGE_STRING, player.ship_augments[idx] > 0 ? c3 : c2, alpha*alpha*alpha, (int)TexQuads.BOX_MINI6);
            game.DrawQuadUI(pos, MICRO_OFFSET1, MICRO_OFFSET1, c, alpha*alpha, (int)TexQuads.BOX_MINI6);
            // Only levels 1 to 3 have labels; any other value draws the badge without text.
            switch (player.ship_augments[idx])
            {
                case 0:
                    break;
                case 1:
                    DrawStringSmall("x1", pos, 0.9f, StringOffset.CENTER, c3, 1);
                    break;
                case 2:
                    DrawStringSmall("x2", pos , 0.9f, StringOffset.CENTER, c3, 1);
                    break;
                case 3:
                    DrawStringSmall("x3", pos , 0.9f, StringOffset.CENTER, c3, 1);
                    break;
            }
        }

        /// <summary>
        /// Gold amount in a 140-wide bar with the icon 70 left of centre.
        /// </summary>
        public void DrawGoldMedium(Vector2 pos, int gold)
        {
            Color c = game.C_ui_bg2;
            c.a = alpha;
            game.DrawQuadBarHorizontal(pos, UB_C, UB_C, 140, c, (int)TexQuads.BOX_MINI4);
            
            c = game.C_ui_fg2;
            game.DrawQuadUI(pos - Vector2.right * 70, 16, 16, c, alpha, (int)TexQuads.MINI_GOLD_ICON);
            DrawStringSmall(game.ConvertGoldString(gold), pos - Vector2.right * ITEM_SPACING, 1.1f, StringOffset.LEFT, c, 1);
        }

        /// <summary>
        /// Plain gold readout: icon 60 left and text 35 left of pos.
        /// </summary>
        public void DrawGoldSimple(Vector2 pos, int gold)
        {
            Color c = game.C_ui_fg2;
            game.DrawQuadUI(pos - Vector2.right * 60, 16, 16, c, alpha, (int)TexQuads.MINI_GOLD_ICON);
            DrawStringSmall(game.ConvertGoldString(gold), pos - Vector2.right * 35, 1f, StringOffset.LEFT, c, 1);
        }

        /// <summary>
        /// Plain XP readout with the same layout as DrawGoldSimple.
        /// </summary>
        public void DrawXPSimple(Vector2 pos, int xp)
        {
            Color c = game.C_ui_fg2;
            game.DrawQuadUI(pos - Vector2.right * 60, 16, 16, c, alpha, (int)TexQuads.MINI_XP_ICON);
            DrawStringSmall(game.ConvertToScore2(xp), pos - Vector2.right * 35, 1f, StringOffset.LEFT, c, 1);
        }

        /// <summary>
        /// Shop-style item card: icon and name on top, the player's count below, price and a BUY
        /// button on the right, faded at max.
        /// </summary>
        public void DrawItem(Vector2 pos, string s, int count, int p_count, int cost, int max, int selection, int tex)
        {
            Color c = game.C_ui_bg2;
            c.a = alpha;
            
            game.DrawFrameCenter(pos, UB_C2, UB_C2, 584, 50, c, (int)TexQuads.BOX_FRAME3);

            c = game.C_ui_fg2;
            
            // Top-left anchor: 25 up and 292 left of the card centre.
            Vector2 up_pos = pos - Vector2.up * 25 - Vector2.right * SMALL_WIDE;

            game.DrawQuadUI(up_pos, LARGE_STRING, LARGE_STRING, c, 1f*alpha, tex);
            up_pos.x += ITEM_SPACING;
            DrawStringSmall(s, up_pos, 1.1f, StringOffset.LEFT, c, 1);

            c = game.C_ui_fg1;
            up_pos.x -= ITEM_SPACING;
            up_pos.y += 50;
            DrawStringSmall("YOUR " + s + ": " + p_count.ToString(), up_pos, 0.8f, StringOffset.LEFT, c, 1);

            // Right column at 146 right of the card centre for the price and the BUY button 50
            // above it.
            up_pos.x = pos.x + 146;
            
            
            DrawGoldMedium(up_pos, cost);

            up_pos.y -= 50;
            SelectAndDrawSmallItem("BUY " + count.ToString(), up_pos, selection, p_count >= max);
        }

        /// <summary>
        /// Layered button: outline, body and inner bar; the inner bar tightens from 30 to 22 as
        /// alpha rises.
        /// </summary>
        public void DrawSmallItem(string s, Vector2 pos, bool highlight, bool fade, bool half, float txt_sz = 1.1f)
        {
            // Half-width buttons are 146 wide, full ones 292.
            float W1 = half ? 146f : SMALL_WIDE;
            Color c;
            float k = 30 - 8*alpha;
            // Highlighted buttons use foreground colours; others use background colours, much
            // dimmer when faded.
            if (highlight)
            {
                c = game.C_ui_fg2;
                c.a = alpha * 0.9f;
                game.DrawQuadBarHorizontal(pos, MICRO_OFFSET2, MICRO_OFFSET2, W1, c, (int)TexQuads.BOX_OUTLINE);
                c = game.C_ui_bg2;
                c.a = alpha * 0.9f;
                game.DrawQuadBarHorizontal(pos, SMALL_THICK, SMALL_THICK, W1, c, (int)TexQuads.BOX_MINI5);

                c = game.C_ui_fg2;
                c.a = alpha * 0.95f;
                game.DrawQuadBarHorizontal(pos, k, k, W1, c, (int)TexQuads.BOX_MINI4);
            }
            else
            {
                c = game.C_ui_bg3;
                c.a = alpha * (fade ? 0.1f : 0.8f);
                game.DrawQuadBarHorizontal(pos, MICRO_OFFSET2, MICRO_OFFSET2, W1, c, (int)TexQuads.BOX_OUTLINE);
                c = game.C_ui_bg0;
                c.a = alpha * (fade ? 0.8f : 0.95f);
                game.DrawQuadBarHorizontal(pos, SMALL_THICK, SMALL_THICK, W1, c, (int)TexQuads.BOX_MINI5);
                
                c = game.C_ui_bg2;
                c.a = alpha * (fade ? 0.3f : 0.95f);
                game.DrawQuadBarHorizontal(pos, k, k, W1, c, (int)TexQuads.BOX_MINI4);
            }

            
            if (highlight)
            {
                c = game.C_ui_hi1;
            }
            else
            {
                c = game.C_ui_fg2;
            }
            // Faded text is drawn at 20% opacity.
            if (fade)
            {                
                DrawStringSmall(s, pos, txt_sz, StringOffset.CENTER, c, 0.2f);
            }
            else
            {
                DrawStringSmall(s, pos, txt_sz, StringOffset.CENTER, c, 1);
            }
        }

        /// <summary>
        /// Smaller button; half width uses 38.4 instead of 128, and faded text drops to half
        /// opacity.
        /// </summary>
        public void DrawMiniItem(string s, Vector2 pos, bool highlight, bool fade, bool half)
        {
            float W1 = half ? 38.4f : MINI_WIDE;
            Color c;
            if (highlight)
            {
                c = game.C_ui_fg2;
                c.a = alpha * 0.8f;
                game.DrawQuadBarHorizontal(pos, MINI_THICK, MINI_THICK, W1, c, (int)TexQuads.BOX_MINI5);

                c = game.C_ui_bg1;
                c.a = alpha * 1f;
                game.DrawQuadBarHorizontal(pos, SMALL_THICK, SMALL_THICK, W1, c, (int)TexQuads.BOX_MINI8);
            }
            else
            {
                c = game.C_ui_bg1;
                c.a = alpha * (fade ? 0.25f : 0.8f);
                game.DrawQuadBarHorizontal(pos, MINI_THICK, MINI_THICK, W1, c, (int)TexQuads.BOX_MINI5);

                c = game.C_ui_fg2;
                c.a = alpha * (fade ? 0.4f : 1f);
                game.DrawQuadBarHorizontal(pos, SMALL_THICK, SMALL_THICK, W1, c, (int)TexQuads.BOX_MINI8);
            }

            
            if (highlight)
            {
                c = game.C_ui_bg1;
            }
            else
            {
                c = game.C_ui_fg3;
            }
            if (fade)
            {
                DrawStringSmall(s, pos, 0.8f, StringOffset.CENTER, c, 0.5f);
            }
            else
            {
                DrawStringSmall(s, pos, 0.8f, StringOffset.CENTER, c, 1);
            }
        }

        /// <summary>
        /// Hit test is skipped when faded or while the element fades out to die, so closing menus
        /// cannot change the selection.
        /// </summary>
        public void SelectAndDrawSmallItem(string s, Vector2 pos, int selection, bool fade)
        {
            if(!fade && !fade_die)
            {
                // Half-extents 172 by 31 around pos, before the touch and selection buffers are
                // added.
                TestMouseInRect(pos, 172f, 31f, selection);
            }
            bool selected = (game.menu_selection == selection);
            DrawSmallItem(s, pos, selected, fade, false);
        }

        /// <summary>
        /// Half-width variants differ only in text size: 1.1 here, 0.9 and 0.8 in the next two.
        /// </summary>
        public void SelectAndDrawHalfItem(string s, Vector2 pos, int selection, bool fade)
        {
            if(!fade && !fade_die)
            {
                // Half-extents 99 by 31.
                TestMouseInRect(pos, 99f, 31f, selection);
            }

            bool selected = (game.menu_selection == selection);
            DrawSmallItem(s, pos, selected, fade, true, 1.1f);
        }

        public void SelectAndDrawHalfItem2(string s, Vector2 pos, int selection, bool fade)
        {
            if(!fade && !fade_die)
            {
                TestMouseInRect(pos, 99f, 31f, selection);
            }

            bool selected = (game.menu_selection == selection);
            DrawSmallItem(s, pos, selected, fade, true, 0.9f);
        }

        public void SelectAndDrawHalfItem3(string s, Vector2 pos, int selection, bool fade)
        {
            if(!fade && !fade_die)
            {
                TestMouseInRect(pos, 99f, 31f, selection);
            }

            bool selected = (game.menu_selection == selection);
            DrawSmallItem(s, pos, selected, fade, true, 0.8f);
        }

        /// <summary>
        /// Mini buttons use half-extents 47.2 by 33.
        /// </summary>
        public void SelectAndDrawMiniItem(string s, Vector2 pos, int selection, bool fade)
        {
            if(!fade && !fade_die)
            {
                TestMouseInRect(pos, 47.2f, 33f, selection);
            }
            
            bool selected = (game.menu_selection == selection);
            DrawMiniItem(s, pos, selected, fade, true);
        }

        /// <summary>
        /// Builds a rectangle from the atlas sprite size times scl, swapping axes when rot is set,
        /// and selects it when the first mouse position is inside.
        /// </summary>
        public void TestMouseInSprite(Vector2 pos, Vector2 scl, bool rot, int selection, int tex)
        {
            Rect r;
            if (rot)
            {
                r = new Rect(pos.x - scl.y * game.atlas_sprite_size[tex].y, pos.y - scl.x * game.atlas_sprite_size[tex].x, scl.y * game.atlas_sprite_size[tex].y * 2, scl.x * game.atlas_sprite_size[tex].x * 2);
            }
            else
            {
                r = new Rect(pos.x - scl.x * game.atlas_sprite_size[tex].x, pos.y - scl.y * game.atlas_sprite_size[tex].y, scl.x * game.atlas_sprite_size[tex].x * 2, scl.y * game.atlas_sprite_size[tex].y * 2);
            }

            if (r.Contains(game.mouse_position[0]))
            {
                game.mouse_menu_selection = selection;
            }
        }

        /// <summary>
        /// Registers every hit area with AddToSelectionList first, then tests the first touch or
        /// mouse point against a padded rectangle.
        /// </summary>
        public void TestMouseInRect(Vector2 pos, float x, float y, int selection)
        {
            game.AddToSelectionList(pos, selection);
            
            // The selected item gets extra margin, so the selection does not jitter between
            // neighbours near a shared edge.
            if (selection == game.menu_selection)
            {
                x += RGame.UI_SELECT_BUFFER;
                y += RGame.UI_SELECT_BUFFER;
            }
            
            x += RGame.UI_TOUCH_BUFFER;
            y += RGame.UI_TOUCH_BUFFER;

            // Example: half-extents 172 by 31 give a rectangle 344 wide and 62 high before
            // buffers, centred on pos.
            Rect r = new Rect(pos.x - x, pos.y - y, x * 2, y * 2);

            if (r.Contains(game.input.unity_touch_pos[0]))
            {
                // With touch input a hit only counts while a touch is down; without touch,
                // hovering over the area is enough.
                if (game.input.touch_frames_any > 0 || !game.input.use_touch)
                {
                    game.mouse_menu_selection = selection;
                }
            }
        }
        
        /// <summary>
        /// Centred small text with the same gentle pulse as DrawJustText but no shadow.
        /// </summary>
        public void DrawSmallMessage(string s, Vector2 pos)
        {
            Color c = game.C_ui_bg2;
            c.a = alpha*0.75f;
            
            c = Color.Lerp(game.C_ui_fg2, game.C_ui_hi2, anim_state2 * 0.4f);
            
            DrawStringSmall(s, pos + Vector2.up * STRING_OFFSET, 1f, StringOffset.CENTER, c, 1);
        }
        
        /// <summary>
        /// Text pulses between hi2 and white at full anim_state2 strength.
        /// </summary>
        public void DrawSmallMessageHighlight(string s, Vector2 pos)
        {
            Color c = Color.Lerp(game.C_ui_hi2, game.C_white, anim_state2);            
            DrawStringSmall(s, pos, 1f, StringOffset.CENTER, c, 1);
        }

        /// <summary>
        /// Button sprite 70 left of pos at 0.35 scale, with left-aligned text 55 left of pos.
        /// </summary>
        public void DrawGoldMessage(Vector2 pos, string s, int button_texture, Color c)
        {
            c.a = alpha*1f;
            game.DrawSpriteRotated(pos - Vector2.right * 70, Vector2.one*0.35f, 0, c, button_texture);
            DrawStringSmall(s, pos - Vector2.right * 55 + Vector2.up * STRING_OFFSET, 1f, StringOffset.LEFT, c, 1);
        }
        
        /// <summary>
        /// Panel 100 above position with a selectable item at selection 10; display_string is the
        /// button text and display_string2 its caption.
        /// </summary>
        public void DrawButtonMessage()
        {            
            Vector2 up_pos = position - Vector2.up * UPGRADE_BAR;
            
            Color c = game.C_ui_bg0;
            c.a = alpha * 0.8f;
            game.DrawQuadBarHorizontal(up_pos, 55, 55, SMALL_WIDE, c, (int)TexQuads.BOX_MINI5);

            c = game.C_ui_bg2;
            c.a = alpha;
            game.DrawQuadBarHorizontal(up_pos, UB_H, UB_H, SMALL_WIDE, c, (int)TexQuads.BOX_FRAME);
            // Faded, and so not clickable, while game.paused is set.
            SelectAndDrawSmallItemPlus(display_string2, display_string, up_pos, 10, game.paused);
        }

        /// <summary>
        /// Badge showing the whole seconds left in anim_state; a tick sound plays each time that
        /// whole number changes.
        /// </summary>
        public void DrawBonusTimer()
        {
            Vector2 up_pos = position;
            Color c;
            // The badge tightens from 32 to 24 as alpha rises; the glow is 1.3 times that.
            float k = MICRO_OFFSET2 - 8*alpha;
            
            c = game.C_ui_bg3;
            c.a = alpha * 0.8f;
            game.DrawQuadBarHorizontal(up_pos, k * 1.3f, k * 1.3f, 60, c, (int)TexQuads.BOX_GLOW);

            c = Color.Lerp(game.C_ui_bg2,game.C_ui_fg1, anim_state2);
            c.a = alpha * 1f;
            game.DrawQuadBarHorizontal(up_pos, k, k, 60, c, (int)TexQuads.BOX_MINI3);

            // The cast truncates, so 3.7 shows as 3.
            int i = (int)anim_state;
            if (i != tex_index)
            {
                tex_index = i;
                // Ticks play only while the value is below 11; the second and third arguments are
                // tex_index*0.05 and (12 - tex_index)*0.175, so 10 gives 0.5 and 0.35 while 1
                // gives 0.05 and 1.925.
                if (tex_index < 11)
                {
                    game.audio.PlayCuePitchedVolume((int)SoundEvent.TIMER, tex_index * 0.05f, (12 - tex_index) * 0.175f);
                }
            }
            c = Color.Lerp(game.C_ui_fg2,game.C_ui_fg3, anim_state2);

            // Small left shift applied to the number before drawing.
            up_pos.x -= 3.5f;
            DrawStringLarge(i.ToString(), up_pos, 0.8f, StringOffset.CENTER, c, 1);
        }

        /// <summary>
        /// Gameplay HUD: health and power under the top edge, gold, keys, drones and XP in the
        /// corners unless ss_delayed, missiles and weapons either side, plus pop-up shield and
        /// health meters near the centre.
        /// </summary>
        public void DrawItemHUD()
        {
            Vector2 up_pos = position;
            up_pos.y = position.y + RGame.UI_TOP;
            Player p = game.player_manager.player[0];
            
            DrawHealth(up_pos);

            // Power meter sits 55 below the health bar.
            up_pos.y += 55;
            if(p.power_current > -1)
            {
                DrawPowerMeter(up_pos);
            }

            // While ss_delayed is set, the corner counters are hidden.
            if(!game.ss_delayed)
            {
                up_pos.y = position.y + RGame.UI_TOP;
                up_pos.x = position.x + RGame.UI_LEFT + 70;
                DrawGoldPos(up_pos);

                up_pos.y += ITEM_SPACING;
                up_pos.x -= 50;

                DrawItemCounter(up_pos, p.ammo_keys, (int)TexQuads.ITEM_KEY, game.flash_key);

                up_pos.x += UPGRADE_BAR;
                DrawItemCounter(up_pos, p.ammo_drones, (int)TexQuads.ITEM_DRONE, game.flash_drone);

                up_pos.y = position.y + RGame.UI_TOP;
                up_pos.x = position.x + RGame.UI_RIGHT - 70;
                DrawXPCounter(up_pos, true,p);
            }
            
            up_pos.x = position.x;
            up_pos.y = position.y + RGame.UI_TOP;
            if(p.missile_current > -1)
            {
                // The missile row sits 220 left of centre, the weapon row 220 right.
                DrawMissiles(up_pos - Vector2.right * 220);
            }
            DrawWeapons(up_pos + Vector2.right * 220);

            // SHIELDS
            if(p.power_active)
            {
                // These fades advance during drawing rather than in Update: the shield meter rises
                // at 2 per time unit and falls at 4.
                anim_state3 = Mathf.Min(1f, anim_state3 + RGame.FRAMETIME_ACTUAL * 2f);
            }
            else
            {
                anim_state3 = Mathf.Max(0f, anim_state3 - RGame.FRAMETIME_ACTUAL * 4f);
            }
            
            if(anim_state3 > 0f)
            {
                DrawShieldMeter2(RGame.SCREEN_CENTER + Vector2.up * 50, anim_state3);
            }

            // health2
            if(game.flash_armor > 0f)
            {
                // The central health meter rises at 4 when armor flashes and falls at 2.
                anim_state4 = Mathf.Min(1f, anim_state4 + RGame.FRAMETIME_ACTUAL * 4f);
            }
            else
            {
                anim_state4 = Mathf.Max(0f, anim_state4 - RGame.FRAMETIME_ACTUAL * 2f);
            }

            // Low health (25% or less) keeps the central meter drawn even with no recent flash.
            if((anim_state4 > 0f || p.armor_amt / p.armor_max <= 0.25f))
            {                
                DrawHealth2(RGame.SCREEN_CENTER -  Vector2.up * 50, anim_state4);
            }
        }

        /// <summary>
        /// Four missile slots at -66, -22, 22 and 66 from pos; the current one is highlighted and
        /// shows its ammo, locked ones show an empty box.
        /// </summary>
        public void DrawMissiles(Vector2 pos)
        {
            Player p = game.player_manager.player[0];
            Color C1 = Color.Lerp(game.C_friendly4, game.C_f_alt5, UnityEngine.Random.Range(0.3f, 0.7f));
            DrawStringSmall(((MissileType)p.missile_current).ToString(), pos, 0.8f, StringOffset.CENTER, game.C_ui_fg3, 1);
            pos.y += MICRO_OFFSET2;
            pos.x -= 66;

            for (int i = 0; i < 4; i++)
            {
                if (i == p.missile_current)
                {
                    // The flash_missile value is multiplied by 1.5 for the lerp, so a flash of
                    // 0.67 already reaches full highlight.
                    C1 = Color.Lerp(game.C_ui_fg1, game.C_ui_hi1, game.flash_missile[i] * 1.5f);
                    game.DrawQuadUI(pos, 19, 19, C1, alpha, (int)TexQuads.BOX_MINI7);
                    C1 = Color.Lerp(game.C_ui_hi1, game.C_ui_hi3, game.flash_missile[i] * 1.5f);
                    game.DrawQuadUI(pos, 15, 15, C1, alpha, (int)TexQuads.MISSILE_S1+i);
                    game.DrawQuadUI(pos, LARGE_STRING, LARGE_STRING, game.C_ui_hi3, alpha * (UnityEngine.Random.Range(0.3f, 0.4f) + game.flash_missile[i] * 0.7f), (int)TexQuads.BOX_GLOW);
                    DrawStringSmall(p.ammo_missiles[i].ToString(), pos + Vector2.up * MINI_THICK, 0.75f, StringOffset.CENTER, C1, 1);
                }
                else
                {
                    if (!p.missile_unlocked[i])
                    {
                        game.DrawQuadUI(pos, 18, 18, game.C_ui_bg1, alpha, (int)TexQuads.BOX_MINI7);
                        game.DrawQuadUI(pos, 14, 14, game.C_ui_bg2, alpha, (int)TexQuads.BOX_MINI3);
                    }
                    else
                    {
                        // An unlocked, unselected missile gets a glow only while its flash is
                        // positive.
                        if (game.flash_missile[i] > 0)
                        {
                            game.DrawQuadUI(pos, LARGE_STRING, LARGE_STRING, game.C_ui_fg3, alpha * game.flash_missile[i], (int)TexQuads.BOX_GLOW);
                        }
                        C1 = Color.Lerp(game.C_ui_bg1, game.C_ui_bg3, game.flash_missile[i] * 1.3f);
                        game.DrawQuadUI(pos, 18, 18, C1, alpha, (int)TexQuads.BOX_MINI7);
                        C1 = Color.Lerp(game.C_ui_fg1, game.C_ui_fg3, game.flash_missile[i] * 1.3f);
                        game.DrawQuadUI(pos, 14, 14, C1, alpha, (int)TexQuads.MISSILE_S1+i);
                        DrawStringSmall(p.ammo_missiles[i].ToString(), pos + Vector2.up * 25, 0.7f, StringOffset.CENTER, C1, 1);
                    }
                }
                pos.x += 44;
            }
        }

        /// <summary>
        /// Weapon row with the same four-slot layout as DrawMissiles.
        /// </summary>
        public void DrawWeapons(Vector2 pos)
        {
            Player p = game.player_manager.player[0];
            DrawStringSmall(game.WeaponName(p.weapon_current), pos, 0.8f, StringOffset.CENTER, game.C_ui_fg3, 1);
            pos.y += MICRO_OFFSET2;
            pos.x -= 66;

            for (int i = 0; i < 4; i++)
            {
                if (i == p.weapon_current)
                {
                    game.DrawQuadUI(pos, 19, 19, game.C_ui_fg1, alpha, (int)TexQuads.BOX_MINI7);
                    game.DrawQuadUI(pos, 15, 15, game.C_ui_hi1, alpha, (int)TexQuads.TRIANGLE_8+i);
                    game.DrawQuadUI(pos, LARGE_STRING, LARGE_STRING, game.C_ui_hi3, alpha * UnityEngine.Random.Range(0.3f, 0.4f), (int)TexQuads.BOX_GLOW);
                }
                else
                {
                    if (!p.weapon_unlocked[i])
                    {
                        game.DrawQuadUI(pos, 18, 18, game.C_ui_bg1, alpha, (int)TexQuads.BOX_MINI7);
                        game.DrawQuadUI(pos, 14, 14, game.C_ui_bg2, alpha, (int)TexQuads.BOX_MINI3);
                    }
                    else
                    {
                        game.DrawQuadUI(pos, 18, 18, game.C_ui_bg1, alpha, (int)TexQuads.BOX_MINI7);
                        game.DrawQuadUI(pos, 14, 14, game.C_ui_fg1, alpha, (int)TexQuads.TRIANGLE_8+i);
                    }
                }
                pos.x += 44;
            }
        }

        


        /// <summary>
        /// Power name above a 120-wide energy bar; the colour shows active, charging or full.
        /// </summary>
        public void DrawPowerMeter(Vector2 pos)
        {
            float dif_x = 120;
            Player p = game.player_manager.player[0];
            Color C1, C2;
            bool on = p.power_active;
            if (on)
            {
                C1 = Color.Lerp(game.C_friendly4, game.C_f_alt5, UnityEngine.Random.Range(0f, 1f));
            }
            else if (p.power_energy < 1f)
            {
                C1 = Color.Lerp(game.C_friendly1, game.C_f_alt2, UnityEngine.Random.Range(0.2f, 0.5f));
            }
            else
            {
                C1 = Color.Lerp(game.C_friendly3, game.C_f_alt3, UnityEngine.Random.Range(0.3f, 0.7f));
            }
            C1.a = alpha;

            // Below full charge the name is dull; at full charge it glows and pulses.
            if (p.power_energy < 1f)
            {
                C2 = game.C_friendly1;
            }
            else
            {
                game.DrawQuadUI(pos, UnityEngine.Random.Range(60f, 70f), 10, C1, alpha * UnityEngine.Random.Range(0.4f, 0.5f), (int)TexQuads.BOX_MINI);
                C2 = Color.Lerp(game.C_friendly2, game.C_f_alt4, 0.2f + game.pulse_out2 * 0.5f);
            }
            DrawStringSmall(((PowerType)p.power_current).ToString(), pos, 0.8f, StringOffset.CENTER, C2, 1);

            pos.y -=MICRO_OFFSET1;
            C2 = game.C_ui_bg2;
            C2.a = alpha;
            game.DrawQuadBarHorizontal(pos, 10, 10, dif_x, C2, (int)TexQuads.BOX_DOT2);

            // Left-anchored fill: with energy 0.25 the bar is 30 wide and shifted 45 left,
            // covering -60 to -30.
            float mn = p.power_energy;
            float kr = (1f - mn) * dif_x * 0.5f;
            game.DrawQuadBarHorizontal(pos - Vector2.right * kr, 10, 10, mn * dif_x, C1, (int)TexQuads.BOX_DOT);

            game.DrawQuadUI(pos - Vector2.right * (dif_x*0.5f), 14, 14, game.C_ui_bg1, alpha, (int)TexQuads.BOX_MINI6);
            game.DrawQuadUI(pos - Vector2.right * (dif_x*0.5f), SMALL_STRING, SMALL_STRING, C1, alpha, (int)TexQuads.PWR_SHIELD + p.power_current);
        }

        /// <summary>
        /// Pop-up 60-wide shield meter whose alpha is the flash argument itself, not scaled by the
        /// element alpha.
        /// </summary>
        public void DrawShieldMeter2(Vector2 pos, float flash)
        {
            Player p = game.player_manager.player[0];
            Color c;
            float dif_x = 60;
            bool on = p.power_active;

            c = game.C_ui_bg3;
            c.a = flash;
            game.DrawQuadBarHorizontal(pos, 10, 10, dif_x, c, (int)TexQuads.BOX_DOT2);

            if (on)
            {
                c = Color.Lerp(game.C_friendly4, game.C_f_alt5, UnityEngine.Random.Range(0f, 1f));
            }
            else
            {
                c = Color.Lerp(game.C_friendly3, game.C_f_alt3, UnityEngine.Random.Range(0.3f, 0.7f));
            }
            c.a = flash;

            // shield
            float mn = p.power_energy;
            // Same left-anchored fill as the power meter: energy 0.5 gives 30 wide shifted 15
            // left.
            float kr = (1f - mn) * dif_x * 0.5f;
            game.DrawQuadBarHorizontal(pos - Vector2.right * kr, 10, 10, mn * dif_x, c, (int)TexQuads.BOX_DOT);
            
        }

        /// <summary>
        /// Top health bar whose width grows with the armor enhancement level.
        /// </summary>
        public void DrawHealth(Vector2 pos)
        {
            Player p = game.player_manager.player[0];
            float flash = game.flash_armor;
            Color C;
            // 120 plus 30 per level: level 2 gives 180.
            float dif_x = 120 + p.ship_augments[(int)AugmentType.ARMOR]*30;

            // base
            C = Color.Lerp(game.C_ui_bg2, game.C_ui_fg2, flash);
            // Base colour brightens with the armor flash.
            C.a = alpha;
            game.DrawQuadBarHorizontal(pos, 19, 19,dif_x, C, (int)TexQuads.BOX_BAR);

            // hull
            C = Color.Lerp(game.C_ui_fg3, game.C_ui_hi2, UnityEngine.Random.Range(0f, 1f));
            C.a = alpha;
            // Fill fraction is armor over max armor and drives the same left-anchored fill as the
            // other bars.
            float mn = p.armor_amt / p.armor_max;
            
            float kr = (1f - mn) * dif_x * 0.5f;
            game.DrawQuadBarHorizontal(pos-Vector2.right*kr, 10, 10, mn * dif_x,C, (int)TexQuads.BOX_MINI6);

            // While flashing, a glow bar covers the whole width.
            if (flash > 0)
            {
                C.a = alpha * flash;
                game.DrawQuadBarHorizontal(pos, 25, 25, dif_x,C, (int)TexQuads.BOX_MINI);
            }

            
            // front armor
            C = Color.Lerp(game.C_ui_fg2, game.C_ui_fg3, flash);
            game.DrawQuadUI(pos - Vector2.right * (dif_x*0.5f), 14, 14, game.C_ui_bg1, alpha, (int)TexQuads.BOX_MINI6);
            game.DrawQuadUI(pos - Vector2.right * (dif_x*0.5f), SMALL_STRING, SMALL_STRING, C, alpha, (int)TexQuads.REACTOR);
        }

        /// <summary>
        /// Central health bar 5 units wide per point of max armor; 40 max armor gives 200.
        /// </summary>
        public void DrawHealth2(Vector2 pos, float flash)
        {
            Player p = game.player_manager.player[0];
            Color C;
            float dif_x = p.armor_max * 5;
            float mn = p.armor_amt / p.armor_max;

            // At 25% or less the bar pulses by itself: flash becomes at least pulse_out2 - 0.5.
            if (mn <= 0.25f)
            {
                flash = Mathf.Max(flash, game.pulse_out2-0.5f);
            }
            
            // A negative flash draws nothing.
            if(flash < 0)
            {
                return;
            }

            // base
            C = game.C_ui_bg3;
            C.a = flash;
            game.DrawQuadBarHorizontal(pos, 10, 10, dif_x, C, (int)TexQuads.BOX_DOT2);

            // hull
            C = Color.Lerp(game.C_ui_fg3, game.C_ui_hi2, UnityEngine.Random.Range(0f, 1f));
            C.a = flash;

            float kr = (1f - mn) * dif_x * 0.5f;
            game.DrawQuadBarHorizontal(pos-Vector2.right*kr, 5, 5, mn * dif_x,C, (int)TexQuads.BOX_MINI6);
        }
        
        /// <summary>
        /// Counter box 40 wide with an icon at its left end and the count 13 right of centre,
        /// brightened and glowing while flash is positive.
        /// </summary>
        public void DrawItemCounter(Vector2 pos, int count, int tex, float flash)
        {
            Color c;
            float dif_x = UB_C2;

            c = Color.Lerp(game.C_ui_bg1, game.C_ui_bg3, flash);
            c.a = alpha * 1f;
            
            game.DrawQuadBarHorizontal(pos, 19, 19, dif_x, c, (int)TexQuads.BOX_BAR);

            c = Color.Lerp(game.C_ui_fg2,  game.C_ui_fg3, flash);

            game.DrawQuadUI(pos-Vector2.right*(dif_x*0.5f), 14, 14, c, alpha, tex);
            
            if (flash > 0)
            {
                c.a = alpha * flash;
                game.DrawQuadBarHorizontal(pos, LARGE_STRING, LARGE_STRING, dif_x, c, (int)TexQuads.BOX_GLOW);
            }
            
            DrawStringSmall(count.ToString(), pos+Vector2.right*13f, 0.8f, StringOffset.CENTER, c, 1);
        }
        
        /// <summary>
        /// XP box with level badge; with show_next and ship level below 81, a second row 45 below
        /// shows LEVEL UP or the next XP goal.
        /// </summary>
        public void DrawXPCounter(Vector2 pos, bool show_next, Player p)
        {
            Color c0;
            float dif_x = 140.0f;
            
            float flash = game.flash_xp;
            c0 = Color.Lerp(game.C_ui_bg1, game.C_ui_bg3, flash);
            c0.a = alpha * 1f;
            game.DrawQuadBarHorizontal(pos, 19, 19, dif_x, c0, (int)TexQuads.BOX_BAR);
            c0 = Color.Lerp(game.C_ui_fg2,  game.C_ui_fg3, flash);

            game.DrawQuadUI(pos-Vector2.right*(dif_x*0.5f), 15, 15, c0, alpha, (int)TexQuads.MINI_XP_ICON);
            
            if (flash > 0)
            {
                // Squaring the flash makes the glow fade faster than the colour.
                c0.a = alpha * flash * flash;
                game.DrawQuadBarHorizontal(pos, LARGE_STRING, LARGE_STRING, dif_x, c0, (int)TexQuads.BOX_GLOW);
            }
            
            DrawStringSmall(RGlobal.ConvertToScore(p.xp), pos, 0.8f, StringOffset.CENTER, c0, 1);

            c0 = Color.Lerp(game.C_ui_bg3,game.C_ui_fg1, flash);
            game.DrawQuadUI(pos+Vector2.right*(dif_x*0.5f), 15, 15, c0, alpha*0.5f, (int)TexQuads.BOX_MINI6);
            DrawStringSmall(p.ship_level.ToString(), pos+Vector2.right*(dif_x*0.5f - 2), 0.6f, StringOffset.CENTER, c0, 1);

            if (show_next && p.ship_level < 81)
            {
                pos.y += ITEM_SPACING;
                // While a level-up is pending, the row shows a pulsing banner, adding the point
                // count when there is more than one.
                if(p.xp_level_up)
                {
                    c0 = Color.Lerp(game.C_ui_fg1, game.C_ui_fg2, UnityEngine.Random.Range(0f,1f));
                    c0.a = alpha;
                    game.DrawQuadBarHorizontal(pos, 15, 15, dif_x, c0, (int)TexQuads.BOX_MINI6);
                    c0.a = alpha * (1-game.pulse4*0.15f);
                    float m = 10+5*game.pulse4;
                    game.DrawQuadBarHorizontal(pos, m, m, dif_x, c0, (int)TexQuads.GLOW_BAR);
                    c0 = Color.Lerp(game.C_ui_hi1, game.C_ui_hi3, UnityEngine.Random.Range(0f,1f));
                    DrawStringSmall("LEVEL UP!" +(game.upgrade_points > 1? " (" + game.upgrade_points.ToString() + ")": string.Empty), pos, 0.8f, StringOffset.CENTER, c0, 1);
                }
                else
                {
                    c0 = game.C_ui_bg1;
                    c0.a = alpha;
                    game.DrawQuadBarHorizontal(pos, 15, 15, dif_x, c0, (int)TexQuads.BOX_DOT2);
                    game.DrawQuadUI(pos-Vector2.right*(dif_x*0.5f), SMALL_STRING, SMALL_STRING, game.C_ui_bg3, alpha, (int)TexQuads.MINI_NEXT_ICON);
                    

                    // A negative xp_goal_current is shown as MAX LEVEL.
                    if(player.xp_goal_current < 0)
                    {
                        DrawStringSmall("MAX LEVEL", pos+Vector2.right*13f, 0.8f, StringOffset.CENTER, game.C_ui_bg3, 1);
                    }
                    else
                    {
                        DrawStringSmall(RGlobal.ConvertToScore(p.xp_goal_current), pos+Vector2.right*13f, 0.8f, StringOffset.CENTER, game.C_ui_bg3, 1);
                    }
                }
            }
        }

        /// <summary>
        /// Next-level readout 45 below pos for ship levels below 81; fade dims it to 25%.
        /// </summary>
        public void DrawXPNextLevel(Vector2 pos,Player p, bool fade)
        {
            Color c;
            float dif_x = 130.0f;

            if (p.ship_level < 81)
            {
                pos.y += ITEM_SPACING;
                c = game.C_ui_bg1;
                c.a = (fade? 0.25f : 1f) * alpha;
                game.DrawQuadBarHorizontal(pos, 13, 13, dif_x, c, (int)TexQuads.BOX_DOT2);
                game.DrawQuadUI(pos-Vector2.right*(dif_x*0.5f), 10, 10, game.C_ui_bg3, c.a, (int)TexQuads.MINI_NEXT_ICON);
                

                // Same negative-goal convention as DrawXPCounter: MAX LEVEL instead of a number.
                if(player.xp_goal_current < 0)
                {
                    DrawStringSmall("MAX LEVEL", pos+Vector2.right*11f, 0.8f, StringOffset.CENTER, game.C_ui_bg3, fade ? 0.25f : 1f);
                }
                else
                {
                    DrawStringSmall(RGlobal.ConvertToScore(p.xp_goal_current), pos+Vector2.right*11f, 0.6f, StringOffset.CENTER, game.C_ui_bg3, fade ? 0.25f : 1f);
                }
            }
        }

        /// <summary>
        /// Gold counter for game.total_gold with the same flash and glow behaviour as the XP
        /// counter.
        /// </summary>
        public void DrawGoldPos(Vector2 pos)
        {
            Color c;
            float dif_x = 140;
            
            float flash = game.flash_gold;
            c = Color.Lerp(game.C_ui_bg1, game.C_ui_bg3, flash);
            c.a = alpha * 1f;
            game.DrawQuadBarHorizontal(pos, 19, 19, dif_x, c, (int)TexQuads.BOX_BAR);
            
            c = Color.Lerp(game.C_ui_fg2,  game.C_ui_fg3, game.flash_gold);
            game.DrawQuadUI(pos-Vector2.right*(dif_x*0.5f), 14, 14, c, alpha, (int)TexQuads.MINI_GOLD_ICON);
            
            if (flash > 0)
            {
                c.a = alpha * flash * flash;
                game.DrawQuadBarHorizontal(pos, LARGE_STRING, LARGE_STRING, dif_x, c, (int)TexQuads.BOX_GLOW);
            }
            
            DrawStringSmall(game.ConvertGoldString(game.total_gold), pos+Vector2.right*13f, 0.8f, StringOffset.CENTER, c, 1);
        }

        /// <summary>
        /// Two-line hint card 75 below position: display_string on top at -11, display_string2 12
        /// below centre.
        /// </summary>
        public void DrawHint()
        {
            Vector2 up_pos = position + Vector2.up * MENU_OFFSET;
            float w = 400;
            
            Color c = game.C_ui_bg3;
            c.a = alpha*1f;
            game.DrawQuadBarHorizontal(up_pos, 42, 42, w, c, (int)TexQuads.BOX_GLOW);

            c = game.C_ui_bg2;
            c.a = alpha * 0.95f;
            // The inner bars tighten from 40 to 32 as alpha rises; the foreground bar is 3
            // thinner.
            float k = UB_C2 - 8*alpha;
            game.DrawQuadBarHorizontal(up_pos, k, k, w, c, (int)TexQuads.BOX_MINI6);
            
            c = game.C_ui_fg2;
            c.a = alpha;
            k -= 3;
            game.DrawQuadBarHorizontal(up_pos, k, k, w, c, (int)TexQuads.BOX_MINI4);
            up_pos.y -= 11;
            c = game.C_ui_fg2;
            DrawStringSmall(display_string, up_pos, 1f, StringOffset.CENTER, c, 1);
            
            up_pos.y += 23;
            c = game.C_ui_fg3;
            DrawStringSmall(display_string2, up_pos, 0.8f, StringOffset.CENTER, c, 1);
        }

        /// <summary>
        /// Large text in a bar that widens from 350 to 500 when display_string is longer than 12
        /// characters; a non-empty display_string2 goes above it.
        /// </summary>
        public void DrawMediumText()
        {
            Vector2 up_pos = position;
            float w = 350;
            if(display_string.Length > 12)
            {
                w = 500;
            }
            Color c = game.C_ui_bg2;
            c.a = alpha*1f;
            
            game.DrawQuadBarHorizontal(up_pos, UB_C2, UB_C2, w, c, (int)TexQuads.BOX_GLOW);
            
            
            c = game.C_ui_bg3;
            c.a = alpha*0.95f;
            float k = 33 - 8*alpha;
            game.DrawQuadBarHorizontal(up_pos, k, k, w, c, (int)TexQuads.BOX_MINI6);
            
            c = Color.Lerp(game.C_ui_fg2, game.C_ui_fg3, anim_state2);
            DrawStringLarge(display_string, up_pos, 0.8f, StringOffset.CENTER, c, 1);
            
            if(display_string2 != string.Empty)
            {
                // The subtitle sits above the bar by its current thickness plus 8.
                up_pos.y -= k+8;
                c = game.C_ui_fg3;
                DrawStringSmall(display_string2, up_pos, 0.8f, StringOffset.CENTER, c, 1);
            }
        }
        
        /// <summary>
        /// 440-wide CORES REMAINING bar with the count in a 40-wide box at its right end;
        /// flash_core brightens everything.
        /// </summary>
        public void DrawReactorPopup()
        {
            Vector2 up_pos = position;
            float w = 440;
            Color c = game.C_ui_bg2;
            c.a = alpha*1f;
            game.DrawQuadBarHorizontal(up_pos, SMALL_THICK, SMALL_THICK, w, c, (int)TexQuads.BOX_GLOW);
            
            c = Color.Lerp(game.C_ui_bg1, game.C_ui_fg1, game.flash_core);
            c.a = alpha*0.95f;
            float k = 30 - 8*alpha;
            game.DrawQuadBarHorizontal(up_pos, k, k, w, c, (int)TexQuads.BOX_MINI6);
            
            c = Color.Lerp(game.C_ui_fg2, game.C_ui_hi2, game.flash_core);
            c.a = alpha;
            k -= 4;
            game.DrawQuadBarHorizontal(up_pos, k, k, w, c, (int)TexQuads.BOX_MINI4);
            DrawStringSmall("CORES REMAINING", up_pos - Vector2.right * (w*0.5f), 1f, StringOffset.LEFT, c, 1);
            
            // Count box centred 20 inside the bar's right end.
            up_pos.x += w*0.5f - UB_C;
            c = Color.Lerp(game.C_ui_bg3, game.C_ui_fg2, game.flash_core);
            c.a = alpha;
            w = UB_C2;
            k -= 3;
            game.DrawQuadBarHorizontal(up_pos, k, k, w, c, (int)TexQuads.BOX_MINI4);

            c = Color.Lerp(game.C_ui_fg3, game.C_ui_hi3, game.flash_core);
            DrawStringSmall(game.reactor_cores.ToString(), up_pos, 1.2f, StringOffset.CENTER, c, 1);
        }
        
        /// <summary>
        /// Strip listing the active special rules: 250 wide for challenge, 300 otherwise, using the
        /// chosen challenge or crazy option.
        /// </summary>
        public void DrawRulesPopup()
        {
            Vector2 up_pos = position;
            float w = game.rule_mode == RuleMode.CHALLENGE? UB_C2*6.25f : UB_C2*7.5f;
            float k = UB_C2 - 8*alpha;
            
            Color c = game.C_ui_bg1;
            c.a = alpha;
            game.DrawQuadBarHorizontal(up_pos, k, k, w, c, (int)TexQuads.BOX_MINI6);
            
            c = game.C_ui_bg3;
            c.a = alpha;
            game.DrawQuadBarHorizontal(up_pos, k, k, w, c, (int)TexQuads.BOX_MINI4);

            DrawStringSmall(game.GetRuleModeName(), up_pos - Vector2.up*(k + 10), 0.6f, StringOffset.CENTER, game.C_ui_bg1, 1);
                        
            if(game.rule_mode == RuleMode.CHALLENGE)
            {
                // Challenge rows are 16 apart, centred on pos.
                up_pos.y -= 16;
                DrawChallengeRuleSmall(up_pos,"WEAPON", game.WeaponName((int)game.chal_weapon[game.chal_choice]));
                up_pos.y += 16;
                DrawChallengeRuleSmall(up_pos,"MISSILE", game.MissileName((int)game.chal_missile[game.chal_choice]));
                up_pos.y += 16;
                DrawChallengeRuleSmall(up_pos,"POWER", game.PowerName((int)game.chal_power[game.chal_choice]));
            }
            else
            {
                // Start is 16 up with a third rule and 8 up without.
                if(game.crazy_rule3[game.crazy_choice] != 0)
                {
                    up_pos.y -= 16;
                }
                else
                {
                    up_pos.y -= 8;
                }
                DrawCrazyRuleSmall(up_pos,game.CrazyRuleDescription(game.crazy_rule1[game.crazy_choice]));
                up_pos.y += 16;
                DrawCrazyRuleSmall(up_pos,game.CrazyRuleDescription(game.crazy_rule2[game.crazy_choice]));
                up_pos.y += 16;
                DrawCrazyRuleSmall(up_pos,game.CrazyRuleDescription(game.crazy_rule3[game.crazy_choice]));
            }
        }

        /// <summary>
        /// Two-line unlock notice: display_string 12 above centre, display_string2 below it in
        /// larger text.
        /// </summary>
        public void DrawUnlockMessage()
        {            
            Vector2 up_pos = position;
            
            Color c = game.C_ui_bg0;
            c.a = alpha * 0.8f;
            game.DrawQuadBarHorizontal(up_pos, 30, 30, 350, c, (int)TexQuads.BOX_MINI5);

            c = game.C_ui_bg2;
            c.a = alpha * 1f;
            game.DrawQuadBarHorizontal(up_pos, 30, 30, 350, c, (int)TexQuads.BOX_MINI8);
            up_pos.y -= LARGE_STRING-LARGE_STRING*0.5f;
            c = game.C_ui_fg2;
            DrawStringSmall(display_string, up_pos, 0.8f, StringOffset.CENTER, c, 1);
            
            up_pos.y += 23;
            c = game.C_ui_fg3;
            DrawStringSmall(display_string2, up_pos, 1f, StringOffset.CENTER, c, 1);
        }

        /// <summary>
        /// XP multiplier badge, moved 50 up outside the normal rule mode.
        /// </summary>
        public void DrawXPTimer()
        {
            Vector2 up_pos = position;
            if(game.rule_mode != RuleMode.NORMAL)
            {
                up_pos.y-=UPGRADE_BAR*0.5f;
            }
            float dif_x = UPGRADE_BAR;
            Color c = Color.Lerp(game.C_f_alt1, game.C_f_alt2, UnityEngine.Random.Range(0,1f));
            float k = 30 - 8*alpha;
            c.a = alpha * UnityEngine.Random.Range(0.85f, 0.9f);
            game.DrawQuadBarHorizontal(up_pos, k*1.4f, k*1.4f, dif_x, c, (int)TexQuads.BOX_GLOW);


            c.a = alpha * 0.95f;
            game.DrawQuadBarHorizontal(up_pos, k, k, dif_x, c, (int)TexQuads.BOX_MINI3);

            c = Color.Lerp(game.C_f_alt4, game.C_f_alt5, UnityEngine.Random.Range(0, 1f));
            // Icon at the left end, the value right-aligned at the right end.
            up_pos.x -= dif_x*0.5f;
            k -= 6;
            game.DrawQuadUI(up_pos, k, k, c, alpha, (int)TexQuads.TRIANGLE_5);
            up_pos.x += dif_x;

            // Passes xp_doubler plus 0.05 to the one-decimal formatter.
            string s = RGlobal.ConvertFloatTo1Dec(game.xp_doubler + 0.05f, false);
            DrawStringSmall(s, up_pos, 1f, StringOffset.RIGHT, c, 1);
        }

        /// <summary>
        /// Badge that slides in from the left and out to the right as alpha changes.
        /// </summary>
        public void DrawLevelUpText()
        {
            float dif_x = 200;
            Vector2 up_pos = position;
            // Offset is (1 - alpha)^2 times 200: at alpha 0.5 it is 50 units, negative while
            // fading in and positive while fading out.
            up_pos.x += (1 - alpha) * (1 - alpha) * (fade_in ? -200 : 200);
            Color c = Color.Lerp(game.C_ui_fg1, game.C_ui_fg2, UnityEngine.Random.Range(0,1f));
            float k = 16;
            c.a = alpha * UnityEngine.Random.Range(0.6f, 0.7f);
            game.DrawQuadBarHorizontal(up_pos, k * (1.4f), k * (1.4f), dif_x, c, (int)TexQuads.BOX_GLOW);
            c.a = alpha * 0.95f;

            game.DrawQuadBarHorizontal(up_pos, k, k, dif_x, c, (int)TexQuads.BOX_MINI6);
            c = Color.Lerp(game.C_ui_hi1, game.C_ui_hi3, UnityEngine.Random.Range(0,1f));
            DrawStringSmall(display_string, up_pos, 1f, StringOffset.CENTER, c, 1);
        }

        /// <summary>
        /// Text in a 300-wide bar; display_string2 goes above and display_string3 below, the latter
        /// only when a gamepad is in use.
        /// </summary>
        public void DrawBasicText()
        {
            Vector2 up_pos = position;
            Color c = game.C_ui_bg2;
            // Bar thickness goes from 20 to 16 as alpha rises, and the extra lines are placed k +
            // 8 away.
            float k = UB_C - 4 * alpha;
            c.a = alpha * 1f;
            game.DrawQuadBarHorizontal(up_pos, k, k, 300, c, (int)TexQuads.BOX_MINI3);
            

            c = game.C_ui_fg3;
            DrawStringSmall(display_string, up_pos, 1f, StringOffset.CENTER, c, 1);
            
            if(display_string2 != string.Empty)
            {
                c = game.C_ui_fg2;
                DrawStringSmall(display_string2, up_pos - Vector2.up * (k + 8), 0.8f, StringOffset.CENTER, c, 1);
            }
            
            if(display_string3 != string.Empty && game.input.use_gamepad)
            {
                c = game.C_ui_fg3;
                DrawStringSmall(display_string3, up_pos + Vector2.up * (k + 8), 0.6f, StringOffset.CENTER, c, 1);
            }
        }

        /// <summary>
        /// Four copies offset by 1 across and 2 down or up in c2, then the main text in c1; the
        /// outline alpha is cubed so it appears after the text.
        /// </summary>
        public void DrawStringSmallOutline(string s, Vector2 pos, float scale, StringOffset so, Color c1, Color c2, float alpha_mod)
        {
            // Both colours are scaled by the element alpha here, so callers pass only an extra
            // multiplier.
            c1.a = alpha * alpha_mod;
            c2.a = alpha * alpha * alpha * alpha_mod;
            pos.y += STRING_OFFSET * scale;
            switch (so)
            {
                case StringOffset.CENTER:
                    game.DrawStringAlignCenter(s, pos + Vector2.right * 1 + Vector2.up * 2, SMALL_STRING * scale, c2);
                    game.DrawStringAlignCenter(s, pos - Vector2.right * 1 + Vector2.up * 2, SMALL_STRING * scale, c2);
                    game.DrawStringAlignCenter(s, pos + Vector2.right * 1 - Vector2.up * 2, SMALL_STRING * scale, c2);
                    game.DrawStringAlignCenter(s, pos - Vector2.right * 1 - Vector2.up * 2, SMALL_STRING * scale, c2);
                    game.DrawStringAlignCenter(s, pos, SMALL_STRING * scale, c1);
                    break;
                case StringOffset.RIGHT:
                    game.DrawStringAlignCenter(s, pos + Vector2.right * 1 + Vector2.up * 2, SMALL_STRING * scale, c2);
                    game.DrawStringAlignCenter(s, pos - Vector2.right * 1 + Vector2.up * 2, SMALL_STRING * scale, c2);
                    game.DrawStringAlignCenter(s, pos + Vector2.right * 1 - Vector2.up * 2, SMALL_STRING * scale, c2);
                    game.DrawStringAlignCenter(s, pos - Vector2.right * 1 - Vector2.up * 2, SMALL_STRING * scale, c2);
                    game.DrawStringAlignCenter(s, pos, SMALL_STRING * scale, c1);
                    break;
                case StringOffset.LEFT:
                    game.DrawStringAlignCenter(s, pos + Vector2.right * 1 + Vector2.up * 2, SMALL_STRING * scale, c2);
                    game.DrawStringAlignCenter(s, pos - Vector2.right * 1 + Vector2.up * 2, SMALL_STRING * scale, c2);
                    game.DrawStringAlignCenter(s, pos + Vector2.right * 1 - Vector2.up * 2, SMALL_STRING * scale, c2);
                    game.DrawStringAlignCenter(s, pos - Vector2.right * 1 - Vector2.up * 2, SMALL_STRING * scale, c2);
                    game.DrawStringAlignCenter(s, pos, SMALL_STRING * scale, c1);
                    break;
            }
        }

        /// <summary>
        /// Large-text version of the outline with double the vertical nudge.
        /// </summary>
        public void DrawStringLargeOutline(string s, Vector2 pos, float scale, StringOffset so, Color c1, Color c2, float alpha_mod)
        {
            c1.a = alpha * alpha_mod;
            c2.a = alpha * alpha * alpha * alpha_mod;
            pos.y += STRING_OFFSET * scale*2;
            switch (so)
            {
                case StringOffset.CENTER:
                    game.DrawStringAlignCenter(s, pos + Vector2.right * 1 + Vector2.up * 2, LARGE_STRING * scale, c2);
                    game.DrawStringAlignCenter(s, pos - Vector2.right * 1 + Vector2.up * 2, LARGE_STRING * scale, c2);
                    game.DrawStringAlignCenter(s, pos + Vector2.right * 1 - Vector2.up * 2, LARGE_STRING * scale, c2);
                    game.DrawStringAlignCenter(s, pos - Vector2.right * 1 - Vector2.up * 2, LARGE_STRING * scale, c2);
                    game.DrawStringAlignCenter(s, pos, LARGE_STRING * scale, c1);
                    break;
                case StringOffset.RIGHT:
                    game.DrawStringAlignCenter(s, pos + Vector2.right * 1 + Vector2.up * 2, LARGE_STRING * scale, c2);
                    game.DrawStringAlignCenter(s, pos - Vector2.right * 1 + Vector2.up * 2, LARGE_STRING * scale, c2);
                    game.DrawStringAlignCenter(s, pos + Vector2.right * 1 - Vector2.up * 2, LARGE_STRING * scale, c2);
                    game.DrawStringAlignCenter(s, pos - Vector2.right * 1 - Vector2.up * 2, LARGE_STRING * scale, c2);
                    game.DrawStringAlignCenter(s, pos, LARGE_STRING * scale, c1);
                    break;
                case StringOffset.LEFT:
                    game.DrawStringAlignCenter(s, pos + Vector2.right * 1 + Vector2.up * 2, LARGE_STRING * scale, c2);
                    game.DrawStringAlignCenter(s, pos - Vector2.right * 1 + Vector2.up * 2, LARGE_STRING * scale, c2);
                    game.DrawStringAlignCenter(s, pos + Vector2.right * 1 - Vector2.up * 2, LARGE_STRING * scale, c2);
                    game.DrawStringAlignCenter(s, pos - Vector2.right * 1 - Vector2.up * 2, LARGE_STRING * scale, c2);
                    game.DrawStringAlignCenter(s, pos, LARGE_STRING * scale, c1);
                    break;
            }
        }

        /// <summary>
        /// One shadow copy offset by 2 in both axes, then the text; both share the same alpha.
        /// </summary>
        public void DrawStringLargeShadow(string s, Vector2 pos, float scale, StringOffset so, Color c1, Color c2, float alpha_mod)
        {
            c1.a = alpha * alpha_mod;
            c2.a = alpha * alpha_mod;
            pos.y += STRING_OFFSET * scale*2;
            switch (so)
            {
                case StringOffset.CENTER:
                    game.DrawStringAlignCenter(s, pos + Vector2.one * 2, LARGE_STRING * scale, c2);
                    game.DrawStringAlignCenter(s, pos, LARGE_STRING * scale, c1);
                    break;
                case StringOffset.RIGHT:
                    game.DrawStringAlignRight(s, pos + Vector2.one * 2, LARGE_STRING * scale, c2);
                    game.DrawStringAlignRight(s, pos, LARGE_STRING * scale, c1);
                    break;
                case StringOffset.LEFT:
                    game.DrawStringAlignLeft(s, pos + Vector2.one * 2, LARGE_STRING * scale, c2);
                    game.DrawStringAlignLeft(s, pos, LARGE_STRING * scale, c1);
                    break;
            }
        }

        /// <summary>
        /// Large text at 24*scale with a 6*scale downward nudge; alignment picks the draw routine.
        /// </summary>
        public void DrawStringLarge(string s, Vector2 pos, float scale, StringOffset so, Color c1, float alpha_mod)
        {
            c1.a = alpha * alpha_mod;
            pos.y += STRING_OFFSET * scale*2;
            switch (so)
            {
                case StringOffset.CENTER:
                    game.DrawStringAlignCenter(s, pos, LARGE_STRING* scale, c1);
                    break;
                case StringOffset.RIGHT:
                    game.DrawStringAlignRight(s, pos, LARGE_STRING* scale, c1);
                    break;
                case StringOffset.LEFT:
                    game.DrawStringAlignLeft(s, pos, LARGE_STRING* scale, c1);
                    break;
            }
        }

        /// <summary>
        /// Small-text shadow version with a 3*scale nudge.
        /// </summary>
        public void DrawStringSmallShadow(string s, Vector2 pos, float scale, StringOffset so, Color c1, Color c2, float alpha_mod)
        {
            c1.a = alpha * alpha_mod;
            c2.a = alpha * alpha_mod;
            pos.y += STRING_OFFSET * scale;
            switch (so)
            {
                case StringOffset.CENTER:
                    game.DrawStringAlignCenter(s, pos + Vector2.one * 2, SMALL_STRING * scale, c2);
                    game.DrawStringAlignCenter(s, pos, SMALL_STRING * scale, c1);
                    break;
                case StringOffset.RIGHT:
                    game.DrawStringAlignRight(s, pos + Vector2.one * 2, SMALL_STRING * scale, c2);
                    game.DrawStringAlignRight(s, pos, SMALL_STRING * scale, c1);
                    break;
                case StringOffset.LEFT:
                    game.DrawStringAlignLeft(s, pos + Vector2.one * 2, SMALL_STRING * scale, c2);
                    game.DrawStringAlignLeft(s, pos, SMALL_STRING * scale, c1);
                    break;
            }
        }

        /// <summary>
        /// Entry point for almost all small text: alpha is element alpha times alpha_mod, size
        /// 12*scale, nudged down 3*scale. A StringOffset value with no case draws nothing.
        /// </summary>
        public void DrawStringSmall(string s, Vector2 pos, float scale, StringOffset so, Color c1, float alpha_mod)
        {
            c1.a = alpha * alpha_mod;
            pos.y += STRING_OFFSET * scale;
            switch (so)
            {
                case StringOffset.CENTER:
                    game.DrawStringAlignCenter(s, pos, SMALL_STRING * scale, c1);
                    break;
                case StringOffset.RIGHT:
                    game.DrawStringAlignRight(s, pos, SMALL_STRING * scale, c1);
                    break;
                case StringOffset.LEFT:
                    game.DrawStringAlignLeft(s, pos, SMALL_STRING * scale, c1);
                    break;
            }
        }

        #endregion
        #region ARC DRAWING
        /// <summary>
        /// Static, so changing it affects arcs drawn by every element.
        /// </summary>
        public static float segment_angle = 0.05235988f;
        /// <summary>
        /// Draws an arc as rotated sprite segments of fixed angular size; thickness sets one sprite
        /// axis and radius the other.
        /// </summary>
        public void DrawArcScale(Vector2 pos, float radius, float start_angle, float end_angle, Color c, float thickness)
        {
            // The segment count is rounded: an arc of 0.5 gives round(9.55) = 10 segments. An end
            // angle at or before the start draws nothing.
            int num = (int)Mathf.Round((end_angle - start_angle) / segment_angle);

            Vector2 b = Vector2.zero;
            // Sprite size: ScaleTransform(thickness/64) along one axis and radius/500 along the
            // other.
            Vector2 size = Vector2.right * game.ScaleTransform(thickness / 64) + Vector2.up * (radius / 500f);

            for (int i = 0; i < num; i++)
            {
                // Each segment is placed at the middle of its slice, half a step past its start.
                float angle = i * segment_angle + start_angle + segment_angle * 0.5f;
                b = pos + game.AngleToVector(angle) * radius;
                // Adding PI*0.5 turns each sprite across the radius, so it follows the arc.
                angle += Mathf.PI*0.5f;
                game.DrawSpriteRotated(b, size, angle, c, (int)TexQuads.BOX_GLOW);
            }
        }
        #endregion
    }
}
