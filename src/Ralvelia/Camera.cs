using UnityEngine;
using System;

namespace Ralvelia {
	/// <summary>
	/// Camera Object for 2D Overhead
	/// </summary>
	public class Camera {
        /// <summary>
        /// Fixed capacity of the shake ring buffer; a new shake past this count overwrites the
        /// oldest slot.
        /// </summary>
        public const int MAX_ACTIVE_SHAKES = 10;
        public const float DEFAULT_STRENGTH = 5.0f;
		
		public int next_shake;
		public CameraShakeType[] shake_type;
        public float[] shake_time;
        public float[] shake_strength;
        public bool[] shake_active;
		
		public bool zoom_level; // 0 for max scale, 1 for zoomed in scale
		
		public Vector2 focus; // The position in the world that the camera is looking at
		public Vector2 edge_buffer; // Amount of space that can be seen off screen from the player.
		public Vector2 edge_buffer_scaled;
		public Vector2 world_topleft;
		public Vector2 world_bottomright;
		public Vector2 shake; // Amount of shake while we have it.
		public Vector2 screen_center;
		public Vector2 center; // Where should the (0,0) coordinate that we are focused on being out on the screen.
		public float scale;
        public float default_scale;
		
		public float scale_on_screen;
		public float zoom_scale;
		public Vector2 zoom_center;
		public float scale_out;
		public Vector2 center_out;
		
		public RGame game;
		
		public float boss_scale = 1f;
		public float exit_scale = 1f;
		public float goal_zoom = 1f;
		public float zoom_in;
		
		/// <summary>
		/// Each row is one CameraShakeType and holds (time, strength) pairs; a time below zero ends
		/// the row and gives zero strength from then on.
		/// </summary>
		public float[,] camera_shake = { {    0f,  1f,  0.3f,  0.3f,  0.8f,  0f, -1f,  0f, -1f},
                                         {    0f,  1f,  0.5f,  0.2f,  1.2f,  0f, -1f,  0f, -1f},
                                         {    0f,  1f,  0.2f,  0.3f,  0.6f,  0f, -1f,  0f, -1f},
                                         {    0f,  1f,  0.3f,  0.5f,  1.5f,  0f, -1f,  0f, -1f},
                                         {    0f,  1f,  0.2f,  0.4f,  0.4f,  0f, -1f,  0f, -1f},
                                         {    0f,  1f,  0.5f,  0.5f,  1.5f,  0f, -1f,  0f, -1f},
                                         {    0f,  1f,  0.6f,   0f,   -1f,   0f, -1f,  0f, -1f} };
		
		public Camera(RGame g) {
			game = g;
			shake_type = new CameraShakeType[MAX_ACTIVE_SHAKES];
			shake_strength = new float[MAX_ACTIVE_SHAKES];
            shake_time = new float[MAX_ACTIVE_SHAKES];
            shake_active = new bool[MAX_ACTIVE_SHAKES];
			next_shake = 0;
		}

        public void ZoomLevel(bool z) {
            zoom_level = z;
        }
		
		public void InitializeCamera(Vector2 f, Vector2 eb, Vector2 w1, Vector2 w2, Vector2 sc, float s) {
			focus = f;
			edge_buffer = eb;
			world_topleft = w1;
			world_bottomright = w2;
			screen_center = sc;
			scale = s;
            default_scale = s;
            edge_buffer_scaled = eb / s;
		}

        public void ResetScale() {
            scale = default_scale;
            boss_scale = 1f;
        }
		
		public void Update() {
			CalculateShakes();
			CalculateScale();
			CalculateCenter();
			UpdateCamera();
			scale_out = scale;
		}
		
		public void CalculateScale() {
			// Calculate the scale for the camera first

			if(game.game_state == GameState.GS_GAMEPLAY) {
				if(game.boss_active) {
                    // Moves boss_scale toward 1.3 by 0.4% of the gap each frame but caps it at
                    // 1.25, so the camera stops zooming out there.
                    boss_scale = Mathf.Min(1.25f, boss_scale + (1.3f - boss_scale) * 0.004f);
					goal_zoom = 1f;
				}
				else {
					// Because && binds tighter than ||, a BONUS level takes this branch even while
					// enemies or reactors remain.
					if(game.enemy_manager.num_enemies <= 0 && game.blocker_manager.NumReactors() <= 0 && !game.crazy_mode[16] || game.level_type == LevelType.BONUS) {
						// Eases goal_zoom toward 1.12 (0.00336 / 0.003), so a cleared level slowly
						// zooms out.
						goal_zoom = 0.00336f + goal_zoom * 0.997f;
					}
					else {
						goal_zoom = 1f;
					}
                    // Zooming back in is slower than zooming out: boss_scale drops 0.2% per frame
                    // and never goes below goal_zoom plus the 0.05 bonus.
                    boss_scale = Mathf.Max(goal_zoom + (game.second_half || game.new_game_plus ? 0.05f : 0f), boss_scale * 0.998f);
				}
			}
			else {
				boss_scale = 1.25f;
			}
			
			// A boss_scale below 1 is treated as 1, so this line can only shrink scale, never
			// enlarge it.
			scale = default_scale * (Mathf.Min(1f/boss_scale, 1f));
			
			if(game.game_state == GameState.GS_GAMEPLAY && game.sub_state == 5) {
				// The exit zoom ramps in over 4 seconds during sub_state 5 and fades out over 8
				// seconds otherwise, staying within 0 to 1.
				exit_scale = Mathf.Min(1f, exit_scale + RGame.FRAMETIME_ACTUAL * 0.25f);
			}
			else {
				exit_scale = Mathf.Max(0.0f, exit_scale - RGame.FRAMETIME_ACTUAL * 0.125f);
			}
			
			// At exit_scale 1 scale grows by 1.2x; the floor of 0.5 also applies when boss_scale
			// is large.
			scale = Mathf.Max(0.5f, scale * Mathfx.Coserp(1f, 1.2f, exit_scale));
			scale_on_screen = scale / boss_scale;
		}
		
		public void CalculateCenter() {
			// What is the focus? The player....
			// So, whatever player's position is, just move the camera there.
			focus = game.player_manager.GetCenter();

			// However we are not operating in the same scale as the screen focus, so
			// we will move the camera center un-scaled, and then apply the scale.
			
			Vector2 screen_move = focus * scale;
			
			// Moves the camera opposite to the focus so that the focus lands on screen_center.
			screen_move.x = screen_center.x - screen_move.x;
			screen_move.y = screen_center.y - screen_move.y;
			
			// Now add shake ...
			screen_move += shake * scale;
			
			center = screen_move;
		}
		
		public void UpdateCamera() {
            // Sends the player position plus shake, not focus or center, to the scene camera and
            // to audio.
            game.game_manager.camera_script.UpdateCamera(game.player_manager.player[0].position + shake, scale);
            game.audio.UpdateCamera(game.player_manager.player[0].position);
		}
		
		/// <summary>
		/// Like CalculateCenter, but morph multiplies scale and MapRange pulls the focus inward by
		/// edge_buffer_scaled at the world edges.
		/// </summary>
		public Vector2 ScaledCenter(float morph) {
			float cscale = scale * morph;
			
			Vector2 screen_move = focus * cscale;
			screen_move.x = game.MapRange(world_bottomright.x*cscale, world_topleft.x*cscale, screen_move.x, (world_bottomright.x-edge_buffer_scaled.x)*cscale, (world_topleft.x+edge_buffer_scaled.x)*cscale);
			screen_move.y = game.MapRange(world_bottomright.y*cscale, world_topleft.y*cscale, screen_move.y, (world_bottomright.y-edge_buffer_scaled.y)*cscale, (world_topleft.y+edge_buffer_scaled.y)*cscale);
			
			screen_move = screen_center - screen_move;
			screen_move += shake * cscale;
			
			return screen_move;
			
		}
		
		/// <summary>
		/// With replace set, an active shake of the same type restarts with the new strength
		/// instead of using a new slot.
		/// </summary>
		public void PlayShake(CameraShakeType cst, float s, bool replace = false) {
            if (replace) {
                for (int i = 0; i < MAX_ACTIVE_SHAKES; i++) {
                    if (cst == shake_type[i] && shake_active[i]) {
                        shake_time[i] = 0f;
                        shake_strength[i] = s;
                        return;
                    }
                }
            }

            // Writes over whatever slot next_shake points at, even if that shake is still running.
            shake_type[next_shake] = cst;
            shake_time[next_shake] = 0f;
            shake_strength[next_shake] = s;
            shake_active[next_shake] = true;
			next_shake = ((next_shake + 1)%MAX_ACTIVE_SHAKES);
		}
		
		public void CalculateShakes() {
			// First, scale the strength of the shake at each current location.
			
			shake = Vector2.zero;
			
			for(int i = 0; i < MAX_ACTIVE_SHAKES; i++) {
				// A slot is never marked inactive here; once its time goes past the row end, its
				// strength stays zero.
				if(shake_active[i]) {
					int this_shake 				= (int)shake_type[i];
					float this_time    			= shake_time[i];
            	    float current_strength 		= GetCameraShakeStrength(this_shake, this_time);
            	    current_strength 			*= shake_strength[i];

                	shake += ProcessShake(shake_type[i], this_time, current_strength);

					// Manage this shakes status
            	    shake_time[i] += RGame.FRAMETIME_ACTUAL;
				}
			}
			
			

		}
		
		/// <summary>
		/// Walks the (time, strength) pairs of row st and interpolates between the pair before t
		/// and the pair after it.
		/// </summary>
		public float GetCameraShakeStrength(int st, float t) {
			bool f = false;
			float v;
			int x = 0;
			while(!f) {
				
				// If we are EXACTLY at the value, then output that time.
				if(t == camera_shake[st,x]) {
					v = camera_shake[st, x+1];
					return v;
				}
				// If we are no longer greater than the time, then we have advanced too far and we need to interpolate
				else if(t < camera_shake[st,x]) {
					// x is at least 2 here, because a t below the first time 0 is never reached
					// with a nonnegative t.
					v = game.MapRange(camera_shake[st,x-2], camera_shake[st,x], t, camera_shake[st,x-1], camera_shake[st,x+1]);
					return v;
				}
				// If we have reached the last value, then just return it
				else if(camera_shake[st,x] < 0) {
					v = 0.0f;
					return v;
				}
				
				x += 2;
			}
			
			v = 0.0f;
			return v;
		}
		
		/// <summary>
		/// A single reused vector, so that each frame's shake does not allocate a new Vector2.
		/// </summary>
		private Vector2 cs = new Vector2();
		
		public Vector2 ProcessShake(CameraShakeType st, float time, float current_strength) {
			switch(st) {
			
        	    case CameraShakeType.TRAP:
        	        // TRAP shakes move the camera only on the horizontal axis.
        	        return Vector2.right * current_strength * UnityEngine.Random.Range(-DEFAULT_STRENGTH, DEFAULT_STRENGTH);
        	    default:
        	        cs.x = current_strength * UnityEngine.Random.Range(-DEFAULT_STRENGTH, DEFAULT_STRENGTH);
        	        cs.y = current_strength * UnityEngine.Random.Range(-DEFAULT_STRENGTH, DEFAULT_STRENGTH);
        	        return cs;
			}
		}
		
	}
}
