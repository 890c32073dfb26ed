/*
 * Declares the shared state of the partial class RGame. This covers tuning constants, render
 * layers and sprite-atlas tables, buffers for building quads, palette colors, difficulty and shop
 * tables, option flags, manager and device references, and bookkeeping for menus, upgrades, crazy
 * and challenge modes and save locations. The code here only declares data, and most fields are
 * public, so any member of the class or any holder of an instance can read and change them. Arrays
 * with initializers are allocated when an instance is constructed. Arrays without one stay null
 * until assigned.
 */
using UnityEngine;

namespace Ralvelia{
public partial class RGame
{
	public const float TRAIL_OFFSET = 10.0f;
	public const float BORDERS_THICK = 500.0f;
	public const int MAX_XPS = 100;
	/// <summary>
	/// Multiplying a channel value in the 0 to 255 range by this maps it into the 0 to 1 range
	/// Unity colors use. For example, 255 gives 1 and 128 gives about 0.502.
	/// </summary>
	public const float CONVERT = 1.0f/255.0f;
	public const int NUM_TEXT_CHARS = 256;
	
	// Main atlas coordinates
	public int atlas_width;
	public int atlas_height;
	public AtlasCoord[] atlas_coordinates;
	
	public UnityRenderLayer url_floor;
	public UnityRenderLayer url_base;
	public UnityRenderLayer url_add;
	public UnityRenderLayer url_base2;
	public UnityRenderLayer url_top;
	
	public bool hide_ui;
	
	public float main_bg_fade;
	const float STRING_OFFSET = 0.41f;
	public Color C_grid;
	public Color C_grid2;
	
	public bool border_fade_out;
	public float border_fade;
	public float level_glow;
	public Color C_level_borders;
	public Color C_level_borders2;
	
	public int EDGE_TEX;
	float edge_offset;
	float edge_scale;
	
	public int[] xp_amt;
	public Vector2[] xp_pos;
	public float[] xp_tmr;
	public bool[] xp_red;
	public Vector2 xp_text_offset;
	
	/// <summary>
	/// These step constants are radians, not degrees, and each equals the swept angle divided by
	/// its segment count. For example, 32 segments of 0.19634955 (pi/16) make a full circle of 2
	/// pi, and 48 × pi/24 and 56 × pi/28 do the same.
	/// </summary>
	public const int ARC360x0_SEGMENTS = 32;
	public const float DEGREES_ARC360x0 = 0.19634955f;
	public const int ARC360x1_SEGMENTS = 48;
	public const float DEGREES_ARC360x1 = 0.1308997f;
	public const int ARC360x2_SEGMENTS = 56;
	public const float DEGREES_ARC360x2 = 0.11219974f;
	/// <summary>
	/// The quarter arcs reuse the full-circle step sizes with a quarter of the segments, so 8 ×
	/// pi/16, 12 × pi/24 and 14 × pi/28 each sweep pi/2. Changing a segment count without its step
	/// changes the swept angle.
	/// </summary>
	public const int ARC90x0_SEGMENTS = 8;
	public const float DEGREES_ARC90x0 = 0.19634955f;
	public const int ARC90x1_SEGMENTS = 12;
	public const float DEGREES_ARC90x1 = 0.1308997f;
	public const int ARC90x2_SEGMENTS = 14;
	public const float DEGREES_ARC90x2 = 0.11219974f;
	/// <summary>
	/// Ring counts and steps are identical to the three full-circle arc pairs above, so each ring
	/// also closes at 2 pi.
	/// </summary>
	public const int RINGx0_SEGMENTS = 32;
	public const float DEGREES_RINGx0 = 0.19634955f;
	public const int RINGx1_SEGMENTS = 48;
	public const float DEGREES_RINGx1 = 0.1308997f;
	public const int RINGx2_SEGMENTS = 56;
	public const float DEGREES_RINGx2 = 0.11219974f;
	
	public Vector2[] atlas_left_top_b;
	public Vector2[] atlas_right_bottom_b;
	public Vector2[] atlas_sprite_size_b;
	public Vector2[] atlas_left_top;
	public Vector2[] atlas_right_bottom;
	public Vector2[] atlas_sprite_size;
	public Vector2[] atlas_center;
	public Vector2[] atlas_sprite2;
	//for text
	public Vector2[] text_left_top;
	public Vector2[] text_right_bottom;
	public Vector2[] text_width_height;
	public Vector2[] text_offset;
	public float[] text_advance;

	/// <summary>
	/// These three buffers are sized at four entries per quad for up to RApp.MAXQUADS quads and
	/// share that one length. Their size is fixed when the instance is constructed.
	/// </summary>
	public Vector3[] vertices = new Vector3[RApp.MAXQUADS*4];
	public Vector2[] UVs = new Vector2[RApp.MAXQUADS*4];
	public Color[] colors = new Color[RApp.MAXQUADS*4];
	public int numTotalQuads = 0;
	public int quadIndex = 0;
	public float z_offset;
	/// <summary>
	/// Despite the names these are radians too: DEGREES_90 is pi × 0.5, about 1.5708, and DEGREES_1
	/// is pi/180, about 0.01745. DEGREES_270 is 2 pi × 3/4, about 4.712.
	/// </summary>
	public const float DEGREES_360 = Mathf.PI*2.0f;
	public const float DEGREES_270 = Mathf.PI*2.0f*3.0f/4.0f;
	public const float DEGREES_180 = Mathf.PI*1.0f;
	public const float DEGREES_120 = Mathf.PI*2.0f/3.0f;
	public const float DEGREES_90 = Mathf.PI*0.5f;
	public const float DEGREES_60 = Mathf.PI*1.0f/3.0f;
	public const float DEGREES_45 = Mathf.PI*0.25f;
	public const float DEGREES_30 = Mathf.PI*1.0f/6.0f;
	public const float DEGREES_15 = Mathf.PI*1.0f/12.0f;
	public const float DEGREES_1 = Mathf.PI*1.0f/180.0f;
	public const float DEGREES_0 = 0.0f;
	int start_index;
	/// <summary>
	/// The arena limits are in the same units as the 1280 by 720 viewport below, so the largest
	/// arena is a little under 4.8 viewports wide and about 5.7 tall.
	/// </summary>
	public const float ARENA_MAX_WIDTH = 6100;
	public const float ARENA_MAX_HEIGHT = 4100;
	
	/// <summary>
	/// 1280 by 720 is a 16:9 aspect ratio.
	/// </summary>
	public const int VIEWPORT_WIDTH = 1280;
	public const int VIEWPORT_HEIGHT = 720;
	public CharacterInfo[] char_infos;
	public int char_res_w;
	public int char_res_h;
	public int char_height;
	public int char_base;
	public bool slow_frametime;
	public const float CH0 = 0.770f;
	public const float CH0b = 0.85f;
	public const float CH1 = 0.620f;
	public const float CH1b = 0.54f;
	public const float CH3 = 0.73f;
	public const float CH3b = 0.83f;
	public const float CH2 = 0.0f;
	public const float CH2b = 0.15f;
	public const float CH4 = 0.08f;
	public const float CH4b = 0.18f;
	
	public float arena_width;
	public float arena_height;
	public float arena_corner;
	public float arena_left;
	public float arena_right;
	public float arena_top;
	public float arena_bottom;
	/// <summary>
	/// Color is a struct, so every color field here starts as all zeros, which is black with zero
	/// alpha, until assigned.
	/// </summary>
	public Color C_friendly0,C_friendly1,C_friendly2,C_friendly3,C_friendly4,C_friendly5,C_friendly6;
	public Color C_f_alt0,C_f_alt1,C_f_alt2,C_f_alt3,C_f_alt4,C_f_alt5,C_f_alt6;
	
	public Color C_gold0,C_gold1,C_gold2,C_gold3,C_gold4;
	public Color C_ui_bg0,C_ui_bg1,C_ui_bg2,C_ui_bg3;
	public Color C_ui_fg1,C_ui_fg2,C_ui_fg3;
	public Color C_ui_hi1,C_ui_hi2,C_ui_hi3;
	
	public Color C_ui1_bg1,C_ui1_bg2,C_ui1_bg3;
	public Color C_ui1_fg1,C_ui1_fg2,C_ui1_fg3;
	public Color C_ui1_hi1,C_ui1_hi2,C_ui1_hi3;
	
	public Color C_ui3_bg1,C_ui3_bg2,C_ui3_bg3;
	public Color C_ui3_fg1,C_ui3_fg2,C_ui3_fg3;
	public Color C_ui3_hi1,C_ui3_hi2,C_ui3_hi3;
	
	public Color C_ui2_bg1,C_ui2_bg2,C_ui2_bg3;
	public Color C_ui2_fg1,C_ui2_fg2,C_ui2_fg3;
	public Color C_ui2_hi1,C_ui2_hi2,C_ui2_hi3;
	
	public Color C_ui4_bg1,C_ui4_bg2,C_ui4_bg3;
	public Color C_ui4_fg1,C_ui4_fg2,C_ui4_fg3;
	public Color C_ui4_hi1,C_ui4_hi2,C_ui4_hi3;
	
	public Color C_enemy_cR_1,C_enemy_cR_2,C_enemy_cR_3,C_enemy_cR_4,C_enemy_cR_5;
	public Color C_enemy_cO_1,C_enemy_cO_2,C_enemy_cO_3,C_enemy_cO_4,C_enemy_cO_5;
	public Color C_enemy_cY_1,C_enemy_cY_2,C_enemy_cY_3,C_enemy_cY_4,C_enemy_cY_5;
	public Color C_enemy_cP_1,C_enemy_cP_2,C_enemy_cP_3,C_enemy_cP_4,C_enemy_cP_5;
	public Color C_enemy_cB_1,C_enemy_cB_2,C_enemy_cB_3,C_enemy_cB_4,C_enemy_cB_5;
	public Color C_enemy_cG_1,C_enemy_cG_2,C_enemy_cG_3,C_enemy_cG_4,C_enemy_cG_5;
	public Color C_enemy_cA_1,C_enemy_cA_2,C_enemy_cA_3,C_enemy_cA_4,C_enemy_cA_5;
	
	public Color C_enemy_shield_1,C_enemy_shield_2,C_enemy_shield_3,C_enemy_shield_4,C_enemy_shield_5;
	
	public Color C_white,C_gray,C_black;
	public float fade_fill;
	/*mouse*/
	public bool mouse_locked;
	public bool mouse_moved;
	/// <summary>
	/// Like slot, cloud_slot, the manager arrays and the text and atlas tables, this array has no
	/// initializer and is null until assigned.
	/// </summary>
	public Vector2[] mouse_position;
	
	public RaycastHit raycast_hit;
	
	public float pulse0;
	public float pulse_out0;
	public float pulse;
	public float pulse_out;
	public float pulse2;
	public float pulse_out2;
	public float pulse4;
	public float pulse_out4;
	
	public Stats[] slot;
	public Stats[] cloud_slot;
	public Achievements achievements;
	
	public int level_num;
	public LevelType level_type;
	public bool level_select;
	public bool level_select_plus;
	
	public bool new_game_plus;
	public bool completed_cur_slot;
	public RuleMode rule_mode;
	public int total_gold;
	public int starting_gold;
	public float xp_doubler;
	public bool boss_active;
	public bool cheats;
	public bool ai_off;
	public const int NUM_BEST_SCORES = 3;
	public const int MORE_GAMES_VERSION = 0;
	public const float FADE_TIME = 0.5f;
	
	public int difficulty;
	public string[] difficulty_string;
	/// <summary>
	/// Each d_ table holds exactly three values, so any index into them must stay between 0 and 2.
	/// For example, d_player_flash falls from 3 to 2 to one third across its entries.
	/// </summary>
	public float[] d_player_flash = {3f,2f,1f/3f};
	/// <summary>
	/// Enemy health doubles per entry: 1.2, 2.4, 4.8. The 2h table is this row times 1.2 (2.4 × 1.2
	/// = 2.88), and the ngp table is this row times 1.4 (4.8 × 1.4 = 6.72). Editing one of the
	/// three rows keeps those ratios only if the others are rescaled with it.
	/// </summary>
	public float[] d_enemy_hp = {1.2f,2.4f,4.8f};
	public float[] d_enemy_2h_hp = {1.44f,2.88f,5.76f};
	public float[] d_enemy_ngp_hp = {1.68f,3.36f,6.72f};
	public float[] d_enemy_move = {0.75f,0.85f,1f};
	public float[] d_enemy_2h_move = {0.75f,0.85f,1f};
	public float[] d_enemy_ngp_move = {0.80f,0.90f,1f};
	public float[] d_enemy_turn = {0.75f,0.85f,1.2f};
	/// <summary>
	/// Refire and respawn values shrink across the entries, from 1.5 to 0.8 and from 1.2 to 0.8,
	/// while most other multipliers here grow.
	/// </summary>
	public float[] d_enemy_refire = {1.5f,0.85f,0.8f};
	public float[] d_enemy_respawn = {1.2f,1f,.8f};
	/// <summary>
	/// Written as thirds, these entries come to 1, about 1.167 and about 1.833. The ngp row works
	/// out to 1.15, about 1.667 and about 2.333.
	/// </summary>
	public float[] d_enemy_shots = {1,3.5f/3,5.5f/3};
	public float[] d_enemy_2h_shots = {1.5f,2f,2.5f};
	public float[] d_enemy_ngp_shots = {1.15f,5f/3,7f/3};
	public float[] d_enemy_large_push = {0.75f,0.9f,1.25f};
	public float[] d_enemy_pulsar = {0.65f,0.8f,1.1f};
	public float[] d_enemy_homing = {0.75f,0.9f,1.25f};
	public float[] d_enemy_proj_dmg = {1.0f,1.25f,1.5f};
	/// <summary>
	/// The jump multiplier decreases across entries: 1, then 5/6 (about 0.833), then 11/15 (about
	/// 0.733).
	/// </summary>
	public float[] d_enemy_jump = {1f,5f/6f,11f/15f};
	public float[] d_power_amt = {0.75f,0.85f,1f};
	/// <summary>
	/// Unlike the float multipliers, this table holds whole counts of 0, 7 and 15.
	/// </summary>
	public int[] d_enemy_mine = {0,7,15};
	/// <summary>
	/// Medium gold is 2.5 times small (24 × 2.5 = 60), and large is twice medium (60 × 2 = 120).
	/// </summary>
	public int gold_small = 24;
	public int gold_medium = 60;
	public int gold_large = 120;
	//health, drone, missile, key, xp, power, energy
	public int[] d_price_health = {75,130,180};
	public int[] d_price_drone = {250,290,350};
	public int[] d_price_missile = {100,120,160};
	public int[] d_price_key = {130,190,250};
	public int[] d_price_xp = {100,150,200};
	public int[] d_price_power = {100,140,180};
	public int[] d_price_energy = {75,130,180};
	
	/// <summary>
	/// This table has four entries, one more than the three-entry d_ tables, so it cannot share
	/// their index range.
	/// </summary>
	public float[] damage_multiplier = {1f,0.8f,1.2f,1.2f};
	
	
	public int pause_version;
	public bool paused;
	public bool option_sfx;
	public bool option_music;
	public int option_volume_sfx;
	public int option_volume_music;
	public int option_brightness;
	
	public Vector2[] opt_vc_offset;
	public int opt_vc_size;
	public bool opt_vc_flip;
	public int opt_missile_toggle;
	public bool opt_swap_buttons;
	public bool pause_hide;
	
	public float timer1;
	public float timer2;
	public bool running_slow;
	public int frame_counter_2;
	public int frame_counter_3;
	
	public bool trial_mode;
	/// <summary>
	/// All four flags start false because bool arrays default to false.
	/// </summary>
	public bool[] alternating = new bool[4];
	public int num_completions;
	public int num_completions_ngp;
	
	public const int NUM_LEADERBOARDS = 1;
	public int[] best_xp;
	public int[] best_gold;
	public int[] best_xp_v;
	public int[] best_gold_v;

	//sound effects
	public int sound_spawn;
	public int sound_hit;
	public int sound_shield;
	public int sound_small_die;
	public int sound_large_die;
	public int sound_drone_spawn;
	public int sound_player_shield;
	public int sound_electro;
	public int sound_missile;
	
	//music
	public float music_fade;
	public float music_fade_speed;
	public bool music_fade_out;
	public float music_volume;
	public int music_track_playing;
	public int music_track_next;
	public float achieve_timer;
	public bool opened_door;
	
	//Managers
	public ParticleManager[] particle_manager;
	public RingManager pm_ring;
	public PlayerManager player_manager;
	public EnemyManager enemy_manager;
	public FriendlyManager friendly_manager;
	public ProjectileManager projectile_manager;
	public ItemManager item_manager;
	public SpawnManager spawn_manager;
	public BlockerManager blocker_manager;
	public CellManager cell_manager;
	
	public UIManager[] ui_manager;
	
	//Devices
	public Camera camera;
	public RInput input;
	public Controls controls;
	public UnityAudioLayer audio;
	public UnityManager game_manager;
	public GameState game_state;
	public GameState next_game_state;
	public int sub_state;
	public float state_timer;
	
	public float TOP_OFFSET;
	public float SIDE_OFFSET;
	/// <summary>
	/// These UI bounds are static, so unlike the other fields they are shared by every RGame
	/// instance rather than held per instance.
	/// </summary>
	public static float UI_TOP;
	public static float UI_BOTTOM;
	public static float UI_LEFT;
	public static float UI_RIGHT;
	
	public bool slowdown;
	public float slowdown_amount;
	public float slowdown_filter;
	public float slowdown_goal;
	public float bonus_pitch;
	public float pause_volume_sfx;
	public int ss_trigger_cnt;
	public bool ss_delayed;
	
	public string ss_name;
	public int story_num;
	public string[] story_title;
	public bool rate_the_game_done;
	public int rate_the_game_time;
	public int more_games_version;
	public int play_time;
	public bool more_games_new;
	public bool options_ingame;
	
	public int menu_ui;
	public int menu_selection;
	public int mouse_menu_selection;
	public bool menu_use_mouse;
	
	public int save_slot;
	public bool use_local;
	public bool new_game;
	public bool second_half;
	public int player_config;
	public bool can_new_game_plus;
	public bool can_continue;
	public bool load_data;
	public bool save_confirm;
	public int death_tip;
	public float dead_acc;
	public float wave_timer;
	public int ui_gold;
	public int ui_timer;
	public bool need_to_save;
	public bool level_up_reminder;
	public bool bonus_exit;
	public bool first_trigger;
	public int reactor_cores;
	public bool reactor_complete;
	public float goto_timer;
	public int goto_type;
	public bool ngp_randomize;
	public bool no_damage;
	public int level_kills;
	
	
	
	public int upgrade_points;
	public int upgrade_cost;
	public int shop_player_ui;
	public int slot_selection;
	public int item_selection;
	public int micro_state;
	
	public bool augment_now;
	public int upgrade_choice;
	
	//Upgrade
	public int upgrade_slot_choice;
	public int upgrade_type_choice;
	public int shop_item_to_buy;
	public int shop_item_price;
	public string[] shop_item_name;
	public int[] shop_item_icon;
	public int pause_state;
	public float pause_timer;
	public int pause_ui;
	public int bg_color;
	public float flash_drone;
	public float[] flash_missile;
	public float flash_key;
	public float flash_armor;
	public float flash_power;
	public float flash_gold;
	public float flash_xp;
	public float flash_core;
	public float bg_flash_yellow;
	public float bg_flash_blue;
	
	//Start
	public Color C_bg;
	/// <summary>
	/// One rule entry per level, all starting at 0.
	/// </summary>
	public int[] level_rules = new int[101];
	
	//Crazy Mode
	public const int CRAZY_CHOICES = 2;
	public const int CZ_VARIANTS = 20;
	public int crazy_choice;
	/// <summary>
	/// Each per-player array here is sized by RApp.NUM_MODEL_PLAYERS. The bool entries start false
	/// until set.
	/// </summary>
	public bool[] crazy_mode = new bool[RApp.NUM_MODEL_PLAYERS];
	public CrazyRule[] crazy_rule1 = new CrazyRule[RApp.NUM_MODEL_PLAYERS];
	public CrazyRule[] crazy_rule2 = new CrazyRule[RApp.NUM_MODEL_PLAYERS];
	public CrazyRule[] crazy_rule3 = new CrazyRule[RApp.NUM_MODEL_PLAYERS];
	/// <summary>
	/// Each of this array's three entries starts at -1, so it never equals a non-negative variant
	/// number until assigned. Its length is fixed at three rather than following
	/// RApp.NUM_MODEL_PLAYERS.
	/// </summary>
	public int[] old_variant = {-1,-1,-1};
	
	//Challenge Mode
	public const int CHAL_CHOICES = 2;
	public int chal_choice;
	/// <summary>
	/// Enum arrays start with every entry holding the enum's zero value. The reward arrays start at
	/// 0 in every entry.
	/// </summary>
	public WeaponType[] chal_weapon = new WeaponType[RApp.NUM_MODEL_PLAYERS];
	public MissileType[] chal_missile = new MissileType[RApp.NUM_MODEL_PLAYERS];
	public PowerType[] chal_power = new PowerType[RApp.NUM_MODEL_PLAYERS];
	public int[] chal_reward_xp = new int[RApp.NUM_MODEL_PLAYERS];
	public int[] chal_reward_gold = new int[RApp.NUM_MODEL_PLAYERS];
	
	//Save Location
	public const int MAX_SL = 32;
	public bool sl_prev_valid;
	public Vector2 sl_prev_pos;
	public int sl_num;
	/// <summary>
	/// These four parallel arrays share the MAX_SL capacity of 32 entries, so any index used across
	/// them must stay between 0 and 31.
	/// </summary>
	public Vector2[] sl_pos = new Vector2[MAX_SL];
	public int[] sl_menu_select = new int[MAX_SL];
	public Vector2[] sl_dir = new Vector2[MAX_SL];
	public float[] sl_score = new float[MAX_SL];
	
	//exit
	public float cc_fade;
	public bool cc_on;
	public int selected_control;
	
}
}
