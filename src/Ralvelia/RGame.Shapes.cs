/*
 * Draws the arena frame, blockers, floating XP numbers and items, picking colours, sizes and
 * flicker for each, and routes ring and arc drawing to a cheaper or richer variant by quality
 * setting. DrawBorders2 writes C_level_borders2, edge_offset and edge_scale, and DrawBlockers
 * reads all three for border-coloured fills and corner sprites. The blocker and item passes walk
 * the manager arrays in several loops: an earlier loop decides visibility through OnScreenUpdate
 * or OnScreenUpdate2, and a later loop or method reads on_screen for the layer drawn on top.
 * Several passes also decay per-object flash timers while drawing, so drawing changes state.
 */
using UnityEngine;
using System;

// RGame:
// general game functions

namespace Ralvelia {
public partial class RGame {

    // render functions
    private void DrawBorders2() {

        // Blends between the two background colours by level_glow and stores the result in a
        // field. DrawBlockers reads that field as its border colour, so fills there match the
        // frame as of the latest call here.
        C_level_borders2 = Color.Lerp(C_ui_bg0, C_ui_bg1, level_glow);

        Color ui_bg1 = C_level_borders2;

        // Left bar, centred one BORDERS_THICK outside arena_left. Its height adds 4*BORDERS_THICK
        // to arena_height so that it runs past the top and bottom bars and closes the outer
        // corners.
        DrawBox(ui_bg1,
                arena_left - BORDERS_THICK, ARENA_CENTER.y,
                BORDERS_THICK * 2f + 0.5f - EDGE_2, arena_height + BORDERS_THICK * 4f);

        // Right bar, mirrored about arena_right with the same width and overhanging height as the
        // left one.
        DrawBox(ui_bg1,
                arena_right + BORDERS_THICK, ARENA_CENTER.y,
                BORDERS_THICK * 2f + 0.5f - EDGE_2, arena_height + BORDERS_THICK * 4f);

        // Top bar spans arena_width plus EDGE_2, and its thickness matches the side bars' width.
        DrawBox(ui_bg1,
                ARENA_CENTER.x, arena_top - BORDERS_THICK,
                arena_width + EDGE_2, BORDERS_THICK * 2f + 0.5f - EDGE_2);

        // Bottom bar, mirrored about arena_bottom from the top bar.
        DrawBox(ui_bg1,
                ARENA_CENTER.x, arena_bottom + BORDERS_THICK,
                arena_width + EDGE_2, BORDERS_THICK * 2f + 0.5f - EDGE_2);

        // corners
        edge_offset = arena_corner == 50f ? 0f : 0f;
        // Corner size correction by arena corner radius: 50 gives 1, 100 gives 0.58 and any other
        // value 0.64. With edge_offset at 0 here, each corner sprite is centred half a corner
        // radius in from both arena edges. For example, arena_corner 50 puts the top-left centre
        // at (arena_left+25, arena_top+25) with size 50+EDGE_2.
        edge_scale = arena_corner == 50f ? 1f :
                     arena_corner == 100f ? 0.58f : 0.64f;

        // Top-left corner, rotated by DEGREES_180. The next three calls repeat the placement with
        // signs flipped per side and rotations of DEGREES_270, 0 and DEGREES_90.
        DrawCorner(ui_bg1,
                   arena_left + arena_corner * (0.5f - EDGE * edge_offset),
                   arena_top + arena_corner * (0.5f - EDGE * edge_offset),
                   arena_corner + EDGE_2 * edge_scale, DEGREES_180);
        DrawCorner(ui_bg1,
                   arena_right - arena_corner * (0.5f - EDGE *
                           edge_offset), arena_top + arena_corner * (0.5f -
                               EDGE * edge_offset),
                   arena_corner + EDGE_2 * edge_scale, DEGREES_270);
        DrawCorner(ui_bg1,
                   arena_right - arena_corner * (0.5f - EDGE * edge_offset),
                   arena_bottom - arena_corner * (0.5f - EDGE * edge_offset),
                   arena_corner + EDGE_2 * edge_scale, 0f);
        DrawCorner(ui_bg1,
                   arena_left + arena_corner * (0.5f - EDGE * edge_offset),
                   arena_bottom - arena_corner * (0.5f - EDGE * edge_offset),
                   arena_corner + EDGE_2 * edge_scale, DEGREES_90);

        // Leaves edge_offset at 1.5 for a corner radius of 50 and at 0 otherwise once the frame
        // corners are drawn. DrawBlockers uses that value to push CORNER blocker sprites outward.
        edge_offset = arena_corner == 50f ? 1.5f : 0f;
    }

    /// <summary>
    /// Draws the base layer of BREAKABLE, CRATE_REACTOR, CRATE and CRATE_TRIGGER blockers across
    /// every slot up to MAX_BLOCKERS. It fades each one's flash while drawing, and
    /// DrawLaserBlockers adds their upper layers.
    /// </summary>
    void DrawBreakableBlockers() {
        // col and col2 are declared outside the loop, and each case sets the ones it uses before
        // drawing.
        Color col, col2;

        col2 = C_ui_bg2;
        // Resting BREAKABLE size. A flash of 1 enlarges it to 4.1.
        float size = 3.8f;

        for (int b = 0; b < BlockerManager.MAX_BLOCKERS; b++) {
            if (blocker_manager.blocker[b].alive) {
                Blocker bl = blocker_manager.blocker[b];
                switch (blocker_manager.blocker[b].type) {
                case BlockerType.BREAKABLE:

                    // A 50-unit margin keeps blockers that partly overhang the screen edge
                    // visible.
                    if (blocker_manager.blocker[b].OnScreenUpdate(50f)) {

                        if (blocker_manager.blocker[b].flash > 0f) {
                            // Flash lerps both colours toward the foreground colours, so a fresh
                            // hit (flash 1) shows fully at C_ui_fg2 and C_ui_fg3.
                            col2 = Color.Lerp(C_ui_bg0, C_ui_fg2,
                                              blocker_manager.blocker[b].flash);
                            col = Color.Lerp(  C_ui_bg2,  C_ui_fg3, blocker_manager.blocker[b].flash);

                            size  = 3.8f + blocker_manager.blocker[b].flash * 0.3f;

                            // Flash drops 5 per second, so a flash of 1 lasts about 0.2 s. It can
                            // end slightly below zero, and the > 0 test then treats it as over.
                            blocker_manager.blocker[b].flash -= FRAMETIME_ACTUAL * 5f;
                        } else {
                            col2 = C_ui_bg0;
                            col = C_ui_bg2;
                            size = 3.8f;
                        }
                        // Each kind draws a small core at a quarter of size, then a full-size
                        // outer sprite. Missile-only blockers differ only in the outer sprite's
                        // texture.
                        if (!blocker_manager.blocker[b].missile_only) {
                            DrawSprite(blocker_manager.blocker[b].position,
                                blocker_manager.blocker[b].scale * (size * 0.25f), col, 22);
                            DrawSprite(blocker_manager.blocker[b].position,
                                       blocker_manager.blocker[b].scale * size, col2, 72);
                        } else {
                            // missile-only breakable blocker
                            DrawSprite(blocker_manager.blocker[b].position,
                                       blocker_manager.blocker[b].scale * (size * 0.25f), col, 22);
                            DrawSprite(blocker_manager.blocker[b].position,
                                       blocker_manager.blocker[b].scale * size, col2, 0 + 2);
                        }
                    }
                    break;
                case BlockerType.CRATE_REACTOR:
                    if (bl.OnScreenUpdate(50f)) {
                        // pulse_out drives a shared pulse between the blocker's own c1→c2 and
                        // c2→c3 colour pairs, so every reactor on screen pulses in step.
                        col = Color.Lerp(bl.c1, bl.c2, pulse_out);
                        col2 = Color.Lerp(bl.c2, bl.c3, pulse_out);

                        if (bl.flash > 0f) {

                            col = Color.Lerp(col, bl.c3, blocker_manager.blocker[b].flash);
                            col2 = Color.Lerp(col2, bl.c5, blocker_manager.blocker[b].flash);
                            // Reactor flash decays at 5 per second, like BREAKABLE.
                            bl.flash -= FRAMETIME_ACTUAL * 5f;
                        }

                        // glows
                        if (UnityManager.iglows > 0) {
                            // Glow is drawn only when the glow setting is above zero. A fresh
                            // random scale between 1.4 and 1.6 each frame makes it shimmer.
                            DrawSprite(bl.position, bl.scale * UnityEngine.Random.Range(1.4f, 1.6f), bl.c1, 68);
                        }

                        DrawSprite(bl.position, bl.scale, col, 0 + 44);
                        DrawSprite(bl.position, bl.scale, col2, 0 + 165);
                    }

                    break;
                case BlockerType.CRATE: case BlockerType.CRATE_TRIGGER:
                    // CRATE and CRATE_TRIGGER share this path. Their resting size is 4.2, growing
                    // to 4.5 at flash 1, and only the top texture differs between the two.
                    if (blocker_manager.blocker[b].OnScreenUpdate(50f)) {
                        col = Color.Lerp (bl.c1, bl.c2, pulse_out);
                        col2 = Color.Lerp(bl.c2, bl.c3, pulse_out);

                        if (blocker_manager.blocker[b].flash > 0f) {
                            col = Color.Lerp(col, bl.c3, blocker_manager.blocker[b].flash);
                            col2 = Color.Lerp(col2, bl.c5, blocker_manager.blocker[b].flash);
                            size  = 4.2f + blocker_manager.blocker[b].flash * 0.3f;

                            // Crates fade their flash at 4 per second, a little slower than
                            // breakables, so a flash of 1 lasts about 0.25 s.
                            blocker_manager.blocker[b].flash -= FRAMETIME_ACTUAL * 4f;
                        } else {
                            size = 4.2f;
                        }

                        // glows
                        if (UnityManager.iglows > 0) {
                            DrawSprite(bl.position, bl.scale *
                                       (size * UnityEngine.Random.Range(1.2f, 1.25f)), bl.c1, 90);
                        }

                        DrawSprite(bl.position, bl.scale * size, col, 0 + 44);
                        if (bl.type == BlockerType.CRATE) {
                            DrawSprite(bl.position, bl.scale * size, col2, 0 + 72);
                        } else {
                            DrawSprite(bl.position, bl.scale * size, col2, 0 + 136);
                        }
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Draws laser circles and laser boxes, and the upper layers of breakables, reactors and
    /// crates. For the last four kinds it relies on on_screen being current rather than testing
    /// visibility itself.
    /// </summary>
    void DrawLaserBlockers() {

        Vector2 v1 = Vector2.zero;
        Vector2 v2, v3;

        Color col, col2;

        // One random highlight colour is picked per call and shared by every BREAKABLE drawn
        // below, so they flicker together.
        Color ui_hi3 = Color.Lerp(C_ui_hi1, C_ui_hi3, 
                UnityEngine.Random.Range (0f, 1f));

        for (int b = 0; b < BlockerManager.MAX_BLOCKERS; b++) {
            if (blocker_manager.blocker[b].alive) {
                Blocker bl = blocker_manager.blocker[b];
                switch (bl.type) {

                case BlockerType.LASER_CIRCLE:
                    if (OnScreen(bl.position, bl.size + 50f)) {

                        // Advances the sprite rotation by the frame time each frame, wrapped at
                        // DEGREES_360.
                        bl.sprite_rotation = (bl.sprite_rotation + FRAMETIME_ACTUAL) % DEGREES_360;

                        col  = Color.Lerp(C_ui_fg2, C_ui_hi2, UnityEngine.Random.Range (0f, 1f));
                        col2 = Color.Lerp(C_ui_fg2, C_ui_hi2, UnityEngine.Random.Range (0f, 1f));

                        if (bl.death_timer < 1f) {
                            // Whitening as the laser dies: at death_timer 0.75, fl is 2*0.75-1 =
                            // 0.5, a half blend toward white. At 0.5 or below, fl is 0 and no
                            // white is added. The alpha on the next lines also falls with
                            // death_timer.
                            float fl = Mathf.Max(0f, 2f * bl.death_timer - 1f);
                            col = Color.Lerp(col, C_white, fl);
                            col2 = Color.Lerp(col2, C_white, fl);

                        }
                        col.a = 0.8f * bl.death_timer;
                        col2.a = col.a;

                        // The inner and outer rings sit 8 units either side of the laser radius,
                        // each with a thickness that jitters between 6 and 8.
                        DrawRingHigh(bl.position, bl.size - 8f, 
                                     UnityEngine.Random.Range (6f, 8f), col, 100);
                        DrawRingHigh(bl.position, bl.size + 8f, 
                                     UnityEngine.Random.Range (6f, 8f), col2, 100);

                        // The wide middle ring sits on the laser radius itself. Its thickness
                        // jitters between 42 and 46, and its alpha is 0.7*death_timer.
                        col = Color.Lerp(C_ui_bg3, C_ui_fg2, UnityEngine.Random.Range (0f, 1f));
                        col.a = 0.7f * bl.death_timer;
                        DrawRingNormal(bl.position, bl.size, 
                                       UnityEngine.Random.Range (42f, 46f), col, 99);

                    }
                    break;
                case BlockerType.LASER_BOX:
                    // v1 and v2 widen the sprite scale mostly along the box's long axis: x for
                    // horizontal, y for vertical. v1 is used for the side glows and v2 for the
                    // central beam.
                    if (bl.horizontal) {
                        v1 = Vector2.up * 0.1f +  
                             Vector2.right * 0.8f;
                        v2 = Vector2.up * 0.5f + 
                             Vector2.right * 1f;
                    } else {
                        v1 = Vector2.up * 0.8f +  Vector2.right * 0.1f;
                        v2 = Vector2.up * 1f + Vector2.right * 0.5f;
                    }

                    // time to draw the cool laser effect!
                    v3 = UnityEngine.Random.Range(7f, 8f) * (bl.horizontal ? Vector2.up : Vector2.right);
                    col  = Color.Lerp(C_ui_fg1, C_ui_fg3, UnityEngine.Random.Range (0f, 1f));
                    col2 = Color.Lerp(C_ui_fg2, C_ui_fg3, UnityEngine.Random.Range (0f, 1f));
                    col.a = col2.a = 0.8f * bl.death_timer;
                    DrawSprite(bl.position + v3, bl.scale + v1, col2, 0 + 68);
                    DrawSprite(bl.position - v3, bl.scale + v1, col2, 0 + 68);

                    DrawSprite(bl.position, bl.scale + v2, col, 0 + 5);

                    col  = Color.Lerp(C_ui_fg2, C_ui_hi2, UnityEngine.Random.Range (0f, 1f));
                    col2 = Color.Lerp(C_ui_fg2, C_ui_hi2, UnityEngine.Random.Range (0f, 1f));

                    // Same death fade as the laser circle. It whitens as death_timer drops from 1
                    // to 0.5 and loses alpha in proportion to death_timer.
                    if (bl.death_timer < 1f) {
                        float fl = Mathf.Max(0f, 2f * bl.death_timer - 1f);
                        col = Color.Lerp(col, C_white, fl);
                        col2 = Color.Lerp(col2, C_white, fl);
                    }
                    col.a = 0.8f * bl.death_timer;
                    col2.a = col.a;

                    // The edge sprite texture depends on orientation, with one texture for
                    // horizontal beams and another for vertical ones.
                    if (bl.horizontal) {
                        DrawSprite(bl.position + v3, bl.scale, col, 0 + 18);
                        DrawSprite(bl.position - v3, bl.scale, col2, 0 + 18);
                    } else {
                        DrawSprite(bl.position + v3, bl.scale, col, 0 + 17);
                        DrawSprite(bl.position - v3, bl.scale, col2, 0 + 17);
                    }
                    break;
                case BlockerType.BREAKABLE:
                    // on_screen is read here rather than re-tested, and DrawBreakableBlockers
                    // calls OnScreenUpdate for this type.
                    if (bl.on_screen) {
                        if (bl.missile_only) {
                            Color col3 = Color.Lerp(C_ui_fg2, C_f_alt3, UnityEngine.Random.Range(0f, 0.8f));
                            DrawSpriteUI(bl.position, bl.scale.x * 4f, bl.scale.y * 4f, col3, UnityEngine.Random.Range(0.6f, 0.8f) + bl.flash * 0.4f, 102);
                            col3 = Color.Lerp(C_ui_hi2, C_f_alt5, UnityEngine.Random.Range(0f, 0.8f));
                            float size = bl.scale.x * (3f + bl.flash * 0.4f);
                            // The inner highlight grows with flash. At scale.x 1 and flash 1 it is
                            // 3.4 wide, with alpha 1.1.
                            DrawSpriteUI(bl.position, size, size, ui_hi3, 0.8f + bl.flash * 0.3f, 4);
                        } else {
                            float size = bl.scale.x * (3f + bl.flash * 0.4f);
                            DrawSpriteUI(bl.position, size, size, ui_hi3, 0.8f + bl.flash * 0.3f, 4);
                        }
                    }
                    break;
                case BlockerType.CRATE_REACTOR:
                    if (bl.on_screen) {
                        // Reactor overlay: the outer plate uses the full scale, and the core is
                        // scaled by 0.4*(hp/max_hp) so it shrinks as the reactor takes damage.
                        // When hp/max_hp evaluates to 0.5 and scale.x is 2, the core is 0.4 and
                        // the outer layer drawn after it is 0.6.
                        float size = bl.scale.x;
                        DrawSpriteUIRotated(bl.position, size, size, bl.sprite_rotation, bl.c4, 0.8f + bl.flash * 0.3f, 179);
                        size *= 0.4f * (bl.hp / bl.max_hp);
                        DrawSpriteUIRotated(bl.position, size, size, bl.sprite_rotation, bl.c4, 0.9f + bl.flash * 0.2f, 87);
                        // Adds a flat 0.2 so this layer still shows when the core scale reaches
                        // zero.
                        size += 0.2f;
                        DrawSpriteUIRotated(bl.position, size, size, bl.sprite_rotation, bl.c5, UnityEngine.Random.Range(0.6f, 0.8f) + bl.flash * 0.3f, 5);
                    }
                    break;
                case BlockerType.CRATE_TRIGGER:
                    if (bl.on_screen) {
                        // size2 is rerolled between 1.1 and 1.6 times the trigger size each frame,
                        // giving two flickering glows. The second is stretched 1.2 wide and 0.6
                        // tall.
                        float size = bl.scale.x * (4f + bl.flash * 0.2f);
                        float size2 = size * UnityEngine.Random.Range(1.1f, 1.6f);
                        DrawSpriteUI(bl.position, size2, size2, bl.c4, UnityEngine.Random.Range(0.4f, 0.7f) + bl.flash * 0.2f, 68);
                        DrawSpriteUI(bl.position, size2 * 1.2f, size2 * 0.6f, bl.c4, UnityEngine.Random.Range(0.5f, 0.7f) + bl.flash * 0.2f, 69);
                        DrawSpriteUIRotated(bl.position, size, size, bl.sprite_rotation, bl.c5, 0.9f + bl.flash * 0.1f, 173);
                    }
                    break;
                case BlockerType.CRATE:
                    if (bl.on_screen) {
                        float size = bl.scale.x * (4f + bl.flash * 0.2f);

                        DrawSpriteUI(bl.position, size * 1.45f, size * 1.45f, bl.c4, UnityEngine.Random.Range(0.7f, 0.8f) + bl.flash * 0.3f, 102);
                        DrawSpriteUIRotated(bl.position, size, size, bl.sprite_rotation, bl.c5, 0.9f + bl.flash * 0.1f, 174);
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Draws the lowest blocker layer: DECORATOR rings with special 0 and 1, and HOLE_PILL bars. It
    /// loops only up to num_blockers.
    /// </summary>
    public void DrawBlockers0() {
        Blocker bl;
        Color pip;

        // The hole fill colour is 80% of the way from black to the grid colour.
        pip = Color.Lerp(C_black, C_grid, 0.8f);

        for (int b = 0; b < blocker_manager.num_blockers; b++) {
            if (blocker_manager.blocker[b].alive) {
                bl = blocker_manager.blocker[b];
                switch (bl.type) {
                case BlockerType.DECORATOR:
                    if (bl.special == 0) {
                        if (bl.OnScreenUpdate(0f)) {
                            // For decorators, flash is passed as the ring thickness, not as a hit
                            // effect.
                            DrawRingNormal(bl.position, bl.size, bl.flash, C_grid, 17);
                        }
                    }
                    break;
                case BlockerType.HOLE_PILL:
                    if (bl.OnScreenUpdate2()) {
                        if (bl.horizontal) {
                            // First pass: the hole outline is 0.018 thicker than the fill and uses
                            // C_grid2. The second loop draws the fill over it, leaving a thin rim.
                            DrawSpriteBarHorizontal(bl.position, bl.scale.y + 0.018f, bl.scale.y + 0.018f, bl.long_draw, C_grid2, 22);
                        } else {
                            DrawSpriteBarVertical(bl.position, bl.scale.x + 0.018f, bl.scale.x + 0.018f, bl.long_draw, C_grid2, 22);
                        }
                    }
                    break;
                }
            }
        }

        // Second pass, drawn over the first: hole fills, then special-1 decorators. Special-2
        // decorators come later, in DrawBlockers2.
        for (int b = 0; b < blocker_manager.num_blockers; b++) {
            if (blocker_manager.blocker[b].alive) {
                bl = blocker_manager.blocker[b];
                switch (bl.type) {
                case BlockerType.HOLE_PILL:
                    if (bl.on_screen) {
                        if (bl.horizontal) {
                            DrawSpriteBarHorizontal(bl.position, bl.scale.y, bl.scale.y, bl.long_draw, pip, 22);
                        } else {
                            DrawSpriteBarVertical(bl.position, bl.scale.x, bl.scale.x, bl.long_draw, pip, 22);
                        }
                    }
                    break;
                case BlockerType.DECORATOR:
                    if (bl.special == 1) {
                        if (bl.OnScreenUpdate(0f)) {
                            DrawRingNormal(bl.position, bl.size, bl.flash, C_ui_bg0, 17);
                        }
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Draws the wall-type blockers in two loops. The first loop draws the outlines of circles,
    /// boxes and corners plus wind areas, and the second draws fills and pills over them. Colours
    /// are chosen once per call, so all blockers of a kind share the same flicker each frame.
    /// </summary>
    void DrawBlockers() {

        Color color_circle, color_box, color_corner, color_particle, color_bg;
        Color cgrid, color_pill, color_pill2;

        color_circle = C_level_borders; 
        color_corner = C_level_borders; 

        // cgrid is computed here but not used in this method.
        cgrid = Color.Lerp(C_grid, C_black, UnityEngine.Random.Range(0.7f, 0.9f));

        color_box = C_level_borders;

        // The pill colour and alpha are rerolled once per call, so every ENEMY_PILL drawn this
        // frame shares the same tint and alpha.
        color_pill = Color.Lerp(C_enemy_cR_2, C_enemy_cO_3, UnityEngine.Random.Range (0f, 0.7f));
        color_pill2 = Color.Lerp(C_ui_fg1, C_ui_fg3, UnityEngine.Random.Range (0f, 1f));

        color_particle = C_ui_fg1; 

        color_bg = C_ui_bg1; 

        color_pill.a = UnityEngine.Random.Range (0.8f, 1f);
        color_pill2.a = UnityEngine.Random.Range (0.8f, 1f);

        for (int b = 0; b < blocker_manager.num_blockers; b++) {
            if (blocker_manager.blocker[b].alive) {
                Blocker bl = blocker_manager.blocker[b];
                switch (bl.type) {

                case BlockerType.CIRCLE:
                    if (bl.OnScreenUpdate(0f)) {
                        // circle_mask is passed through, so the circle outline can be drawn as a
                        // partial arc chosen by the mask.
                        DrawArcMaskNormal(bl.position, bl.size, EDGE_THICK, color_circle, EDGE_TEX, bl.circle_mask);
                    }
                    break;
                case BlockerType.BOX: case BlockerType.FAKE_BOX: case BlockerType.MISSILE_BOX:
                    if (bl.OnScreenUpdate2()) {
                        // Edge_tex versions
                        if (bl.horizontal) {
                            // Horizontal boxes get edges only on the sides offset by ±box.y along
                            // y, and vertical boxes only on the sides offset by ±box.x along x. A
                            // box is therefore outlined on its two long sides.
                            DrawEdgeBottom(bl.position - Vector2.up * bl.box.y,
                                              color_box, bl.box.x, EDGE_THICK);
                            DrawEdgeTop(bl.position + Vector2.up * bl.box.y,
                                              color_box, bl.box.x, EDGE_THICK);
                        } else {
                            DrawEdgeRight(bl.position - Vector2.right * bl.box.x,
                                              color_box, EDGE_THICK, bl.box.y);
                            DrawEdgeLeft(bl.position + Vector2.right * bl.box.x,
                                              color_box, EDGE_THICK, bl.box.y);
                        }
                    }
                    break;
                case BlockerType.CORNER:
                    if (bl.OnScreenUpdate(0f)) {
                        DrawArcNormal(bl.position, bl.size, bl.edge_rotation, 
                                 EDGE_THICK, color_corner, EDGE_TEX);
                    }
                    break;
                case BlockerType.WIND_RECT:
                    if (bl.OnScreenUpdate2()) {
                        // Wind areas are padded by TRAIL_OFFSET on each axis, and their alpha is
                        // rerolled between 0.2 and 0.35 every frame.
                        DrawQuadUI(bl.position, bl.box.x + TRAIL_OFFSET, bl.box.y + TRAIL_OFFSET, 
                                   C_grid, UnityEngine.Random.Range(0.2f, 0.35f), bl.texture_index);
                    }
                    break;
                }
            }
        }

        // This value comes from DrawBorders2, which sets it, so blocker fills match the arena
        // frame colour.
        Color color_border = C_level_borders2;
        
        // grid_size1 makes the enemy pill glow 22–27% wider than the pill. grid_size2 narrows the
        // flashing pill's inner bar to 75–80%.
        float grid_size1 = UnityEngine.Random.Range (1.22f, 1.27f);
        float grid_size2 = UnityEngine.Random.Range (0.75f, 0.8f);

        for (int b = 0; b < blocker_manager.num_blockers; b++) {
            if (blocker_manager.blocker[b].alive) {
                Blocker bl = blocker_manager.blocker[b];
                switch (bl.type) {
                case BlockerType.CIRCLE:
                    if (bl.on_screen) {
                        // The fill is shrunk by EDGE so it sits inside the outline drawn in the
                        // first loop.
                        DrawSpriteMask(bl.position, bl.scale - Vector2.one * EDGE, color_border, 22, bl.circle_mask);
                    }
                    break;
                case BlockerType.BOX: case BlockerType.FAKE_BOX: case BlockerType.MISSILE_BOX:
                    if (bl.on_screen) {
                        if (bl.horizontal) {
                            // Box fills are trimmed by 4*EDGE on the short axis only, keeping the
                            // long edges drawn earlier visible.
                            DrawSprite(bl.position, bl.scale - Vector2.up * (EDGE * 4f), color_border, 16);
                            if (bl.type == BlockerType.MISSILE_BOX && bl.flash > 0f) {
                                // A missile box that has been hit shows a particle sprite scaled
                                // by cap_pos1. Its alpha is a random 0.5–1 times flash, and flash
                                // decays at 4 per second.
                                color_particle.a = UnityEngine.Random.Range (0.5f, 1f) * bl.flash;
                                DrawSprite(bl.position, bl.cap_pos1, color_particle, 17);
                                bl.flash -= FRAMETIME_ACTUAL * 4f;
                            }
                        } else {
                            DrawSprite(bl.position, bl.scale - Vector2.right * (EDGE * 4f), color_border, 16);
                            if (bl.type == BlockerType.MISSILE_BOX && bl.flash > 0f) {
                                color_particle.a = UnityEngine.Random.Range (0.5f, 1f) * bl.flash;
                                DrawSprite(bl.position, bl.cap_pos1, color_particle, 18);
                                bl.flash -= FRAMETIME_ACTUAL * 4f;
                            }
                        }
                    }
                    break;
                case BlockerType.CORNER:
                    if (bl.on_screen) {
                        // edge_offset and edge_scale were left by DrawBorders2. A 50-unit arena
                        // corner pushes the sprite out by a factor of 1+3*EDGE, and edge_scale
                        // enlarges the sprite by EDGE times that factor.
                        DrawSpriteRotated(bl.position + bl.sprite_offset * (1f + EDGE * 2f * edge_offset),
                                  bl.scale + Vector2.one * (EDGE * edge_scale), bl.sprite_rotation, color_border, 1);
                    }
                    break;
                case BlockerType.ENEMY_PILL:
                    if (bl.OnScreenUpdate2()) {
                        if (bl.horizontal) {
                            DrawSpriteBarHorizontal(bl.position, bl.scale.y * grid_size1, bl.scale.y * grid_size1, bl.long_draw, color_pill, 0 + 68);
                        } else {
                            DrawSpriteBarVertical(bl.position, bl.scale.x * grid_size1, 
                                                  bl.scale.x * grid_size1, bl.long_draw, color_pill, 0 + 68 );
                        }
                    }
                    break;
                case BlockerType.FLASHING_PILL:
                    if (bl.OnScreenUpdate2()) {
                        // resize_timer cross-fades two looks. Above 0, the bar and its inner
                        // highlight are drawn with highlight alpha scaled by resize_timer. Below
                        // 1, a background bar is drawn whose size and alpha scale with
                        // 1-resize_timer. Between 0 and 1, both appear at once.
                        if (bl.resize_timer > 0f) {
                            if (bl.horizontal) {
                                DrawSpriteBarHorizontal(bl.position, bl.scale.y * 1f, bl.scale.y * 1f, bl.long_draw, C_ui_bg2, 0 + 89);
                                color_pill2.a = UnityEngine.Random.Range (0.8f, 1f) * bl.resize_timer;
                                DrawSpriteBarHorizontal(bl.position, bl.scale.y * grid_size2, bl.scale.y * grid_size2, 
                                                        bl.long_draw * 0.5f, color_pill2, 0 + 3);
                            } else {
                                DrawSpriteBarVertical(bl.position, bl.scale.x * 1f, bl.scale.x * 1f, bl.long_draw, C_ui_bg2, 0 + 89);
                                color_pill2.a = UnityEngine.Random.Range (0.8f, 1f) * bl.resize_timer;
                                DrawSpriteBarVertical(bl.position, bl.scale.x * grid_size2, bl.scale.x * grid_size2, 
                                                      bl.long_draw * 0.5f, color_pill2, 0 + 3);
                            }
                        }
                        if (bl.resize_timer < 1f) {
                            // At resize_timer 0.25 the background bar is about 0.375–0.40 thick
                            // with alpha 0.375–0.49. This thickness does not depend on the
                            // blocker's scale.
                            float csize = UnityEngine.Random.Range (0.5f, 0.53f) *  
                                          (1f - bl.resize_timer);
                            color_bg.a = UnityEngine.Random.Range (0.5f, 0.65f) * (1f - bl.resize_timer);
                            if (bl.horizontal) {
                                DrawSpriteBarHorizontal(bl.position, csize, csize, bl.long_draw, color_bg, 0 + 5);
                            } else {
                                DrawSpriteBarVertical(bl.position, csize, csize, bl.long_draw, color_bg, 0 + 5);
                            }
                        }
                    }

                    break;
                }
            }
        }
    }

    /// <summary>
    /// Draws the top blocker layer: a narrower, semi-transparent overlay for enemy pills and the
    /// special-2 decorator rings.
    /// </summary>
    void DrawBlockers2() {
        // The overlay colour and alpha (0.45–0.6) are rerolled once per call and shared by all
        // enemy pills.
        Color color_pill = Color.Lerp(C_enemy_cR_2, C_enemy_cO_3, UnityEngine.Random.Range (0f, 1f));
        color_pill.a = UnityEngine.Random.Range (0.45f, 0.6f);
        Color color_bg = C_ui_bg1; color_bg.a = 0.6f;

        for (int b = 0; b < blocker_manager.num_blockers; b++) {
            if (blocker_manager.blocker[b].alive) {
                Blocker bl = blocker_manager.blocker[b];
                switch (bl.type) {
                case BlockerType.ENEMY_PILL:
                    if (bl.on_screen) {
                        if (bl.horizontal) {
                            // The overlay is 0.8 of the pill width, inside the wider glow that
                            // DrawBlockers draws.
                            DrawSpriteBarHorizontal(bl.position, bl.scale.y * 0.8f, bl.scale.y * 0.8f, bl.long_draw, color_pill, 0 + 121);
                        } else {
                            DrawSpriteBarVertical(bl.position, bl.scale.x * 0.8f, bl.scale.x * 0.8f, bl.long_draw, color_pill, 0 + 121);
                        }
                    }
                    break;
                case BlockerType.DECORATOR:
                    if (bl.special == 2) {
                        if (bl.OnScreenUpdate(0f)) {
                            DrawRingNormal(bl.position, bl.size, bl.flash, color_bg, 17);
                        }
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Ages, moves and draws the floating XP amounts held in the parallel arrays xp_amt, xp_tmr,
    /// xp_pos and xp_red. An amount of 0 marks a free slot.
    /// </summary>
    public void DrawXP() {
        for (int a = 0; a < MAX_XPS; a++) {
            if (xp_amt[a] != 0) {
                // Each live entry loses the frame time. Once its timer goes below zero, the amount
                // is zeroed so the slot reads as free and is skipped next frame.
                xp_tmr[a] -= FRAMETIME_ACTUAL;
                if (xp_tmr[a] < 0f) {
                    xp_amt[a] = 0;
                } else {
                    // The label moves 15 units per second toward lower y for as long as it lives.
                    xp_pos[a].y -= FRAMETIME_ACTUAL * 15f;
                    Color col, col2;

                    // xp_red switches the label from UI colours to the enemy red/orange/yellow
                    // palette.
                    if (!xp_red[a]) {
                        col = Color.Lerp(C_ui_fg2, C_ui_hi1, UnityEngine.Random.Range(0f, 1f));
                        // Alpha is min(1, timer*2), so the label stays opaque until its last half
                        // second. At a timer of 0.25 it is 0.5.
                        col.a = Mathf.Min(1f, xp_tmr[a] * 2f);
                        col2 = Color.Lerp(C_ui_bg2, C_ui_bg3, UnityEngine.Random.Range(0f, 1f));
                    } else {
                        col = Color.Lerp(C_enemy_cO_3, C_enemy_cY_4, UnityEngine.Random.Range(0f, 1f));
                        col.a = Mathf.Min(1f, xp_tmr[a] * 2f);
                        col2 = Color.Lerp(C_enemy_cR_1, C_enemy_cO_2, UnityEngine.Random.Range(0f, 1f));
                    }

                    // The backing quad is 50 by 15, with alpha a random 0.4–0.5 times the text
                    // alpha, so it fades out along with the text.
                    DrawQuadUI(xp_pos[a], 
                               50f, 15f, col2, 
                               UnityEngine.Random.Range(0.4f, 0.5f) * col.a, 68);

                    string str;

                    // add a + for positive XP values
                    if (xp_amt[a] > 0) {
                        str = ("+" + xp_amt[a].ToString());
                    } else {
                        str = xp_amt[a].ToString();
                    }

                    float off;
                    // The text is centred 11 units left of xp_pos+xp_text_offset. The returned
                    // offset is used to place the icon quad to the right of the text.
                    off = DrawStringAlignCenter(str,
                                                xp_pos[a] + xp_text_offset - Vector2.right * 11f,
                                                TRAIL_OFFSET, col);

                    DrawQuadUI(xp_pos[a] + Vector2.right * off, 12f, 12f, col, col.a, 123);
                }
            }
        }
    }

    // Draw Corner - generalised version of Draw Corners
    private void DrawCorner(Color c, float x, float y, float s, float rotation) {
        DrawSpriteRotated(x * Vector2.right + y * Vector2.up, Vector2.one * (s / 120f),
                    rotation, c, 1);
    }

    /// <summary>
    /// Draws an axis-aligned box centred at (x, y) by dividing width and height by 128 to get
    /// sprite scale. A 256-by-64 box gets scale (2, 0.5).
    /// </summary>
    private void DrawBox(Color c, float x, float y, float w, float h) {
        DrawSprite(x * Vector2.right + y * Vector2.up, 
                   (w / 128f) * Vector2.right + (h / 128f) * Vector2.up, c, 16);

    }

    /// <summary>
    /// Same conversion as DrawBox, since 0.015625 is 1/128. The colour's alpha is replaced by
    /// alpha*alpha_mod, so c's own alpha is ignored.
    /// </summary>
    public void DrawBoxSize(Color c, Vector2 v1, float sx, float sy, float alpha_mod, float alpha) {
        Vector2 v2 = sx * Vector2.right + sy * Vector2.up;
        c.a = alpha * alpha_mod;
        DrawSprite(v1, v2 * 0.015625f, c, 16);
    }

    /// <summary>
    /// Draws live, visible items in two passes. The first pass draws backing sprites and
    /// type-specific extras, and the second pass draws the main sprite over them.
    /// </summary>
    void DrawItems() {
        Color col;
        Item it;

        for (int a = 0; a < ItemManager.MAX_ITEMS; a++) {
            // The first pass tests visibility with OnScreenUpdate, and the second pass only reads
            // on_screen.
            if (item_manager.item[a].alive && item_manager.item[a].OnScreenUpdate()) {
                it = item_manager.item[a];
                col = Color.Lerp(it.color4, it.color3, UnityEngine.Random.Range(0f, 1f));
                // Hidden items are drawn at 20% of their alpha.
                col.a = it.alpha * (it.hidden ? 0.2f : 1f);
                DrawSpriteRotated(it.position, it.scale2, it.rotation, col,
                                  it.texture_index2);
                switch (it.type) {
                default:
                    break;
                case ItemType.GOLD_SMALL: case ItemType.GOLD_MED: case ItemType.GOLD_LARGE:
                    // Gold gets an extra overlay at a quarter of the item alpha, rotated by the
                    // item's timer. This alpha does not apply the hidden factor.
                    col.a = it.alpha * 0.25f;
                    DrawSpriteRotated(it.position, it.scale2, 
                                      it.timer,
                                      col, 74);
                    break;
                case ItemType.AMMO_KEY:
                    col.a = it.alpha * 0.5f;
                    // Ammo keys get a glow four times the backing scale at half alpha.
                    DrawSprite(it.position, it.scale2 * 4f, col, 69);
                    break;
                }
            }
        }
        for (int a = 0; a < ItemManager.MAX_ITEMS; a++) {
            if (item_manager.item[a].alive && item_manager.item[a].on_screen) {
                it = item_manager.item[a];
                col = Color.Lerp(it.color1, it.color2, UnityEngine.Random.Range(0f, 1f));
                // Alpha is capped at 1 here. The backing pass does not cap it.
                col.a = Mathf.Min(1f, it.alpha) * (it.hidden ? 0.2f : 1f);
                DrawSpriteRotated(it.position, it.scale, it.rotation, col,
                                  it.texture_index);
            }
        }
    }


    /// <summary>
    /// Selects the arc detail level from UnityManager.irings: 0 uses x0, 1 uses x1, and 2 uses x2.
    /// When slow_frametime is set, levels 1 and 2 each drop one step. Any other irings value draws
    /// nothing.
    /// </summary>
    public void DrawArcNormal(Vector2 position, float radius, float a1, float thickness,
                                 Color c, int tex_index) {
        switch (UnityManager.irings) {
        case 0:
            DrawArc90x0(position, radius, a1, thickness, c, tex_index);
            break;
        case 1:
            if (slow_frametime) {
                DrawArc90x0(position, radius, a1, thickness, c, tex_index);
            } else {
                DrawArc90x1(position, radius, a1, thickness, c, tex_index);
            }
            break;
        case 2:
            if (slow_frametime) {
                DrawArc90x1(position, radius, a1, thickness, c, tex_index);
            } else {
                DrawArc90x2(position, radius, a1, thickness, c, tex_index);
            }
            break;
        }
    }

    /// <summary>
    /// The low-detail ring path: irings 0 and 1 both use x0, and 2 uses x1, or x0 when frames are
    /// slow. Any other irings value draws nothing.
    /// </summary>
    public void DrawRingLow(Vector2 position, float radius, float thickness,
                                 Color c, int tex_index) {
        switch (UnityManager.irings) {
        case 0:
            DrawFullRingx0(position, radius, thickness, c, tex_index);
            break;
        case 1:
            DrawFullRingx0(position, radius, thickness, c, tex_index);
            break;
        case 2:
            if (slow_frametime) {
                DrawFullRingx0(position, radius, thickness, c, tex_index);
            } else {
                DrawFullRingx1(position, radius, thickness, c, tex_index);
            }
            break;
        }
    }

    /// <summary>
    /// The standard ring path: the x0/x1/x2 variants follow irings 0/1/2. Slow frames drop levels 1
    /// and 2 by one step, and other irings values draw nothing.
    /// </summary>
    public void DrawRingNormal(Vector2 position, float radius, float thickness,
                                 Color c, int tex_index) {
        switch (UnityManager.irings) {
        case 0:
            DrawFullRingx0(position, radius, thickness, c, tex_index);
            break;
        case 1:
            if (slow_frametime) {
                DrawFullRingx0(position, radius, thickness, c, tex_index);
            } else {
                DrawFullRingx1(position, radius, thickness, c, tex_index);
            }
            break;
        case 2:
            if (slow_frametime) {
                DrawFullRingx1(position, radius, thickness, c, tex_index);
            } else {
                DrawFullRingx2(position, radius, thickness, c, tex_index);
            }
            break;
        }
    }

    /// <summary>
    /// The high-detail ring path runs one step above normal. At irings 0 it uses x1, or x0 when
    /// slow. At 1 it uses x2, or x1 when slow. At 2 it always uses x2, even on slow frames.
    /// </summary>
    public void DrawRingHigh(Vector2 position, float radius, float thickness,
                                 Color c, int tex_index) {
        switch (UnityManager.irings) {
        case 0:
            if (slow_frametime) {
                DrawFullRingx0(position, radius, thickness, c, tex_index);
            } else {
                DrawFullRingx1(position, radius, thickness, c, tex_index);
            }
            break;
        case 1:
            if (slow_frametime) {
                DrawFullRingx1(position, radius, thickness, c, tex_index);
            } else {
                DrawFullRingx2(position, radius, thickness, c, tex_index);
            }
            break;
        case 2:
            DrawFullRingx2(position, radius, thickness, c, tex_index);
            break;
        }
    }

    /// <summary>
    /// Masked full-circle arcs follow the same level mapping as DrawArcNormal, with the mask passed
    /// through unchanged.
    /// </summary>
    public void DrawArcMaskNormal(Vector2 position, float radius, float thickness, Color c, 
                                  int tex_index, int mask) {
        switch (UnityManager.irings) {
        case 0:
            DrawArc360Maskx0(position, radius, thickness, c, tex_index, mask);
            break;
        case 1:
            if (slow_frametime) {
                DrawArc360Maskx0(position, radius, thickness, c, tex_index, mask);
            } else {
                DrawArc360Maskx1(position, radius, thickness, c, tex_index, mask);
            }
            break;
        case 2:
            if (slow_frametime) {
                DrawArc360Maskx1(position, radius, thickness, c, tex_index, mask);
            } else {
                DrawArc360Maskx2(position, radius, thickness, c, tex_index, mask);
            }
            break;
        }
    }


}

}
