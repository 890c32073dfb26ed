/*
 * Appends flat-coloured, textured quads to the shared vertex, colour and UV arrays to build frames
 * around a central rectangle and ring segments around a point. Every method writes four
 * consecutive slots per quad starting at quadIndex * 4 and advances quadIndex once per quad, so
 * shapes pile up in call order and each call continues where the previous one stopped. Each shape
 * tests the remaining room against numTotalQuads once, before writing, and draws nothing at all
 * when it does not fit. Input y is negated on output, and every corner gets the current z_offset,
 * the colour c and UVs taken from the atlas rectangle selected by tex_index in atlas_left_top and
 * atlas_right_bottom.
 */
using UnityEngine;


namespace Ralvelia
{
public partial class RGame {

    /// <summary>
    /// Builds the eight border pieces of a frame around an empty middle_w by middle_h hole centred
    /// on position: four w by h corners plus top and bottom strips as wide as the hole and left and
    /// right strips as tall as it. The atlas rectangle is split at its midpoint. Corners sample its
    /// four quadrants, while strips stretch the single midpoint column or row, so the texture
    /// corners keep their size however large the hole is. No geometry is written for the hole
    /// itself.
    /// </summary>
    public void DrawFrameCenter(Vector2 position, float w, float h, float middle_w, float middle_h, Color c, int tex_index)
    {
        // Shifting by half the hole size moves position from the frame centre to the hole's left
        // edge and upper edge; after negation, -position.y is the hole's upper boundary in vertex
        // space, and every corner below is offset from this point.
        position.x -= middle_w * 0.5f; 
        position.y -= middle_h * 0.5f; 

        // Needs room for all eight quads. With numTotalQuads = 100, quadIndex 92 passes, fills
        // quads 92 to 99 and leaves quadIndex at 100, while 93 skips the whole frame with no
        // partial output and no error.
        if (quadIndex <= numTotalQuads-8)
        {
            // Corner order used by every piece: i and i+1 share the left x, i+2 and i+3 the right
            // x, i and i+3 the lower y, and i+1 and i+2 the higher y.
            int i = quadIndex * 4;   

            vertices[i].x = position.x - w;
            vertices[i+1].x = position.x - w;
            vertices[i+2].x = position.x;
            vertices[i+3].x = position.x;

            // The top row rises from the hole's upper boundary at -position.y to -position.y + h.
            vertices[i].y = -position.y;
            vertices[i+1].y = -position.y + h;
            vertices[i+2].y = -position.y + h;
            vertices[i+3].y = -position.y;

            vertices[i].z = vertices[i+1].z = vertices[i+2].z = vertices[i+3].z = z_offset; 

            colors[i] = colors[i+1] = colors[i+2] = colors[i+3] = c;  

            // The top-left corner samples the left half in U and, in V, runs from the midpoint on
            // its lower edge to atlas_left_top.y on its upper edge. This is the quadrant next to
            // atlas_left_top.
            UVs[i].x = UVs[i+1].x = atlas_left_top[tex_index].x;
            UVs[i+3].x = UVs[i+2].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x) * 0.5f; 

            UVs[i].y = UVs[i+3].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y) * 0.5f; 
            UVs[i+1].y = UVs[i+2].y = atlas_left_top[tex_index].y;

            // Each piece advances quadIndex before the next one computes its slot, so the pieces
            // fill consecutive slots row by row (top, middle, bottom), left to right within a row.
            quadIndex++;

            i = quadIndex * 4;   

            // The top strip spans exactly the hole width, from position.x to position.x +
            // middle_w, so it meets both top corners without gap or overlap.
            vertices[i].x = position.x;
            vertices[i+1].x = position.x;
            vertices[i+2].x = position.x + middle_w;
            vertices[i+3].x = position.x + middle_w;

            vertices[i].y = -position.y;
            vertices[i+1].y = -position.y + h;
            vertices[i+2].y = -position.y + h;
            vertices[i+3].y = -position.y;        

            vertices[i].z = vertices[i+1].z = vertices[i+2].z = vertices[i+3].z = z_offset; 

            colors[i] = colors[i+1] = colors[i+2] = colors[i+3] = c;  

            // All four U values are the horizontal midpoint, so this strip stretches one texture
            // column across middle_w; only V varies, from mid to top.
            UVs[i+3].x = UVs[i+2].x = UVs[i+1].x = UVs[i].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x) * 0.5f; 

            UVs[i].y = UVs[i+3].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y) * 0.5f; 
            UVs[i+1].y = UVs[i+2].y = atlas_left_top[tex_index].y;

            
            quadIndex++;

            i = quadIndex * 4;   

            vertices[i].x = position.x + middle_w;
            vertices[i+1].x = position.x + middle_w;
            vertices[i+2].x = position.x + middle_w + w;
            vertices[i+3].x = position.x + middle_w + w;

            vertices[i].y = -position.y;
            vertices[i+1].y = -position.y + h;
            vertices[i+2].y = -position.y + h;
            vertices[i+3].y = -position.y;

            vertices[i].z = vertices[i+1].z = vertices[i+2].z = vertices[i+3].z = z_offset; 

            colors[i] = colors[i+1] = colors[i+2] = colors[i+3] = c;  

            // The top-right corner mirrors the top-left corner: U runs from the midpoint to
            // atlas_right_bottom.x.
            UVs[i+2].x = UVs[i+3].x = atlas_right_bottom[tex_index].x;
            UVs[i].x = UVs[i+1].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x) * 0.5f; 

            UVs[i].y = UVs[i+3].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y) * 0.5f; 
            UVs[i+1].y = UVs[i+2].y = atlas_left_top[tex_index].y;

            quadIndex++;

            i = quadIndex * 4;   

            vertices[i].x = position.x - w;
            vertices[i+1].x = position.x - w;
            vertices[i+2].x = position.x;
            vertices[i+3].x = position.x;

            // The middle row covers the hole's height, from -position.y - middle_h up to
            // -position.y.
            vertices[i].y = -position.y - middle_h;
            vertices[i+1].y = -position.y;
            vertices[i+2].y = -position.y;
            vertices[i+3].y = -position.y - middle_h;

            vertices[i].z = vertices[i+1].z = vertices[i+2].z = vertices[i+3].z = z_offset; 

            colors[i] = colors[i+1] = colors[i+2] = colors[i+3] = c;  

            UVs[i].x = UVs[i+1].x = atlas_left_top[tex_index].x;
            UVs[i+3].x = UVs[i+2].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x) * 0.5f; 

            // Every V is the vertical midpoint, so the left strip stretches one texture row over
            // middle_h while U keeps the left half.
            UVs[i].y = UVs[i+3].y = UVs[i+1].y = UVs[i+2].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y) * 0.5f; 

            quadIndex++;

            i = quadIndex * 4;   

            vertices[i].x = position.x + middle_w;
            vertices[i+1].x = position.x + middle_w;
            vertices[i+2].x = position.x + middle_w + w;
            vertices[i+3].x = position.x + middle_w + w;

            vertices[i].y = -position.y - middle_h;
            vertices[i+1].y = -position.y;
            vertices[i+2].y = -position.y;
            vertices[i+3].y = -position.y - middle_h;

            vertices[i].z = vertices[i+1].z = vertices[i+2].z = vertices[i+3].z = z_offset; 

            colors[i] = colors[i+1] = colors[i+2] = colors[i+3] = c;  

            UVs[i+2].x = UVs[i+3].x = atlas_right_bottom[tex_index].x;
            UVs[i].x = UVs[i+1].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x) * 0.5f; 

            // Like the left strip but in the right half of U, again pinned to the midpoint row in
            // V.
            UVs[i].y = UVs[i+3].y = UVs[i+1].y = UVs[i+2].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y) * 0.5f; 

            quadIndex++;

            i = quadIndex * 4;   

            vertices[i].x = position.x - w;
            vertices[i+1].x = position.x - w;
            vertices[i+2].x = position.x;
            vertices[i+3].x = position.x;

            // The bottom row hangs below the hole, from -position.y - middle_h - h up to
            // -position.y - middle_h.
            vertices[i].y = -position.y - middle_h - h;
            vertices[i+1].y = -position.y - middle_h;
            vertices[i+2].y = -position.y - middle_h;
            vertices[i+3].y = -position.y - middle_h - h;

            vertices[i].z = vertices[i+1].z = vertices[i+2].z = vertices[i+3].z = z_offset; 

            colors[i] = colors[i+1] = colors[i+2] = colors[i+3] = c;  

            UVs[i].x = UVs[i+1].x = atlas_left_top[tex_index].x;
            UVs[i+3].x = UVs[i+2].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x) * 0.5f; 

            // Bottom pieces reverse the top row's V pattern: the upper edge takes the midpoint and
            // the lower edge takes atlas_right_bottom.y.
            UVs[i+1].y = UVs[i+2].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y) * 0.5f;  
            UVs[i].y = UVs[i+3].y = atlas_right_bottom[tex_index].y;


            quadIndex++;

            i = quadIndex * 4;   

            vertices[i].x = position.x;
            vertices[i+1].x = position.x;
            vertices[i+2].x = position.x + middle_w;
            vertices[i+3].x = position.x + middle_w;

            vertices[i].y = -position.y - middle_h - h;
            vertices[i+1].y = -position.y - middle_h;
            vertices[i+2].y = -position.y - middle_h;
            vertices[i+3].y = -position.y - middle_h - h;

            vertices[i].z = vertices[i+1].z = vertices[i+2].z = vertices[i+3].z = z_offset; 

            colors[i] = colors[i+1] = colors[i+2] = colors[i+3] = c;  

            // The bottom strip also uses the single midpoint column in U, matching the top strip.
            UVs[i+3].x = UVs[i+2].x = UVs[i+1].x = UVs[i].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x) * 0.5f; 

            UVs[i+1].y = UVs[i+2].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y) * 0.5f;  
            UVs[i].y = UVs[i+3].y = atlas_right_bottom[tex_index].y;

            quadIndex++;

            i = quadIndex * 4;   

            vertices[i].x = position.x + middle_w;
            vertices[i+1].x = position.x + middle_w;
            vertices[i+2].x = position.x + middle_w + w;
            vertices[i+3].x = position.x + middle_w + w;

            vertices[i].y = -position.y - middle_h - h;
            vertices[i+1].y = -position.y - middle_h;
            vertices[i+2].y = -position.y - middle_h;
            vertices[i+3].y = -position.y - middle_h - h;

            vertices[i].z = vertices[i+1].z = vertices[i+2].z = vertices[i+3].z = z_offset; 

            colors[i] = colors[i+1] = colors[i+2] = colors[i+3] = c;  

            UVs[i+2].x = UVs[i+3].x = atlas_right_bottom[tex_index].x;
            UVs[i].x = UVs[i+1].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x) * 0.5f; 

            UVs[i+1].y = UVs[i+2].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y) * 0.5f; 
            UVs[i].y = UVs[i+3].y = atlas_right_bottom[tex_index].y;

            // After this final piece quadIndex has risen by exactly eight.
            quadIndex++;
        }
    }

     /// <summary>
     /// Uses the same layout, shift and texture split as DrawFrameCenter, but also fills the hole
     /// with a ninth quad. Because quads are written row by row, that centre quad is the fifth of
     /// the nine, between the left and right strips.
     /// </summary>
     public void DrawFrameFullCenter(Vector2 position, float w, float h, float middle_w, float middle_h, Color c, int tex_index)
    {
        position.x -= middle_w * 0.5f; 
        position.y -= middle_h * 0.5f; 

        // This uses a one-time capacity test like DrawFrameCenter, sized for the nine quads that
        // follow.
        if (quadIndex <= numTotalQuads-9)
        {
            int i = quadIndex * 4;   

            vertices[i].x = position.x - w;
            vertices[i+1].x = position.x - w;
            vertices[i+2].x = position.x;
            vertices[i+3].x = position.x;

            vertices[i].y = -position.y;
            vertices[i+1].y = -position.y + h;
            vertices[i+2].y = -position.y + h;
            vertices[i+3].y = -position.y;

            vertices[i].z = vertices[i+1].z = vertices[i+2].z = vertices[i+3].z = z_offset; 

            colors[i] = colors[i+1] = colors[i+2] = colors[i+3] = c;  

            UVs[i].x = UVs[i+1].x = atlas_left_top[tex_index].x;
            UVs[i+3].x = UVs[i+2].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x) * 0.5f; 

            UVs[i].y = UVs[i+3].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y) * 0.5f; 
            UVs[i+1].y = UVs[i+2].y = atlas_left_top[tex_index].y;

            quadIndex++;

            i = quadIndex * 4;   

            vertices[i].x = position.x;
            vertices[i+1].x = position.x;
            vertices[i+2].x = position.x + middle_w;
            vertices[i+3].x = position.x + middle_w;

            vertices[i].y = -position.y;
            vertices[i+1].y = -position.y + h;
            vertices[i+2].y = -position.y + h;
            vertices[i+3].y = -position.y;        

            vertices[i].z = vertices[i+1].z = vertices[i+2].z = vertices[i+3].z = z_offset; 

            colors[i] = colors[i+1] = colors[i+2] = colors[i+3] = c;  

            UVs[i+3].x = UVs[i+2].x = UVs[i+1].x = UVs[i].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x) * 0.5f; 

            UVs[i].y = UVs[i+3].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y) * 0.5f; 
            UVs[i+1].y = UVs[i+2].y = atlas_left_top[tex_index].y;

            
            quadIndex++;

            i = quadIndex * 4;   

            vertices[i].x = position.x + middle_w;
            vertices[i+1].x = position.x + middle_w;
            vertices[i+2].x = position.x + middle_w + w;
            vertices[i+3].x = position.x + middle_w + w;

            vertices[i].y = -position.y;
            vertices[i+1].y = -position.y + h;
            vertices[i+2].y = -position.y + h;
            vertices[i+3].y = -position.y;

            vertices[i].z = vertices[i+1].z = vertices[i+2].z = vertices[i+3].z = z_offset; 

            colors[i] = colors[i+1] = colors[i+2] = colors[i+3] = c;  

            UVs[i+2].x = UVs[i+3].x = atlas_right_bottom[tex_index].x;
            UVs[i].x = UVs[i+1].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x) * 0.5f; 

            UVs[i].y = UVs[i+3].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y) * 0.5f; 
            UVs[i+1].y = UVs[i+2].y = atlas_left_top[tex_index].y;

            quadIndex++;

            i = quadIndex * 4;   

            vertices[i].x = position.x - w;
            vertices[i+1].x = position.x - w;
            vertices[i+2].x = position.x;
            vertices[i+3].x = position.x;

            vertices[i].y = -position.y - middle_h;
            vertices[i+1].y = -position.y;
            vertices[i+2].y = -position.y;
            vertices[i+3].y = -position.y - middle_h;

            vertices[i].z = vertices[i+1].z = vertices[i+2].z = vertices[i+3].z = z_offset; 

            colors[i] = colors[i+1] = colors[i+2] = colors[i+3] = c;  

            UVs[i].x = UVs[i+1].x = atlas_left_top[tex_index].x;
            UVs[i+3].x = UVs[i+2].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x) * 0.5f; 

            UVs[i].y = UVs[i+3].y = UVs[i+1].y = UVs[i+2].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y) * 0.5f; 

            quadIndex++;

            i = quadIndex * 4;   

            // The centre quad spans the full middle_w by middle_h area, sharing its edges with the
            // four strips.
            vertices[i].x = position.x;
            vertices[i+1].x = position.x;
            vertices[i+2].x = position.x + middle_w;
            vertices[i+3].x = position.x + middle_w;

            vertices[i].y = -position.y - middle_h;
            vertices[i+1].y = -position.y;
            vertices[i+2].y = -position.y;
            vertices[i+3].y = -position.y - middle_h;

            vertices[i].z = vertices[i+1].z = vertices[i+2].z = vertices[i+3].z = z_offset; 

            colors[i] = colors[i+1] = colors[i+2] = colors[i+3] = c;  

            // U and V are both pinned to the atlas midpoint, so the whole centre is filled from
            // the one texture point at the middle of the rectangle.
            UVs[i+3].x = UVs[i+2].x = UVs[i+1].x = UVs[i].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x) * 0.5f; 

            UVs[i].y = UVs[i+3].y = UVs[i+1].y = UVs[i+2].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y) * 0.5f; 

            quadIndex++;

            i = quadIndex * 4;   

            vertices[i].x = position.x + middle_w;
            vertices[i+1].x = position.x + middle_w;
            vertices[i+2].x = position.x + middle_w + w;
            vertices[i+3].x = position.x + middle_w + w;

            vertices[i].y = -position.y - middle_h;
            vertices[i+1].y = -position.y;
            vertices[i+2].y = -position.y;
            vertices[i+3].y = -position.y - middle_h;

            vertices[i].z = vertices[i+1].z = vertices[i+2].z = vertices[i+3].z = z_offset; 

            colors[i] = colors[i+1] = colors[i+2] = colors[i+3] = c;  

            UVs[i+2].x = UVs[i+3].x = atlas_right_bottom[tex_index].x;
            UVs[i].x = UVs[i+1].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x) * 0.5f; 

            UVs[i].y = UVs[i+3].y = UVs[i+1].y = UVs[i+2].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y) * 0.5f; 

            quadIndex++;

            i = quadIndex * 4;   

            vertices[i].x = position.x - w;
            vertices[i+1].x = position.x - w;
            vertices[i+2].x = position.x;
            vertices[i+3].x = position.x;

            vertices[i].y = -position.y - middle_h - h;
            vertices[i+1].y = -position.y - middle_h;
            vertices[i+2].y = -position.y - middle_h;
            vertices[i+3].y = -position.y - middle_h - h;

            vertices[i].z = vertices[i+1].z = vertices[i+2].z = vertices[i+3].z = z_offset; 

            colors[i] = colors[i+1] = colors[i+2] = colors[i+3] = c;  

            UVs[i].x = UVs[i+1].x = atlas_left_top[tex_index].x;
            UVs[i+3].x = UVs[i+2].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x) * 0.5f; 

            UVs[i+1].y = UVs[i+2].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y) * 0.5f;  
            UVs[i].y = UVs[i+3].y = atlas_right_bottom[tex_index].y;


            quadIndex++;

            i = quadIndex * 4;   

            vertices[i].x = position.x;
            vertices[i+1].x = position.x;
            vertices[i+2].x = position.x + middle_w;
            vertices[i+3].x = position.x + middle_w;

            vertices[i].y = -position.y - middle_h - h;
            vertices[i+1].y = -position.y - middle_h;
            vertices[i+2].y = -position.y - middle_h;
            vertices[i+3].y = -position.y - middle_h - h;

            vertices[i].z = vertices[i+1].z = vertices[i+2].z = vertices[i+3].z = z_offset; 

            colors[i] = colors[i+1] = colors[i+2] = colors[i+3] = c;  

            UVs[i+3].x = UVs[i+2].x = UVs[i+1].x = UVs[i].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x) * 0.5f; 

            UVs[i+1].y = UVs[i+2].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y) * 0.5f;  
            UVs[i].y = UVs[i+3].y = atlas_right_bottom[tex_index].y;

            quadIndex++;

            i = quadIndex * 4;   

            vertices[i].x = position.x + middle_w;
            vertices[i+1].x = position.x + middle_w;
            vertices[i+2].x = position.x + middle_w + w;
            vertices[i+3].x = position.x + middle_w + w;

            vertices[i].y = -position.y - middle_h - h;
            vertices[i+1].y = -position.y - middle_h;
            vertices[i+2].y = -position.y - middle_h;
            vertices[i+3].y = -position.y - middle_h - h;

            vertices[i].z = vertices[i+1].z = vertices[i+2].z = vertices[i+3].z = z_offset; 

            colors[i] = colors[i+1] = colors[i+2] = colors[i+3] = c;  

            UVs[i+2].x = UVs[i+3].x = atlas_right_bottom[tex_index].x;
            UVs[i].x = UVs[i+1].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x) * 0.5f; 

            UVs[i+1].y = UVs[i+2].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y) * 0.5f; 
            UVs[i].y = UVs[i+3].y = atlas_right_bottom[tex_index].y;

            // quadIndex ends nine past its starting value.
            quadIndex++;
        }
    }

    /// <summary>
    /// Draws a band centred on radius, sweeping from a1 to a2 in radians, with one quad per
    /// ARC_SEGMENT step and a shorter last step that ends exactly on a2. Points are placed with x =
    /// sin and y = cos, so angle 0 lies along +y in vertex space and growing angles turn toward +x.
    /// Each quad maps the whole texture rectangle, so the texture repeats once per segment.
    /// </summary>
    public void DrawArc(Vector2 position, float radius, float a1, float a2, float thickness, Color c, int tex_index)
    {
        float a, b, sin_a, sin_b, cos_a, cos_b;  
        bool done = false;

        int i = 0;

        // thickness is a half-width. With radius 10 and thickness 2, the inner edge is at 8 and
        // the outer edge at 12.
        float r1 = radius - thickness;
        float r2 = radius + thickness;

        // intervals loop
        b = a1;
        // Sine and cosine of the start angle are computed once here. Each iteration then reuses
        // the previous end as its start, so neighbouring quads share identical edge points and
        // each step costs only one Sin and one Cos.
        sin_b = Mathf.Sin(b);
        cos_b = Mathf.Cos(b);

        // Capacity is checked once, before any quad is written, against a headroom of 20
        // quads. The loop itself writes without further checks, so the arc length divided by
        // ARC_SEGMENT has to stay within that headroom.
        if (quadIndex >= numTotalQuads - 20)
        {
            return;
        }  

        // A do-while always writes at least one quad. If a2 is at or below a1 + ARC_SEGMENT, the
        // first step is clamped to a2 and ends the loop, including when a2 < a1.
        do
        {
            a = b;
            // Example: with a1 = 0, a2 = 0.6 and ARC_SEGMENT = 0.25, the steps are 0 to 0.25, 0.25
            // to 0.5, then 0.5 to 0.6 after clamping.
            b = a + ARC_SEGMENT;

            // The >= also catches a step that lands exactly on a2, so no zero-length quad follows
            // it. With a2 = 0.5 in the example above, only two quads are written.
            if (b >= a2)
            {
                b = a2;
                done = true;
            }

            sin_a = sin_b;   

            cos_a = cos_b;

            sin_b = Mathf.Sin(b);
            cos_b = Mathf.Cos(b);

            i = quadIndex * 4;

            // i+3 and i+2 are the outer and inner points at the start angle a, and i+1 and i are
            // the inner and outer points at the end angle b.
            vertices[i+3].x = position.x + sin_a * r2; 
            vertices[i+3].y = -position.y + cos_a * r2; 

            vertices[i+2].x = position.x + sin_a * r1;  
            vertices[i+2].y = -position.y + cos_a * r1; 

            vertices[i+1].x = position.x + sin_b * r1; 
            vertices[i+1].y = -position.y + cos_b * r1; 

            vertices[i].x = position.x + sin_b * r2; 
            vertices[i].y = -position.y + cos_b * r2; 


            vertices[i].z = vertices[i+1].z = vertices[i+2].z = vertices[i+3].z = z_offset;  

            colors[i] = colors[i+1] = colors[i+2] = colors[i+3] = c;

            // U runs from atlas_left_top.x on the b side to atlas_right_bottom.x on the a side. V
            // runs from atlas_left_top.y on the inner edge to atlas_right_bottom.y on the outer
            // edge.
            UVs[i].x = atlas_left_top[tex_index].x;
            UVs[i+1].x = atlas_left_top[tex_index].x;
            UVs[i+2].x = atlas_right_bottom[tex_index].x;
            UVs[i+3].x = atlas_right_bottom[tex_index].x;

            UVs[i+2].y = atlas_left_top[tex_index].y;
            UVs[i+3].y = atlas_right_bottom[tex_index].y;
            UVs[i].y = atlas_right_bottom[tex_index].y;
            UVs[i+1].y = atlas_left_top[tex_index].y;

            // One quad per step: the count is (a2 - a1) / ARC_SEGMENT rounded up, with a minimum
            // of one.
            quadIndex++;            
        }while(!done);  // end intervals loop
    }
    
    /// <summary>
    /// Draws a full ring or part of one on a fixed grid of 32 equal steps. mask 0 gives the whole
    /// circle, 3, 6, 9 and 12 give halves, and 14, 13, 11 and 7 give quarters; 15 and any unlisted
    /// value return before anything is written. The band geometry and angle convention match
    /// DrawArc, but every angle comes from an integer step index, so segment edges fall on the same
    /// grid positions whichever mask is used.
    /// </summary>
    public void DrawArc360Maskx0(Vector2 position, float radius, float thickness, Color c, int tex_index, int mask)
    {
        float a, b, sin_a, sin_b, cos_a, cos_b;  
        
        int i = 0;
        int segments = 0;
        int segment_offset = 0;
        
        // segment_offset is the first step and segments the count. With x = sin and y = cos, step
        // 0 lies on +y, 8 on +x, 16 on -y and 24 on -x. So mask 12 keeps the +x half, 3 the -x
        // half, 6 the +y half, and 9 the -y half. The quarters run +y to +x for 14, +x to -y for
        // 13, -y to -x for 11, and -x to +y for 7.
        switch (mask)
        {
            case 0:
                segments = 32;
            break;  
            
            case 3:
                segment_offset = 16;
                segments = 16;
            break;  
            
            case 6:
                segment_offset = 24;
                segments = 16;
            break;  
            
            case 9:
                segment_offset = 8;
                segments = 16;
            break;  
            
            case 12:
                segment_offset = 0;
                segments = 16;
            break;  
            
            case 14:
                segment_offset = 0;
                segments = 8;
            break;  
            
            case 13:
                segment_offset = 8;
                segments = 8;
            break;  
            
            case 11:
                segment_offset = 16;
                segments = 8;
            break;  
            
            case 7:
                segment_offset = 24;
                segments = 8;
            break;  
            
            case 15:
                return;  
            
            default:
                return;
        }

        float r1 = radius - thickness;
        float r2 = radius + thickness;

        // intervals loop
        b = segment_offset * 0.19634955f;
        // 32 steps of 0.19634955 add up to about 6.2832 rad, one full turn. Mask 6 runs from step
        // 24 to step 40, past a full turn, which Sin and Cos absorb through periodicity.
        sin_b = Mathf.Sin(b);
        cos_b = Mathf.Cos(b);

        // The ring is drawn only while more than segments quads are free. With numTotalQuads =
        // 1000 and 32 segments, quadIndex 967 draws quads 967 to 998, but 968 returns even though
        // 32 slots remain.
        if (quadIndex >= numTotalQuads - segments)
        {
            return;
        }  
        
        for (int j = 0; j < segments; j++)
        {
            a = b;

            sin_a = sin_b;   
            cos_a = cos_b;

            // Each end angle is recomputed from its integer step rather than added to the previous
            // angle, so a quarter's last edge sits exactly where the neighbouring quarter's first
            // edge starts.
            b = (segment_offset + j + 1) * 0.19634955f;

            sin_b = Mathf.Sin(b);
            cos_b = Mathf.Cos(b);

            i = quadIndex * 4;

            vertices[i+3].x = position.x + sin_a * r2; 
            vertices[i+3].y = -position.y + cos_a * r2; 

            vertices[i+2].x = position.x + sin_a * r1;  
            vertices[i+2].y = -position.y + cos_a * r1; 

            vertices[i+1].x = position.x + sin_b * r1; 
            vertices[i+1].y = -position.y + cos_b * r1; 

            vertices[i].x = position.x + sin_b * r2; 
            vertices[i].y = -position.y + cos_b * r2; 


            vertices[i].z = vertices[i+1].z = vertices[i+2].z = vertices[i+3].z = z_offset;  

            colors[i] = colors[i+1] = colors[i+2] = colors[i+3] = c;

            UVs[i].x = atlas_left_top[tex_index].x;
            UVs[i+1].x = atlas_left_top[tex_index].x;
            UVs[i+2].x = atlas_right_bottom[tex_index].x;
            UVs[i+3].x = atlas_right_bottom[tex_index].x;

            // V is the reverse of DrawArc here: the outer corners i and i+3 take atlas_left_top.y
            // and the inner corners take atlas_right_bottom.y, while U matches DrawArc.
            UVs[i].y = atlas_left_top[tex_index].y;
            UVs[i+1].y = atlas_right_bottom[tex_index].y;
            UVs[i+2].y = atlas_right_bottom[tex_index].y;
            UVs[i+3].y = atlas_left_top[tex_index].y;

            quadIndex++;            
        }  // end
    } 
    
    /// <summary>
    /// Uses the same mask scheme, geometry and texture mapping as DrawArc360Maskx0, on a finer grid
    /// of 48 steps of 0.1308997 rad (about 6.2832 rad in total). Quarter starts therefore sit at
    /// steps 0, 12, 24 and 36, and a half ring spans 24 steps.
    /// </summary>
    public void DrawArc360Maskx1(Vector2 position, float radius, float thickness, Color c, int tex_index, int mask)
    {
        float a, b, sin_a, sin_b, cos_a, cos_b;  
        
        int i = 0;
        int segments = 0;
        int segment_offset = 0;
        
        switch (mask)
        {
            case 0:
                segments = 48;
            break;  
            
            case 3:
                segment_offset = 24;
                segments = 24;
            break;  
            
            case 6:
                segment_offset = 36;
                segments = 24;
            break;  
            
            case 9:
                segment_offset = 12;
                segments = 24;
            break;  
            
            case 12:
                segment_offset = 0;
                segments = 24;
            break;  
            
            // Quarter masks take their length from ARC90x1_SEGMENTS rather than a literal; their
            // start steps are 12 apart.
            case 14:
                segment_offset = 0;
                segments = ARC90x1_SEGMENTS;
            break;  
            
            case 13:
                segment_offset = 12;
                segments = ARC90x1_SEGMENTS;
            break;  
            
            case 11:
                segment_offset = 24;
                segments = ARC90x1_SEGMENTS;
            break;  
            
            case 7:
                segment_offset = 36;
                segments = ARC90x1_SEGMENTS;
            break;  
            
            case 15:
                return;  
            
            default:
                return;
        }

        float r1 = radius - thickness;
        float r2 = radius + thickness;

        // intervals loop
        b = segment_offset * 0.1308997f;
        // The start angle is the first step's position on the 48-step grid, e.g. step 36 gives
        // about 4.7124 rad, which lies on -x.
        sin_b = Mathf.Sin(b);
        cos_b = Mathf.Cos(b);

        // The test uses whichever count was selected, including ARC90x1_SEGMENTS for quarters, and
        // needs one quad more than that count to be free.
        if (quadIndex >= numTotalQuads - segments)
        {
            return;
        }  
        
       
        for (int j = 0; j < segments; j++)
        {
            a = b;

            sin_a = sin_b;   
            cos_a = cos_b;

            // As in DrawArc360Maskx0, each edge angle is derived from its step index, so no
            // rounding builds up along the ring.
            b = (segment_offset + j + 1) * 0.1308997f;

            sin_b = Mathf.Sin(b);
            cos_b = Mathf.Cos(b);

            i = quadIndex * 4;

            vertices[i+3].x = position.x + sin_a * r2; 
            vertices[i+3].y = -position.y + cos_a * r2; 

            vertices[i+2].x = position.x + sin_a * r1;  
            vertices[i+2].y = -position.y + cos_a * r1; 

            vertices[i+1].x = position.x + sin_b * r1; 
            vertices[i+1].y = -position.y + cos_b * r1; 

            vertices[i].x = position.x + sin_b * r2; 
            vertices[i].y = -position.y + cos_b * r2; 


            vertices[i].z = vertices[i+1].z = vertices[i+2].z = vertices[i+3].z = z_offset;  

            colors[i] = colors[i+1] = colors[i+2] = colors[i+3] = c;

            UVs[i].x = atlas_left_top[tex_index].x;
            UVs[i+1].x = atlas_left_top[tex_index].x;
            UVs[i+2].x = atlas_right_bottom[tex_index].x;
            UVs[i+3].x = atlas_right_bottom[tex_index].x;

            // Outer corners take atlas_left_top.y and inner corners atlas_right_bottom.y, the same
            // as DrawArc360Maskx0.
            UVs[i].y = atlas_left_top[tex_index].y;
            UVs[i+1].y = atlas_right_bottom[tex_index].y;
            UVs[i+2].y = atlas_right_bottom[tex_index].y;
            UVs[i+3].y = atlas_left_top[tex_index].y;

            quadIndex++;            
        }  // end
    }
    
    /// <summary>
    /// Uses the same mask scheme and mapping as DrawArc360Maskx0 on a 56-step grid of 0.11219974
    /// rad (about 6.2832 rad in total). Quarters start at steps 0, 14, 28 and 42, and a half ring
    /// spans 28 steps.
    /// </summary>
    public void DrawArc360Maskx2(Vector2 position, float radius, float thickness, Color c, int tex_index, int mask)
    {
        float a, b, sin_a, sin_b, cos_a, cos_b;  
        
        int i = 0;
        int segments = 0;
        int segment_offset = 0;
        
        switch (mask)
        {
            case 0:
                segments = 56;
            break;  
            
            case 3:
                segment_offset = 28;
                segments = 28;
            break;  
            
            case 6:
                segment_offset = 42;
                segments = 28;
            break;  
            
            case 9:
                segment_offset = 14;
                segments = 28;
            break;  
            
            case 12:
                segment_offset = 0;
                segments = 28;
            break;  
            
            // Quarter masks take their length from ARC90x2_SEGMENTS; their start steps are 14
            // apart.
            case 14:
                segment_offset = 0;
                segments = ARC90x2_SEGMENTS;
            break;  
            
            case 13:
                segment_offset = 14;
                segments = ARC90x2_SEGMENTS;
            break;  
            
            case 11:
                segment_offset = 28;
                segments = ARC90x2_SEGMENTS;
            break;  
            
            case 7:
                segment_offset = 42;
                segments = ARC90x2_SEGMENTS;
            break;  
            
            case 15:
                return;  
            
            default:
                return;
        }

        float r1 = radius - thickness;
        float r2 = radius + thickness;

        // intervals loop
        b = segment_offset * 0.11219974f;
        // For example, mask 6 starts at step 42, about 4.7124 rad, and its half runs to step 70,
        // past one full turn.
        sin_b = Mathf.Sin(b);
        cos_b = Mathf.Cos(b);

        // Drawing needs more free quads than the selected count, checked once before the loop.
        if (quadIndex >= numTotalQuads - segments)
        {
            return;
        }  
        
       
        for (int j = 0; j < segments; j++)
        {
            a = b;

            sin_a = sin_b;   
            cos_a = cos_b;

        

            // End angles come from step indices on the 56-step grid, so adjoining partial rings
            // drawn with different masks meet at identical points.
            b = (segment_offset + j + 1) * 0.11219974f;

            sin_b = Mathf.Sin(b);
            cos_b = Mathf.Cos(b);

            i = quadIndex * 4;

            vertices[i+3].x = position.x + sin_a * r2; 
            vertices[i+3].y = -position.y + cos_a * r2; 

            vertices[i+2].x = position.x + sin_a * r1;  
            vertices[i+2].y = -position.y + cos_a * r1; 

            vertices[i+1].x = position.x + sin_b * r1; 
            vertices[i+1].y = -position.y + cos_b * r1; 

            vertices[i].x = position.x + sin_b * r2; 
            vertices[i].y = -position.y + cos_b * r2; 

            vertices[i].z = vertices[i+1].z = vertices[i+2].z = vertices[i+3].z = z_offset;  

            colors[i] = colors[i+1] = colors[i+2] = colors[i+3] = c;

            UVs[i].x = atlas_left_top[tex_index].x;
            UVs[i+1].x = atlas_left_top[tex_index].x;
            UVs[i+2].x = atlas_right_bottom[tex_index].x;
            UVs[i+3].x = atlas_right_bottom[tex_index].x;

            // The V mapping matches the other masked variants: outer edge at atlas_left_top.y,
            // inner edge at atlas_right_bottom.y.
            UVs[i].y = atlas_left_top[tex_index].y;
            UVs[i+1].y = atlas_right_bottom[tex_index].y;
            UVs[i+2].y = atlas_right_bottom[tex_index].y;
            UVs[i+3].y = atlas_left_top[tex_index].y;

            quadIndex++;            
        }  // end
    }

    /// <summary>
    /// Draws eight segments of 0.19634955 rad starting at a1, about 1.5708 rad in total. The step
    /// is the same as in DrawArc360Maskx0, but the start angle is arbitrary rather than on the
    /// fixed grid.
    /// </summary>
    public void DrawArc90x0(Vector2 position, float radius, float a1, float thickness, Color c, int tex_index)
    {
        float a, b, sin_a, sin_b, cos_a, cos_b;  
        
        int i = 0;

        float r1 = radius - thickness;
        float r2 = radius + thickness;

        // intervals loop
        b = a1;
        sin_b = Mathf.Sin(b);
        cos_b = Mathf.Cos(b);

        // Needs more than eight free quads; otherwise nothing is drawn and quadIndex is unchanged.
        if (quadIndex >= numTotalQuads - 8)
        {
            return;
        }  
        
        for (int j = 0; j < 8; j++)
        {
            a = b;

            sin_a = sin_b;   
            cos_a = cos_b;

            // Computed from a1 and the step index rather than by repeated addition, so the eighth
            // end lands at a1 + 1.5707964.
            b = a1 + (j + 1) * 0.19634955f;

            sin_b = Mathf.Sin(b);
            cos_b = Mathf.Cos(b);

            i = quadIndex * 4;

            vertices[i+3].x = position.x + sin_a * r2; 
            vertices[i+3].y = -position.y + cos_a * r2; 

            vertices[i+2].x = position.x + sin_a * r1;  
            vertices[i+2].y = -position.y + cos_a * r1; 

            vertices[i+1].x = position.x + sin_b * r1; 
            vertices[i+1].y = -position.y + cos_b * r1; 

            vertices[i].x = position.x + sin_b * r2; 
            vertices[i].y = -position.y + cos_b * r2; 


            vertices[i].z = vertices[i+1].z = vertices[i+2].z = vertices[i+3].z = z_offset;  

            colors[i] = colors[i+1] = colors[i+2] = colors[i+3] = c;

            UVs[i].x = atlas_left_top[tex_index].x;
            UVs[i+1].x = atlas_left_top[tex_index].x;
            UVs[i+2].x = atlas_right_bottom[tex_index].x;
            UVs[i+3].x = atlas_right_bottom[tex_index].x;

            // The V mapping follows DrawArc: inner corners take atlas_left_top.y and outer corners
            // atlas_right_bottom.y.
            UVs[i+2].y = atlas_left_top[tex_index].y;
            UVs[i+3].y = atlas_right_bottom[tex_index].y;
            UVs[i].y = atlas_right_bottom[tex_index].y;
            UVs[i+1].y = atlas_left_top[tex_index].y;

            quadIndex++;            
        }  // end
    }
}                                           
}
