/*
 * Drives one player-owned drone. It respawns beside the player while the player has drones in
 * stock and fades in. It turns toward and fires at the nearest unshielded enemy, and otherwise
 * steers to hold a distance band around the player. Each frame, Update handles respawn and
 * fade-in, then MaybeMove adds steering forces through AddMotionSmooth before UpdateMotionComplex
 * applies them under a computed max_speed. ApplyDamage and Destroy take the drone out and start a
 * respawn timer, while PowerOn and PowerOff switch powered mode and invulnerability. Create must
 * run before Update, because it sets player and alive.
 */
using UnityEngine;

namespace Ralvelia 
{
    public class Friendly : EntityBase
    {
        /// <summary>
        /// Slot index in FriendlyManager.friendly; AvoidFriendlies and MissileSpin rely on it
        /// matching the array position.
        /// </summary>
        public int friendly_num;
        public int texture_index;
        public int texture_index2;
        public int texture_index3;
        /// <summary>
        /// Fade-in level from 0 to 1; besides drawing, it gates damage, since ApplyDamage ignores
        /// hits while alpha is below 0.99.
        /// </summary>
        public float alpha;
        public Color color1,color2,color3,color4;
        public Vector2 scale;
        public float pulse_out;
        public float pulse_offset;
        /// <summary>
        /// Counts down by RGame.FRAMETIME_ACTUAL each Update and is clamped at 0; Destroy sets it
        /// to 2.0.
        /// </summary>
        public float respawn_timer;
        public bool active;
        public bool power_active;
        public Player player;
        /// <summary>
        /// Random angle that MoveCircular advances and pushes along.
        /// </summary>
        public float rotater;

        /// <summary>
        /// Countdown in frame-ratio units between the alternating fade-in particle bursts.
        /// </summary>
        public float spawn_effect;
        public bool alternate;
        public int shot_counter;
        public float refire;
        public float spr_range;
        public ProjectileType proj_type;
        /// <summary>
        /// Cycles 0..3 in Fire; the extra homing blast fires only when it is 0.
        /// </summary>
        public int fourth_shot;
        public bool fire_alternate = true;
        public bool invulnerable;
        public const float SMOOTH_IN = 0.15f;
        public const float SMOOTH_OUT = 0.85f;
        /// <summary>
        /// Squared distances, compared against SqrMagnitude to avoid square roots: 35 units for
        /// projectiles, 37 for players and 17 as the base spacing between drones.
        /// </summary>
        public const float PROJ_RANGE_SQ = 35f * 35f;
        public const float PLAYER_RANGE_SQ = 37f * 37f;
        public const float FRIENDLY_RANGE_SQ = 17 * 17;
        
         
        /// <summary>
        /// Constructed dead; it takes part in updates only after Create sets alive.
        /// </summary>
        public Friendly(RGame g) 
        { 
            game = g;
            alive = false;
        }

        /// <summary>
        /// Resets the drone to alive but inactive, so it only appears once Update's respawn check
        /// finds drones in the player's stock. It always binds to player 0 and registers with the
        /// cell grid that AvoidEnemyProjectiles reads through cell.
        /// </summary>
        public void Create(Vector2 p, int num,float rotation) 
        {
            friendly_num = num;
            entity_num = num;
            entity_type = EntityType.FRIENDLY;
            position = p;
            alpha = 0;
            direction = Vector2.zero;
            movement = Vector2.zero;
            speed = 0;
            deceleration = 0.05f;
            this.rotation = rotation;  
            // Random phases stop drones created together from pulsing or circling in step.
            rotater = Random.Range(0,Mathf.PI*2);
            scale.x = 0.45f;
            scale.y = 0.45f;
            size = 11;
            pulse_offset = Random.Range(0,Mathf.PI*2);
            alive = true;
            active = false;
            respawn_timer = 0;
            power_active = false;
            player = game.player_manager.player[0];
            AddToCell();
        }

        /// <summary>
        /// Copies the bound player's four colors, so the drone's particles match whoever owns it;
        /// Update calls it on each respawn.
        /// </summary>
        public void SetColor() 
        {
            color1 = player.color0;
            color2 = player.color1;
            color3 = player.color2;
            color4 = player.color3;
        }
        
        /// <summary>
        /// Does nothing unless the drone is alive and active. exit true gives a quiet fade, while
        /// false adds a yellow background flash and the destroy sound. Either way it arms a 2.0
        /// respawn timer and snaps the position to the player.
        /// </summary>
        public void Destroy(bool exit) 
        {
            if (alive && active)
            {
                if (!exit) 
                {
                    game.particle_manager[(int)ParticleLayer.FRIENDLIES].CreateSimpleExplosion(position,1, color2,color1, 0.1f,0.015f,0.025f,1.2f,1.5f,1.0f);
                    game.bg_flash_yellow = 0.2f;
                    game.audio.PlayCuePos((int)CueType.FRIENDLY_DESTROY,position, 1, 0);
                }
                else 
                {
                    game.particle_manager[(int)ParticleLayer.FRIENDLY_FADE].CreateSimpleExplosionRot(position,1,color1,color2,0.2f,0.25f,0.07f,0.01f,0.012f,0.5f,0.7f,0.7f);
                    game.particle_manager[(int)ParticleLayer.FRIENDLY_FADE].CreateSimpleExplosionRot(position,1,color1,color2,-0.2f,-0.25f,0.1f,0.012f,0.015f,0.5f,0.7f,0.7f);
                }
                game.particle_manager[0].CreateSimpleExplosion(position,1,color1,color2,0.10f,0.05f,0.07f,1.9f,2.5f,1.0f);
                game.particle_manager[(int)ParticleLayer.FRIENDLIES].CreateDotExplosion2(position,10,2,5,color1,color2,SMOOTH_IN,0.25f,-0.003f,1.5f,1.8f,1);  
                game.particle_manager[(int)ParticleLayer.FRIENDLIES_FLASH].CreateDotExplosion2FLASH(position,6,1.5f,5,color1,color3,0.2f,0.25f,-0.005f,0.8f,1.0f,1); 
                game.pm_ring.FullRing((int)ParticleLayer.FRIENDLIES_BG,position,size,1.7f,size,size * -0.025f,color1,color3,1.2f,0.5f,false);
                respawn_timer = 2.0f;
                active = false;
                alpha = 0;
                invulnerable = false;
                power_active = false;
                // Parks the inactive drone on the player, which is where Update's respawn places
                // it anyway.
                if (player != null)
                {
                    position = player.position;
                }
            }
        }
        
        public bool ApplyDamage(Vector2 pos, bool proj) 
        {
            /************
             * If inactive, return false
             * If player still fading in, return false
             * 
             * else,
             * 
             * Set to inactive
             * Set respawn timer
             * Create sparks
             ***********/ 

            // Immune?
            if (invulnerable || !active || alpha < 0.99f) 
            {
                // Only projectile hits on an invulnerable drone throw sparks; the burst uses 5
                // streaks instead of 8 when game.slow_frametime is set.
                if (proj && invulnerable)
                {
                    game.particle_manager[(int)ParticleLayer.FRIENDLIES_TOP].
                        CreateStreakExplosion(pos, game.slow_frametime ? 5 : 8, 3, 4.5f, 
                            color2, color1, -0.015f, -0.012f, 
                            Vector2.right*0.35f+Vector2.up*0.5f);
                        
                }
                return false;
            }

            // In these crazy modes losing a drone costs or gives 10 XP at its position;
            // EVIL_DRONES is checked first and wins if both are on.
            if (game.crazy_mode[(int)CrazyType.EVIL_DRONES])
            {
                game.AddXP(position, -10, false, false, false);
            }
            else if (game.crazy_mode[(int)CrazyType.LOVE_DRONES])
            {
                game.AddXP(position, 10, false, false, false);
            }

            // Destroy me
            Destroy(false);
            return true;
        }
        
        public void Update() 
        {
            // The timer keeps counting down every frame, even while the drone is active.
            respawn_timer = Mathf.Max(0, respawn_timer - RGame.FRAMETIME_ACTUAL); 
            // Respawn needs an expired timer, an inactive drone, at least one drone in
            // player.ammo_drones and a living player who has not exited; player.UseDrone is then
            // called to take the drone from that stock.
            if (respawn_timer <= 0 && !active && player.ammo_drones > 0 && player.alive && !player.exited) 
            {
    			alpha = 0;
                position = player.position + game.RandomUnitVector();
                player.UseDrone();
                SetColor();
                // A drone that spawns while the player is already powered joins powered mode
                // without a PowerOn call, so it gets no invulnerability or PowerOn burst.
                if (player.power_active) 
                {
                    power_active = true;
                }
                active = true;
                rotater = Random.Range(0,Mathf.PI*2);
                // The shared game.sound_drone_spawn counter lets only one spawn cue play while it
                // is below 1, so several drones spawning together do not stack the sound.
                if (game.sound_drone_spawn < 1)
                {
                    game.audio.PlayCuePos((int)CueType.POWERUP_DRONE,position,1,0);
                    game.sound_drone_spawn++;
                }
            }
            
            if (active) 
            {
                if (alpha < 1)
                {
                    // At a frame ratio of 1, alpha rises 0.04 per frame, so fade-in takes 25
                    // frames.
                    alpha = Mathf.Min(alpha + 0.04f * RGame.FRAMETIME_RATIO, 1);
                    spawn_effect -= RGame.FRAMETIME_RATIO;
                    if (spawn_effect <= 0) 
                    { 
                        if (alternate)
                        {
                            game.particle_manager[(int)ParticleLayer.FRIENDLIES_FLASH].CreateDotExplosion2(position, 1, 0, 1, color3, color2, SMOOTH_IN, 0.2f, -0.004f, 0.8f, 1.0f, 1);    
                        }
                        else
                        {
                            game.particle_manager[(int)ParticleLayer.FRIENDLY_FADE].CreateSimpleExplosionRot(position, 1, color1, color2, 0.1f,SMOOTH_IN, 0.5f + 0.5f*alpha,-0.03f, -0.025f,-0.50f,-0.4f,0.0f);
                        }
                        alternate = !alternate;
                        // Resets the burst timer to 1.2 ideal frames; toggling alternate makes the
                        // two burst types take turns.
                        spawn_effect = RGame.FRAMETIME_IDEAL * 1.2f;
                    }

                    if (game.crazy_mode[(int)CrazyType.OH_JEEZ_THOSE_PLAYERS_ARE_STRONG])
                    {
                        invulnerable = true;
                    }
                }

                MaybeMove();

                // pulse_out stays in 0..1, with pulse_offset giving each drone its own phase.
                pulse_out = 0.5f + 0.5f * Mathf.Sin(game.pulse * 2 + pulse_offset);
            }
            else
            {
                alpha = 0;
                position = player.position;
            }

            // Runs for active and inactive drones alike: once game.OnScreen with margin 100 fails
            // and the player is not warping, the drone jumps back beside the player.
            if (!game.OnScreen(position, 100) && player.warp_timer <= 0)
            {
                RespawnByPlayerEnd();
            }
        }

        /// <summary>
        /// First half of a warp; fx_first leaves a burst at the old position, and alpha drops to 0
        /// so the drone fades back in.
        /// </summary>
        public void RespawnByPlayerStart(bool fx_first = false) 
        {
            if (fx_first) 
            {
                game.particle_manager[0].CreateSimpleExplosion(position,1,color1,color2,0.10f,0.05f,0.07f,1.9f,2.5f,1.0f); 
                game.particle_manager[8].CreateSimpleExplosionRot(position,2,color1,color2,0.1f,SMOOTH_IN, 0.2f, 0.01f, 0.015f,0.7f, 0.8f, 0.8f);
            }
            alpha = 0;
        }

        /// <summary>
        /// Second half of a warp: it places the drone within one unit vector of the player. The cue
        /// plays only if the player is fully visible and the shared spawn-sound counter is still
        /// below 1.
        /// </summary>
        public void RespawnByPlayerEnd() 
        {
            alpha = 0;
            position = player.position + game.RandomUnitVector();
            if (player.alpha > 0.99f && game.sound_drone_spawn < 1)
            {
                game.sound_drone_spawn++;
                game.audio.PlayCuePos((int)CueType.POWERUP_DRONE,position,1,0);
            }
        }
        
        /// <summary>
        /// Eases old_rot toward rot. The angle difference is scaled by accel and the frame ratio,
        /// clamped to plus or minus cap per frame, and subtracted. Example at ratio 1 with accel
        /// 0.12 and cap 0.4: a difference of 1.0 gives a step of 0.12, while 5.0 would give 0.6 and
        /// is clamped to 0.4. The C# remainder keeps the sign, so the result can be negative.
        /// </summary>
        public float SmoothTurnTowardsRotation(float cap, float accel, float old_rot, float rot) 
        {
            float da = game.AngleDiff(rot, old_rot);
            da = accel * da * RGame.FRAMETIME_RATIO;
            if (da < -cap * RGame.FRAMETIME_RATIO)
            {
                da = -cap * RGame.FRAMETIME_RATIO;
            }
            else if (da > cap * RGame.FRAMETIME_RATIO)
            {
                da = cap * RGame.FRAMETIME_RATIO;
            }
            return (old_rot - da) % RGame.DEGREES_360;
        }
 
        /// <summary>
        /// Forces add up in order through AddMotionSmooth. Enemy repulsion and aiming come first,
        /// then spacing from players and other drones. After that comes either the missile orbit or
        /// the range band plus projectile dodging. max_speed is set last, just before
        /// UpdateMotionComplex consumes the sum.
        /// </summary>
        public void MaybeMove()
        {
            // With no target in range, the drone copies the player's heading instead.
            if (!AimAtEnemyAndAvoid()) 
            {
                rotation = SmoothTurnTowardsRotation(0.4f, 0.12f, rotation, player.rotation);
            }
            AvoidPlayers();
            AvoidFriendlies();
            // The orbit replaces range-keeping and projectile dodging while the player is nearly
            // still (speed below 2) with fade_missile active.
            if (player.fade_missile > 0 && player.speed < 2) 
            {
                MissileSpin(player.fade_missile * 0.2f, friendly_num, player.last_friend + 1);
            }
            else
            {
                if (!power_active) 
                {
                    // Four distance bands: not firing pulls the drone in tighter than firing, and
                    // powered mode pulls tighter than unpowered.
                    if (player.not_firing) 
                    {
                        MoveTowardsPlayerRange(1.6f,47,240);
                    }
                    else 
                    {
                        MoveTowardsPlayerRange(1.4f,55,270);
                    }
                } 
                else 
                {
                    if (player.not_firing) 
                    {
                        MoveTowardsPlayerRange(1.65f,46,235);
                    }
                    else 
                    {
                        MoveTowardsPlayerRange(1.5f,50,250);
                    }
                }
                AvoidEnemyProjectiles();
            }
            
            // Top speed tracks the player's plus a margin of 3, and rises further with
            // fade_missile so orbiting drones can keep up.
            max_speed = 3f + player.max_speed + player.fade_missile * 2;
            UpdateMotionComplex();
        }

        /// <summary>
        /// Scans enemies through sorter, tracking the nearest unshielded enemy (aim_at) and the
        /// nearest of all (closest). An unshielded enemy within 200 units (40000 squared) becomes
        /// the target. The drone then turns toward it, fires, and returns true. Separately,
        /// whichever enemy closest ends up holding pushes the drone away if it is within 125 units.
        /// </summary>
        public bool AimAtEnemyAndAvoid() 
        {
            bool visible = false;
            Vector2 aim_at = Vector2.zero;
            Vector2 closest = Vector2.zero;
            // Large sentinels, so with no enemies nothing is aimed at or avoided.
            float min_range = 99999999;
            float closest_range = 99999999;
            float range;
            Vector2 diff = Vector2.zero;

            // Aim at enemies
            for (int i=0;i<game.enemy_manager.num_enemies;i++) 
            {
                diff = game.enemy_manager.enemy[game.enemy_manager.sorter[i]].position - position;
                range = diff.SqrMagnitude();
                if (!game.enemy_manager.enemy[game.enemy_manager.sorter[i]].shield && range < min_range) 
                {
                    aim_at = diff;
                    min_range = range;
                }
                if (range < closest_range) 
                {
                    closest_range = range;
                    closest = diff;
                }
            }
            if (min_range <= 40000) 
            {
                // When a target exists, the repulsion below uses the target rather than a possibly
                // nearer shielded enemy.
                closest = aim_at;
                closest_range = min_range;
                visible = true;
            }

            if (visible) 
            {
                // Adds PI because drone rotation is offset half a turn from VectorToAngle's
                // convention, which matches the subtraction in SmoothTurnTowardsRotation.
                float t_rotation = game.VectorToAngle(closest) + Mathf.PI;
                rotation = SmoothTurnTowardsRotation(0.4f,0.12f,rotation,t_rotation);
                AutoFire();
            }
            if (closest_range < 125 * 125) 
            {
                closest.Normalize();
                AddMotionSmooth(closest * -0.35f);
            }

            return visible;
        }
        
        /// <summary>
        /// Checks the objects in cell plus each of the nine cell_offset entries, for enemy
        /// projectiles within 35 units.
        /// </summary>
        public void AvoidEnemyProjectiles()
        {
            int cell_c, num_c, c;
            Vector2 diff;
            
            for (int i=0;i<9;i++) 
            {
                cell_c = cell + game.cell_manager.cell_offset[i];
                num_c = game.cell_manager.cells[cell_c].num_objs;
                for (int j=0;j<num_c;j++) 
                {
                    if (game.cell_manager.cells[cell_c].object_types[j] == EntityType.PROJECTILE) 
                    {
                        c = game.cell_manager.cells[cell_c].object_nums[j];
                        if (game.projectile_manager.projectile[c].team == TeamType.ENEMY) 
                        {
                            diff = position - game.projectile_manager.projectile[c].position;
                            if (diff.SqrMagnitude() < PROJ_RANGE_SQ) 
                            {
                                diff.Normalize();
                                // diff points away from the projectile, so 0.45 dodges it, while a
                                // shielded player's drone gets -0.15 and drifts toward the shot
                                // instead.
                                float thingy = player.Shielded() ? -0.15f : 0.45f;
                                AddMotionSmooth(diff * thingy);
                            }
                        }
                    }
                    
                }
            }
        }

        /// <summary>
        /// Every living player, the owner included, repels the drone within 37 units. The factor
        /// uses this drone's own player.fade_missile: at 0 it is -0.35, and above 1.75 it turns
        /// positive and draws the drone in.
        /// </summary>
        public void AvoidPlayers()
        {
            Vector2 diff;
            for (int i=0;i<PlayerManager.MAX_PLAYERS;i++) 
            {
                if (game.player_manager.player[i].alive) 
                {
                    diff = game.player_manager.player[i].position - position;
                    if (diff.SqrMagnitude() < PLAYER_RANGE_SQ) 
                    {
                        diff.Normalize();
                        AddMotionSmooth(diff * (-0.35f+player.fade_missile*0.2f));
                    }
                }
            }
        }

        /// <summary>
        /// Advances rotater by rot, wrapped to one turn, and pushes the drone speed units along
        /// that angle.
        /// </summary>
        public  void MoveCircular(float speed, float rot) 
        {
            rotater = (rotater+rot)%(Mathf.PI*2);
            Vector2 move_dir = game.AngleToVector(rotater);
            AddMotionSmooth(move_dir * speed);
        }

        /// <summary>
        /// Starts after its own index so each pair is handled once per frame, pushing both drones
        /// apart by 0.15. The squared threshold grows with player speed: at speed 0 it is 289 × 1.4
        /// = 404.6, about 20 units.
        /// </summary>
        public void AvoidFriendlies() 
        {
            Vector2 diff;
            
            for (int i=friendly_num+1;i<FriendlyManager.MAX_FRIENDLIES;i++) 
            {
                if (game.friendly_manager.friendly[i].active) 
                {
                    diff = game.friendly_manager.friendly[i].position - position;
                    if (diff.SqrMagnitude() < FRIENDLY_RANGE_SQ * (1.4f + player.speed * 3f)) 
                    {
                        diff.Normalize();
                        AddMotionSmooth(diff * -0.15f);
                        game.friendly_manager.friendly[i].AddMotionSmooth(diff * 0.15f);
                    }
                }
            }
        }
        
        /// <summary>
        /// Spreads drones evenly on a 70-unit circle around the player that turns with game.pulse.
        /// With drone_total 3, drone 1 sits a third of a turn ahead of drone 0.
        /// </summary>
        public void MissileSpin(float str, int drone_n, int drone_total) 
        {
            float dr = game.pulse + (drone_n/(float)drone_total) * RGame.DEGREES_360;
            Vector2 move_toward = player.position + 70 * RGlobal.AngleToVector(dr);
            Vector2 move_v = move_toward - position;
            move_v.Normalize();
            AddMotionSmooth(move_v * str);
        }
        
        /// <summary>
        /// No pull inside range1, full strength beyond range2, and a linear ramp in between.
        /// Example with strength 1.6 and bands 47..240: at 143.5 units the factor is (143.5 − 47) /
        /// 193 = 0.5, giving a pull of 0.8.
        /// </summary>
        public void MoveTowardsPlayerRange(float strength, float range1, float range2) 
        {
            Vector2 diff = player.position - position;
            float range = diff.SqrMagnitude();
            if (range > range2 * range2) 
            {
                diff.Normalize();
                AddMotionSmooth(diff * strength);
            }
            else if (range > range1 * range1) 
            {
                // Reuses this length both to normalize diff and to compute the ramp.
                float hypotenuse = (float)Mathf.Sqrt(range);
                
                diff = diff/hypotenuse;
                strength = strength * ((hypotenuse-range1)/(range2-range1));
                AddMotionSmooth(diff * strength);
            }
        }

        public void AutoFire()
        {
            // The cooldown drains 1.5 times faster in overdrive; when it runs out, the drone fires
            // with the proj_type last stored by Fire, using the player's current spread and mask.
            refire -= (player.overdrive ? 1.575f : 1.05f) * RGame.FRAMETIME_RATIO;
            if (refire <= 0) 
            {
                Fire(proj_type, player.fire_spread, player.fire_mask);
            }
        }

        /// <summary>
        /// In the tiny-room crazy mode, drones fire only while fade_missile is active. Firing
        /// stores the type and spread, and resets refire from the player's rate, doubled when
        /// drone_alternate is set.
        /// </summary>
        public void Fire(ProjectileType pt, float range, int mask) 
        {
            if (player.fade_missile <= 0 && game.crazy_mode[(int)CrazyType.THIS_IS_A_RIDICULOUSLY_SMALL_ROOM])
            {
                return;
            }

            if (active) 
            {
                proj_type = pt;
                spr_range = range;
                refire = player.refire_speed * (player.drone_alternate ? 2 : 1);
                bool is_spread = (pt == ProjectileType.PLAYER_SPREAD);

                if (is_spread) 
                {
                    // Fire 3 
                    if (fire_alternate && (mask & 2) == 2) 
                    {
                        game.projectile_manager.CreatePlayerProjectile(position,rotation + 0.1f + Random.Range(-range,range),pt,mask,player.overdrive,player);
                        game.projectile_manager.CreatePlayerProjectile(position,rotation + Random.Range(-range,range),pt,mask,player.overdrive,player);
                        game.projectile_manager.CreatePlayerProjectile(position,rotation - 0.1f + Random.Range(-range,range),pt,mask,player.overdrive,player);
                    }
                    else 
                    {
                        game.projectile_manager.CreatePlayerProjectile(position,rotation + 0.065f + Random.Range(-range,range),pt,mask,player.overdrive,player);
                        game.projectile_manager.CreatePlayerProjectile(position,rotation - 0.065f + Random.Range(-range,range),pt,mask,player.overdrive,player);
                    }
                }
                else 
                {
                    game.projectile_manager.CreatePlayerProjectile(position,rotation + Random.Range(-range,range),pt,mask,player.overdrive,player);
                    // fourth_shot cycles 0..3, so with homing shots and mask bit 4, every fourth
                    // volley (the 1st, 5th, 9th…) adds a homing blast.
                    if (fourth_shot == 0 && pt == ProjectileType.PLAYER_HOMING && (mask & 4) == 4) 
                    {
                        game.projectile_manager.CreatePlayerProjectile(position,rotation + Random.Range(-0.05f,0.05f),ProjectileType.PLAYER_HOM_BLAST,mask,player.overdrive,player);
                    }
                    fourth_shot = (fourth_shot + 1) % 4;
                }
                // Toggles on every volley, not just spread ones.
                fire_alternate = !fire_alternate;
            }
        }

        /// <summary>
        /// The OH_JEEZ crazy mode forces invulnerability whatever inv says.
        /// </summary>
        public void PowerOn(bool inv) 
        {
        	invulnerable = inv;
            if (game.crazy_mode[(int)CrazyType.OH_JEEZ_THOSE_PLAYERS_ARE_STRONG])
            {
                invulnerable = true;
            }
        	power_active = true;
            game.particle_manager[4].CreateSimpleExplosion(position, 1, color2, color1, 0.4f, -0.015f, -0.012f, -2.5f, -2.0f, 0.0f);
        }

        public void PowerOff() 
        {
            power_active = false;
        	// Powering off clears invulnerability unless the OH_JEEZ crazy mode keeps it on.
        	invulnerable = game.crazy_mode[(int)CrazyType.OH_JEEZ_THOSE_PLAYERS_ARE_STRONG]?true:false;
            game.particle_manager[4].CreateSimpleExplosion(position, 1, color2, color1, 0.3f, 0.01f, 0.015f, 1.6f, 2.0f, 1.0f);
            game.particle_manager[3].CreateSimpleExplosion(position, 1, color3, color2, 0.25f, 0.01f, 0.012f, 1.5f, 2.0f, 1.0f);
        }
    }
}
