/*
 * Two fixed pools for the game loop: PlayerManager holds a Player array sized from the static
 * MAX_PLAYERS, keeps a smoothed center point (avg_position) of live players, and reports whether
 * the round ended by everyone dying or by at least one exit. ProjectileManager holds a Projectile
 * array, hands out free slots through next_projectile and rebuilds index lists of live enemy and
 * player projectiles on each sort. Most player loops cover only the first num_players entries.
 * Update resets longest_dist to zero, and CapDistance, called per player afterwards, grows it
 * again from the current avg_position.
 */
using System;
using System.IO;
using UnityEngine;

namespace Ralvelia
{
    #region PLAYER MANAGER

    public class PlayerManager
    {
        /// <summary>
        /// Per-axis limits on a player's distance from avg_position; CapDistance pushes a player
        /// back once either axis is exceeded.
        /// </summary>
        public const float MAX_Y_SEPARATION = 425.0f;
        public const float MAX_X_SEPARATION = 700.0f;

        // set from main menu
        public static int MAX_PLAYERS = 1;

        /// <summary>
        /// Must not exceed the array length, because every loop below indexes player[i] up to
        /// num_players.
        /// </summary>
        public int num_players = 1;

        public Vector2 avg_position;
        /// <summary>
        /// Blend factor from 0 to 1 for the one-survivor camera path in GetCenter; it is reset to 0
        /// whenever more than one player is alive.
        /// </summary>
        public float single_fade;
        /// <summary>
        /// Diagonal of the separation box: sqrt(700² + 425²) ≈ 818.9.
        /// </summary>
        public float MAX_SEPARATION;
        public float longest_dist;
        /// <summary>
        /// Half-spacing of the four spawn slots returned by PlayerSpawnBase.
        /// </summary>
        public float X_OFFSET = 50f;
        public float Y_OFFSET = 50f;

        #region OBJECTS & POINTERS
        public Player[] player;

        public RGame game;

        #endregion

        #region CONSTRUCTORS

        public PlayerManager(RGame g)
        {
            game = g;

            // The length is fixed when the manager is built, so a later change to MAX_PLAYERS does
            // not resize this array.
            player = new Player[MAX_PLAYERS];
            for (int i = 0; i < MAX_PLAYERS; i++) { player[i] = new Player(game); }

            MAX_SEPARATION = (MAX_X_SEPARATION * Vector2.right + MAX_Y_SEPARATION * Vector2.up).magnitude;
        }

        #endregion

        /// <summary>
        /// Returns false as soon as any counted player is alive; otherwise true only if at least
        /// one exited. For example, one exited and one dead gives true, but two dead gives false,
        /// which is the case Killed reports.
        /// </summary>
        public bool PlayersExited()
        {
            int exitcount = 0;
            for (int i = 0; i < num_players; i++)
            {
                if (player[i].alive) { return false; }
                else if (player[i].exited) { exitcount++; }
            }

            // if at least one exited, and everyone is dead, exits game
            if (exitcount > 0) { return true; }

            return false;
        }

        /// <summary>
        /// Clears only the alive flag on every slot, including slots beyond num_players, without
        /// calling Player.Destroy.
        /// </summary>
        public void DestroyAll()
        {
            for (int i = 0; i < MAX_PLAYERS; i++)
            {
                player[i].alive = false;
            }
        }

        public void ForceExit()
        {
            for (int i = 0; i < num_players; i++)
            {
                if (player[i].alive && !player[i].exited)
                {
                    player[i].Exit();
                }
            }
        }

        /// <summary>
        /// With one player the spawn is at p; with two or more, players 0 and 1 sit 50 units left
        /// and right of p. Every counted player then spawns its heal support, and avg_position
        /// becomes the mean of their positions.
        /// </summary>
        public void CreatePlayers(Vector2 p, float rot)
        {
            Vector2 pos = p;

            // 1 player starts centered
            if (num_players == 1)
            {
                player[0].Create(pos, rot, 0);
            }
            // 2 player start more to the left and right
            else
            {
                player[0].Create(pos + Vector2.right * -50f, rot, 0);
            }
            
            // 2 players
            if (num_players >= 2)
            {
                player[1].Create(pos + Vector2.right * 50f, rot, 1);
            }

            Vector2 avg = Vector2.zero;

            // find average of player positions and spawn spell casting support things
            for (int i = 0; i < num_players; i++)
            {
                avg += player[i].position;
                player[i].SpawnHeal();
            }

            // set average
            avg_position = avg / num_players;
        }

        /// <summary>
        /// Returns an offset around the origin: slots 0 and 1 use -Y_OFFSET, slots 2 and 3 use
        /// +Y_OFFSET, and any other index gives zero. For example, i = 1 with offsets of 50 gives
        /// (50, -50).
        /// </summary>
        public Vector2 PlayerSpawnBase(int i)
        {
            Vector2 pos = Vector2.zero;

            switch (i)
            {
                // left
                case 0:
                    pos = Vector2.right * -X_OFFSET + Vector2.up * -Y_OFFSET;
                    break;

                // right
                case 1:
                    pos = Vector2.right * X_OFFSET + Vector2.up * -Y_OFFSET;
                    break;

                // top left
                case 2:
                    pos = Vector2.right * -X_OFFSET + Vector2.up * Y_OFFSET;
                    break;

                // top right
                case 3:
                    pos = Vector2.right * X_OFFSET + Vector2.up * Y_OFFSET;
                    break;
            }

            return pos;
        }

        /// <summary>
        /// Sums ammo_drones over the counted players, dead ones included.
        /// </summary>
        public int TotalDroneCount()
        {
            int count = 0;
            for (int i = 0; i < num_players; i++)
            {
                count += player[i].ammo_drones;
            }

            return count;
        }

        public void InitializePlayerData()
        {
            for (int i = 0; i < num_players; i++)
            {
                player[i].InitializePlayerData();
            }
        }

        /// <summary>
        /// Snaps avg_position to the mean of live players' positions with no smoothing, unlike
        /// GetCenter.
        /// </summary>
        public void ResetCenter()
        {
            Vector2 a = Vector2.zero;
            int n = 0;
            for (int i = 0; i < num_players; i++)
            {
                if (player[i].alive)
                {
                    n++;
                    a += player[i].position;
                }
            }

            avg_position = a / n;
        }

        /// <summary>
        /// Builds a bounding box of live players. lrc starts at zero and only grows, and ulc starts
        /// at twice the arena center and only shrinks, so a position inside that range sets both
        /// corners.
        /// </summary>
        public Vector2 GetCenter()
        {
            Vector2 ulc = Vector2.zero;
            Vector2 lrc = Vector2.zero;
            lrc = Vector2.zero;
            ulc = RGame.ARENA_CENTER * 2f;

            int aliveCount = 0;
            for (int i = 0; i < num_players; i++)
            {
                if (player[i].alive)
                {
                    aliveCount++;
                    if (player[i].position.x > lrc.x) { lrc.x = player[i].position.x; }
                    if (player[i].position.y > lrc.y) { lrc.y = player[i].position.y; }
                    if (player[i].position.x < ulc.x) { ulc.x = player[i].position.x; }
                    if (player[i].position.y < ulc.y) { ulc.y = player[i].position.y; }
                }
            }

            // With no live player, avg_position is returned unchanged.
            if (aliveCount > 0)
            {
                // special case for 1 player
                if (aliveCount == 1)
                {
                    // fade over time to target pos
                    single_fade = Mathf.Min(single_fade + RGame.FRAMETIME_ACTUAL * 0.25f, 1.0f);

                    // With one survivor inside the arena range, ulc is that player's position, so
                    // a full fade locks the center onto the player. single_fade reaches 1 once
                    // FRAMETIME_ACTUAL has added up to 4.
                    if (single_fade >= 1.0f) { avg_position = ulc; }
                    else 
                    {
                        // Until then the result blends from mix (a 20% step from the old center
                        // toward the box midpoint) to the midpoint itself. With avg (0,0), target
                        // (100,0) and fade 0.5: mix is (20,0) and the result is (60,0).
                        Vector2 target = (ulc + lrc) * 0.5f;
                        Vector2 mix = target * 0.2f + avg_position * 0.8f;

                        avg_position = target * single_fade + mix * (1f - single_fade);
                    }
                    
                }
                else
                {
                    single_fade = 0f;
                    // 0.1·(ulc+lrc) is 0.2 times the box midpoint, so the center moves 20% toward
                    // the midpoint per call. With avg (0,0) and corners at x 100 and 300, the new
                    // avg is (40,0).
                    avg_position = (ulc + lrc) * 0.1f + avg_position * 0.8f;
                }
            }

            return avg_position; 
        }

        /// <summary>
        /// Resets longest_dist before any CapDistance calls for this frame. Live players update;
        /// during gameplay with sub_state above 4, each dead player that has not exited lowers
        /// slowdown_goal by FRAMETIME_ACTUAL per call, down to 0.5.
        /// </summary>
        public void Update()
        {
            longest_dist = 0;

            for (int i = 0; i < num_players; i++)
            {
                if (player[i].alive)
                {
                    player[i].Update();
                }
                else
                {
                    if (!player[i].exited && game.game_state == GameState.GS_GAMEPLAY && game.sub_state > 4)
                    {
                        game.slowdown = true;
                        game.slowdown_goal = Mathf.Max(0.5f, game.slowdown_goal - (RGame.FRAMETIME_ACTUAL * 1f));
                    }
                }
            }
        }

        /// <summary>
        /// longest_dist takes the larger of the distance and 1.65·diff.y; diff.y is signed, so only
        /// offsets with positive y widen it this way. Overshoot is the larger per-axis excess. For
        /// example, diff (750,0) gives overshoot 50, power 1.5 and motion (-2.5, 0) toward the
        /// center.
        /// </summary>
        public void CapDistance(int i)
        {
            Vector2 diff = player[i].position - avg_position;

            float dist = diff.magnitude;
            longest_dist = Mathf.Max(longest_dist, dist);
            if (diff.y * 1.65f > longest_dist) { longest_dist = diff.y * 1.65f; }

            float xd = Mathf.Abs(diff.x);
            float yd = Mathf.Abs(diff.y);
            float overshoot = Mathf.Max(xd - MAX_X_SEPARATION, yd - MAX_Y_SEPARATION);
            if (overshoot > 0)
            {
                diff.Normalize();
                float power = Mathf.Max(0f, overshoot * 0.03f);
                player[i].AddMotion(-(1f + power) * diff);
            }
        }
        
        /// <summary>
        /// True only when every counted player is dead without having exited; a single exit or
        /// survivor gives false. With num_players at 0 both counts are zero, so it returns true.
        /// </summary>
        public bool Killed() 
        {
            int dead = 0;

            for (int i = 0; i < num_players; i++)
            {
                if (!player[i].alive && !player[i].exited) { dead++; }
            }

            if (dead == num_players) { return true; }
            return false;
        }

        /// <summary>
        /// Calls Destroy only on live counted players, whereas DestroyAll just clears flags.
        /// </summary>
        public void Destroy() 
        {
            for (int i = 0; i < num_players; i++)
            {
                if (player[i].alive)
                {
                    player[i].Destroy(); 
                }
            }
        }
    }
    #endregion

    #region PROJECTILE MANAGER

    public class ProjectileManager
    {
        #region VARIABLES

        #region PUBLIC

        // set from main menu
        public static int MAX_PROJECTILES = 500;

        /// <summary>
        /// Raised by each successful create and recomputed by SortProjectiles; the create methods
        /// check it against the pool size.
        /// </summary>
        public int num_projectiles = 0;
        public int num_enemy_projectiles = 0;
        public int num_player_projectiles = 0;
        /// <summary>
        /// Slot that the next create will fill, or -1 once FindNextProjectile sees the pool counted
        /// as full.
        /// </summary>
        public int next_projectile = 0;

        public Projectile[] projectile;

        /// <summary>
        /// Index lists into projectile, valid only up to the matching count from the last
        /// SortProjectiles; entries past the count are left over from earlier sorts.
        /// </summary>
        public int[] enemy_sorter;
        public int[] player_sorter;
        public int[] sorter;

        #endregion

        #region PRIVATE
        int proj_index = 0;
        int enemy_index = 0;
        int player_index = 0;

        #endregion

        #region OBJECTS & POINTERS

        public RGame game;

        #endregion
        #endregion

        #region CONSTRUCTORS

        public ProjectileManager(RGame g)
        {
            game = g;

            projectile = new Projectile[MAX_PROJECTILES];
            for (int i = 0; i < MAX_PROJECTILES; i++) { projectile[i] = new Projectile(game); }

            player_sorter = new int[MAX_PROJECTILES];
            enemy_sorter = new int[MAX_PROJECTILES];
            sorter = new int[MAX_PROJECTILES];
        }

        #endregion

        /// <summary>
        /// Scans the whole pool in index order, so each list comes out ascending. Any team other
        /// than ENEMY goes into the player list.
        /// </summary>
        public void SortProjectiles()
        {
            
            // clear indices
            proj_index = 0;
            enemy_index = 0;
            player_index = 0;

            // test each item in the projectile list
            for (int i = 0; i < MAX_PROJECTILES; i++)
            {
                // if alive, put into main list
                if (projectile[i].alive) 
                { 
                    sorter[proj_index] = i; 
                    proj_index++;

                    // if enemy projectile, put into enemy sorter
                    if (projectile[i].team == TeamType.ENEMY)
                    {
                        enemy_sorter[enemy_index] = i;
                        enemy_index++;
                    }
                    
                    // otherwise, player projectile and player sorter
                    else
                    {
                        player_sorter[player_index] = i;
                        player_index++;
                    }
                }
            }

            // Editor-only: holding the 0 key logs the total and the per-team counts.
            if (Application.isEditor)
            {
                if (Input.GetKey(KeyCode.Alpha0))
                {
                    UnityManager.DebugOut("Proj counts: " + proj_index.ToString() + " ( " + player_index.ToString() + " / " + enemy_index.ToString() + ")");
                }
            }

            // copy indices to num lists
            num_enemy_projectiles = enemy_index;
            num_player_projectiles = player_index;
            // Equals proj_index, since each live projectile lands in exactly one team list.
            num_projectiles = num_enemy_projectiles + num_player_projectiles;
        }

        /// <summary>
        /// Removes enemy projectiles strictly within range of pos; comparing squared lengths avoids
        /// a square root. Each removal leaves a streak burst of 8 particles when slow_frametime is
        /// set and 15 otherwise.
        /// </summary>
        public void PlayerSplash(Vector2 pos, float range)
        {
            Vector2 diff;
            for (int i = 0; i < MAX_PROJECTILES; i++)
            {
                if (projectile[i].alive && projectile[i].team == TeamType.ENEMY)
                {
                    diff = pos - projectile[i].position;
                    if (diff.SqrMagnitude() < range * range)
                    {
                        // destroy without check for effect
                        projectile[i].Destroy(false, false);

                        // move projectile particle to this position and destroy it
                        game.particle_manager[(int)ParticleManagerType.PMT_PROJECTILES].CreateStreakExplosion(projectile[i].position, game.slow_frametime ? 8 : 15, 3f, 5f, game.C_friendly2, game.C_friendly1, -0.015f, -0.012f, Vector2.right * 0.35f + Vector2.up * 0.6f);

                        // play effect
                        if (game.sound_player_shield < 1)
                        {
                            // The cue plays only while sound_player_shield is below 1, and the
                            // increment stops further cues from this loop.
                            game.audio.PlayCue(50, 1.0f, 0.0f);
                            game.sound_player_shield ++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears flags and the counter but leaves next_projectile and the sorted counts as they
        /// were.
        /// </summary>
        public void DestroyAll()
        {
            for (int i = 0; i < MAX_PROJECTILES; i++)
            {
                projectile[i].alive = false;
            }

            num_projectiles = 0;
        }

        /// <summary>
        /// Bounds are exclusive on x, and y is ignored; if x1 &gt;= x2, nothing is destroyed.
        /// </summary>
        public void DestroyRange(float x1, float x2)
        {
            for (int i = 0; i < MAX_PROJECTILES; i++)
            {
                if (projectile[i].alive)
                {
                    if (projectile[i].position.x > x1 && projectile[i].position.x < x2)
                    {
                        projectile[i].Destroy(false, false);
                    }
                }
            }
        }

        /// <summary>
        /// Refuses once num_projectiles reaches MAX_PROJECTILES - 1 (499 for 500), so one slot
        /// stays unused. It fills next_projectile, returns that slot index (or -1), then searches
        /// for the next free slot.
        /// </summary>
        public int CreateProjectile(Vector2 pos, float rot, ProjectileType pt)
        {
            if (num_projectiles < (MAX_PROJECTILES - 1))
            {
                projectile[next_projectile].Create(pos, rot, next_projectile, pt, 0, false, null);
                num_projectiles++;
                int n = next_projectile;
                FindNextProjectile();
                return n;
            }
            else { return -1; }
        }

        /// create an enemy projectile 
        public int CreateEnemyProjectile(Vector2 pos, float rot, ProjectileType pt, float spd, Color c1, Color c2, float dmg = 2f, float offset = 0f, float tmr = 60f, bool flash = true)
        {
            if (num_projectiles < (MAX_PROJECTILES - 1))
            {
                // create enemy projectile
                projectile[next_projectile].CreateEnemyProj(next_projectile, pos, rot, pt, spd, c1, c2, dmg, offset, tmr, flash);
                num_projectiles++;
                int n = next_projectile;
                FindNextProjectile();
                return n;
            }
            else { return -1; }
        }

        /// create a player projectile
        public int CreatePlayerProjectile(Vector2 pos, float rot, ProjectileType pt, int upgrade_mask, bool overdrive, Player p)
        {
            if (num_projectiles < (MAX_PROJECTILES - 1))
            {
                projectile[next_projectile].Create(pos, rot, next_projectile, pt, upgrade_mask, overdrive, p);
                num_projectiles++;
                int n = next_projectile;
                FindNextProjectile();
                return n;
            }
            else { return -1; }
        }

        /// <summary>
        /// Takes the lowest dead slot. If the count is below the limit but no dead slot exists,
        /// next_projectile is left unchanged.
        /// </summary>
        public void FindNextProjectile()
        {
            if (num_projectiles < MAX_PROJECTILES)
            {   
                for (int i = 0; i < MAX_PROJECTILES; i++)
                {
                    if (!projectile[i].alive)
                    {
                        next_projectile = i;
                        return;
                    }
                }
            }
            else
            {
                next_projectile = -1;
            }
        }

        /// <summary>
        /// A projectile can die inside its own Update, so alive is checked again before collisions.
        /// Projectiles more than 400 units off screen are destroyed at once.
        /// </summary>
        public void Update()
        {
            for (int i = 0; i < MAX_PROJECTILES; i++)
            {
                if (projectile[i].alive)
                {
                    // update the projectile
                    projectile[i].Update();

                    // do collision tests with players, etc.
                    if (projectile[i].alive)
                    {
                        projectile[i].CollideWithThings();

                        // if projectile is too far offscreen, kill it
                        if (!game.OnScreen(projectile[i].position, 400))
                        {
                            projectile[i].ImmediateDestroy();
                        }
                    }
                }
            }
        }
    }

    #endregion
}
