/*
 * Renders one frame by filling five render layers in a fixed order: floor, base, additive, second
 * base and top. InitDrawing caches the five layer handles from game_manager.render_layer_script,
 * so it must run before the first Draw call. Draw opens and closes each layer with
 * StartDrawing/EndDrawing, and the helper methods below submit sprites, quads, rings and arcs into
 * whichever layer is open. Several helpers iterate the same entity pools in separate passes, so
 * one visual layer of every entity is submitted before the next layer of any entity. Shared colour
 * fields such as C_grid and C_level_borders are recomputed here each frame.
 */
namespace Ralvelia
{
    using System;
    using UnityEngine;

    public partial class RGame
    {
        public void InitDrawing()
        {
            // Indices 0 to 4 map to floor, base, additive, second base and top. Draw uses exactly
            // these five fields, so the script array needs at least five entries.
            url_floor = game_manager.render_layer_script[0];
            url_base = game_manager.render_layer_script[1];
            url_add = game_manager.render_layer_script[2];
            url_base2 = game_manager.render_layer_script[3];
            url_top = game_manager.render_layer_script[4];
        }

        public void Draw()
        {
            // Outside gameplay, each lower layer still gets an empty Start/End pair so that every
            // layer is opened and closed once per frame. In both branches the top layer is opened
            // last and left open for the UI and fade code below.
            if (game_state == GameState.GS_GAMEPLAY)
            {
                StartDrawing(url_floor);
                DrawGrid();
                DrawBlockers0();
                DrawBorders();
                DrawBlockers();
                DrawBorders2();
                DrawBreakableBlockers();
                EndDrawing(url_floor);
                StartDrawing(url_base);
                // The enemy back glow is submitted only when UnityManager.iglows is positive. It
                // goes in before particles and enemies so it comes earlier in the base layer's
                // submission order.
                if (UnityManager.iglows > 0) DrawEnemiesBack();
                DrawBaseParticles();
                DrawItems();
                DrawFriendlies();
                DrawEnemies();
                DrawPlayerProj();
                DrawEnemyProj();
                DrawPlayers();

                EndDrawing(url_base);
                StartDrawing(url_add);
                DrawAdditiveLayer();
                EndDrawing(url_add);
                StartDrawing(url_base2);
                DrawBlockers2();
                DrawXP();
                EndDrawing(url_base2);
                // The top layer stays open here. The UI and fade fill after the if/else go into
                // it, and it is closed at the end of the method.
                StartDrawing(url_top);
            }
            else
            {
                StartDrawing(url_floor);
                EndDrawing(url_floor);
                StartDrawing(url_base);
                EndDrawing(url_base);
                StartDrawing(url_add);
                EndDrawing(url_add);
                StartDrawing(url_base2);
                EndDrawing(url_base2);
                StartDrawing(url_top);
                // Menu background: a 600 by 600 quad at screen centre whose alpha is main_bg_fade,
                // followed by the menu grid.
                DrawQuadUI(SCREEN_CENTER, 600, 600, C_ui_bg1, main_bg_fade, 5);
                DrawUIGrid();
            }

            // hide_ui suppresses only the UI and DrawCC. The fade fill is still drawn, and it
            // comes after the UI, so a fade covers the UI as well.
            if (!hide_ui)
            {
                DrawUITop();
                DrawCC();
            }

            DrawFadeFill();

            // Closes the top layer, which was opened in whichever branch ran above.
            EndDrawing(url_top);
        }
        public void DrawReticles()
        {
            // Each stick's marker is offset from screen centre by its stick vector times a fixed
            // radius (55 for move, 60 for fire). Alpha is magnitude times a random 0.2–0.25 plus
            // 0.1, so full deflection gives about 0.3–0.35, and a zero-length stick draws nothing.
            Color C = C_friendly2;
            float mm = input.stick_move.magnitude;
            if (mm > 0)
            {
                // The smoothed and raw move vectors get separate markers with different textures,
                // so any gap between them shows on screen.
                DrawQuadUI(SCREEN_CENTER + input.stick_move * 55, 11, 11, C, mm * UnityEngine.Random.Range(0.2f, 0.25f) + 0.1f, 31);
                DrawQuadUI(SCREEN_CENTER + input.stick_move_raw * 55, 12, 12, C, mm * UnityEngine.Random.Range(0.2f, 0.25f) + 0.1f, 68);
            }
            mm = input.stick_fire.magnitude;
            if (mm > 0)
            {
                // The fire marker is placed from the raw fire vector, but its visibility and alpha
                // come from the smoothed stick_fire magnitude.
                DrawQuadUI(SCREEN_CENTER + input.stick_fire_raw * 60, TRAIL_OFFSET, TRAIL_OFFSET, C, mm * UnityEngine.Random.Range(0.2f, 0.25f) + 0.1f, 86);
            }


        }
        public void DrawCellCounts()
        {
            // Labels every non-empty cell with its object count. The text sits at the cell
            // position plus (50, 50), and cells with zero objects are skipped.
            for (int i = 0; i < cell_manager.num_cells; i++)
            {
                if (cell_manager.cells[i].num_objs > 0)
                {
                    DrawStringAlignCenter(cell_manager.cells[i].num_objs.ToString(), cell_manager.cells[i].pos + (UnityEngine.Vector2.one * 50), 8, C_enemy_cR_5);
                }
            }

        }
        public void DrawMenuSelectDebug()
        {
            // Draws a marker for each of the first sl_num selection entries, with a "direction /
            // score" label offset 20 units along Vector2.up.
            for (int i = 0; i < sl_num; i++)
            {
                DrawQuadUI(sl_pos[i], 16, 16, C_enemy_cR_4, 1, 31);
                DrawStringAlignCenter(sl_dir[i] + " / " + sl_score[i], sl_pos[i] + (UnityEngine.Vector2.up * 20), TRAIL_OFFSET, C_enemy_cR_5);
            }
        }
        public void DrawMouse()
        {
            // Only the first entry of mouse_position is drawn.
            DrawQuadUI(mouse_position[0], 16, 16, C_ui_fg2, 0.5f, 31);
        }
        public void DrawSafeFrame()
        {
            // Two 1-wide, 384-tall lines at 481 units left and right of screen centre, at quarter
            // alpha.
            DrawQuadUI(SCREEN_CENTER - (UnityEngine.Vector2.right * 481), 1, 384, C_ui_fg3, 0.25f, 16);
            DrawQuadUI(SCREEN_CENTER + (UnityEngine.Vector2.right * 481), 1, 384, C_ui_fg3, 0.25f, 16);
        }
        public void DrawAdditiveLayer()
        {
            // The player glow only looks at player slot 0. VS is (1, 0.5) and scales the sprite 69
            // glow, which also gets a random 0.9–1 size jitter each frame.
            Player P = player_manager.player[0];
            UnityEngine.Color C;
            UnityEngine.Vector2 VS = UnityEngine.Vector2.one;
            VS.y *= 0.5f;
            if (P.alive)
            {
                C = P.color1;
                // While fade_missile is active, each player layer is pulled toward a different alt
                // colour by a random fraction. This makes the ship flicker rather than fade
                // smoothly.
                if (P.fade_missile > 0) C = UnityEngine.Color.Lerp(C, C_f_alt3, P.fade_missile * UnityEngine.Random.Range(0, 0.8f));
                C.a = P.alpha * UnityEngine.Random.Range(0.6f, 0.8f);
                DrawSprite(P.position, VS * UnityEngine.Random.Range(0.9f, 1), C, 69);

                C = UnityEngine.Color.Lerp(P.color2, P.color3, 0.5f + 0.5f * pulse_out2);
                if (P.fade_missile > 0) C = UnityEngine.Color.Lerp(C, C_f_alt2, P.fade_missile * UnityEngine.Random.Range(0, 1f));
                // fade_missile also dims this layer: at fade_missile 1 the alpha is alpha times
                // 0.2, and at 0 it is the full alpha.
                C.a = P.alpha * (1 - P.fade_missile * 0.8f);
                // The texture is chosen as 125 plus the current weapon, so each weapon value
                // selects a consecutive texture id from 125 upward.
                DrawSpriteRotated(P.position, P.scale, P.rotation, C, 125 + P.weapon_current);

                C = UnityEngine.Color.Lerp(P.color1, P.color2, pulse_out2 * 0.5f);
                if (P.fade_switch > 0) C = UnityEngine.Color.Lerp(C, P.color3, P.fade_switch * 0.75f);
                if (P.fade_missile > 0) C = UnityEngine.Color.Lerp(C, C_f_alt5, P.fade_missile * UnityEngine.Random.Range(0.2f, 1));
                C.a = P.alpha;
                DrawSpriteRotated(P.position, P.scale, P.rotation, C, 131);

            }

            // Power visuals need an active power, a living player, and warp_timer at or below
            // zero. A power_current outside 0–3 matches no case and draws nothing.
            if (P.power_active && P.alive && P.warp_timer <= 0)
            {
                float f;
                switch (P.power_current)
                {
                    case 2:
                        C = UnityEngine.Color.Lerp(C_friendly0, C_friendly2, UnityEngine.Random.Range(0, 1f));
                        // The repulsor ring size comes from the repulse distance table entry for
                        // the current strength, with ±2% jitter. The inner quad uses 45–50% of
                        // that same distance.
                        f = P.repulse_proj_dist[P.repulsor_str] * UnityEngine.Random.Range(0.98f, 1.02f);
                        DrawQuadUI(P.position, f, f, C, UnityEngine.Random.Range(CH2b, 0.2f), 91);
                        C = UnityEngine.Color.Lerp(C_friendly1, C_friendly3, UnityEngine.Random.Range(0, 1f));
                        f = P.repulse_proj_dist[P.repulsor_str] * UnityEngine.Random.Range(0.45f, 0.5f);
                        DrawQuadUI(P.position, f, f, C, UnityEngine.Random.Range(0.4f, 0.5f), 68);
                        break;
                    case 1:
                        C = UnityEngine.Color.Lerp(C_friendly2, C_friendly4, UnityEngine.Random.Range(0, 1f));
                        {
                            float frand = UnityEngine.Random.Range(70f, 105f);
                            DrawQuadUI(P.position, frand, frand, C, UnityEngine.Random.Range(0.5f, 0.7f), 5);
                        }
                        break;
                    case 3:

                        C = UnityEngine.Color.Lerp(C_friendly0, C_friendly2, UnityEngine.Random.Range(0, 1f));

                        f = UnityEngine.Random.Range(43f, 45f);
                        // This power's quad spins by pulse times 2 instead of using the player's
                        // rotation.
                        DrawQuadUIRotated(P.position, f, f, pulse * 2, C, UnityEngine.Random.Range(0.6f, 0.7f), 70);
                        break;

                    case 0:
                        C = UnityEngine.Color.Lerp(C_friendly0, C_friendly1, UnityEngine.Random.Range(0, 1f));

                        f = UnityEngine.Random.Range(60f, 70f);
                        DrawQuadUI(P.position, f, f, C, UnityEngine.Random.Range(0.4f, 0.5f), 102);


                        break;

                }

            }


            //draw enemy
            for (int i = 0; i < EnemyManager.MAX_ENEMIES; i++)
            {
                // A texture_index3 of -1 or lower means the enemy has no third overlay, and that
                // enemy is skipped.
                if (enemy_manager.enemy[i].alive && enemy_manager.enemy[i].on_screen && enemy_manager.enemy[i].texture_index3 > -1)
                {
                    Enemy E = enemy_manager.enemy[i];
                    C = UnityEngine.Color.Lerp(E.color3, E.color4, UnityEngine.Random.Range(0.0f, 0.5f));
                    // Color.Lerp clamps t to 0–1, so fire_flash at or above 1 gives pure color5.
                    if (E.fire_flash > 0) C = UnityEngine.Color.Lerp(C, E.color5, E.fire_flash);
                    C.a = E.alpha;
                    DrawSpriteRotated(E.position, E.scale, E.rotation, C, E.texture_index3);
                }
            }
            //draw enemy glow
            for (int i = 0; i < EnemyManager.MAX_ENEMIES; i++)
            {
                if (enemy_manager.enemy[i].alive && enemy_manager.enemy[i].on_screen)
                {
                    Enemy E = enemy_manager.enemy[i];
                    // Shield glow applies only to non-boss shielded enemies. The SURPRESSOR type
                    // shows its glow only while flash is positive, whereas every other shielded
                    // type glows continuously.
                    if (E.shield && !E.boss)
                    {
                        if (E.type == EnemyType.SURPRESSOR)
                        {
                            if (E.flash > 0)
                            {
                                C = UnityEngine.Color.Lerp(C_enemy_cR_1, C_enemy_cG_2, UnityEngine.Random.Range(0, 1f));
                                C.a = E.flash * UnityEngine.Random.Range(0.2f, 0.3f);
                                DrawSprite(E.position, UnityEngine.Vector2.one * UnityEngine.Random.Range(0.92f, 0.94f), C, 22);

                                C = UnityEngine.Color.Lerp(C_enemy_cG_1, C_enemy_cO_3, UnityEngine.Random.Range(0, 1f));
                                C.a = E.flash * UnityEngine.Random.Range(0.3f, 0.4f);
                                DrawSprite(E.position, UnityEngine.Vector2.one * UnityEngine.Random.Range(3.5f, 3.7f), C, 5);

                            }
                        }
                        else
                        {
                            C = UnityEngine.Color.Lerp(E.color3, E.color5, UnityEngine.Random.Range(0, 1f));
                            // Alpha goes from 0.6 to 0.9 of the enemy alpha as pulse_out goes from
                            // 0 to 1.
                            C.a = E.alpha * (0.6f + (E.pulse_out * 0.3f));
                            DrawSpriteRotated(E.position, E.scale * UnityEngine.Random.Range(1.22f, 1.25f), E.rotation, C, 91);

                        }

                    }
                }

            }








            // The second passes of projectiles and lasers come after the player and enemy glows in
            // this layer, and additive particles are submitted last.
            DrawPlayerProj2();
            DrawLaserBlockers();
            DrawEnemyProj2();

            DrawAdditiveParticles();


        }

        public void DrawAdditiveParticles()
        {
            ParticleStruct P;
            // Each pool uses the texture_index of its own manager. Pools are submitted in the
            // order 4, 3, 2, 5, then 6 to 9.
            int TEX_PARTICLE_START_color2 = particle_manager[4].texture_index;
            for (int i = 0; i < particle_manager[4].MAX_PARTICLES; i++)
            {

                if (particle_manager[4].particle[i].alive == true)
                {
                    P = particle_manager[4].particle[i];
                    DrawSpriteRotated(P.position, P.scale, P.rotation, P.color, TEX_PARTICLE_START_color2);
                }
            }

            TEX_PARTICLE_START_color2 = particle_manager[3].texture_index;
            for (int i = 0; i < particle_manager[3].MAX_PARTICLES; i++)
            {

                if (particle_manager[3].particle[i].alive == true)
                {
                    P = particle_manager[3].particle[i];
                    DrawSpriteRotated(P.position, P.scale, P.rotation, P.color, TEX_PARTICLE_START_color2);
                }
            }

            TEX_PARTICLE_START_color2 = particle_manager[2].texture_index;
            for (int i = 0; i < particle_manager[2].MAX_PARTICLES; i++)
            {

                if (particle_manager[2].particle[i].alive == true)
                {
                    P = particle_manager[2].particle[i];
                    DrawSpriteRotated(P.position, P.scale, P.rotation, P.color, TEX_PARTICLE_START_color2);
                }
            }

            TEX_PARTICLE_START_color2 = particle_manager[5].texture_index;
            for (int i = 0; i < particle_manager[5].MAX_PARTICLES; i++)
            {

                if (particle_manager[5].particle[i].alive == true)
                {
                    P = particle_manager[5].particle[i];
                    // In pool 5, the parity of i plus frame_counter_2 flips every other particle
                    // by 180 degrees. The texture cycles through three consecutive ids using (i +
                    // frame_counter_3) mod 3. For example, i 4 and counter 7 give 11 mod 3 = 2,
                    // which selects texture_index plus 2.
                    DrawSpriteRotated(P.position, P.scale, P.rotation + ((i + frame_counter_2) % 2 == 1 ? 0 : DEGREES_180), P.color, TEX_PARTICLE_START_color2 + ((i + frame_counter_3) % 3));
                }
            }


            ParticleManager PM;

            PM = particle_manager[6];
            for (int i = 0; i < PM.MAX_PARTICLES; i++)
            {

                if (PM.particle[i].alive == true)
                {
                    DrawSpriteRotated(PM.particle[i].position, PM.particle[i].scale, PM.particle[i].rotation, PM.particle[i].color, PM.texture_index);
                }
            }

            PM = particle_manager[7];
            for (int i = 0; i < PM.MAX_PARTICLES; i++)
            {

                if (PM.particle[i].alive == true)
                {
                    DrawSpriteRotated(PM.particle[i].position, PM.particle[i].scale, PM.particle[i].rotation, PM.particle[i].color, PM.texture_index);
                }
            }

            PM = particle_manager[8];
            for (int i = 0; i < PM.MAX_PARTICLES; i++)
            {

                if (PM.particle[i].alive == true)
                {
                    DrawSpriteRotated(PM.particle[i].position, PM.particle[i].scale, PM.particle[i].rotation, PM.particle[i].color, PM.texture_index);
                }
            }

            PM = particle_manager[9];
            for (int i = 0; i < PM.MAX_PARTICLES; i++)
            {

                if (PM.particle[i].alive == true)
                {
                    DrawSpriteRotated(PM.particle[i].position, PM.particle[i].scale, PM.particle[i].rotation, PM.particle[i].color, PM.texture_index);
                }
            }

        }

        public void DrawBaseParticles()
        {

            ParticleStruct P;
            // The base layer gets pool 1, then pool 0, then the rings, then pool 10, in that
            // order.
            int TEX_PARTICLE_START = particle_manager[1].texture_index;
            for (int i = 0; i < particle_manager[1].MAX_PARTICLES; i++)
            {

                if (particle_manager[1].particle[i].alive == true)
                {
                    P = particle_manager[1].particle[i];
                    DrawSpriteRotated(P.position, P.scale, P.rotation, P.color, TEX_PARTICLE_START);
                }
            }

            TEX_PARTICLE_START = particle_manager[0].texture_index;
            for (int i = 0; i < particle_manager[0].MAX_PARTICLES; i++)
            {

                if (particle_manager[0].particle[i].alive == true)
                {
                    P = particle_manager[0].particle[i];
                    DrawSpriteRotated(P.position, P.scale, P.rotation, P.color, TEX_PARTICLE_START);

                }
            }

            for (int i = 0; i < pm_ring.MAX_RINGS; i++)
            {
                if (pm_ring.ring[i].alive == true)
                {
                    // Ring colour is a random mix of color1 and color2, but the alpha is reset to
                    // color1's alpha so the random mix never changes transparency.
                    Color C = UnityEngine.Color.Lerp(pm_ring.ring[i].color1, pm_ring.ring[i].color2, UnityEngine.Random.Range(0.0f, 1.0f));
                    C.a = pm_ring.ring[i].color1.a;
                    if (pm_ring.ring[i].large == true)
                    {
                        // Thickness is capped at the radius. For example, radius 10 with thickness
                        // 15 draws with thickness 10. The large flag picks DrawRingNormal over
                        // DrawRingLow.
                        DrawRingNormal(pm_ring.ring[i].position, pm_ring.ring[i].radius, UnityEngine.Mathf.Min(pm_ring.ring[i].thickness, pm_ring.ring[i].radius), C, pm_ring.ring[i].tex_index);
                    }
                    else
                    {
                        DrawRingLow(pm_ring.ring[i].position, pm_ring.ring[i].radius, UnityEngine.Mathf.Min(pm_ring.ring[i].thickness, pm_ring.ring[i].radius), C, pm_ring.ring[i].tex_index);
                    }
                }
            }

            TEX_PARTICLE_START = particle_manager[10].texture_index;
            for (int i = 0; i < particle_manager[10].MAX_PARTICLES; i++)
            {

                if (particle_manager[10].particle[i].alive == true)
                {
                    P = particle_manager[10].particle[i];
                    DrawSpriteRotated(P.position, P.scale, P.rotation, P.color, TEX_PARTICLE_START);
                }
            }

        }

        public void DrawFadeFill()
        {
            // Values at or below 0.001 skip the fade entirely.
            if (fade_fill > 0.001f)
            {
                Color C = C_ui_bg2;
                C.a = fade_fill;
                // The backdrop sprite is scaled by three times SCREEN_CENTER so it spans past the
                // screen edges, and its alpha is fade_fill.
                DrawSprite(SCREEN_CENTER, SCREEN_CENTER * 3, C, 16);

                C = C_ui_fg2;
                C.a = 0.6f * fade_fill;
                // The two centre sprites scale with fade_fill squared and cubed, so they shrink
                // faster than the backdrop fades. At fade 0.5 the sizes are 0.25 × 25 = 6.25 and
                // 0.125 × 12 = 1.5.
                Vector2 VS = Vector2.one * (fade_fill * fade_fill);
                DrawSprite(SCREEN_CENTER, VS * 25, C, 68);

                C = C_white;
                C.a = 0.6f * fade_fill;
                VS = Vector2.one * (fade_fill * fade_fill * fade_fill);
                DrawSprite(SCREEN_CENTER, VS * 12, C, 5);
            }
        }

        private void DrawPlayers()
        {
            Color C;
            Player P;
            // First pass: three body layers (textures 132, 129, 68) for every living player. The
            // second loop then adds the top layers, so those sit after all players' lower layers.
            for (int i = 0; i < player_manager.num_players; i++)
            {
                if (player_manager.player[i].alive == true)
                {
                    P = player_manager.player[i];
                    // fade_switch blends color0 toward color2 for the base hull.
                    C = UnityEngine.Color.Lerp(P.color0, P.color2, P.fade_switch);
                    if (P.fade_missile > 0) C = UnityEngine.Color.Lerp(C, C_f_alt1, P.fade_missile * UnityEngine.Random.Range(0, 0.8f));
                    C.a = player_manager.player[i].alpha;

                    DrawSpriteRotated(P.position, P.scale, P.rotation, C, 132);

                    C = UnityEngine.Color.Lerp(P.color1, P.color2, (P.pulse_out) * 0.5f);
                    if (P.fade_missile > 0) C = UnityEngine.Color.Lerp(C, C_f_alt3, P.fade_missile * UnityEngine.Random.Range(0, 0.8f));
                    C.a = player_manager.player[i].alpha;
                    DrawSpriteRotated(P.position, P.scale, P.rotation, C, 129);

                    C = UnityEngine.Color.Lerp(P.color2, P.color3, (P.pulse_out) * 0.5f);
                    if (P.fade_missile > 0) C = UnityEngine.Color.Lerp(C, C_f_alt4, P.fade_missile * UnityEngine.Random.Range(0.2f, 1));
                    C.a = player_manager.player[i].alpha;
                    DrawSprite(P.position, P.scale * 0.5f, C, 68);
                }
            }
            for (int i = 0; i < player_manager.num_players; i++)
            {
                if (player_manager.player[i].alive == true)
                {
                    P = player_manager.player[i];

                    // Multiplying the Color by 0.8 scales the alpha as well, but the alpha is
                    // overwritten from P.alpha just below.
                    C = P.color0 * 0.8f;
                    if (P.fade_missile > 0) C = UnityEngine.Color.Lerp(C, C_f_alt0, P.fade_missile * UnityEngine.Random.Range(0.2f, 1));
                    C.a = P.alpha;
                    DrawSpriteRotated(P.position, P.scale, P.rotation, C, 130);


                    // While damage_flash is set, a slightly enlarged (105–110%) overlay with
                    // random colour and alpha is added.
                    if (P.damage_flash)
                    {
                        C = UnityEngine.Color.Lerp(P.color1, C_f_alt3, UnityEngine.Random.Range(0, 1.0f));
                        C.a = UnityEngine.Random.Range(0.8f, 1.0f) * P.alpha;
                        DrawSpriteRotated(P.position, P.scale * UnityEngine.Random.Range(1.05f, 1.1f), P.rotation, C, 3);
                    }

                    // Shielded() adds a 132–136% sized shield sprite on top of the player.
                    if (player_manager.player[i].Shielded() == true)
                    {
                        C = UnityEngine.Color.Lerp(player_manager.player[i].color1, player_manager.player[i].color2, UnityEngine.Random.Range(0, 1.0f));
                        C.a = UnityEngine.Random.Range(0.8f, 1.0f) * P.alpha;
                        DrawSpriteRotated(P.position, P.scale * UnityEngine.Random.Range(1.32f, 1.36f), P.rotation, C, 7);
                    }
                }
            }
        }

        private void DrawFriendlies()
        {
            Color C;
            Friendly F;
            // Friendlies are drawn in four full passes (textures 5, 6, 133, 134). Each layer of
            // every active friendly is submitted before the next layer of any friendly. Only the
            // active flag is checked.
            for (int i = 0; i < FriendlyManager.MAX_FRIENDLIES; i++)
            {
                if (friendly_manager.friendly[i].active == true)
                {
                    F = friendly_manager.friendly[i];
                    C = UnityEngine.Color.Lerp(F.color1, F.color2, 0.5f);
                    C.a = F.alpha;
                    // The outer glow is scaled by CH0b on top of the friendly's own scale.
                    DrawSpriteRotated(F.position, F.scale * CH0b, F.rotation, C, 5);
                }

            }
            for (int i = 0; i < FriendlyManager.MAX_FRIENDLIES; i++)
            {
                if (friendly_manager.friendly[i].active == true)
                {
                    F = friendly_manager.friendly[i];
                    C = UnityEngine.Color.Lerp(F.color2, F.color3, 0.5f + F.pulse_out * 0.5f);
                    C.a = F.alpha;
                    DrawSpriteRotated(F.position, F.scale, F.rotation, C, 6);
                }

            }
            for (int i = 0; i < FriendlyManager.MAX_FRIENDLIES; i++)
            {
                if (friendly_manager.friendly[i].active == true)
                {
                    F = friendly_manager.friendly[i];
                    C = F.color1;
                    C.a = F.alpha;
                    DrawSpriteRotated(F.position, F.scale, F.rotation, C, 133);

                }

            }
            for (int i = 0; i < FriendlyManager.MAX_FRIENDLIES; i++)
            {
                if (friendly_manager.friendly[i].active == true)
                {
                    F = friendly_manager.friendly[i];
                    C = UnityEngine.Color.Lerp(F.color3, F.color4, 0.5f + F.pulse_out * 0.5f);
                    C.a = F.alpha;
                    DrawSpriteRotated(F.position, F.scale, F.rotation, C, 134);
                    // Invulnerable friendlies get a 66–68% scale overlay whose colour is
                    // re-randomised each frame.
                    if (friendly_manager.friendly[i].invulnerable == true)
                    {
                        C = UnityEngine.Color.Lerp(friendly_manager.friendly[i].color2, friendly_manager.friendly[i].color3, UnityEngine.Random.Range(0.2f, 1.0f));

                        C.a = friendly_manager.friendly[i].alpha;
                        DrawSpriteRotated(F.position, F.scale * UnityEngine.Random.Range(0.66f, 0.68f), F.rotation, C, 7);
                    }
                }

            }
        }


        private void DrawEnemiesBack()
        {

            Color C;
            Enemy E;
            for (int i = 0; i < EnemyManager.MAX_ENEMIES; i++)
            {
                // Only living enemies marked on_screen get a back glow.
                if (enemy_manager.enemy[i].alive == true && enemy_manager.enemy[i].on_screen == true)
                {
                    E = enemy_manager.enemy[i];

                    if (E.shield)
                    {
                        C = E.color3;
                        // Because Color.Lerp clamps, the flash saturates sooner for small enemies:
                        // flash 0.4 times 2.5 already gives pure color5, while a large enemy needs
                        // flash of about 0.67. Shielded enemies blend color3 toward color5, and
                        // unshielded ones blend color1 toward color3.
                        C = UnityEngine.Color.Lerp(C, E.color5, E.flash * (E.large ? 1.5f : 2.5f));
                    }
                    else
                    {
                        C = E.color1;
                        C = UnityEngine.Color.Lerp(C, E.color3, E.flash * (E.large ? 1.5f : 2.5f));
                    }

                    C.a = E.alpha;
                    // Bosses get a 1.8× glow and all other enemies 1.5×.
                    DrawSpriteRotated(E.position, E.scale * (E.boss ? 1.8f : 1.5f), E.rotation, C, 68);

                }
            }
        }
        private void DrawEnemies()
        {
            Color C;
            Enemy E;
            for (int i = 0; i < EnemyManager.MAX_ENEMIES; i++)
            {
                if (enemy_manager.enemy[i].alive == true && enemy_manager.enemy[i].on_screen == true)
                {
                    E = enemy_manager.enemy[i];
                    // The first pass draws texture_index for every visible enemy, and the second
                    // pass draws texture_index2 over them.
                    C = UnityEngine.Color.Lerp(E.color2, E.color3, 0.5f * E.pulse_out);
                    C = UnityEngine.Color.Lerp(C, E.color4, E.flash * (E.large ? 1.5f : 2));
                    C.a = E.alpha;
                    DrawSpriteRotated(E.position, E.scale, E.rotation, C, E.texture_index);

                }
            }
            for (int i = 0; i < EnemyManager.MAX_ENEMIES; i++)
            {
                if (enemy_manager.enemy[i].alive == true && enemy_manager.enemy[i].on_screen == true)
                {
                    E = enemy_manager.enemy[i];
                    C = UnityEngine.Color.Lerp(E.color1, E.color2, E.pulse_out * 0.5f);
                    // The random factor goes up to 2 for large enemies and 3 for others. Since t
                    // is clamped, a flash of 0.5 on a small enemy can already reach pure color5.
                    C = UnityEngine.Color.Lerp(C, E.color5, UnityEngine.Random.Range(0.5f, E.large ? 2 : 3) * E.flash);
                    C.a = E.alpha;
                    DrawSpriteRotated(E.position, E.scale, E.rotation, C, E.texture_index2);

                }
            }
        }
        private void DrawPlayerProj()
        {
            Projectile P;
            Color C;
            Vector2 VS = Vector2.zero;
            for (int i = 0; i < projectile_manager.num_player_projectiles; i++)
            {
                // player_sorter maps positions 0 to num_player_projectiles-1 onto slots in the
                // shared projectile array. Iterating through it draws only player projectiles, in
                // sorted order, without checking alive flags.
                P = projectile_manager.projectile[projectile_manager.player_sorter[i]];
                if (!P.missile)
                {
                    // Non-missile shots are a random 50–100% mix from C_black toward their colour
                    // each frame, and Lerp mixes alpha the same way.
                    C = UnityEngine.Color.Lerp(C_black, P.color, UnityEngine.Random.Range(0.5f, 1));
                    DrawSpriteRotated(P.position, P.scale, P.rotation, C, P.texture_index);
                }
                else
                {
                    C = UnityEngine.Color.Lerp(P.color, P.color2, UnityEngine.Random.Range(0f, 0.6f));
                    DrawSpriteRotated(P.position, P.scale, P.rotation, C, P.texture_index);
                }
            }
        }

        /// <summary>
        /// Second projectile layer, drawn in the additive pass using scale2 and texture_index2.
        /// Non-missile shots blend color2 toward C_friendly6.
        /// </summary>
        private void DrawPlayerProj2()
        {
            Projectile P;
            Color C;
            for (int i = 0; i < projectile_manager.num_player_projectiles; i++)
            {
                P = projectile_manager.projectile[projectile_manager.player_sorter[i]];
                if (!P.missile)
                {
                    C = UnityEngine.Color.Lerp(P.color2, C_friendly6, UnityEngine.Random.Range(0f, 0.6f));
                    DrawSpriteRotated(P.position, P.scale2, P.rotation, C, P.texture_index2);
                }
                else
                {
                    C = UnityEngine.Color.Lerp(P.color, P.color2, UnityEngine.Random.Range(0.4f, 1f));
                    DrawSpriteRotated(P.position, P.scale2, P.rotation, C, P.texture_index2);
                }
            }
        }

        /// <summary>
        /// Missile-only layer drawn in plain white using scale3 and texture_index3.
        /// </summary>
        private void DrawPlayerProj3()
        {
            Projectile P;
            Color C = C_white;
            for (int i = 0; i < projectile_manager.num_player_projectiles; i++)
            {
                P = projectile_manager.projectile[projectile_manager.player_sorter[i]];
                if (P.missile)
                {
                    DrawSpriteRotated(P.position, P.scale3, P.rotation, C, P.texture_index3);
                }
            }
        }

        private void DrawEnemyProj()
        {
            int inx = 0;
            Projectile P;
            Color C;
            Vector2 VS = Vector2.zero;
            for (int i = 0; i < projectile_manager.num_enemy_projectiles; i++)
            {
                // enemy_sorter plays the same indirection role for the first num_enemy_projectiles
                // enemy projectiles.
                inx = projectile_manager.enemy_sorter[i];
                P = projectile_manager.projectile[inx];
                // The body colour is a random 30–70% mix from black, and the same colour is reused
                // for the homing trail.
                C = UnityEngine.Color.Lerp(C_black, P.color, UnityEngine.Random.Range(0.3f, 0.7f));
                DrawQuadRotated(P.position, P.scale, P.rotation, C, P.texture_index);
                if (P.type == ProjectileType.ENEMY_HOMING)
                {
                    // The trail is placed TRAIL_OFFSET units behind the projectile along its
                    // direction, using the previous rotation. With direction (1, 0) it sits at
                    // position.x - TRAIL_OFFSET.
                    VS.x = P.position.x - (P.direction.x * TRAIL_OFFSET);
                    VS.y = P.position.y - (P.direction.y * TRAIL_OFFSET);
                    DrawSpriteRotatedOffset(VS, TRAIL_SCALE, P.old_rotation, C, 98);
                }
            }
            for (int i = 0; i < projectile_manager.num_enemy_projectiles; i++)
            {
                inx = projectile_manager.enemy_sorter[i];
                P = projectile_manager.projectile[inx];
                // The second loop adds a half-scale core with texture 101 to projectiles flagged
                // enemy_orange. It runs after all bodies, so the cores come later in submission
                // order.
                if (P.enemy_orange == true)
                {
                    C = UnityEngine.Color.Lerp(C_enemy_cR_2, C_enemy_cO_3, UnityEngine.Random.Range(0.2f, 0.8f));
                    DrawQuadRotated(P.position, P.scale * 0.5f, P.rotation, C, 101);
                }

            }
        }

        private void DrawEnemyProj2()
        {
            int inx = 0;
            Projectile P;
            Color C;
            for (int i = 0; i < projectile_manager.num_enemy_projectiles; i++)
            {
                inx = projectile_manager.enemy_sorter[i];
                P = projectile_manager.projectile[inx];
                // Additive layer for enemy projectiles: a full random blend of color and color2 on
                // scale2 and texture_index2.
                C = UnityEngine.Color.Lerp(P.color, P.color2, UnityEngine.Random.Range(0f, 1f));
                DrawQuadRotated(P.position, P.scale2, P.rotation, C, P.texture_index2);

            }
        }

        private void DrawUITop()
        {

            // The selection list is reset every frame before ui_manager entries 1 and 2 draw, in
            // that order.
            ResetSelectionList();
            ui_manager[1].Draw();
            ui_manager[2].Draw();

        }

        private void DrawGrid()
        {

            // C_grid and C_grid2 are shared fields rewritten here each frame. The pulse adds at
            // most 0.1 to the lerp position.
            C_grid = UnityEngine.Color.Lerp(C_ui_bg0, C_ui_bg1, 0.0f + pulse_out * 0.1f);
            C_grid2 = UnityEngine.Color.Lerp(C_ui_bg0, C_ui_bg1, 0.5f + pulse_out * 0.1f);
            Color C2 = UnityEngine.Color.Lerp(C_ui_bg1, C_ui_bg2, level_glow * 0.5f);
            Vector2 VS2 = Vector2.one * 0.775f;
            Vector2 VS3 = ARENA_CENTER;
            // Vertical lines start 100 units inside arena_left and step by 100 while strictly left
            // of arena_right. With left 0 and right 1000 this gives x = 100 to 900, nine lines.
            VS3.x = arena_left + 100;
            while (VS3.x < arena_right)
            {
                DrawQuadUI(VS3, 3, arena_height * 0.6f, C_ui_bg0, 1, 17);
                VS3.x += 100;
            }

            VS3 = ARENA_CENTER;
            // Horizontal lines work the same way from arena_top + 100 down to below arena_bottom.
            VS3.y = arena_top + 100;
            while (VS3.y < arena_bottom)
            {
                DrawQuadUI(VS3, arena_width * 0.6f, 3, C_ui_bg0, 1, 18);
                VS3.y += 100;
            }

        }

        private void DrawUIGrid()
        {
            C_grid = UnityEngine.Color.Lerp(C_ui_bg0, C_ui_bg1, 0.0f + pulse_out * 0.1f);
            C_grid2 = UnityEngine.Color.Lerp(C_ui_bg0, C_ui_bg1, 0.6f + pulse_out * 0.1f);
            Vector2 VS3 = SCREEN_CENTER;
            // The menu grid is fixed around screen centre rather than the arena. It has 13
            // vertical lines from -600 to +600 and 9 horizontal lines from -400 to +400, all faded
            // by main_bg_fade.
            VS3.x = SCREEN_CENTER.x - 600;
            for (int i = 0; i < 13; i++)
            {
                DrawQuadUI(VS3, 2.5f, arena_height * 0.6f, C_grid, main_bg_fade, 17);
                VS3.x += 100;
            }

            VS3 = SCREEN_CENTER;
            VS3.y = SCREEN_CENTER.y - 400;
            for (int i = 0; i < 9; i++)
            {
                DrawQuadUI(VS3, arena_width * 0.6f, 2.5f, C_grid, main_bg_fade, 18);
                VS3.y += 100;
            }

        }

        private void DrawBorders()
        {


            // lerp t is pulse_out × 0.5 + level_glow. Color.Lerp clamps it, so a level_glow of 1
            // already gives full C_ui_bg3.
            C_level_borders = UnityEngine.Color.Lerp(C_ui_bg2, C_ui_bg3, pulse_out * 0.5f + level_glow);


            Color C = C_level_borders;

            Vector2 VS = ARENA_CENTER;
            VS.y = arena_bottom;
            // Each straight edge is shortened by arena_corner so it ends where a corner arc
            // begins.
            DrawEdgeBottom(VS, C, arena_width * 0.5f - arena_corner, EDGE_THICK);
            VS.y = arena_top;
            DrawEdgeTop(VS, C, arena_width * 0.5f - arena_corner, EDGE_THICK);

            VS.y = ARENA_CENTER.y;
            VS.x = arena_left;
            DrawEdgeLeft(VS, C, EDGE_THICK, arena_height * 0.5f - arena_corner);
            VS.x = arena_right;
            DrawEdgeRight(VS, C, EDGE_THICK, arena_height * 0.5f - arena_corner);

            // The corner arcs are centred arena_corner in from each corner. VS is reused and only
            // one axis changes between arcs: top-left, top-right, bottom-right, bottom-left,
            // starting at 270, 0, 90 and 180 degrees. Changing this assignment order moves the
            // arcs.
            VS.x = arena_left + arena_corner;
            VS.y = arena_top + arena_corner;
            DrawArcNormal(VS, arena_corner, DEGREES_270, EDGE_THICK, C, EDGE_TEX);

            VS.x = arena_right - arena_corner;
            DrawArcNormal(VS, arena_corner, 0, EDGE_THICK, C, EDGE_TEX);

            VS.y = arena_bottom - arena_corner;
            DrawArcNormal(VS, arena_corner, DEGREES_90, EDGE_THICK, C, EDGE_TEX);


            VS.x = arena_left + arena_corner;
            DrawArcNormal(VS, arena_corner, DEGREES_180, EDGE_THICK, C, EDGE_TEX);

        }

        /// <summary>
        /// The four edge helpers differ only in rotation: 0 for bottom, 180 for top, 90 for left,
        /// 270 for right.
        /// </summary>
        public void DrawEdgeBottom(Vector2 pos, Color c, float w, float h)
        {
            DrawQuadUIRotated(pos, w, h, 0, c, 1, EDGE_TEX);
        }

        public void DrawEdgeTop(Vector2 pos, Color c, float w, float h)
        {
            DrawQuadUIRotated(pos, w, h, DEGREES_180, c, 1, EDGE_TEX);
        }

        public void DrawEdgeLeft(Vector2 pos, Color c, float w, float h)
        {
            // The side edges swap w and h before the rotated quad call. Callers pass (EDGE_THICK,
            // length) for sides, and this swap gives the quad the same length-then-thickness order
            // as the top and bottom edges.
            DrawQuadUIRotated(pos, h, w, DEGREES_90, c, 1, EDGE_TEX);
        }

        public void DrawEdgeRight(Vector2 pos, Color c, float w, float h)
        {
            DrawQuadUIRotated(pos, h, w, DEGREES_270, c, 1, EDGE_TEX);
        }
    }
}
