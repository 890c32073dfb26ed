/*
 * Appends textured, coloured quads to a shared mesh buffer: each call writes four vertices, four
 * colours and four UVs at index quadIndex*4 of the vertices, colors and UVs arrays, then advances
 * quadIndex, so quads are packed in the order the calls are made. Every method first compares
 * quadIndex with numTotalQuads and silently draws nothing when there is no room. Input y is
 * negated when written, every corner gets z_offset, and UVs come from the
 * atlas_left_top/atlas_right_bottom rectangle of tex_index. The bar methods join end caps cut from
 * halves of the texture to a middle quad that samples only the texture's centre line, so the
 * middle can stretch to any length without distorting the caps.
 */
using UnityEngine;

namespace Ralvelia
{
    public partial class RGame
    {
		/// <summary>
		/// Draws one quad whose half-width w and half-height h are rotated by rotation (radians, as
		/// Mathf.Sin/Cos take them), with alpha replaced by a and the texture flipped vertically.
		/// Color is a struct, so setting c.a changes only the local copy, not the caller's colour.
		/// </summary>
		public void DrawQuadUIRotatedFlip(Vector2 position, float w, float h, float rotation, Color c, float a, int tex_index)
		{
			// One quad needs one free slot; when the buffer is full the call does nothing and
			// quadIndex stays put.
			if(quadIndex < numTotalQuads)
			{	
				float sin = Mathf.Sin(rotation);
				float cos = Mathf.Cos(rotation);
				c.a = a;
				
				// Each quad owns four consecutive entries in vertices, colors and UVs, so quad n
				// starts at element 4n; quadIndex 5 writes elements 20 to 23.
				int start = quadIndex*4;
				
				// Each corner is the centre plus the half-extents rotated by the angle. At
				// rotation 0 (sin 0, cos 1) corners 0..3 land at (-w,-h), (-w,+h), (+w,+h),
				// (+w,-h) around the centre in mesh space, in the same order as the unrotated
				// methods below.
				vertices[start+0].x = position.x - cos*w - sin*h;
				vertices[start+1].x = position.x - cos*w + sin*h;
				vertices[start+2].x = position.x + cos*w + sin*h;
				vertices[start+3].x = position.x + cos*w - sin*h;
				// position.y is negated so that a larger input y places the quad lower in mesh
				// space; every method in this file follows this convention.
				vertices[start+0].y = -position.y - cos*h + sin*w;
				vertices[start+1].y = -position.y + cos*h + sin*w;
				vertices[start+2].y = -position.y + cos*h - sin*w;
				vertices[start+3].y = -position.y - cos*h - sin*w;
				// All four corners share z_offset, so a quad's depth is whatever that field holds
				// when the call is made, not something passed in.
				vertices[start+0].z = vertices[start+1].z = vertices[start+2].z = vertices[start+3].z = z_offset;
				
				colors[start+0] = colors[start+1] = colors[start+2] = colors[start+3] = c;
				
				// Corner 0 takes left_top.y and corner 1 takes right_bottom.y, the opposite of the
				// unflipped mapping in DrawQuadFlip, so the image appears upside down relative to
				// those quads.
				UVs[start+0].x = atlas_left_top[tex_index].x;
				UVs[start+1].x = atlas_left_top[tex_index].x;
				UVs[start+2].x = atlas_right_bottom[tex_index].x;
				UVs[start+3].x = atlas_right_bottom[tex_index].x;
				UVs[start+0].y = atlas_left_top[tex_index].y;
				UVs[start+1].y = atlas_right_bottom[tex_index].y;
				UVs[start+2].y = atlas_right_bottom[tex_index].y;
				UVs[start+3].y = atlas_left_top[tex_index].y;
				
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Draws a vertical bar from three stacked quads starting at position: a bottom cap scale.y
		/// tall, a middle height tall, and a top cap scale.y tall, each 2*scale.x wide. Unlike the
		/// plain quads, scale.y here is the cap's full height, not a half-height. Example:
		/// position.y 100, scale.y 8, height 40 gives mesh y ranges -108..-100, -100..-60 and
		/// -60..-52.
		/// </summary>
		public void DrawBarVertical(Vector2 position, Vector2 scale, float height, Color c, int tex_index)
		{
			// Three quads are written, so the check leaves room for slots quadIndex, +1 and +2; at
			// quadIndex = numTotalQuads - 3 the last slot written is numTotalQuads - 1.
			if(quadIndex < numTotalQuads - 2)
			{	
				int start = quadIndex*4;
				
				vertices[start+0].x = position.x - scale.x;
				vertices[start+1].x = position.x - scale.x;
				vertices[start+2].x = position.x + scale.x;
				vertices[start+3].x = position.x + scale.x;
				// The bottom cap spans from scale.y below the junction up to -position.y itself,
				// where the middle quad begins.
				vertices[start+0].y = -position.y - scale.y;
				vertices[start+1].y = -position.y;
				vertices[start+2].y = -position.y;
				vertices[start+3].y = -position.y - scale.y;
				vertices[start+0].z = vertices[start+1].z = vertices[start+2].z = vertices[start+3].z = z_offset;
				
				colors[start+0] = colors[start+1] = colors[start+2] = colors[start+3] = c;
				
				UVs[start+0].x = atlas_left_top[tex_index].x;
				UVs[start+1].x = atlas_left_top[tex_index].x;
				UVs[start+2].x = atlas_right_bottom[tex_index].x;
				UVs[start+3].x = atlas_right_bottom[tex_index].x;
				// The bottom cap samples from right_bottom.y at its lower edge up to the vertical
				// midpoint of the texture, so it shows one half of the image.
				UVs[start+2].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y)*0.5f;
				UVs[start+3].y = atlas_right_bottom[tex_index].y;
				UVs[start+0].y = atlas_right_bottom[tex_index].y;
				UVs[start+1].y = UVs[start+2].y;
				
				quadIndex++;
				
				
				// The middle quad reuses the same x span and begins exactly where the bottom cap
				// ended, so the pieces meet without a gap.
				start = quadIndex*4;
				
				vertices[start+0].x = position.x - scale.x;
				vertices[start+1].x = position.x - scale.x;
				vertices[start+2].x = position.x + scale.x;
				vertices[start+3].x = position.x + scale.x;
				vertices[start+0].y = -position.y;
				vertices[start+1].y = -position.y + height;
				vertices[start+2].y = -position.y + height;
				vertices[start+3].y = -position.y;
				vertices[start+0].z = vertices[start+1].z = vertices[start+2].z = vertices[start+3].z = z_offset;
				
				colors[start+0] = colors[start+1] = colors[start+2] = colors[start+3] = c;
				
				UVs[start+0].x = atlas_left_top[tex_index].x;
				UVs[start+1].x = atlas_left_top[tex_index].x;
				UVs[start+2].x = atlas_right_bottom[tex_index].x;
				UVs[start+3].x = atlas_right_bottom[tex_index].x;
				// All four UV y values are the texture's vertical midpoint, so the middle shows a
				// single row of texels stretched over any height, including a height of 0, which
				// collapses it to a line.
				UVs[start+2].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y)*0.5f;
				UVs[start+3].y = UVs[start+2].y;
				UVs[start+0].y = UVs[start+2].y;
				UVs[start+1].y = UVs[start+2].y;
				
				quadIndex++;
				
				
				// The top cap starts at the middle's upper edge and rises another scale.y.
				start = quadIndex*4;
				
				vertices[start+0].x = position.x - scale.x;
				vertices[start+1].x = position.x - scale.x;
				vertices[start+2].x = position.x + scale.x;
				vertices[start+3].x = position.x + scale.x;
				vertices[start+0].y = -position.y + height;
				vertices[start+1].y = -position.y + height + scale.y;
				vertices[start+2].y = -position.y + height + scale.y;
				vertices[start+3].y = -position.y + height;
				vertices[start+0].z = vertices[start+1].z = vertices[start+2].z = vertices[start+3].z = z_offset;
				
				colors[start+0] = colors[start+1] = colors[start+2] = colors[start+3] = c;
				
				UVs[start+0].x = atlas_left_top[tex_index].x;
				UVs[start+1].x = atlas_left_top[tex_index].x;
				UVs[start+2].x = atlas_right_bottom[tex_index].x;
				UVs[start+3].x = atlas_right_bottom[tex_index].x;
				// The top cap runs from the texture midpoint at its lower edge to left_top.y at
				// its top, showing the half not used by the bottom cap.
				UVs[start+2].y = atlas_left_top[tex_index].y;
				UVs[start+3].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y)*0.5f;
				UVs[start+0].y = UVs[start+3].y;
				UVs[start+1].y = atlas_left_top[tex_index].y;
				
				quadIndex++;
			}
		}
		
		
		/// <summary>
		/// Draws a rotated quad, with half-extents scale, whose alpha falls to zero along one edge
		/// chosen by dir. Vertex colours are interpolated across the face, so the result ramps from
		/// c's alpha on the opposite edge to fully transparent.
		/// </summary>
		public void DrawQuadRotatedFaded(Vector2 position, Vector2 scale, float rotation, Color c, int tex_index, int dir)
		{
			if(quadIndex < numTotalQuads)
			{	
				float sin = Mathf.Sin(rotation);
				float cos = Mathf.Cos(rotation);
				
				int start = quadIndex*4;
				
				// Same rotation as DrawQuadUIRotatedFlip with scale.x and scale.y as the
				// half-extents; at rotation 0 corners 0..3 are (-x,-y), (-x,+y), (+x,+y), (+x,-y).
				vertices[start+0].x = position.x - cos*scale.x - sin*scale.y;
				vertices[start+1].x = position.x - cos*scale.x + sin*scale.y;
				vertices[start+2].x = position.x + cos*scale.x + sin*scale.y;
				vertices[start+3].x = position.x + cos*scale.x - sin*scale.y;
				vertices[start+0].y = -position.y - cos*scale.y + sin*scale.x;
				vertices[start+1].y = -position.y + cos*scale.y + sin*scale.x;
				vertices[start+2].y = -position.y + cos*scale.y - sin*scale.x;
				vertices[start+3].y = -position.y - cos*scale.y - sin*scale.x;
				vertices[start+0].z = vertices[start+1].z = vertices[start+2].z = vertices[start+3].z = z_offset;
				
				colors[start+0] = colors[start+1] = colors[start+2] = colors[start+3] = c;
				
				// Each case zeroes the alpha of two adjacent corners: 0 zeroes corners 0 and 1
				// (the -x edge at zero rotation), 1 zeroes 1 and 2 (+y), 2 zeroes 2 and 3 (+x), 3
				// zeroes 3 and 0 (-y). Any other dir keeps the quad uniformly opaque at c's alpha.
				switch(dir)
				{
				case 0:
					{
						colors[start+0].a = colors[start+1].a = 0.0f;
						break;
					}
				case 1:
					{
						colors[start+1].a = colors[start+2].a = 0.0f;
						break;
					}
				case 2:
					{
						colors[start+2].a = colors[start+3].a = 0.0f;
						break;
					}
				case 3:
					{
						colors[start+3].a = colors[start+0].a = 0.0f;
						break;
					}
				}
				
				// Unflipped mapping: the lower corners 0 and 3 take right_bottom.y and the upper
				// corners 1 and 2 take left_top.y, matching DrawQuadFlip with flip false.
				UVs[start+0].x = atlas_left_top[tex_index].x;
				UVs[start+1].x = atlas_left_top[tex_index].x;
				UVs[start+2].x = atlas_right_bottom[tex_index].x;
				UVs[start+3].x = atlas_right_bottom[tex_index].x;
				UVs[start+2].y = atlas_left_top[tex_index].y;
				UVs[start+3].y = atlas_right_bottom[tex_index].y;
				UVs[start+0].y = atlas_right_bottom[tex_index].y;
				UVs[start+1].y = atlas_left_top[tex_index].y;
				
				
				quadIndex++;
			}
		}
		
		
		/// <summary>
		/// Draws an axis-aligned quad centred on position, 2*scale.x wide and 2*scale.y tall; flip
		/// chooses between the normal and vertically mirrored texture mapping.
		/// </summary>
		public void DrawQuadFlip(Vector2 position, Vector2 scale, Color c, int tex_index, bool flip)
		{
			if(quadIndex < numTotalQuads)
			{	
				int start = quadIndex*4;
				
				vertices[start+0].x = position.x - scale.x;
				vertices[start+1].x = position.x - scale.x;
				vertices[start+2].x = position.x + scale.x;
				vertices[start+3].x = position.x + scale.x;
				vertices[start+0].y = -position.y - scale.y;
				vertices[start+1].y = -position.y + scale.y;
				vertices[start+2].y = -position.y + scale.y;
				vertices[start+3].y = -position.y - scale.y;
				vertices[start+0].z = vertices[start+1].z = vertices[start+2].z = vertices[start+3].z = z_offset;
				
				colors[start+0] = colors[start+1] = colors[start+2] = colors[start+3] = c;
				
				// With flip false, the lower corners get right_bottom.y and the upper ones
				// left_top.y; the other branch swaps these, leaving the x mapping unchanged so
				// only the vertical direction mirrors.
				if(!flip)
				{
					UVs[start+0].x = atlas_left_top[tex_index].x;
					UVs[start+1].x = atlas_left_top[tex_index].x;
					UVs[start+2].x = atlas_right_bottom[tex_index].x;
					UVs[start+3].x = atlas_right_bottom[tex_index].x;
					UVs[start+2].y = atlas_left_top[tex_index].y;
					UVs[start+3].y = atlas_right_bottom[tex_index].y;
					UVs[start+0].y = atlas_right_bottom[tex_index].y;
					UVs[start+1].y = atlas_left_top[tex_index].y;
				}
				else
				{
					UVs[start+0].x = atlas_left_top[tex_index].x;
					UVs[start+1].x = atlas_left_top[tex_index].x;
					UVs[start+2].x = atlas_right_bottom[tex_index].x;
					UVs[start+3].x = atlas_right_bottom[tex_index].x;
					UVs[start+0].y = atlas_left_top[tex_index].y;
					UVs[start+1].y = atlas_right_bottom[tex_index].y;
					UVs[start+2].y = atlas_right_bottom[tex_index].y;
					UVs[start+3].y = atlas_left_top[tex_index].y;
				}
				
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Like DrawQuadFlip, but the quad's height is scaled by partial while its width stays
		/// full, and the texture band is narrowed to match so the visible part is a centred strip
		/// rather than the whole image squashed.
		/// </summary>
		public void DrawQuadPartial(Vector2 position, Vector2 scale, Color c, float partial, int tex_index, bool flip)
		{
			if(quadIndex < numTotalQuads)
			{	
				int start = quadIndex*4;
				
				vertices[start+0].x = position.x - scale.x;
				vertices[start+1].x = position.x - scale.x;
				vertices[start+2].x = position.x + scale.x;
				vertices[start+3].x = position.x + scale.x;
				// partial multiplies only the half-height; partial 1 gives the full 2*scale.y, 0.5
				// half of it, and 0 a flat quad with zero height.
				vertices[start+0].y = -position.y - scale.y*partial;
				vertices[start+1].y = -position.y + scale.y*partial;
				vertices[start+2].y = -position.y + scale.y*partial;
				vertices[start+3].y = -position.y - scale.y*partial;
				vertices[start+0].z = vertices[start+1].z = vertices[start+2].z = vertices[start+3].z = z_offset;
				
				colors[start+0] = colors[start+1] = colors[start+2] = colors[start+3] = c;
				
				// The weights are 0.5 -/+ partial/2, symmetric about the middle of the texture's
				// vertical range: partial 1 gives weights 0 and 1 (the full range), partial 0.5
				// gives 0.25 and 0.75, partial 0 gives 0.5 for both. This follows the vertex
				// height, which shrinks about the centre by the same factor.
				float top = WeightedAverage(atlas_left_top[tex_index].y, atlas_right_bottom[tex_index].y, 0.5f - partial*0.5f);
				float bot = WeightedAverage(atlas_left_top[tex_index].y, atlas_right_bottom[tex_index].y, 0.5f + partial*0.5f);
				
				// The same top/bot values are used in both branches; flip only swaps which corners
				// receive them, as in DrawQuadFlip.
				if(!flip)
				{
					UVs[start+0].x = atlas_left_top[tex_index].x;
					UVs[start+1].x = atlas_left_top[tex_index].x;
					UVs[start+2].x = atlas_right_bottom[tex_index].x;
					UVs[start+3].x = atlas_right_bottom[tex_index].x;
					UVs[start+2].y = top;
					UVs[start+3].y = bot;
					UVs[start+0].y = bot;
					UVs[start+1].y = top;
				}
				else
				{
					UVs[start+0].x = atlas_left_top[tex_index].x;
					UVs[start+1].x = atlas_left_top[tex_index].x;
					UVs[start+2].x = atlas_right_bottom[tex_index].x;
					UVs[start+3].x = atlas_right_bottom[tex_index].x;
					UVs[start+0].y = top;
					UVs[start+1].y = bot;
					UVs[start+2].y = bot;
					UVs[start+3].y = top;
				}
				
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Rotated form of DrawQuadPartial: the height is scaled by partial before the rotation is
		/// applied, so the strip shortens along the quad's own vertical axis at any angle.
		/// </summary>
		public void DrawQuadPartialRotated(Vector2 position, Vector2 scale, float rotation, Color c, float partial, int tex_index, bool flip)
		{
			if(quadIndex < numTotalQuads)
			{	
				float sin = Mathf.Sin(rotation);
				float cos = Mathf.Cos(rotation);
				int start = quadIndex*4;
				
				// scale.y*partial takes the place of the half-height in the rotation formula, so
				// partial 0.5 halves the extent along the rotated y axis and leaves the rotated x
				// extent unchanged.
				vertices[start+0].x = position.x - cos*scale.x - sin*scale.y*partial;
				vertices[start+1].x = position.x - cos*scale.x + sin*scale.y*partial;
				vertices[start+2].x = position.x + cos*scale.x + sin*scale.y*partial;
				vertices[start+3].x = position.x + cos*scale.x - sin*scale.y*partial;
				vertices[start+0].y = -position.y - cos*scale.y*partial + sin*scale.x;
				vertices[start+1].y = -position.y + cos*scale.y*partial + sin*scale.x;
				vertices[start+2].y = -position.y + cos*scale.y*partial - sin*scale.x;
				vertices[start+3].y = -position.y - cos*scale.y*partial - sin*scale.x;
				vertices[start+0].z = vertices[start+1].z = vertices[start+2].z = vertices[start+3].z = z_offset;
				
				colors[start+0] = colors[start+1] = colors[start+2] = colors[start+3] = c;
				
				// Texture band computed exactly as in DrawQuadPartial; rotation does not affect
				// the UVs, only the vertex positions.
				float top = WeightedAverage(atlas_left_top[tex_index].y, atlas_right_bottom[tex_index].y, 0.5f - partial*0.5f);
				float bot = WeightedAverage(atlas_left_top[tex_index].y, atlas_right_bottom[tex_index].y, 0.5f + partial*0.5f);
				
				if(!flip)
				{
					UVs[start+0].x = atlas_left_top[tex_index].x;
					UVs[start+1].x = atlas_left_top[tex_index].x;
					UVs[start+2].x = atlas_right_bottom[tex_index].x;
					UVs[start+3].x = atlas_right_bottom[tex_index].x;
					UVs[start+2].y = top;
					UVs[start+3].y = bot;
					UVs[start+0].y = bot;
					UVs[start+1].y = top;
				}
				else
				{
					UVs[start+0].x = atlas_left_top[tex_index].x;
					UVs[start+1].x = atlas_left_top[tex_index].x;
					UVs[start+2].x = atlas_right_bottom[tex_index].x;
					UVs[start+3].x = atlas_right_bottom[tex_index].x;
					UVs[start+0].y = top;
					UVs[start+1].y = bot;
					UVs[start+2].y = bot;
					UVs[start+3].y = top;
				}
				
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Vertical three-part bar sized in units of the sprite: w, h and middle are multiplied by
		/// atlas_sprite_size for tex_index, and the bar is centred on position instead of starting
		/// there as in DrawBarVertical. w is the half-width, h the full height of each cap, middle
		/// the full height of the stretched part.
		/// </summary>
		public void DrawSpriteBarVertical(Vector2 position, float w, float h, float middle, Color c, int tex_index)
		{
			// Sizing happens before the capacity check; the parameters are local copies, so the
			// caller's values and position are not altered.
			w = w*atlas_sprite_size[tex_index].x;
			h = h*atlas_sprite_size[tex_index].y;
			middle = middle*atlas_sprite_size[tex_index].y;
			// Moving position.y down by half the middle height centres the middle quad on the
			// original point. Example: sprite height 16, middle 2 → 32, position.y 100 → 116, so
			// the middle spans mesh y -116..-84 (centred on -100) and the caps with h 0.5 → 8
			// extend to -124 and -76.
			position.y += middle*0.5f;
			
			// Three quads are written, so two extra slots beyond quadIndex must be free.
			if(quadIndex < numTotalQuads - 2)
			{	
				int start = quadIndex*4;
				
				vertices[start+0].x = position.x - w;
				vertices[start+1].x = position.x - w;
				vertices[start+2].x = position.x + w;
				vertices[start+3].x = position.x + w;
				// The bottom cap ends at -position.y, which after the centring shift is the lower
				// edge of the middle quad.
				vertices[start+0].y = -position.y - h;
				vertices[start+1].y = -position.y;
				vertices[start+2].y = -position.y;
				vertices[start+3].y = -position.y - h;
				vertices[start+0].z = vertices[start+1].z = vertices[start+2].z = vertices[start+3].z = z_offset;
				
				colors[start+0] = colors[start+1] = colors[start+2] = colors[start+3] = c;
				
				UVs[start+0].x = atlas_left_top[tex_index].x;
				UVs[start+1].x = atlas_left_top[tex_index].x;
				UVs[start+2].x = atlas_right_bottom[tex_index].x;
				UVs[start+3].x = atlas_right_bottom[tex_index].x;
				UVs[start+2].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y)*0.5f;
				UVs[start+3].y = atlas_right_bottom[tex_index].y;
				UVs[start+0].y = atlas_right_bottom[tex_index].y;
				UVs[start+1].y = UVs[start+2].y;
				
				quadIndex++;
				
				
				start = quadIndex*4;
				
				vertices[start+0].x = position.x - w;
				vertices[start+1].x = position.x - w;
				vertices[start+2].x = position.x + w;
				vertices[start+3].x = position.x + w;
				vertices[start+0].y = -position.y;
				// The middle spans middle units upward and samples only the texture's vertical
				// midpoint, as in DrawBarVertical.
				vertices[start+1].y = -position.y + middle;
				vertices[start+2].y = -position.y + middle;
				vertices[start+3].y = -position.y;
				vertices[start+0].z = vertices[start+1].z = vertices[start+2].z = vertices[start+3].z = z_offset;
				
				colors[start+0] = colors[start+1] = colors[start+2] = colors[start+3] = c;
				
				UVs[start+0].x = atlas_left_top[tex_index].x;
				UVs[start+1].x = atlas_left_top[tex_index].x;
				UVs[start+2].x = atlas_right_bottom[tex_index].x;
				UVs[start+3].x = atlas_right_bottom[tex_index].x;
				UVs[start+2].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y)*0.5f;
				UVs[start+3].y = UVs[start+2].y;
				UVs[start+0].y = UVs[start+2].y;
				UVs[start+1].y = UVs[start+2].y;
				
				quadIndex++;
				
				
				start = quadIndex*4;
				
				vertices[start+0].x = position.x - w;
				vertices[start+1].x = position.x - w;
				vertices[start+2].x = position.x + w;
				vertices[start+3].x = position.x + w;
				// The top cap sits on top of the middle and adds h more, using the upper half of
				// the texture.
				vertices[start+0].y = -position.y + middle;
				vertices[start+1].y = -position.y + middle + h;
				vertices[start+2].y = -position.y + middle + h;
				vertices[start+3].y = -position.y + middle;
				vertices[start+0].z = vertices[start+1].z = vertices[start+2].z = vertices[start+3].z = z_offset;
				
				colors[start+0] = colors[start+1] = colors[start+2] = colors[start+3] = c;
				
				UVs[start+0].x = atlas_left_top[tex_index].x;
				UVs[start+1].x = atlas_left_top[tex_index].x;
				UVs[start+2].x = atlas_right_bottom[tex_index].x;
				UVs[start+3].x = atlas_right_bottom[tex_index].x;
				UVs[start+2].y = atlas_left_top[tex_index].y;
				UVs[start+3].y = (atlas_left_top[tex_index].y + atlas_right_bottom[tex_index].y)*0.5f;
				UVs[start+0].y = UVs[start+3].y;
				UVs[start+1].y = atlas_left_top[tex_index].y;
				
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Horizontal counterpart of DrawSpriteBarVertical: three quads side by side, sized by
		/// atlas_sprite_size. Here w is each cap's full width, h the half-height, and middle the
		/// full width of the stretched part, scaled by the sprite's width.
		/// </summary>
		public void DrawSpriteBarHorizontal(Vector2 position, float w, float h, float middle, Color c, int tex_index)
		{
			w = w*atlas_sprite_size[tex_index].x;
			h = h*atlas_sprite_size[tex_index].y;
			middle = middle*atlas_sprite_size[tex_index].x;
			// Shifting left by half the middle width centres the middle quad on the original
			// position.x. Example: sprite width 16, middle 2 → 32, position.x 200 → 184, so the
			// middle spans x 184..216, centred on 200.
			position.x -= middle*0.5f;
			
			if(quadIndex < numTotalQuads - 2)
			{	
				int start = quadIndex*4;
				
				// The left cap ends at position.x, where the middle begins.
				vertices[start+0].x = position.x - w;
				vertices[start+1].x = position.x - w;
				vertices[start+2].x = position.x;
				vertices[start+3].x = position.x;
				vertices[start+0].y = -position.y - h;
				vertices[start+1].y = -position.y + h;
				vertices[start+2].y = -position.y + h;
				vertices[start+3].y = -position.y - h;
				vertices[start+0].z = vertices[start+1].z = vertices[start+2].z = vertices[start+3].z = z_offset;
				
				colors[start+0] = colors[start+1] = colors[start+2] = colors[start+3] = c;
				
				UVs[start+0].x = atlas_left_top[tex_index].x;
				UVs[start+1].x = atlas_left_top[tex_index].x;
				// The left cap samples from left_top.x to the horizontal midpoint of the texture,
				// i.e. its left half, over the full vertical range.
				UVs[start+2].x = UVs[start+3].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x)*0.5f;
				UVs[start+2].y = atlas_left_top[tex_index].y;
				UVs[start+3].y = atlas_right_bottom[tex_index].y;
				UVs[start+0].y = atlas_right_bottom[tex_index].y;
				UVs[start+1].y = atlas_left_top[tex_index].y;
				
				quadIndex++;
				
				
				start = quadIndex*4;
				
				vertices[start+0].x = position.x;
				vertices[start+1].x = position.x;
				vertices[start+2].x = position.x + middle;
				vertices[start+3].x = position.x + middle;
				vertices[start+0].y = -position.y - h;
				vertices[start+1].y = -position.y + h;
				vertices[start+2].y = -position.y + h;
				vertices[start+3].y = -position.y - h;
				vertices[start+0].z = vertices[start+1].z = vertices[start+2].z = vertices[start+3].z = z_offset;
				
				colors[start+0] = colors[start+1] = colors[start+2] = colors[start+3] = c;
				
				// All four corners share the texture's horizontal midpoint, so the middle
				// stretches a single column of texels across its whole width.
				UVs[start+3].x = UVs[start+2].x = UVs[start+1].x = UVs[start+0].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x)*0.5f;
				UVs[start+2].y = atlas_left_top[tex_index].y;
				UVs[start+3].y = atlas_right_bottom[tex_index].y;
				UVs[start+0].y = atlas_right_bottom[tex_index].y;
				UVs[start+1].y = atlas_left_top[tex_index].y;
				
				quadIndex++;
				
				
				start = quadIndex*4;
				
				// The right cap starts at the middle's right edge and extends w further.
				vertices[start+0].x = position.x + middle;
				vertices[start+1].x = position.x + middle;
				vertices[start+2].x = position.x + middle + w;
				vertices[start+3].x = position.x + middle + w;
				vertices[start+0].y = -position.y - h;
				vertices[start+1].y = -position.y + h;
				vertices[start+2].y = -position.y + h;
				vertices[start+3].y = -position.y - h;
				vertices[start+0].z = vertices[start+1].z = vertices[start+2].z = vertices[start+3].z = z_offset;
				
				colors[start+0] = colors[start+1] = colors[start+2] = colors[start+3] = c;
				
				// The right cap samples from the horizontal midpoint to right_bottom.x, the half
				// the left cap did not use.
				UVs[start+0].x = UVs[start+1].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x)*0.5f;
				UVs[start+2].x = atlas_right_bottom[tex_index].x;
				UVs[start+3].x = atlas_right_bottom[tex_index].x;
				UVs[start+2].y = atlas_left_top[tex_index].y;
				UVs[start+3].y = atlas_right_bottom[tex_index].y;
				UVs[start+0].y = atlas_right_bottom[tex_index].y;
				UVs[start+1].y = atlas_left_top[tex_index].y;
				
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Same three-quad layout as DrawSpriteBarHorizontal, but w, h and middle are used as given
		/// without atlas_sprite_size scaling: w is each cap's width, h the half-height, middle the
		/// stretched width.
		/// </summary>
		public void DrawQuadBarHorizontal(Vector2 position, float w, float h, float middle, Color c, int tex_index)
		{
			// Centres the middle quad on position.x; with middle 0 the two caps meet at position.x
			// and the middle quad has zero width.
			position.x -= middle*0.5f;
			
			if(quadIndex < numTotalQuads - 2)
			{	
				int start = quadIndex*4;
				
				// Left cap from position.x - w to position.x, textured with the left half of the
				// sprite.
				vertices[start+0].x = position.x - w;
				vertices[start+1].x = position.x - w;
				vertices[start+2].x = position.x;
				vertices[start+3].x = position.x;
				vertices[start+0].y = -position.y - h;
				vertices[start+1].y = -position.y + h;
				vertices[start+2].y = -position.y + h;
				vertices[start+3].y = -position.y - h;
				vertices[start+0].z = vertices[start+1].z = vertices[start+2].z = vertices[start+3].z = z_offset;
				
				colors[start+0] = colors[start+1] = colors[start+2] = colors[start+3] = c;
				
				UVs[start+0].x = atlas_left_top[tex_index].x;
				UVs[start+1].x = atlas_left_top[tex_index].x;
				UVs[start+2].x = UVs[start+3].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x)*0.5f;
				UVs[start+2].y = atlas_left_top[tex_index].y;
				UVs[start+3].y = atlas_right_bottom[tex_index].y;
				UVs[start+0].y = atlas_right_bottom[tex_index].y;
				UVs[start+1].y = atlas_left_top[tex_index].y;
				
				quadIndex++;
				
				
				start = quadIndex*4;
				
				// Middle from position.x to position.x + middle, textured from the centre column
				// only.
				vertices[start+0].x = position.x;
				vertices[start+1].x = position.x;
				vertices[start+2].x = position.x + middle;
				vertices[start+3].x = position.x + middle;
				vertices[start+0].y = -position.y - h;
				vertices[start+1].y = -position.y + h;
				vertices[start+2].y = -position.y + h;
				vertices[start+3].y = -position.y - h;
				vertices[start+0].z = vertices[start+1].z = vertices[start+2].z = vertices[start+3].z = z_offset;
				
				colors[start+0] = colors[start+1] = colors[start+2] = colors[start+3] = c;
				
				UVs[start+3].x = UVs[start+2].x = UVs[start+1].x = UVs[start+0].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x)*0.5f;
				UVs[start+2].y = atlas_left_top[tex_index].y;
				UVs[start+3].y = atlas_right_bottom[tex_index].y;
				UVs[start+0].y = atlas_right_bottom[tex_index].y;
				UVs[start+1].y = atlas_left_top[tex_index].y;
				
				quadIndex++;
				
				
				start = quadIndex*4;
				
				// Right cap after the middle, textured with the right half of the sprite.
				vertices[start+0].x = position.x + middle;
				vertices[start+1].x = position.x + middle;
				vertices[start+2].x = position.x + middle + w;
				vertices[start+3].x = position.x + middle + w;
				vertices[start+0].y = -position.y - h;
				vertices[start+1].y = -position.y + h;
				vertices[start+2].y = -position.y + h;
				vertices[start+3].y = -position.y - h;
				vertices[start+0].z = vertices[start+1].z = vertices[start+2].z = vertices[start+3].z = z_offset;
				
				colors[start+0] = colors[start+1] = colors[start+2] = colors[start+3] = c;
				
				UVs[start+0].x = UVs[start+1].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x)*0.5f;
				UVs[start+2].x = atlas_right_bottom[tex_index].x;
				UVs[start+3].x = atlas_right_bottom[tex_index].x;
				UVs[start+2].y = atlas_left_top[tex_index].y;
				UVs[start+3].y = atlas_right_bottom[tex_index].y;
				UVs[start+0].y = atlas_right_bottom[tex_index].y;
				UVs[start+1].y = atlas_left_top[tex_index].y;
				
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Draws a left cap and a middle section whose right end fades to transparent, with the
		/// overall alpha scaled by alpha_mod; no right cap is written. Unlike
		/// DrawQuadBarHorizontal, position.x is not shifted, so the cap ends and the middle starts
		/// exactly at position.x.
		/// </summary>
		public void DrawQuadBarHorizontalFadeRight(Vector2 position, float w, float h, float middle, Color c, float alpha_mod, int tex_index)
		{
			// Scales alpha on the local copy of c before any corner is coloured, so both quads
			// share the reduced alpha; alpha_mod 0.5 on alpha 0.8 gives 0.4.
			c.a *= alpha_mod;
			
			// The check requires the same free space as the three-quad bars, although only two
			// quads are written below.
			if(quadIndex < numTotalQuads - 2)
			{	
				int start = quadIndex*4;
				
				// Left cap from position.x - w to position.x, using the left half of the texture
				// as in the other horizontal bars.
				vertices[start+0].x = position.x - w;
				vertices[start+1].x = position.x - w;
				vertices[start+2].x = position.x;
				vertices[start+3].x = position.x;
				vertices[start+0].y = -position.y - h;
				vertices[start+1].y = -position.y + h;
				vertices[start+2].y = -position.y + h;
				vertices[start+3].y = -position.y - h;
				vertices[start+0].z = vertices[start+1].z = vertices[start+2].z = vertices[start+3].z = z_offset;
				
				colors[start+0] = colors[start+1] = colors[start+2] = colors[start+3] = c;
				
				UVs[start+0].x = atlas_left_top[tex_index].x;
				UVs[start+1].x = atlas_left_top[tex_index].x;
				UVs[start+2].x = UVs[start+3].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x)*0.5f;
				UVs[start+2].y = atlas_left_top[tex_index].y;
				UVs[start+3].y = atlas_right_bottom[tex_index].y;
				UVs[start+0].y = atlas_right_bottom[tex_index].y;
				UVs[start+1].y = atlas_left_top[tex_index].y;
				
				quadIndex++;
				
				
				start = quadIndex*4;
				
				vertices[start+0].x = position.x;
				vertices[start+1].x = position.x;
				vertices[start+2].x = position.x + middle;
				vertices[start+3].x = position.x + middle;
				vertices[start+0].y = -position.y - h;
				vertices[start+1].y = -position.y + h;
				vertices[start+2].y = -position.y + h;
				vertices[start+3].y = -position.y - h;
				vertices[start+0].z = vertices[start+1].z = vertices[start+2].z = vertices[start+3].z = z_offset;
				
				colors[start+0] = colors[start+1] = colors[start+2] = colors[start+3] = c;
				// Corners 2 and 3 are the middle quad's right edge, so zeroing their alpha makes
				// the stretched section fade out from c's alpha at position.x to transparent at
				// position.x + middle.
				colors[start+2].a = 0.0f;
				colors[start+3].a = 0.0f;
				
				UVs[start+3].x = UVs[start+2].x = UVs[start+1].x = UVs[start+0].x = (atlas_left_top[tex_index].x + atlas_right_bottom[tex_index].x)*0.5f;
				UVs[start+2].y = atlas_left_top[tex_index].y;
				UVs[start+3].y = atlas_right_bottom[tex_index].y;
				UVs[start+0].y = atlas_right_bottom[tex_index].y;
				UVs[start+1].y = atlas_left_top[tex_index].y;
				
				quadIndex++;
			}
		}
    }
}
