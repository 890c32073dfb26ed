/*
 * Player and enemy shots are handled here: how each kind is set up, moves, collides, bounces and
 * dies. The projectile manager calls Create for player weapons and missiles, or CreateEnemyProj
 * for enemy shots. Both reset this instance's fields, fill in the per-type stats and register it
 * in the spatial cell grid. Update is then called each frame and switches on type to move, steer,
 * count down the lifetime and check borders. Death goes through Destroy or ImmediateDestroy, which
 * take the projectile out of its cell, clear alive and lower projectile_manager.num_projectiles.
 * Target searches run on alternate frames, chosen by comparing proj_num parity with
 * game.frame_counter_2.
 */
using UnityEngine;using System.Collections.Generic;
namespace Ralvelia
{
    public class Projectile : EntityBase
    {
        /// <summary>
        /// Slot index of this projectile. It is copied into entity_num for the cell grid, its
        /// parity picks which frames run a target search, and CollideWithMines compares it so each
        /// pair of creepers is checked once.
        /// </summary>
        public int proj_num;
        public int texture_index, texture_index2, texture_index3;
        /// <summary>
        /// Steering vector from the last Seek call, or zero when no target was found.
        /// MISSILE_PHANTOM reuses it as a fixed sideways offset for its twin trail. Both create
        /// methods clear it.
        /// </summary>
        Vector2 target_dir=Vector2.zero;
        public float alpha=0.0f;
        public bool enemy_orange=false;
        /// <summary>
        /// color and color2 feed the death and hit effects in Destroy. color3 tints trail particles
        /// and is rerolled every frame by several missile types.
        /// </summary>
        public Color color,color2,color3;
        public Vector2 scale,scale2,scale3;
        public float tail_offset=0;
        public float default_curve=0;
        /// <summary>
        /// CreateEnemyProj gives enemy shots a random value from 0.1 to 0.2. Create sets it to zero
        /// for player shots.
        /// </summary>
        public float rot_spd=0.0f;
        /// <summary>
        /// Shape vectors passed to every trail CreateParticles call. For MISSILE_CREEPER, Update
        /// rewrites draw_vec1.y from the current speed.
        /// </summary>
        public Vector2 draw_vec1,draw_vec2;
        /// <summary>
        /// direct_dmg is the hit damage passed to ApplyDamage. explode_dmg is the area damage the
        /// missile cases pass to game.CreateExplosion in Destroy.
        /// </summary>
        public float direct_dmg=0,explode_dmg=0;
        public bool missile=false;
        /// <summary>
        /// Missile damage multipliers, indexed by p.ship_augments[2] in Create, so that augment
        /// must be 0 to 3. Example: augment 2 turns a swarm's 20.01 direct damage into 20.01*1.2 =
        /// 24.012.
        /// </summary>
        public float[] missile_direct_dmg=new float[]{0.8f,1.0f,1.2f,1.4f};
        public float[] missile_explode_dmg=new float[]{0.8f,1.0f,1.2f,1.4f};
        /// <summary>
        /// Remaining lifetime. MaybeExplode subtracts RGame.FRAMETIME_ACTUAL once per Update and
        /// destroys the projectile when the value reaches zero or below.
        /// </summary>
        public float timer=0;
        /// <summary>
        /// Set from bit 1 of the upgrade mask. For several player types it also turns on a
        /// per-frame trail in Update.
        /// </summary>
        public bool bonus_damage=false;
        /// <summary>
        /// A homing_power of zero turns off steering for PLAYER_HOMING. old_rotation holds the
        /// rotation from before this frame's steering or bounce.
        /// </summary>
        public float homing_power=0,old_rotation;
        /// <summary>
        /// Bounces left. CollideWithBordersBounce decrements it on each wall hit and destroys the
        /// projectile once it drops below zero. Example: with 1, the first hit leaves 0 and
        /// reflects, and the second hit gives -1 and destroys.
        /// </summary>
        public int bounces=0;
        /// <summary>
        /// Number of MISSILE_CLUSTER_SPLIT children that Destroy spawns when a MISSILE_CLUSTER
        /// dies.
        /// </summary>
        public int splits=0;
        /// <summary>
        /// Used as the particle count of the extra burst on a damaging hit. Only vulcan shots with
        /// upgrade bit 4 set it, to 1.
        /// </summary>
        public int stun=0;
        /// <summary>
        /// Trail opacity factor. It ramps toward 1 by 0.2 per frame ratio and resets to 0 after a
        /// bounce. The swarm trail multiplies its alpha by it.
        /// </summary>
        public float tail_fade=0;
        /// <summary>
        /// When true, Create skips its first border check. A PLAYER_REFLEX shot with this flag
        /// splits into two shots on a bounce instead of reflecting.
        /// </summary>
        public bool pass_thru=false;
        public bool super_creep=false;
        public ProjectileType type;
        /// <summary>
        /// Filled by FindClosestEnemyVecRange2 on search frames and kept between searches.
        /// SeekEnemyTarget2 uses it to scale steering strength.
        /// </summary>
        float target_dist_ratio;
        public TeamType team;
        /// <summary>
        /// Stores only the game reference. All other state is set when Create or CreateEnemyProj
        /// reinitialises this instance.
        /// </summary>
        public Projectile(RGame g)
        {
            game=g;
        }
        /// <summary>
        /// Removes the projectile with no visual or audio effect. The alive check keeps
        /// num_projectiles from being decremented twice for one projectile.
        /// </summary>
        public void ImmediateDestroy()
        {
            if(alive)
            {
                RemoveFromCell();
                alive=false;
                game.projectile_manager.num_projectiles--;
            }
        }
        /// <summary>
        /// Kills the projectile, optionally with effects. from_dmg adds hit sparks. quick skips
        /// every effect. Otherwise the type decides the burst, and missiles also call
        /// game.CreateExplosion and may spawn children. The alive guard makes repeated calls in the
        /// same frame harmless to the projectile count.
        /// </summary>
        public void Destroy(bool from_dmg,bool quick=false)
        {
            if(alive)
            {
                RemoveFromCell();
                // The quick path is used when a bouncing reflex shot is replaced by two children,
                // so the parent disappears without a burst.
                if(quick)
                {
                    alive=false;
                    game.projectile_manager.num_projectiles--;
                    return;
                }
                // Only CollideWithThings passes a true from_dmg, taken from the result of
                // ApplyDamage.
                if(from_dmg)
                {
                    game.particle_manager[0].CreateDotExplosion2(position,2,1.5f,3.0f,color,color2,0.07f,0.1f,-0.001f,1.0f,1.5f,1.0f);
                    if(stun>0)
                    {
                        game.particle_manager[8].CreateSimpleExplosionRot(position,stun,color,color2,-0.06f,0.06f,0.1f,0.02f,0.03f,1.8f,2.5f,0.8f);
                    }
                }
                switch(type)
                {
                    case ProjectileType.PLAYER_VULCAN:
                    case ProjectileType.PLAYER_SPREAD:
                    case ProjectileType.PLAYER_HOMING:
                    case ProjectileType.PLAYER_HOM_BLAST:
                    case ProjectileType.PLAYER_REFLEX:
                        // The large extra burst is skipped when game.slow_frametime is set. The
                        // same pattern appears in the other cases below.
                        if(!game.slow_frametime)
                        {
                            game.particle_manager[0].CreateSimpleExplosion(position,1,color,color,0.1f,0.01f,0.015f,2.5f,3.0f,1.0f);
                        }
                        game.particle_manager[7].CreateSimpleExplosion(position,1,color,color,0.05f,0.02f,0.025f,2.0f,3.0f,1.0f);
                        game.particle_manager[7].CreateDotExplosion2(position,3,0.25f,1.0f,color,color2,0.07f,0.1f,-0.001f,1.0f,1.5f,1.0f);
                    break;
                    
                    case ProjectileType.PLAYER_VORTEX:
                        game.particle_manager[0].CreateSimpleExplosionFLASH(position,1,color,color2,0.3f,-0.007f,-0.005f,-2.5f,-2.2f,0.3f);
                        game.particle_manager[3].CreateSimpleExplosionFLASH(position,1,color,color2,0.3f,0.003f,0.004f,2.0f,2.5f,1.0f);
                        // Vortex shots create an explosion with 0 in the damage argument, the slot
                        // where the missile cases pass explode_dmg.
                        game.CreateExplosion(position,40,150,0,4.0f,5.5f);
                    break;
                    
                    case ProjectileType.MISSILE_SWARM:
                        game.particle_manager[10].CreateSimpleExplosionFLASH(position,1,game.C_friendly0,game.C_f_alt3,0.1f,0.01f,0.012f,6.5f,7.5f,3.2f);
                        if(!game.slow_frametime)
                        {
                            game.particle_manager[3].CreateSimpleExplosionFLASH(position,1,game.C_friendly1,game.C_f_alt2,0.3f,0.02f,0.025f,2.0f,2.5f,0.8f);
                        }
                        game.particle_manager[10].CreateDotExplosion2FLASH(position,game.slow_frametime?6:10,1.6f,1.8f,game.C_friendly1,game.C_f_alt2,0.22f,0.3f,-0.007f,5.0f,7.5f,3.5f);
                        game.pm_ring.FullRing(89,position,size,2.5f,size,size*-0.035f,color,color2,1.2f,0.6f,false);
                        game.camera.PlayShake(CameraShakeType.MISSILE,0.5f);
                        game.CreateExplosion(position,50,200,explode_dmg,10.0f,1.5f);
                        // The impact cue plays only while both sound_missile and sound_small_die
                        // are below 1. Incrementing sound_missile blocks further missile cues
                        // until that counter is lowered again.
                        if(game.sound_missile<1 && game.sound_small_die<1)
                        {
                            game.sound_missile++;
                            game.audio.PlayCue(28,Random.Range(0.8f,0.9f),Random.Range(0.0f,0.2f));
                        }
                    break;
                    
                    case ProjectileType.MISSILE_PHANTOM:
                        game.particle_manager[10].CreateSimpleExplosionFLASH(position,1,game.C_friendly0,game.C_f_alt3,0.1f,0.01f,0.012f,6.5f,7.5f,3.2f);
                        if(!game.slow_frametime)
                        {
                            game.particle_manager[7].CreateSimpleExplosionFLASH(position,1,game.C_friendly1,game.C_f_alt2,0.35f,0.02f,0.025f,2.0f,2.5f,1.0f);
                        }
                        game.particle_manager[10].CreateDotExplosion2FLASH(position,game.slow_frametime?6:10,1.6f,1.8f,game.C_friendly1,game.C_f_alt2,0.22f,0.3f,-0.007f,5.0f,7.5f,3.5f);
                        game.pm_ring.FullRing(89,position,size,2.5f,size,size*-0.035f,color,color2,1.2f,0.6f,false);
                        game.camera.PlayShake(CameraShakeType.MISSILE,0.6f);
                        game.CreateExplosion(position,60,220,explode_dmg,10.0f,1.7f);
                        if(game.sound_missile<1 && game.sound_small_die<1)
                        {
                            game.sound_missile++;
                            game.audio.PlayCue(28,Random.Range(0.8f,1.0f),Random.Range(-0.1f,0.1f));
                        }
                    break;
                    
                    case ProjectileType.MISSILE_CREEPER:
                        game.particle_manager[10].CreateSimpleExplosionFLASH(position,1,game.C_friendly0,game.C_f_alt3,0.15f,0.012f,0.014f,6.5f,7.5f,3.3f);
                        game.particle_manager[10].CreateSimpleExplosionFLASH(position,1,game.C_friendly1,game.C_f_alt4,0.12f,0.008f,0.010f,5.5f,6.5f,2.4f);
                        if(!game.slow_frametime)
                        {
                            game.particle_manager[0].CreateSimpleExplosion(position,1,color,color,0.6f,0.01f,0.012f,2.0f,2.5f,1.0f);
                        }
                        game.particle_manager[7].CreateSimpleExplosionFLASH(position,1,game.C_friendly1,game.C_f_alt2,0.5f,0.035f,0.040f,2.0f,2.5f,1.3f);
                        game.particle_manager[10].CreateDotExplosion2FLASH(position,game.slow_frametime?8:12,2.5f,3.5f,game.C_friendly1,game.C_f_alt2,0.22f,0.3f,-0.007f,5.0f,7.5f,3.5f);
                        game.pm_ring.FullRing(106,position,size*2.0f,2.5f,size*1.5f,size*-0.040f,game.C_f_alt1,game.C_f_alt3,1.2f,0.5f,false);
                        game.camera.PlayShake(CameraShakeType.MISSILE,0.7f);
                        game.CreateExplosion(position,60,240,explode_dmg,12.0f,2.0f);
                        if(game.sound_missile<1 && game.sound_small_die<1)
                        {
                            game.sound_missile++;
                            game.audio.PlayCue(28,Random.Range(1.1f,1.2f),Random.Range(-0.3f,-0.1f));
                        }
                    break;
                    
                    case ProjectileType.MISSILE_CLUSTER:
                        game.particle_manager[10].CreateSimpleExplosionFLASH(position,1,game.C_friendly0,game.C_f_alt3,0.06f,0.01f,0.012f,6.5f,7.5f,3.2f);
                        if(!game.slow_frametime)
                        {
                            game.particle_manager[3].CreateSimpleExplosionFLASH(position,1,game.C_friendly1,game.C_f_alt2,0.2f,0.015f,0.020f,2.0f,2.5f,0.8f);
                        }
                        game.pm_ring.FullRing(89,position,size,2.2f,size,size*-0.035f,color,color2,1.2f,0.6f,false);
                        game.camera.PlayShake(CameraShakeType.MISSILE,0.2f);
                        game.CreateExplosion(position,30,170,explode_dmg,8.0f,2.0f);
                        // Each child is made through the projectile manager at a random
                        // full-circle angle, on behalf of player 0, with upgrade mask 0 and
                        // special false, so it takes the base settings of its type in Create.
                        for(int i=0;i<splits;i++)
                        {
                            game.projectile_manager.CreatePlayerProjectile(position,Random.Range(0,RGame.DEGREES_360),ProjectileType.MISSILE_CLUSTER_SPLIT,0,false,game.player_manager.player[0]);
                        }
                        if(game.sound_missile<1 && game.sound_small_die<1)
                        {
                            game.sound_missile++;
                            game.audio.PlayCue(28,Random.Range(1.1f,1.2f),Random.Range(-0.2f,0.0f));
                        }
                    break;
                    
                    case ProjectileType.MISSILE_CLUSTER_SPLIT:
                        game.particle_manager[10].CreateSimpleExplosionFLASH(position,1,game.C_friendly0,game.C_f_alt3,0.1f,0.01f,0.012f,6.5f,7.5f,3.2f);
                        if(!game.slow_frametime)
                        {
                            game.particle_manager[3].CreateSimpleExplosionFLASH(position,1,game.C_friendly1,game.C_f_alt2,0.3f,0.02f,0.025f,2.0f,2.5f,0.8f);
                        }
                        game.particle_manager[10].CreateDotExplosion2FLASH(position,game.slow_frametime?6:10,1.7f,2.0f,game.C_friendly1,game.C_f_alt2,0.22f,0.3f,-0.007f,5.0f,7.5f,3.5f);
                        game.camera.PlayShake(CameraShakeType.MISSILE,0.25f);
                        game.CreateExplosion(position,40,180,explode_dmg,8.0f,2.0f);
                    break;
                    
                    // All enemy shot types share one small spark burst.
                    case ProjectileType.ENEMY_NORMAL:
                    case ProjectileType.ENEMY_HOMING:
                    case ProjectileType.ENEMY_REFLECT:
                    case ProjectileType.ENEMY_PHANTOM:
                        if(!game.slow_frametime)
                        {
                            game.particle_manager[3].CreateSimpleExplosion(position,1,color,color2,0.07f,0.01f,0.015f,2.5f,3.0f,1.0f);
                        }
                        game.particle_manager[7].CreateDotExplosion2(position,5,1.0f,1.2f,color,color2,0.07f,0.1f,-0.001f,1.0f,1.5f,1.0f);
                        game.particle_manager[7].CreateDotExplosion2(position,1,0.0f,0.5f,color,color2,0.15f,0.2f,0.015f,2.0f,3.0f,1.0f);
                    break;
                }
                // alive is cleared only after the effects have run, while position is still valid.
                alive=false;
                game.projectile_manager.num_projectiles--;
            }
        }
        /// <summary>
        /// Sets up an enemy shot. pos and rot give the spawn point and angle. spd and dmg are base
        /// values scaled by difficulty tables. offset pushes the spawn point forward along the
        /// heading. tmr is the lifetime. flash asks for a muzzle flash.
        /// </summary>
        public void CreateEnemyProj(int p_num,Vector2 pos,float rot,ProjectileType pt,float spd,Color c1,Color c2,float dmg,float offset,float tmr,bool flash)
        {
            position=pos;
            target_dir=Vector2.zero;
            proj_num=p_num;
            entity_num=proj_num;
            entity_type=EntityType.PROJECTILE;
            direction=game.AngleToVector(rot);
            type=pt;
            alive=true;
            rot_spd=Random.Range(0.1f,0.20f);
            timer=0;
            deceleration=0;
            bounces=0;
            homing_power=0;
            stun=0;
            
            color=c1;color2=c2;
            rotation=rot;
            size=5;
            // Enemy damage scales with difficulty. Example: dmg 10 with a table entry of 1.5 gives
            // direct_dmg 15.
            direct_dmg=dmg*game.d_enemy_proj_dmg[game.difficulty];
            team=TeamType.ENEMY;
            missile=false;
            pass_thru=false;
            enemy_orange=false;
            
            // This runs before the switch so a converted shot takes the full reflect setup,
            // including its single bounce and the timer rule.
            if(game.crazy_mode[17] && type==ProjectileType.ENEMY_NORMAL)
            {
                type=ProjectileType.ENEMY_REFLECT;
            }
            
            switch(type)
            {
                case ProjectileType.ENEMY_HOMING:
                    texture_index=68;
                    texture_index2=2;
                    // Speed uses the second-half table once game.second_half is set. Only homing
                    // shots record max_speed and min_speed here.
                    speed=spd*(game.second_half?game.d_enemy_2h_shots[game.difficulty]:game.d_enemy_shots[game.difficulty]);
                    max_speed=speed;
                    min_speed=speed*0.8f;
                    scale.x=25;
                    scale.y=55;
                    scale2.x=8;
                    scale2.y=20;
                    timer=tmr;
                break;
                case ProjectileType.ENEMY_NORMAL:
                    texture_index=68;
                    texture_index2=2;
                    speed=spd*(game.second_half?game.d_enemy_2h_shots[game.difficulty]:game.d_enemy_shots[game.difficulty]);
                    scale.x=35;
                    scale.y=35;
                    scale2.x=12;
                    scale2.y=12;
                    timer=tmr;
                break;
                case ProjectileType.ENEMY_REFLECT:
                    texture_index=2;
                    texture_index2=2;
                    speed=spd*(game.second_half?game.d_enemy_2h_shots[game.difficulty]:game.d_enemy_shots[game.difficulty]);
                    scale.x=18;
                    scale.y=18;
                    scale2.x=12;
                    scale2.y=12;
                    bounces=1;
                    // A tmr below 50 is used as given. A tmr of 50 or more is replaced by a random
                    // 1.5 to 1.7. The phantom case below uses the same rule with 1.3 to 1.4.
                    timer=tmr<50?tmr:Random.Range(1.5f,1.7f);
                break;
                case ProjectileType.ENEMY_PHANTOM:
                    texture_index=102;
                    texture_index2=70;
                    speed=spd*(game.second_half?game.d_enemy_2h_shots[game.difficulty]:game.d_enemy_shots[game.difficulty]);
                    scale.x=20;
                    scale.y=30;
                    scale2.x=12;
                    scale2.y=18;
                    timer=tmr<50?tmr:Random.Range(1.3f,1.4f);
                    // Phantom shots use CollideWithBordersOnlyDie in Update, so blockers do not
                    // stop them.
                    pass_thru=true;
                break;
            }
            
            // New game plus recomputes speed from the raw spd, which replaces the per-type scaling
            // above, and sets max and min speed for every type. Example: spd 10 with a table entry
            // of 1.2 gives 12, and crazy_mode[8] cuts that to 9.
            if(game.new_game_plus)
            {
                speed=spd*game.d_enemy_ngp_shots[game.difficulty];
                if(game.crazy_mode[8])
                {
                    speed*=0.75f;
                }
                max_speed=speed;
                min_speed=speed*0.8f;
            }
            
            // Velocity is stored per axis, because the motion and bounce code reads and rewrites
            // movement directly.
            movement.x=speed*direction.x;
            movement.y=speed*direction.y;
            
            // The offset is applied before AddToCell, so the cell is registered at the final spawn
            // position.
            if(offset!=0)
            {
                position+=offset*direction;
            }
            AddToCell();
            
            // The flash needs flash to be requested, glows to be enabled and a normal frame time.
            if(flash && UnityManager.iglows>0 && !game.slow_frametime)
            {
                game.particle_manager[7].CreateSimpleExplosion(position,1,color,color2,0.09f,-0.01f,-0.012f,8.0f,9.0f,1.4f);
            }
        }
        
        /// <summary>
        /// Sets up a player weapon shot or missile. upgrade_mask bit 1 gives bonus damage and
        /// brighter colours. Bits 2 and 4 enable type-specific upgrades. special marks split
        /// children of reflex shots. p supplies the palette, the super flag and the augment level.
        /// </summary>
        public void Create(Vector2 pos,float rot,int p_num,ProjectileType pt,int upgrade_mask,bool special,Player p)
        {
            position=pos;
            target_dir=Vector2.zero;
            proj_num=p_num;
            entity_num=proj_num;
            entity_type=EntityType.PROJECTILE;
            direction=game.AngleToVector(rot);
            type=pt;
            alive=true;
            rot_spd=0.0f;
            // Default lifetime. Vulcan and hom-blast shots never override it, so in practice they
            // end through borders, blockers or hits.
            timer=60;
            deceleration=0;
            bounces=0;
            homing_power=0;
            stun=0;
            missile=false;
            // Default area damage. Every missile case below overrides it.
            explode_dmg=40.01f;
            pass_thru=false;
            
            // Missile status comes from the numeric value of ProjectileType: any type valued 6 or
            // more counts as a missile, so the enum order matters.
            missile=(int)type>=6;
            bonus_damage=false;
            // New game plus gives every player projectile 5% more speed.
            float smod=game.new_game_plus?1.05f:1;
            
            // The super flag comes from the player's currently selected weapon.
            bool super=p.weapon_super[p.weapon_current];
            
            // Missile colours blend game palette colours with factors of 0.5 to 0.9 and 0.6 to
            // 1.0, because 0.4 is added to each random range. Non-missile shots use the player's
            // palette, brighter when bit 1 is set and brightest when the weapon is also super.
            if(missile)
            {
                color=Color.Lerp(game.C_friendly2,game.C_friendly4,Random.Range(0.1f,0.5f)+0.4f);
                color2=Color.Lerp(game.C_f_alt2,game.C_f_alt4,Random.Range(0.2f,0.6f)+0.4f);
            }
            else if((upgrade_mask&1)==1)
            {
                if(super)
                {
                    color=Color.Lerp(p.color1,p.color2,Random.Range(0.8f,1.0f));
                    color2=Color.Lerp(p.color3,game.C_white,Random.Range(0.6f,0.8f));
                    color3=Color.Lerp(p.color1,p.color2,Random.Range(0.2f,0.4f));
                }
                else
                {
                    color=Color.Lerp(p.color0,p.color1,Random.Range(0.6f,0.8f));
                    color2=Color.Lerp(p.color1,p.color3,Random.Range(0.8f,1.0f));
                    color3=Color.Lerp(p.color0,p.color1,Random.Range(0.2f,0.4f));
                }
            }
            else
            {
                color=Color.Lerp(p.color0,p.color1,Random.Range(0.1f,0.3f));
                color2=Color.Lerp(p.color1,p.color3,Random.Range(0.4f,0.6f));
            }
            
            // Each case sets textures, speed, hitbox size, draw scales, damage, lifetime and team.
            // Later code in Create and Update reads these values.
            switch(type)
            {
                case ProjectileType.PLAYER_VULCAN:
                    texture_index=90;
                    texture_index2=106;
                    speed=Random.Range(23f,25f)*smod;
                    rotation=rot;
                    size=6;
                    scale.x=0.16f;scale.y=0.65f;
                    scale2.x=0.10f;scale2.y=0.50f;
                    bonus_damage=(upgrade_mask&1)==1;
                    // The vulcan hit damage is 19.01 with bit 1 set and 14.51 without it.
                    direct_dmg=bonus_damage?19.01f:14.51f;
                    draw_vec1=new Vector2(0.06f,0.6f);
                    draw_vec2=new Vector2(-0.0005f,0);
                    team=TeamType.PLAYER;
                    // Bit 4 gives vulcan shots a stun value of 1, which adds the extra hit burst
                    // in Destroy.
                    stun=(upgrade_mask&4)==4?1:0;
                break;
                case ProjectileType.PLAYER_VORTEX:
                    texture_index=90;
                    texture_index2=92;
                    speed=Random.Range(15f,16f)*smod;
                    rotation=rot;
                    size=8;
                    scale.x=0.23f;scale.y=0.28f;
                    scale2.x=0.20f;scale2.y=0.25f;
                    bonus_damage=false;
                    direct_dmg=bonus_damage?5.51f:5.01f;
                    // The short lifetime makes a vortex shot expire almost at once. That runs
                    // Destroy, whose vortex case creates the explosion.
                    timer=Random.Range(0.7f,0.75f);
                    team=TeamType.PLAYER;
                    stun=0;
                break;
                case ProjectileType.PLAYER_REFLEX:
                    texture_index=89;
                    texture_index2=106;
                    if(!super)
                    {   
                        color3=p.color0*0.9f;
                    }
                    speed=20f*smod;
                    rotation=rot;
                    size=7;
                    scale.x=special?0.19f:0.22f;scale.y=0.37f;
                    scale2.x=special?0.135f:0.16f;scale2.y=0.30f;
                    bonus_damage=(upgrade_mask&1)==1;
                    direct_dmg=bonus_damage?14.01f:11.01f;
                    // Special reflex children get 1 bounce with bit 2, otherwise 0, and 85%
                    // damage. Example: 14.01*0.85 = 11.9085. They never get pass_thru, so they do
                    // not split again.
                    if(special)
                    {
                        bounces=(upgrade_mask&2)==2?1:0;
                        direct_dmg*=0.85f;
                    }
                    else
                    {
                        // For a normal reflex shot, bit 4 turns on pass_thru, which makes it split
                        // at its first bounce. The final bounce count is 2 with bit 2 and 1
                        // without it.
                        if((upgrade_mask&4)==4)
                        {
                            pass_thru=true;
                            bounces=1;
                        }
                        bounces=(upgrade_mask&2)==2?2:1;
                    }
                    draw_vec1=new Vector2(scale.x*0.9f,0.5f);
                    draw_vec2=new Vector2(-0.008f,0);
                    // Bit 2 also extends reflex lifetime from 0.8 to 1.2.
                    timer=(upgrade_mask&2)==2?1.2f:0.8f;
                    team=TeamType.PLAYER;
                break;
                case ProjectileType.PLAYER_SPREAD:
                    texture_index=89;
                    texture_index2=107;
                    // Bit 4 makes spread shots both faster (22 instead of 19) and longer lived
                    // (0.65 instead of 0.45).
                    speed=((upgrade_mask&4)==4?22f:19f)*smod;
                    rotation=rot;
                    size=6;
                    scale.x=0.17f;scale.y=0.45f;
                    scale2.x=0.15f;scale2.y=0.40f;
                    bonus_damage=(upgrade_mask&1)==1;
                    direct_dmg=bonus_damage?14.01f:11.01f;
                    draw_vec1=new Vector2(0.1f,0.6f);
                    draw_vec2=new Vector2(-0.002f,0);
                    timer=(upgrade_mask&4)==4?0.65f:0.45f;
                    team=TeamType.PLAYER;
                break;
                case ProjectileType.PLAYER_HOMING:
                    texture_index=90;
                    texture_index2=107;
                    if(!super)
                    {
                        color3=color;
                    }
                    speed=Random.Range(7f,9f)*smod;
                    rotation=rot;
                    size=8;
                    scale.x=0.2f;
                    scale2.x=0.16f;
                    // The length of a homing shot tracks its speed, and Update recomputes it each
                    // frame. Example: speed 8 gives scale.y 0.24 and scale2.y 0.2.
                    scale.y=speed*0.03f;
                    scale2.y=speed*0.025f;
                    bonus_damage=(upgrade_mask&1)==1;
                    direct_dmg=bonus_damage?12.01f:9.51f;
                    // The starting speed becomes the floor. Update raises min_speed toward 15 over
                    // time.
                    max_speed=15;
                    min_speed=speed;
                    draw_vec1=new Vector2(0.1f,0.5f);
                    draw_vec2=new Vector2(-0.0003f,0);
                    timer=Random.Range(2.4f,2.6f);
                    // A homing shot steers only with bit 2. Without it, homing_power stays 0 and
                    // Update flies it straight while it accelerates.
                    homing_power=(upgrade_mask&2)==2?0.014f:0;
                    team=TeamType.PLAYER;
                break;
                case ProjectileType.PLAYER_HOM_BLAST:
                    // When the weapon is not super, hom-blast colours are rolled again from the
                    // normal palette, brighter with bit 1.
                    if(!super)
                    {
                        if((upgrade_mask&1)==1)
                        {
                            color=Color.Lerp(p.color0,p.color1,Random.Range(0.6f,0.8f));
                            color2=Color.Lerp(p.color1,p.color3,Random.Range(0.8f,1.0f));
                        }
                        else
                        {
                            color=Color.Lerp(p.color0,p.color1,Random.Range(0.1f,0.3f));
                            color2=Color.Lerp(p.color1,p.color3,Random.Range(0.4f,0.6f));
                        }
                    }
                    texture_index=89;
                    texture_index2=107;
                    speed=Random.Range(21f,22f)*smod;
                    max_speed=24f;
                    rotation=rot;
                    size=7;
                    scale.x=0.14f;
                    scale.y=0.65f;
                    scale2.x=0.14f;
                    scale2.y=0.525f;
                    bonus_damage=(upgrade_mask&1)==1;
                    direct_dmg=bonus_damage?16.01f:12.51f;
                    draw_vec1=new Vector2(0.08f,0.6f);
                    draw_vec2=new Vector2(-0.0007f,0);
                    team=TeamType.PLAYER;
                break;
                
                
                case ProjectileType.MISSILE_SWARM:
                    texture_index=90;
                    texture_index2=92;
                    scale.x=0.17f;
                    scale.y=0.40f;
                    scale2.x=0.130f;
                    scale2.y=0.300f;
                    scale3.x=0.130f;
                    scale3.y=0.300f;
                    color2.a=0.8f;
                    color3=Color.Lerp(color,color2,Random.Range(0.3f,0.7f));
                    // The starting timer is random, from 20 to 20 plus a full circle, so it also
                    // works as a random phase for the sine that sets default_curve.
                    timer=Random.Range(20f,20f+RGame.DEGREES_360);
                    default_curve=(float)(Mathf.Sin(timer*4.0f))*0.03f;
                    speed=Random.Range(21f,22f)*smod;
                    rotation=rot;
                    size=9;
                    direct_dmg=20.01f;
                    explode_dmg=15.01f;
                    max_speed=speed;
                    min_speed=speed*0.75f;
                    draw_vec1=new Vector2(0.5f,0.6f);
                    // Under slow frame time, trail particles get a more negative second draw
                    // vector.
                    draw_vec2=new Vector2(game.slow_frametime?-0.0275f:-0.0225f,0);
                    homing_power=0.05f;
                    team=TeamType.PLAYER;
                break;
                
                case ProjectileType.MISSILE_PHANTOM:
                    texture_index=86;
                    texture_index2=106;
                    color2.a=0.8f;
                    color3=Color.Lerp(color,color2,Random.Range(0.3f,0.7f));
                    pass_thru=true;
                    speed=Random.Range(24f,26f)*smod;
                    rotation=rot;
                    size=11;
                    // Bit 2 gives phantom missiles a larger sprite, 35.01 instead of 25.01 for
                    // both damage values, and a longer lifetime.
                    scale.x=(upgrade_mask&2)==2?0.16f:0.15f;
                    scale.y=(upgrade_mask&2)==2?0.54f:0.45f;
                    scale2=scale;
                    scale3=scale*0.5f;
                    direct_dmg=(upgrade_mask&2)==2?35.01f:25.01f;
                    explode_dmg=(upgrade_mask&2)==2?35.01f:25.01f;
                    timer=(upgrade_mask&2)==2?Random.Range(0.45f,0.49f):Random.Range(0.27f,0.3f);
                    max_speed=speed;
                    min_speed=speed*0.8f;
                    draw_vec1=new Vector2(0.4f,0.6f+0.05f);
                    draw_vec2=new Vector2(game.slow_frametime?-0.0275f:-0.0225f,0);
                    team=TeamType.PLAYER;
                    // The heading is turned a quarter turn and scaled by 3.5, so (x, y) becomes
                    // (-3.5y, 3.5x). Example: direction (1, 0) gives (0, 3.5). Update then adds
                    // and subtracts this on alternate frames to draw two parallel trails.
                    target_dir=direction;
                    float temp=target_dir.x;
                    target_dir.x=-target_dir.y*3.5f;
                    target_dir.y=temp*3.5f;
                break;
                
                case ProjectileType.MISSILE_CREEPER:
                    texture_index=118;
                    texture_index2=68;
                    color2.a=0.8f;
                    color3=Color.Lerp(color,color2,Random.Range(0.3f,0.7f));
                    speed=Random.Range(9.50f,10.50f)*smod;
                    rotation=rot;
                    size=16;
                    scale.x=0.25f;scale.y=0.25f;
                    scale2=scale*1.6f;
                    scale3=scale*0.45f;
                    direct_dmg=40.01f;
                    explode_dmg=35.01f;
                    // Creepers can bounce three times, and each bounce halves their speed in
                    // CollideWithBordersBounce.
                    bounces=3;
                    draw_vec1=new Vector2(0.6f,0.35f);
                    draw_vec2=new Vector2(game.slow_frametime?-0.0275f:-0.0225f,0);
                    team=TeamType.PLAYER;
                    // Bit 2 makes a super creeper. It gets stronger homing here, a longer search
                    // range in Update, and a slower countdown while it has a target.
                    super_creep=(upgrade_mask&2)==2;
                    if(super_creep)
                    {
                        homing_power=0.075f;
                    }
                    else
                    {
                        homing_power=0.04f;
                    }
                    timer=Random.Range(6f,6.5f);
                break;
                
                case ProjectileType.MISSILE_CLUSTER:
                    texture_index=89;
                    texture_index2=102;
                    color2.a=1.00f;
                    color3=Color.Lerp(color,color2,Random.Range(0.3f,0.7f));
                    explode_dmg=19.01f;
                    speed=Random.Range(15f,17f)*smod;
                    rotation=rot;
                    size=11;
                    scale.x=0.3f;
                    scale.y=0.45f;
                    scale2.x=0.2f;
                    scale2.y=0.3f;
                    scale3=scale*0.5f;
                    direct_dmg=15.01f;
                    // Bit 2 raises the number of children spawned on death from 3 to 5.
                    splits=(upgrade_mask&2)==2?5:3;
                    timer=Random.Range(0.55f,0.65f);
                    draw_vec1=new Vector2(0.5f,0.6f);
                    draw_vec2=new Vector2(game.slow_frametime?-0.035f:-0.030f,0);
                    team=TeamType.PLAYER;
                break;
                
                case ProjectileType.MISSILE_CLUSTER_SPLIT:
                    texture_index=89;
                    texture_index2=102;
                    color2.a=0.8f;
                    color3=Color.Lerp(color,color2,Random.Range(0.3f,0.7f));
                    explode_dmg=19.01f;
                    speed=Random.Range(9f,10f)*smod;
                    rotation=rot;
                    size=8;
                    scale.x=0.2f;scale.y=0.25f;
                    scale2.x=0.22f;scale2.y=0.275f;
                    scale3=scale*0.65f;
                    direct_dmg=15.01f;
                    bounces=2;
                    timer=Random.Range(0.15f,0.25f);
                    draw_vec1=new Vector2(0.4f,0.5f);
                    draw_vec2=new Vector2(game.slow_frametime?-0.035f:-0.030f,0);
                    team=TeamType.PLAYER;
                break;
            }
            
            // Missile damage scales by augment level. Super non-missile shots get 1.25 times
            // damage, and crazy_mode[1] multiplies that by 1.5, 1.875 times in all. Example: a
            // 14.51 vulcan shot becomes 27.20625.
            if(missile)
            {
                direct_dmg*=missile_direct_dmg[p.ship_augments[2]];
                explode_dmg*=missile_explode_dmg[p.ship_augments[2]];
            }
            else if(super)
            {
                direct_dmg*=1.25f;
                if(game.crazy_mode[1])
                {
                    direct_dmg*=1.50f;
                }
            }
            
            // Velocity is set from the final, type-specific speed.
            movement.x=speed*direction.x;
            movement.y=speed*direction.y;
            old_rotation=rotation;
            // The shot starts 15 units ahead of pos along its heading, and this happens before it
            // is registered in a cell.
            position+=15f*direction;
            AddToCell();
            // One motion step is applied at once, so the shot has already moved on the frame it is
            // fired.
            UpdateMotionSimple();
            // Non-pass-through shots that spawn inside a border or blocker are destroyed straight
            // away.
            if(!pass_thru)
            {
                CollideWithBordersDie();
            }
        }
        /// <summary>
        /// Per-frame step for each type. The order of motion, lifetime countdown and collision
        /// checks differs between cases. The types that call Destroy in the middle of their case
        /// keep running the rest of that case on the same frame.
        /// </summary>
        public void Update()
        {
            switch(type)
            {
                case ProjectileType.PLAYER_HOMING:
                    old_rotation=rotation;
                    // min_speed rises by 4 per unit of FRAMETIME_ACTUAL up to max_speed. Shots
                    // that are not steering fly at that speed.
                    min_speed=Mathf.Min(max_speed,min_speed+RGame.FRAMETIME_ACTUAL*4);
                    if(homing_power>0)
                    {
                        // Strength is homing_power*speed. The search point is pushed ahead by
                        // 350-5*speed and the search range is 350-10*speed. Example: at speed 8
                        // these are 310 and 270, and at speed 15 they are 275 and 200.
                        SeekEnemyTargetNoShield(homing_power*speed,350f-speed*5.0f,350f-speed*10.0f);
                        UpdateMotionComplex();
                    }
                    else
                    {
                        speed=min_speed;
                        UpdateMotionSimple();
                    }
                    // The bonus trail is spawned on every other frame only, chosen by proj_num
                    // parity.
                    if(bonus_damage && game.frame_counter_2==proj_num%2 && !game.slow_frametime)
                    {
                        game.particle_manager[0].CreateParticles(position-movement,1,direction,0,2,0,rotation,0,draw_vec1,draw_vec2,color3,0.1f);
                    }
                    // The sprite is stretched to match the current speed.
                    scale.y=speed*0.03f;
                    scale2.y=speed*0.025f;
                    MaybeExplode();
                    CollideWithBordersDie();
                break;
                case ProjectileType.PLAYER_HOM_BLAST:
                    // Hom-blast shots gain 4 speed per unit of FRAMETIME_ACTUAL up to their
                    // max_speed of 24.
                    speed=Mathf.Min(max_speed,speed+RGame.FRAMETIME_ACTUAL*4);
                    UpdateMotionSimple();
                    CollideWithBordersDie();
                    MaybeExplode();
                    if(bonus_damage && !game.slow_frametime)
                    {
                        game.particle_manager[0].CreateParticles(position-movement,1,direction,0,2.5f,0,rotation,0,draw_vec1,draw_vec2,color3,0.2f);
                    }
                break;
                
                case ProjectileType.PLAYER_VORTEX:
                    UpdateMotionSimple();
                    MaybeExplode();
                    CollideWithBordersDie();
                break;
                
                case ProjectileType.PLAYER_VULCAN:
                    UpdateMotionSimple();
                    CollideWithBordersDie();
                    MaybeExplode();
                    if(bonus_damage && !game.slow_frametime)
                    {
                        game.particle_manager[0].CreateParticles(position-movement,1,direction,0,2.5f,0,rotation,0,draw_vec1,draw_vec2,color3,0.2f);
                    }
                break;
                
                case ProjectileType.PLAYER_SPREAD:
                    UpdateMotionSimple();
                    MaybeExplode();
                    CollideWithBordersDie();
                    if(bonus_damage && !game.slow_frametime)
                    {
                        game.particle_manager[0].CreateParticles(position-movement,1,direction,0,0.4f,0,rotation,0,draw_vec1,draw_vec2,color3,0.04f);
                    }
                break;
                
                case ProjectileType.PLAYER_REFLEX:
                    UpdateMotionSimple();
                    MaybeExplode();
                    // Reflex shots use the bounce check instead of dying at walls, so their bounce
                    // count and pass_thru splitting apply.
                    CollideWithBordersBounce();
                    if(bonus_damage && !game.slow_frametime)
                    {
                        game.particle_manager[0].CreateParticles(position-movement,1,direction,0,3.5f,0,rotation,0,draw_vec1,draw_vec2,color3,0.15f);
                    }
                break;
                
                case ProjectileType.MISSILE_PHANTOM:
                    UpdateMotionSimple();
                    // Phantom missiles keep speeding up, by 0.05 per frame ratio. The lower clamp
                    // at zero only matters if speed were negative.
                    speed=Mathf.Max(0,speed+RGame.FRAMETIME_RATIO*0.05f);
                    // A blocker destroys a phantom missile. The border check that follows uses the
                    // buffered version, which ignores blockers.
                    if(CollideWithBlockers(true))
                    {
                        Destroy(false,false);
                    }
                    CollideWithBordersOnlyDie();
                    MaybeExplode();
                    
                    tail_fade=Mathf.Min(1f,tail_fade+RGame.FRAMETIME_RATIO*0.2f);
                    color3=Color.Lerp(game.C_friendly1,game.C_f_alt1,Random.Range(0.2f,0.8f));
                    // The two alternate sides of target_dir, picked by frame parity, give the
                    // phantom missile its paired trail.
                    if(game.frame_counter_2==0)
                    {
                        game.particle_manager[1].CreateParticles(position+target_dir-movement,1,direction,0,3f,0,rotation,0,draw_vec1,draw_vec2,color3,0.4f);
                    }
                    else
                    {
                        game.particle_manager[1].CreateParticles(position-target_dir-movement,1,direction,0,3f,0,rotation,0,draw_vec1,draw_vec2,color3,0.4f);
                    }
                break;
                
                case ProjectileType.MISSILE_CREEPER:
                    // SeekEnemyTarget2 is the left operand, so it always runs. The search point is
                    // 50+20*speed ahead, and the range is 400 for a super creeper or 240
                    // otherwise. When a super creeper finds a target, half a frame is added back,
                    // so its lifetime drains at half rate.
                    if(SeekEnemyTarget2(homing_power,50f+speed*20.0f,(super_creep)?400.0f:240.0f) && super_creep)
                    {
                        timer+=RGame.FRAMETIME_ACTUAL*0.5f;
                    }
                    // Drag grows with speed: speed drops by 0.02+0.0125*speed per frame ratio.
                    // Example: at speed 10 that is 0.145 per unit ratio.
                    speed=Mathf.Max(0,speed-RGame.FRAMETIME_RATIO*(0.02f+speed*0.0125f));
                    UpdateMotionSimple();
                    CollideWithBordersBounce();
                    // Creepers push off each other and off players before their timer is checked.
                    CollideWithMines();
                    MaybeExplode();
                    // In the last 2 units of lifetime the glow alpha is rolled from (2-timer)*0.4
                    // to 0.8. Example: at timer 0.5 this range is 0.6 to 0.8, so the flicker
                    // narrows as the creeper nears its end.
                    if(timer<2)
                    {
                        color2.a=Random.Range(2-timer,2)*0.4f;
                    }
                    
                    tail_fade=Mathf.Min(1f,tail_fade+RGame.FRAMETIME_RATIO*0.2f);
                    color3=Color.Lerp(game.C_friendly1,game.C_f_alt1,Random.Range(0.2f,0.8f));
                    // The trail is only drawn while the creeper is still moving, and its length
                    // shrinks as it slows.
                    if(speed>0.5f)
                    {
                        draw_vec1.y=0.05f+speed*0.035f;
                        game.particle_manager[1].CreateParticles(position-movement,1,direction,0,4f,0,rotation,0,draw_vec1,draw_vec2,color3,0.5f);
                    }
                break;
                
                case ProjectileType.MISSILE_CLUSTER_SPLIT:
                    UpdateMotionSimple();
                    MaybeExplode();
                    CollideWithBordersBounce();
                    if(!game.slow_frametime)
                    {
                        game.particle_manager[1].CreateParticles(position-movement,1,direction,0,2.5f,0,rotation,0,draw_vec1,draw_vec2,color3,0.35f);
                    }
                break;
                
                case ProjectileType.MISSILE_CLUSTER:
                    UpdateMotionSimple();
                    MaybeExplode();
                    CollideWithBordersDie();
                    tail_fade=Mathf.Min(1f,tail_fade+RGame.FRAMETIME_RATIO*0.2f);
                    color3=Color.Lerp(game.C_friendly1,game.C_f_alt1,Random.Range(0.2f,0.8f));
                    game.particle_manager[1].CreateParticles(position-movement,1,direction,0,4.5f,0,rotation,0,draw_vec1,draw_vec2,color3,0.5f);
                break;
                
                case ProjectileType.MISSILE_SWARM:
                    old_rotation=rotation;
                    // Direction and velocity are rebuilt from the current rotation before
                    // steering, so each frame's steering starts from where the missile is facing.
                    direction=game.AngleToVector(rotation);
                    movement.x=speed*direction.x;
                    movement.y=speed*direction.y;
                    MaybeExplode();
                    // Strength is homing_power*max_speed and the search point is 200+10*speed
                    // ahead. SeekEnemyTarget uses a fixed search range of 800.
                    SeekEnemyTarget(homing_power*max_speed,200f+speed*10.0f);
                    UpdateMotionComplex();
                    CollideWithBordersDie();
                    tail_fade=Mathf.Min(1f,tail_fade+RGame.FRAMETIME_RATIO*0.2f);
                    color3=Color.Lerp(game.C_friendly1,game.C_f_alt1,Random.Range(0.2f,0.8f));
                    // The trail alpha ramps up with tail_fade, so it also fades in again after a
                    // reset.
                    game.particle_manager[1].CreateParticles(position-movement,1,direction,0,3.5f,0,rotation,0,draw_vec1,draw_vec2,color3,0.6f*tail_fade);
                break;

                case ProjectileType.ENEMY_PHANTOM:
                    UpdateMotionSimple();
                    MaybeExplode();
                    CollideWithBordersOnlyDie();
                break;
                
                case ProjectileType.ENEMY_NORMAL:
                    UpdateMotionSimple();
                    MaybeExplode();
                    CollideWithBordersDie();
                break;
                
                case ProjectileType.ENEMY_REFLECT:
                    UpdateMotionSimple();
                    MaybeExplode();
                    CollideWithBordersBounce();
                break;
                
                case ProjectileType.ENEMY_HOMING:
                    old_rotation=rotation;
                    // Enemy homing strength scales with max_speed and the difficulty table. The
                    // search point is placed speed*4 ahead.
                    SeekPlayerTarget(0.025f*max_speed*game.d_enemy_homing[game.difficulty],speed*4);
                    UpdateMotionComplex();
                    MaybeExplode();
                    CollideWithBordersDie();
                break;
            }
        }
        
        /// <summary>
        /// Keeps creeper missiles spread out and away from players by adding small pushes to their
        /// motion. It scans the 9 cell offsets around the current cell and checks only projectile
        /// entries there.
        /// </summary>
        public void CollideWithMines()
        {
            int l,ocell,od;
            Vector2 diff;
            for(int i=0;i<9;i++)
            {
                ocell=cell+game.cell_manager.cell_offset[i];
                //Collide with projectiles
                l=game.cell_manager.cells[ocell].num_objs;
                
                for(int j=0;j<l;j++)
                {
                    if(game.cell_manager.cells[ocell].object_types[j]==EntityType.PROJECTILE)
                    {
                        od=game.cell_manager.cells[ocell].object_nums[j];
                        // Only creepers with a higher slot index are checked, and both members of
                        // a pair are pushed, so each overlapping pair moves once per frame.
                        if(od > proj_num && game.projectile_manager.projectile[od].type == ProjectileType.MISSILE_CREEPER)
                        { // I only want one checker
                            diff = position - game.projectile_manager.projectile[od].position;
                            if(diff.SqrMagnitude() < (game.projectile_manager.projectile[od].size + size) * (game.projectile_manager.projectile[od].size + size))
                            {
                                // After normalising, diff points from the other creeper to this
                                // one, so the two opposite pushes move them apart.
                                diff.Normalize();
                                game.projectile_manager.projectile[od].AddMotion(diff*-0.06f);
                                AddMotion(diff*0.06f);
                            }
                        }
                    }
                }
            }
            
            // The clearance adds 10 to the two sizes and uses player 0's size for every player.
            float clstr=size+game.player_manager.player[0].size+10;
            for(int i=0;i<PlayerManager.MAX_PLAYERS;i++)
            {
                // Only living players whose alpha is above 0.99 repel creepers.
                if(game.player_manager.player[i].alive && game.player_manager.player[i].alpha>0.99f)
                {
                    diff=game.player_manager.player[i].position-position;
                    // The per-axis checks reject far players before the squared-distance test
                    // runs.
                    if(Mathf.Abs(diff.x)<clstr && Mathf.Abs(diff.y)<clstr && diff.SqrMagnitude()<clstr*clstr)
                    {
                        diff.Normalize();
                        // diff points from the projectile to the player, so the negative push
                        // moves the projectile away from the player.
                        AddMotion(diff*-0.04f);
                    }
                }
            }
        }
        
        /// <summary>
        /// Destroys the projectile with its full type effects whenever the enemy manager reports an
        /// enemy within range of its position.
        /// </summary>
        public void ExplodeIfEnemyNear(float range)
        {
            if(game.enemy_manager.WithinRange(position,range))
            {
                Destroy(false,false);
            }
        }
        
        /// <summary>
        /// Steers toward the player nearest to a point offset ahead of the shot. The target and the
        /// rotation are refreshed only on search frames, and the stored target_dir keeps steering
        /// on the frames in between. Returns true when steering was applied.
        /// </summary>
        public bool SeekPlayerTarget(float strength,float offset)
        {
            if(proj_num%2==game.frame_counter_2)
            {
                Vector2 search=position+direction*offset;
                target_dir=game.ClosestPlayerPosition(search)-position;
                target_dir.Normalize();
                rotation=game.VectorToAngle(movement)+RGame.DEGREES_180;
            }
            if(target_dir != Vector2.zero)
            {
                AddMotionSmooth(target_dir*strength);
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// The same half-rate search, using the enemy manager's no-shield lookup within range. A
        /// zero vector means nothing was found, and no steering or rotation change happens then.
        /// </summary>
        public bool SeekEnemyTargetNoShield(float strength,float offset,float range)
        {
            if(proj_num%2==game.frame_counter_2)
            {
                Vector2 search=position+direction*offset;
                target_dir=game.enemy_manager.FindClosestEnemyVecRangeNoShield(search,range);
            }
            if(target_dir != Vector2.zero)
            {
                AddMotionSmooth(target_dir*strength);
                rotation=game.VectorToAngle(movement)+RGame.DEGREES_180;
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Like SeekEnemyTargetNoShield, but with the normal enemy lookup and a fixed range of 800.
        /// offset only moves the search point.
        /// </summary>
        public bool SeekEnemyTarget(float strength,float offset)
        {
            if(proj_num%2==game.frame_counter_2)
            {
                Vector2 search=position+direction*offset;
                target_dir=game.enemy_manager.FindClosestEnemyVecRange(search,800);
            }
            if(target_dir != Vector2.zero)
            {
                AddMotionSmooth(target_dir*strength);
                rotation=game.VectorToAngle(movement)+RGame.DEGREES_180;
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Steering strength grows with target_dist_ratio, starting from a base of 0.2. Example:
        /// ratio 0.5 and strength 0.04 give a push of 0.7*0.04 = 0.028. Rotation is left to the
        /// caller.
        /// </summary>
        public bool SeekEnemyTarget2(float strength,float offset,float range)
        {
            if(proj_num%2==game.frame_counter_2)
            {
                Vector2 search=position+direction*offset;
                target_dir=game.enemy_manager.FindClosestEnemyVecRange2(search,range,out target_dist_ratio);
            }
            if(target_dir != Vector2.zero)
            {
                AddMotionSmooth(target_dir*((0.2f+target_dist_ratio)*strength));
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Called once per Update, so timer values count in FRAMETIME_ACTUAL units. Expiry goes
        /// through Destroy without from_dmg, so missiles still detonate.
        /// </summary>
        public void MaybeExplode()
        {
            timer-=RGame.FRAMETIME_ACTUAL;
            if(timer<=0)
            {
                Destroy(false,false);
            }
        }
        
        /// <summary>
        /// The % operator in C# keeps the sign of the left operand, so a negative sum stays
        /// negative after wrapping.
        /// </summary>
        public void AddRotation(float r)
        {
            rotation=(rotation+r)%RGame.DEGREES_360;
        }
        
        /// <summary>
        /// Checks enemy shots against players and friendlies and destroys them on contact, with hit
        /// sparks only when ApplyDamage reports damage. The player-team case does nothing.
        /// </summary>
        public void CollideWithThings()
        {
            Vector2 diff=Vector2.zero;
            switch(team)
            {
                case TeamType.ENEMY:
                    bool did_damage;
                    for(int i=0;i<game.player_manager.num_players;i++)
                    {
                        // A player's hitbox shrinks to 35% unless power_active. Example: a player
                        // of size 20 and a projectile of size 5 collide within 5+7 = 12 units.
                        float ps=game.player_manager.player[i].size*((game.player_manager.player[i].power_active)?1:0.35f);
                        if(game.player_manager.player[i].alive)
                        {
                            diff=game.player_manager.player[i].position-position;
                            if(diff.SqrMagnitude() < (size+ps)*(size+ps))
                            {
                                did_damage=game.player_manager.player[i].ApplyDamage(position,direction,true,direct_dmg);
                                Destroy(did_damage,false);
                            }
                        }
                    }
                    for(int i=0;i<FriendlyManager.MAX_FRIENDLIES;i++)
                    {
                        float ss=game.friendly_manager.friendly[i].size;
                        // Friendlies count only when both alive and active.
                        if(game.friendly_manager.friendly[i].alive && game.friendly_manager.friendly[i].active)
                        {
                            diff=game.friendly_manager.friendly[i].position-position;
                            if(diff.SqrMagnitude() < (size+ss)*(size+ss))
                            {
                                did_damage=game.friendly_manager.friendly[i].ApplyDamage(position,true);
                                Destroy(did_damage,false);
                            }
                        }
                    }
                break;
                
                case TeamType.PLAYER:
                break;
            }
        }
        
        /// <summary>
        /// Blockers are checked only when the plain border test does not hit. Either hit destroys
        /// the projectile.
        /// </summary>
        public void CollideWithBordersDie()
        {
            if(CollideWithBordersSimple())
            {
                Destroy(false,false);
            }
            else if(CollideWithBlockers(false))
            {
                Destroy(false,false);
            }
        }
        
        /// <summary>
        /// Only the buffered border test is used, with a buffer of 200, and blockers are not
        /// checked.
        /// </summary>
        public void CollideWithBordersOnlyDie()
        {
            if(CollideWithBordersBuffer(200f))
            {
                Destroy(false,false);
            }
        }
        
        /// <summary>
        /// Counts a border or blocker hit as a bounce. The projectile dies once bounces falls below
        /// zero, otherwise it reflects. A pass-through reflex shot is replaced by two special
        /// children instead.
        /// </summary>
        public void CollideWithBordersBounce()
        {
            bool bounce=false;
            if(CollideWithBordersSimple())
            {
                bounces--;
                bounce=true;
            }
            else if(CollideWithBlockers(false))
            {
                bounces--;
                bounce=true;
            }
            // The alive check skips every bounce effect for a projectile that is already dead.
            if(bounce && alive)
            {
                if(bounces<0)
                {
                    Destroy(false,false);
                }
                else
                {
                    if(type==ProjectileType.PLAYER_REFLEX)
                    {
                        if(!game.slow_frametime)
                        {
                            game.particle_manager[7].CreateSimpleExplosion(position,1,color,color2,0.05f,0.02f,0.025f,2.5f,3.5f,1.0f);
                            game.particle_manager[3].CreateSimpleExplosion(position,1,color,color,0.07f,0.01f,0.012f,2.0f,3.0f,1.0f);
                        }
                    }
                    else if(type==ProjectileType.MISSILE_CREEPER)
                    {
                        // Each creeper bounce halves its speed, and its drag in Update keeps
                        // slowing it.
                        speed*=0.5f;
                    }
                    else if(type==ProjectileType.MISSILE_CLUSTER)
                    {
                        game.particle_manager[0].CreateSimpleExplosion(position,1,color,color2,0.05f,0.02f,0.025f,2.5f,3.5f,1.2f);
                        game.particle_manager[7].CreateSimpleExplosion(position,1,color,color2,0.01f,0.02f,0.025f,2.5f,3.5f,1.0f);
                    }
                    // The reversed travel angle is mirrored about the angle of collide_normal, the
                    // normal stored on this entity. Adding twice the angle difference gives the
                    // outgoing rotation.
                    float rot=game.VectorToAngle(-direction)+RGame.DEGREES_180;
                    float nrm=game.VectorToAngle(collide_normal)+RGame.DEGREES_180;
                    float ang=game.AngleDiff(rot,nrm);
                    rotation=rot+(2f*ang);

                    if(type==ProjectileType.PLAYER_REFLEX && pass_thru)
                    {
                        // The two children are set 0.04 either side of the bounce angle. They use
                        // player 0's fire_mask and special=true, and they inherit the parent's
                        // remaining timer so all expire together. A result of -1 means no child
                        // was created.
                        int newpnum=game.projectile_manager.CreatePlayerProjectile(position,rotation-0.04f,type,game.player_manager.player[0].fire_mask,true,game.player_manager.player[0]);
                        if(newpnum>-1)
                        {
                            game.projectile_manager.projectile[newpnum].timer=timer;
                        }
                        newpnum=game.projectile_manager.CreatePlayerProjectile(position,rotation+0.04f,type,game.player_manager.player[0].fire_mask,true,game.player_manager.player[0]);
                        if(newpnum>-1)
                        {
                            game.projectile_manager.projectile[newpnum].timer=timer;
                        }
                        Destroy(false,true);
                    }
                    else
                    {
                        // The step that entered the wall is undone using the old velocity and
                        // redone along the reflected heading. UpdateCells then moves the entity
                        // into the cell for its new position.
                        old_rotation=rotation;
                        direction=game.AngleToVector(rotation);
                        tail_fade=0;
                        position.x-=movement.x*RGame.FRAMETIME_RATIO;
                        position.y-=movement.y*RGame.FRAMETIME_RATIO;
                        movement.x=speed*direction.x;
                        movement.y=speed*direction.y;
                        position.x+=movement.x*RGame.FRAMETIME_RATIO;
                        position.y+=movement.y*RGame.FRAMETIME_RATIO;
                        UpdateCells();
                    }
                }
            }
        }
        
    }
}
