/*
 * Holds RGame's shared static tuning values and its constructor, which sizes the play view for the
 * device and then builds the game's subsystems. The constructor picks a tablet or non-tablet base
 * height and derives the width and UI bounds from UnityManager.ratio. It then creates input,
 * controls, one ParticleManager per particle type, the object managers, the camera and three UI
 * managers. Because the view size fields are static, each new RGame overwrites them for all code.
 */
using Ralvelia;
using UnityEngine;

namespace Ralvelia
{		
	public partial class RGame
	{
		public static Vector2 TRAIL_SCALE = new Vector2 (1f,1f);

		public static float EDGE = 0.025f;
		/// <summary>
		/// 0.025 × 512 = 12.8.
		/// </summary>
		public static float EDGE_2 = EDGE * 512f;
		public static float EDGE_THICK = 8f;

		/// <summary>
		/// π/18 is 10 degrees, so a full circle takes 36 segments.
		/// </summary>
		public static float ARC_SEGMENT = Mathf.PI / 18f;



		/// <summary>
		/// These are defaults only; the constructor replaces both view sizes with device-based
		/// values.
		/// </summary>
		public static float VIEW_WIDTH = 1280f;
		public static float VIEW_HEIGHT = 720f;

		public static Vector2 SCREEN_CENTER = new Vector2 (640f,360f);

		public static float FRAMETIME_IDEAL = 1f / 60f;
		public static float FRAMETIME_MINIMUM = 1f / 30f;
		public static float FRAMETIME_TOO_SLOW = 1f / 45f;
		public static float FRAMETIME_RATIO = 1f;
		public static float FRAMETIME_ACTUAL = 1f / 60f;

		public static Vector2 ARENA_CENTER = new Vector2 (3050f,2050f);

		public static float UI_TOUCH_BUFFER = 10f;
		public static float UI_SELECT_BUFFER = 10f;

		// leaderboards

		public static string[] ios_lb_names;
		public static string[] google_ach_names = {"ACHIEVEMENT_ID_01","ACHIEVEMENT_ID_02","ACHIEVEMENT_ID_03","ACHIEVEMENT_ID_04","ACHIEVEMENT_ID_05","ACHIEVEMENT_ID_06",
				"ACHIEVEMENT_ID_07","ACHIEVEMENT_ID_08","ACHIEVEMENT_ID_09","ACHIEVEMENT_ID_10","ACHIEVEMENT_ID_11","ACHIEVEMENT_ID_12","ACHIEVEMENT_ID_13","ACHIEVEMENT_ID_14",
						"ACHIEVEMENT_ID_15","ACHIEVEMENT_ID_16","ACHIEVEMENT_ID_17","ACHIEVEMENT_ID_18"};
		
		public static string[] google_lb_names;

		public RGame (UnityManager gm)
		{
			game_manager = gm;

			// A tablet not running on TV with ratio 1.5 gets a 612 × 408 view and a SIDE_OFFSET of
			// 546 plus TRAIL_OFFSET. Otherwise the same ratio gives 576 × 384 and 450 plus
			// TRAIL_OFFSET.
			if (UnityManager.tablet && !GameServices.OnTV()) {
				TOP_OFFSET = 364f;
				SIDE_OFFSET = TOP_OFFSET * UnityManager.ratio + RGame.TRAIL_OFFSET;
				RGame.VIEW_WIDTH = 408f * UnityManager.ratio;
				RGame.VIEW_HEIGHT = 408f;
			} else {
				TOP_OFFSET = 300f;
				SIDE_OFFSET = TOP_OFFSET * UnityManager.ratio + RGame.TRAIL_OFFSET;
				RGame.VIEW_WIDTH = 384f * UnityManager.ratio;
				RGame.VIEW_HEIGHT = 384f;
			}
						
			// The bounds are symmetric about zero, so the UI spans twice each offset on each axis.
			UI_TOP = -TOP_OFFSET;
			UI_BOTTOM = TOP_OFFSET;
			UI_LEFT = -SIDE_OFFSET;
			UI_RIGHT = SIDE_OFFSET;
	

			
			// Set up 'external' API classes
			opt_vc_offset = new Vector2[6];
			input = new RInput (this);
			controls = new Controls (this);
			// This reads from game_manager, so the assignment at the top of the constructor must
			// come first.
			audio = game_manager.audio_layer_script;

			// set up the game object managers  
			particle_manager = new ParticleManager[(int) ParticleType.NUM_PARTICLE_TYPES];
			// One manager per ParticleType; max_pt must hold at least NUM_PARTICLE_TYPES entries, indexed by
			// type.
			for (int j = 0; j < (int) ParticleType.NUM_PARTICLE_TYPES; j++) {				
				particle_manager[j] = new ParticleManager ((ParticleType) j, this, ParticleManager.max_pt[j]);
			}
			

			pm_ring = new RingManager (this,50);
			player_manager = new PlayerManager (this);
			enemy_manager = new EnemyManager (this);
			friendly_manager = new FriendlyManager (this);
			projectile_manager = new ProjectileManager (this);
			item_manager = new ItemManager (this);
			spawn_manager = new SpawnManager (this);
			blocker_manager = new BlockerManager (this);
			cell_manager = new CellManager (this);
			camera = new Camera (this);
			ui_manager = new UIManager[3];

			for (int i = 0; i < ui_manager.Length; i++) {
				ui_manager[i] = new UIManager (this);
			}
						
			// Initialize runs in a second pass, so all three UIManager instances exist before any
			// of them is initialized.
			for (int i = 0; i < ui_manager.Length; i++) {
				ui_manager[i].Initialize (i);
			}
			
			InitSelectionList ();
			InitializeGlobals ();
			
			
			paused = false;
			
		}
	}
}
