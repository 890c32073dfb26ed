/*
 * Builds normalized texture-coordinate tables for sprites and font glyphs packed into one atlas,
 * then fills a render layer's vertex, UV and colour buffers with one four-vertex quad per sprite,
 * glyph or plain textured rectangle. InitAtlasUVs must run first: it derives the per-entry and
 * per-glyph tables that the draw methods read, and SetAtlas points the active tables at them. For
 * each batch, a caller brings a layer's buffers in with StartDrawing and calls draw methods; each
 * claims the next quad slot through the shared quadIndex counter. The caller may then dim
 * everything written so far with FadeQuads, and hands the count back with EndDrawing. Positions
 * passed in have their y negated when written, and every quad uses the same corner order in mesh
 * space: 0 left-bottom, 1 left-top, 2 right-top, 3 right-bottom.
 */
using UnityEngine;

namespace Ralvelia
{
	public partial class RGame
	{
		/// <summary>
		/// Converts each atlas entry's pixel rectangle (left, top, width, height) into UV corners,
		/// pixel half-size, UV centre and UV half-size, then builds the glyph tables. InitAtlas is
		/// called first because atlas_coordinates, atlas_width and atlas_height are read right
		/// after it. Every table is sized to atlas_coordinates.Length, so any tex_index passed to a
		/// draw method must stay below that length.
		/// </summary>
		public void InitAtlasUVs()
		{
			InitAtlas();
			
			int num_textures = atlas_coordinates.Length;
			atlas_left_top_b = new Vector2[num_textures];
			atlas_right_bottom_b = new Vector2[num_textures];
			atlas_sprite_size_b = new Vector2[num_textures];
			
			atlas_center = new Vector2[num_textures];
			atlas_sprite2 = new Vector2[num_textures];
			
			// Example for a 1024 by 512 atlas and an entry at left 256, top 128, 64 wide and 32
			// tall: left_top (0.25, 0.75), right_bottom (0.3125, 0.6875), half-size (32, 16),
			// centre (0.28125, 0.71875), UV half-size (0.03125, 0.03125).
			for (int j = 0; j < num_textures; j++) {
				atlas_left_top_b[j].x = atlas_coordinates[j].left / (float)atlas_width;
				// v is flipped as 1 minus the pixel fraction because pixel rows count down from
				// the top while v counts up, so left_top holds the larger v and right_bottom the
				// smaller.
				atlas_left_top_b[j].y = 1.0f - atlas_coordinates[j].top / (float)atlas_height;
				atlas_right_bottom_b[j].x = (atlas_coordinates[j].width + atlas_coordinates[j].left) / (float)atlas_width;
				atlas_right_bottom_b[j].y = 1.0f - (atlas_coordinates[j].height + atlas_coordinates[j].top) / (float)atlas_height;
				
				// Half the pixel size, not the full size: draw methods multiply it by scale and
				// put corners at position plus and minus that amount, so a scale of 1 yields a
				// quad as large as the sprite in pixels.
				atlas_sprite_size_b[j].x = atlas_coordinates[j].width * 0.5f;
				atlas_sprite_size_b[j].y = atlas_coordinates[j].height * 0.5f;
				
				// The UV centre and UV half-size are read only by DrawSpriteChopped, which crops
				// around the centre rather than spanning corner to corner.
				atlas_center[j].x = (atlas_left_top_b[j].x + atlas_right_bottom_b[j].x) * 0.5f;
				atlas_center[j].y = (atlas_left_top_b[j].y + atlas_right_bottom_b[j].y) * 0.5f;
				
				atlas_sprite2[j].x = atlas_sprite_size_b[j].x / atlas_width;
				atlas_sprite2[j].y = atlas_sprite_size_b[j].y / atlas_height;
			}
			
			// InitTextUVs reads char_infos and atlas_coordinates[0], so it runs after InitAtlas
			// and InitCharInfo. SetAtlas comes last so the active tables point at the arrays just
			// filled.
			InitCharInfo();
			InitTextUVs();
			SetAtlas();
		}
		
		/// <summary>
		/// Points the active tables read by the draw methods at the _b arrays. Array assignment
		/// shares the same arrays rather than copying them, so later writes through either name are
		/// seen through both. DrawSpriteChopped reads atlas_center and atlas_sprite2 directly and
		/// is not affected by this switch.
		/// </summary>
		public void SetAtlas()
		{
			atlas_left_top = atlas_left_top_b;
			atlas_right_bottom = atlas_right_bottom_b;
			atlas_sprite_size = atlas_sprite_size_b;
		}
		
		/// <summary>
		/// Builds per-character tables indexed by character code 0 to NUM_TEXT_CHARS - 1. Sizes,
		/// offsets and advances are divided by char_base, making them multiples of char_base that
		/// the draw methods later multiply by scale.
		/// </summary>
		public void InitTextUVs()
		{
			text_left_top = new Vector2[NUM_TEXT_CHARS];	
			text_right_bottom = new Vector2[NUM_TEXT_CHARS];	
			text_width_height = new Vector2[NUM_TEXT_CHARS];	
			text_offset = new Vector2[NUM_TEXT_CHARS];	
			text_advance = new float[NUM_TEXT_CHARS];	
			
			// Glyph rectangles in char_infos are relative to the top-left pixel of atlas entry 0.
			// Adding xbase and ybase moves them into whole-atlas pixels before the same
			// normalization and v flip that InitAtlasUVs uses.
			int xbase = atlas_coordinates[0].left;
			int ybase = atlas_coordinates[0].top;
			char tchar = ' ';
			
			for (int j=0; j<NUM_TEXT_CHARS; j++) {
				text_left_top[j].x = (xbase + char_infos[j].x) / (float)atlas_width;
				text_left_top[j].y = 1.0f - (ybase + char_infos[j].y) / (float)atlas_height;
				
				text_right_bottom[j].x = (xbase + char_infos[j].x + char_infos[j].width) / (float)atlas_width;
				text_right_bottom[j].y = 1.0f - (ybase +char_infos[j].y + char_infos[j].height) / (float)atlas_height;
				
				// Example: with char_base 32, a glyph 16 pixels wide with xadvance 18 gives width
				// 0.5 and advance 0.5625.
				text_width_height[j].x = (float)char_infos[j].width / char_base;
				text_width_height[j].y = (float)char_infos[j].height / char_base;
				
				text_offset[j].x = (float)char_infos[j].xoffset / char_base;
				text_offset[j].y = (float)char_infos[j].yoffset / char_base;
				
				text_advance[j] = (float)char_infos[j].xadvance / char_base;
				
				tchar = (char)j;
				
				// These glyphs get an extra downward shift. A larger offset y moves the quad lower
				// in mesh space because the draw methods write -(position.y + offset.y * scale).
				// The 0.225 is in char_base units, so at scale 10 it lowers the glyph by 2.25.
				if ((tchar == 'g') || (tchar == 'j') || (tchar == 'p') || (tchar == 'q') || (tchar == 'y') || (tchar == '[') || (tchar == ']') || (tchar == '(') || (tchar == ')'))
				{
					text_offset[j].y += 0.225f;
				}
				
				// 'j' alone also gets CH4 added to its advance, widening the gap after it; like
				// the rest of text_advance, this value is in char_base units.
				if (tchar == 'j')
				{
					text_advance[j] += CH4;
				}
			}
		}
		
		/// <summary>
		/// Dims every vertex written since StartDrawing: RGB is multiplied by fade, alpha is left
		/// as is, and z is pushed by 150 * (1 - fade). With fade 1 nothing changes; with fade 0.5
		/// colours halve and z grows by 75. It touches only quads already drawn, so call it after
		/// the draws it should affect and before EndDrawing. Calling it twice compounds both the
		/// dimming and the z shift.
		/// </summary>
		public void FadeQuads(float fade)
		{
			// This writes the start_index field, not a local; each draw method declares its own
			// local start_index.
			start_index = quadIndex * 4;
			
			for (int j=0; j<start_index; j++) {
				colors[j].r *= fade;
				colors[j].g *= fade;
				colors[j].b *= fade;
				
				vertices[j].z += 150.0f * (1.0f - fade);
			}
		}
		
		/// <summary>
		/// Begins a batch on a layer: it takes the layer's buffer references and capacity and
		/// resets quadIndex to 0, so the draw methods overwrite the layer's buffers from the first
		/// slot. Draw calls made without this step write into whatever layer was started last.
		/// </summary>
		public void StartDrawing(UnityRenderLayer url)
		{
			numTotalQuads = url.MXnumQuads;
			quadIndex = 0;
			
			vertices = url.MXvertices;
			UVs = url.MXUVs;
			colors = url.MXcolors;
		}
		
		/// <summary>
		/// Hands the layer the number of quads filled since StartDrawing. quadIndex is not reset
		/// here, only in StartDrawing.
		/// </summary>
		public void EndDrawing(UnityRenderLayer url)
		{
			url.EndDrawing(quadIndex);
		}
		
		/// <summary>
		/// Draws s with the pen starting at position.x and moving right. Each non-space character
		/// takes one quad. Spaces, and characters met once the buffer is full, take none but still
		/// advance the pen, so the layout is the same whether or not quads run out. The character
		/// code is cast to byte, so only its low 8 bits index the glyph tables.
		/// </summary>
		public void DrawStringAlignLeft(string s, Vector2 position, float scale, Color c)
		{
			int j = 0;
			// STRING_OFFSET * scale is subtracted before the y negation, so it raises the text in
			// mesh space.
			position.y -= STRING_OFFSET * scale; 
			
			for (int k=0; k<s.Length; k++)
			{
				j = (byte)s[k];
				if ((s[k] !=  ' ') && (quadIndex < numTotalQuads))
				{
					int start_index = quadIndex * 4;
					
					// Glyph width is doubled because scale acts as a half-size factor, matching
					// the half-height used below; the x offset is not doubled. Example: width 0.5
					// at scale 10 gives a quad 10 units wide.
					vertices[start_index].x = position.x + text_offset[j].x * scale;
					vertices[start_index + 1].x = position.x + text_offset[j].x * scale;
					vertices[start_index + 2].x = position.x + text_offset[j].x * scale + text_width_height[j].x * scale * 2.0f;
					vertices[start_index + 3].x = position.x + text_offset[j].x * scale + text_width_height[j].x * scale * 2.0f;
					
					// The quad is centred vertically on the negated baseline plus offset and
					// reaches text_width_height.y * scale above and below it.
					vertices[start_index].y = -(position.y + text_offset[j].y * scale) - text_width_height[j].y * scale;
					vertices[start_index + 1].y = -(position.y + text_offset[j].y * scale) + text_width_height[j].y * scale;
					vertices[start_index + 2].y = -(position.y + text_offset[j].y * scale) + text_width_height[j].y * scale;
					vertices[start_index + 3].y = -(position.y + text_offset[j].y * scale) - text_width_height[j].y * scale;
					
					vertices[start_index].z = vertices[start_index + 1].z = vertices[start_index + 2].z = vertices[start_index + 3].z = z_offset;
					
					colors[start_index] = colors[start_index + 1] = colors[start_index + 2] = colors[start_index + 3] = c;
					
					// UV corners follow the vertex order: 0 and 1 take the left u, 2 and 3 the
					// right u, 1 and 2 the top v, and 0 and 3 the bottom v.
					UVs[start_index].x = text_left_top[j].x;
					UVs[start_index + 1].x = text_left_top[j].x;
					UVs[start_index + 2].x = text_right_bottom[j].x;
					UVs[start_index + 3].x = text_right_bottom[j].x;
					
					UVs[start_index + 2].y = text_left_top[j].y;
					UVs[start_index + 3].y = text_right_bottom[j].y;
					UVs[start_index].y = text_right_bottom[j].y;
					UVs[start_index + 1].y = text_left_top[j].y;
					quadIndex++;
				}
				
				// The advance is doubled like the width: with advance 0.5625 at scale 10, the pen
				// moves 11.25.
				position.x += text_advance[j] * scale * 2.0f;
			}
		}
		
		/// <summary>
		/// Makes the string end at position.x. It first moves the pen left by the full drawn
		/// advance of every character, then draws left to right the same way DrawStringAlignLeft
		/// does. Here the character code indexes the tables directly, without the byte cast.
		/// </summary>
		public void DrawStringAlignRight(string s, Vector2 position, float scale, Color c)
		{
			int j = 0;
			position.y -= STRING_OFFSET * scale; 
			
			// Spaces are counted here too, so trailing spaces push the visible text further left.
			for (int k=0; k<s.Length; k++)
			{
				j = s[k];
				position.x -= text_advance[j] * scale * 2.0f;
			}
			
			
			
			for (int k=0; k<s.Length; k++)
			{
				j = s[k];
				if ((s[k] !=  ' ') && (quadIndex < numTotalQuads))
				{
					int start_index = quadIndex * 4;
					
					vertices[start_index].x = position.x + text_offset[j].x * scale;
					vertices[start_index + 1].x = position.x + text_offset[j].x * scale;
					vertices[start_index + 2].x = position.x + text_offset[j].x * scale + text_width_height[j].x * scale * 2.0f;
					vertices[start_index + 3].x = position.x + text_offset[j].x * scale + text_width_height[j].x * scale * 2.0f;
					
					vertices[start_index].y = -(position.y + text_offset[j].y * scale) - text_width_height[j].y * scale;
					vertices[start_index + 1].y = -(position.y + text_offset[j].y * scale) + text_width_height[j].y * scale;
					vertices[start_index + 2].y = -(position.y + text_offset[j].y * scale) + text_width_height[j].y * scale;
					vertices[start_index + 3].y = -(position.y + text_offset[j].y * scale) - text_width_height[j].y * scale;
					
					vertices[start_index].z = vertices[start_index + 1].z = vertices[start_index + 2].z = vertices[start_index + 3].z = z_offset;
					
					colors[start_index] = colors[start_index + 1] = colors[start_index + 2] = colors[start_index + 3] = c;
					
					UVs[start_index].x = text_left_top[j].x;
					UVs[start_index + 1].x = text_left_top[j].x;
					UVs[start_index + 2].x = text_right_bottom[j].x;
					UVs[start_index + 3].x = text_right_bottom[j].x;
					
					UVs[start_index + 2].y = text_left_top[j].y;
					UVs[start_index + 3].y = text_right_bottom[j].y;
					UVs[start_index].y = text_right_bottom[j].y;
					UVs[start_index + 1].y = text_left_top[j].y;
					quadIndex++;
				}
				
				position.x += text_advance[j] * scale * 2.0f;
			}
		}
		
		/// <summary>
		/// Centres s on position.x and returns half its drawn width. s_width sums advance * scale
		/// without the doubling the pen uses, so it is half the total advance. Example: two glyphs
		/// of advance 0.5 at scale 10 give s_width 10, the pen starts at x - 10 and ends at x + 10,
		/// and 10 is returned.
		/// </summary>
		public float DrawStringAlignCenter(string s, Vector2 position, float scale, Color c)
		{
			int j = 0;
			position.y -= STRING_OFFSET * scale; 
			
			float s_width = 0;
			for (int k=0; k<s.Length; k++)
			{
				j = s[k];
				s_width += text_advance[j] * scale;
			}
			
			position.x -= s_width;
			
			for (int k=0; k<s.Length; k++)
			{
				j = s[k];
				if ((s[k] !=  ' ') && (quadIndex < numTotalQuads))
				{
					int start_index = quadIndex * 4;
					
					vertices[start_index].x = position.x + text_offset[j].x * scale;
					vertices[start_index + 1].x = position.x + text_offset[j].x * scale;
					vertices[start_index + 2].x = position.x + text_offset[j].x * scale + text_width_height[j].x * scale * 2.0f;
					vertices[start_index + 3].x = position.x + text_offset[j].x * scale + text_width_height[j].x * scale * 2.0f;
					
					vertices[start_index].y = -(position.y + text_offset[j].y * scale) - text_width_height[j].y * scale;
					vertices[start_index + 1].y = -(position.y + text_offset[j].y * scale) + text_width_height[j].y * scale;
					vertices[start_index + 2].y = -(position.y + text_offset[j].y * scale) + text_width_height[j].y * scale;
					vertices[start_index + 3].y = -(position.y + text_offset[j].y * scale) - text_width_height[j].y * scale;
					
					vertices[start_index].z = vertices[start_index + 1].z = vertices[start_index + 2].z = vertices[start_index + 3].z = z_offset;
					
					colors[start_index] = colors[start_index + 1] = colors[start_index + 2] = colors[start_index + 3] = c;
					
					UVs[start_index].x = text_left_top[j].x;
					UVs[start_index + 1].x = text_left_top[j].x;
					UVs[start_index + 2].x = text_right_bottom[j].x;
					UVs[start_index + 3].x = text_right_bottom[j].x;
					
					UVs[start_index + 2].y = text_left_top[j].y;
					UVs[start_index + 3].y = text_right_bottom[j].y;
					UVs[start_index].y = text_right_bottom[j].y;
					UVs[start_index + 1].y = text_left_top[j].y;
					quadIndex++;
				}
				
				position.x += text_advance[j] * scale * 2.0f;
			}
			
			return s_width;
		}
		
		/// <summary>
		/// Draws atlas entry tex_index rotated by rotation radians about position. scale is first
		/// multiplied by the entry's pixel half-size, so (1, 1) draws the entry at its pixel size.
		/// Each corner offset (±sx, ±sy) is turned by x' = x cos + y sin and y' = -x sin + y cos,
		/// then added to (position.x, -position.y). Example: rotation 0 matches DrawSprite, and
		/// rotation π/2 moves corner 0 to (position.x - sy, -position.y + sx).
		/// </summary>
		public void DrawSpriteRotated(Vector2 position, Vector2 scale, float rotation, Color c, int tex_index)
		{
			scale.x *= atlas_sprite_size[tex_index].x;
			scale.y *= atlas_sprite_size[tex_index].y;
			
			// When the layer is full the call draws nothing and quadIndex stays put. Indices reach
			// quadIndex * 4 + 3, so each buffer needs four entries per quad up to numTotalQuads.
			if (quadIndex < numTotalQuads)
			{
				float sin = Mathf.Sin(rotation);
				float cos = Mathf.Cos(rotation);
				
				int start_index = quadIndex * 4;
				
				vertices[start_index].x = position.x - cos * scale.x - sin * scale.y;
				vertices[start_index + 1].x = position.x - cos * scale.x + sin * scale.y;
				vertices[start_index + 2].x = position.x + cos * scale.x + sin * scale.y;
				vertices[start_index + 3].x = position.x + cos * scale.x - sin * scale.y;
				
				vertices[start_index].y = -position.y - cos * scale.y + sin * scale.x;
				vertices[start_index + 1].y = -position.y + cos * scale.y + sin * scale.x;
				vertices[start_index + 2].y = -position.y + cos * scale.y - sin * scale.x;
				vertices[start_index + 3].y = -position.y - cos * scale.y - sin * scale.x;
				
				vertices[start_index].z = vertices[start_index + 1].z = vertices[start_index + 2].z = vertices[start_index + 3].z = z_offset;
				
				colors[start_index] = colors[start_index + 1] = colors[start_index + 2] = colors[start_index + 3] = c;
				
				UVs[start_index].x = atlas_left_top[tex_index].x;
				UVs[start_index + 1].x = atlas_left_top[tex_index].x;
				UVs[start_index + 2].x = atlas_right_bottom[tex_index].x;
				UVs[start_index + 3].x = atlas_right_bottom[tex_index].x;
				UVs[start_index + 2].y = atlas_left_top[tex_index].y;
				UVs[start_index + 3].y = atlas_right_bottom[tex_index].y;
				UVs[start_index].y = atlas_right_bottom[tex_index].y;
				UVs[start_index + 1].y = atlas_left_top[tex_index].y;
				quadIndex++;
			}	
		}
		
		/// <summary>
		/// Pivots the sprite on the middle of its upper edge instead of its centre, and scale.y
		/// becomes the full pixel height. In local space, corners 1 and 2 sit at (∓sx, 0) and
		/// corners 0 and 3 at (∓sx, -full height), all rotated as in DrawSpriteRotated. With
		/// rotation 0, the quad spans from -position.y down to -position.y minus the full height in
		/// mesh y.
		/// </summary>
		public void DrawSpriteRotatedOffset(Vector2 position, Vector2 scale, float rotation, Color c, int tex_index)
		{
			scale.x *= atlas_sprite_size[tex_index].x;
			scale.y *= atlas_sprite_size[tex_index].y * 2.0f;
			
			if (quadIndex < numTotalQuads)
			{
				float sin = Mathf.Sin(rotation);
				float cos = Mathf.Cos(rotation);
				
				int start_index = quadIndex * 4;
				
				vertices[start_index].x = position.x - cos * scale.x - sin * scale.y;
				vertices[start_index + 1].x = position.x - cos * scale.x;
				vertices[start_index + 2].x = position.x + cos * scale.x;
				vertices[start_index + 3].x = position.x + cos * scale.x - sin * scale.y;
				
				vertices[start_index].y = -position.y - cos * scale.y + sin * scale.x;
				vertices[start_index + 1].y = -position.y + sin * scale.x;
				vertices[start_index + 2].y = -position.y - sin * scale.x;
				vertices[start_index + 3].y = -position.y - cos * scale.y - sin * scale.x;
				
				vertices[start_index].z = vertices[start_index + 1].z = vertices[start_index + 2].z = vertices[start_index + 3].z = z_offset;
				
				colors[start_index] = colors[start_index + 1] = colors[start_index + 2] = colors[start_index + 3] = c;
				
				UVs[start_index].x = atlas_left_top[tex_index].x;
				UVs[start_index + 1].x = atlas_left_top[tex_index].x;
				UVs[start_index + 2].x = atlas_right_bottom[tex_index].x;
				UVs[start_index + 3].x = atlas_right_bottom[tex_index].x;
				UVs[start_index + 2].y = atlas_left_top[tex_index].y;
				UVs[start_index + 3].y = atlas_right_bottom[tex_index].y;
				UVs[start_index].y = atlas_right_bottom[tex_index].y;
				UVs[start_index + 1].y = atlas_left_top[tex_index].y;
				quadIndex++;
			}
		}
		
		
		/// <summary>
		/// Axis-aligned sprite with corners at position ± scale times the entry's pixel half-size,
		/// with mesh y taken as -position.y.
		/// </summary>
		public void DrawSprite(Vector2 position, Vector2 scale, Color c, int tex_index)
		{
			scale.x *= atlas_sprite_size[tex_index].x;
			scale.y *= atlas_sprite_size[tex_index].y;
			
			if (quadIndex < numTotalQuads)
			{
				int start_index = quadIndex * 4;
				
				vertices[start_index].x = position.x - scale.x;
				vertices[start_index + 1].x = position.x - scale.x;
				vertices[start_index + 2].x = position.x + scale.x;
				vertices[start_index + 3].x = position.x + scale.x;
				
				vertices[start_index].y = -position.y - scale.y;
				vertices[start_index + 1].y = -position.y + scale.y;
				vertices[start_index + 2].y = -position.y + scale.y;
				vertices[start_index + 3].y = -position.y - scale.y;
				
				vertices[start_index].z = vertices[start_index + 1].z = vertices[start_index + 2].z = vertices[start_index + 3].z = z_offset;
				
				colors[start_index] = colors[start_index + 1] = colors[start_index + 2] = colors[start_index + 3] = c;
				
				UVs[start_index].x = atlas_left_top[tex_index].x;
				UVs[start_index + 1].x = atlas_left_top[tex_index].x;
				UVs[start_index + 2].x = atlas_right_bottom[tex_index].x;
				UVs[start_index + 3].x = atlas_right_bottom[tex_index].x;
				UVs[start_index + 2].y = atlas_left_top[tex_index].y;
				UVs[start_index + 3].y = atlas_right_bottom[tex_index].y;
				UVs[start_index].y = atlas_right_bottom[tex_index].y;
				UVs[start_index + 1].y = atlas_left_top[tex_index].y;
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Draws a cropped part of the sprite. x1, x2, y1 and y2 are the fractions of the half-size
		/// kept to the left, right, top (mesh +y) and bottom of position. The UVs are cut by the
		/// same fractions around atlas_center, so the texture is cropped, not stretched. All four
		/// at 1 reproduces DrawSprite. Example with UV centre 0.28125 and UV half-width 0.03125: x1
		/// = 1 and x2 = 0 keep the left half, with u running from 0.25 to 0.28125.
		/// </summary>
		public void DrawSpriteChopped(Vector2 position, Vector2 scale, Color c, int tex_index, float x1, float x2, float y1, float y2)
		{
			scale.x *= atlas_sprite_size[tex_index].x;
			scale.y *= atlas_sprite_size[tex_index].y;
			
			if (quadIndex < numTotalQuads)
			{
				int start_index = quadIndex * 4;
				
				vertices[start_index].x = position.x - scale.x * x1;
				vertices[start_index + 1].x = position.x - scale.x * x1;
				vertices[start_index + 2].x = position.x + scale.x * x2;
				vertices[start_index + 3].x = position.x + scale.x * x2;
				
				vertices[start_index].y = -position.y - scale.y * y2;
				vertices[start_index + 1].y = -position.y + scale.y * y1;
				vertices[start_index + 2].y = -position.y + scale.y * y1;
				vertices[start_index + 3].y = -position.y - scale.y * y2;
				
				vertices[start_index].z = vertices[start_index + 1].z = vertices[start_index + 2].z = vertices[start_index + 3].z = z_offset;
				
				colors[start_index] = colors[start_index + 1] = colors[start_index + 2] = colors[start_index + 3] = c;
				
				// The UV v grows upward like the mesh y, so the upper vertices take the centre
				// plus y1.
				UVs[start_index + 1].x = UVs[start_index].x = atlas_center[tex_index].x - atlas_sprite2[tex_index].x * x1;
				UVs[start_index + 3].x = UVs[start_index + 2].x = atlas_center[tex_index].x + atlas_sprite2[tex_index].x * x2;
				UVs[start_index + 1].y = UVs[start_index + 2].y = atlas_center[tex_index].y + atlas_sprite2[tex_index].y * y1;
				UVs[start_index].y = UVs[start_index + 3].y = atlas_center[tex_index].y - atlas_sprite2[tex_index].y * y2;
				quadIndex++;
			}
		}
		/// <summary>
		/// Maps a mask value to a crop. 0 draws the whole sprite and 15 draws nothing. 3 keeps the
		/// left half, 12 the right half, 6 the top half and 9 the bottom half. 7, 14, 11 and 13
		/// keep the top-left, top-right, bottom-left and bottom-right quarters. Any other value
		/// matches no case, so it too draws nothing and uses no quad.
		/// </summary>
		public void DrawSpriteMask(Vector2 position, Vector2 scale, Color c, int tex_index, int mask)
		{
			switch (mask)
			{
			case 0:
				DrawSprite(position, scale, c, tex_index);
				break;
			case 3:
				DrawSpriteChopped(position, scale, c, tex_index, 1, 0, 1, 1);
				break;
			case 6:
				DrawSpriteChopped(position, scale, c, tex_index, 1, 1, 1, 0);
				break;
			case 9:
				DrawSpriteChopped(position, scale, c, tex_index, 1, 1, 0, 1);
				break;
			case 12:
				DrawSpriteChopped(position, scale, c, tex_index, 0, 1, 1, 1);
				break;
			case 14:
				DrawSpriteChopped(position, scale, c, tex_index, 0, 1, 1, 0);
				break;
			case 13:
				DrawSpriteChopped(position, scale, c, tex_index, 0, 1, 0, 1);
				break;
			case 11:
				DrawSpriteChopped(position, scale, c, tex_index, 1, 0, 0, 1);
				break;
			case 7:
				DrawSpriteChopped(position, scale, c, tex_index, 1, 0, 1, 0);
				break;
			case 15:
				break;
			}
		}
		
		/// <summary>
		/// Like DrawSprite, but with separate width and height factors and an alpha that replaces
		/// c.a. Color is a struct, so setting c.a changes only this call's copy, never the caller's
		/// colour.
		/// </summary>
		public void DrawSpriteUI(Vector2 position, float w, float h, Color c, float a, int tex_index)
		{
			w *= atlas_sprite_size[tex_index].x;
			h *= atlas_sprite_size[tex_index].y;
			
			if (quadIndex < numTotalQuads)
			{
				c.a = a;
				
				int start_index = quadIndex * 4;
				
				vertices[start_index].x = position.x - w;
				vertices[start_index + 1].x = position.x - w;
				vertices[start_index + 2].x = position.x + w;
				vertices[start_index + 3].x = position.x + w;
				
				vertices[start_index].y = -position.y - h;
				vertices[start_index + 1].y = -position.y + h;
				vertices[start_index + 2].y = -position.y + h;
				vertices[start_index + 3].y = -position.y - h;
				
				vertices[start_index].z = vertices[start_index + 1].z = vertices[start_index + 2].z = vertices[start_index + 3].z = z_offset;
				
				colors[start_index] = colors[start_index + 1] = colors[start_index + 2] = colors[start_index + 3] = c;
				
				UVs[start_index].x = atlas_left_top[tex_index].x;
				UVs[start_index + 1].x = atlas_left_top[tex_index].x;
				UVs[start_index + 2].x = atlas_right_bottom[tex_index].x;
				UVs[start_index + 3].x = atlas_right_bottom[tex_index].x;
				UVs[start_index + 2].y = atlas_left_top[tex_index].y;
				UVs[start_index + 3].y = atlas_right_bottom[tex_index].y;
				UVs[start_index].y = atlas_right_bottom[tex_index].y;
				UVs[start_index + 1].y = atlas_left_top[tex_index].y;
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Rotated form of DrawSpriteUI. After multiplying by the pixel half-size, w and h serve as
		/// half extents in the same corner rotation as DrawSpriteRotated.
		/// </summary>
		public void DrawSpriteUIRotated(Vector2 position, float w, float h, float rotation, Color c, float a, int tex_index)
		{
			w *= atlas_sprite_size[tex_index].x;
			h *= atlas_sprite_size[tex_index].y;
			
			if (quadIndex < numTotalQuads)
			{
				c.a = a;
				float sin = Mathf.Sin(rotation);
				float cos = Mathf.Cos(rotation);
				
				int start_index = quadIndex * 4;
				
				vertices[start_index].x = position.x - cos * w - sin * h;
				vertices[start_index + 1].x = position.x - cos * w + sin * h;
				vertices[start_index + 2].x = position.x + cos * w + sin * h;
				vertices[start_index + 3].x = position.x + cos * w - sin * h;
				
				vertices[start_index].y = -position.y - cos * h + sin * w;
				vertices[start_index + 1].y = -position.y + cos * h + sin * w;
				vertices[start_index + 2].y = -position.y + cos * h - sin * w;
				vertices[start_index + 3].y = -position.y - cos * h - sin * w;
				
				vertices[start_index].z = vertices[start_index + 1].z = vertices[start_index + 2].z = vertices[start_index + 3].z = z_offset;
				
				colors[start_index] = colors[start_index + 1] = colors[start_index + 2] = colors[start_index + 3] = c;
				
				UVs[start_index].x = atlas_left_top[tex_index].x;
				UVs[start_index + 1].x = atlas_left_top[tex_index].x;
				UVs[start_index + 2].x = atlas_right_bottom[tex_index].x;
				UVs[start_index + 3].x = atlas_right_bottom[tex_index].x;
				UVs[start_index + 2].y = atlas_left_top[tex_index].y;
				UVs[start_index + 3].y = atlas_right_bottom[tex_index].y;
				UVs[start_index].y = atlas_right_bottom[tex_index].y;
				UVs[start_index + 1].y = atlas_left_top[tex_index].y;
				quadIndex++;
			}
		}
		
		
		/// <summary>
		/// Same geometry as DrawSpriteRotated, but scale is not multiplied by the atlas half-size;
		/// it is the quad's half extent directly, and tex_index only selects the UVs. Example:
		/// scale (5, 2) gives a 10 by 4 quad whatever the entry's pixel size.
		/// </summary>
		public void DrawQuadRotated(Vector2 position, Vector2 scale, float rotation, Color c, int tex_index)
		{
			if (quadIndex < numTotalQuads)
			{
				float sin = Mathf.Sin(rotation);
				float cos = Mathf.Cos(rotation);
				
				int start_index = quadIndex * 4;
				
				vertices[start_index].x = position.x - cos * scale.x - sin * scale.y;
				vertices[start_index + 1].x = position.x - cos * scale.x + sin * scale.y;
				vertices[start_index + 2].x = position.x + cos * scale.x + sin * scale.y;
				vertices[start_index + 3].x = position.x + cos * scale.x - sin * scale.y;
				
				vertices[start_index].y = -position.y - cos * scale.y + sin * scale.x;
				vertices[start_index + 1].y = -position.y + cos * scale.y + sin * scale.x;
				vertices[start_index + 2].y = -position.y + cos * scale.y - sin * scale.x;
				vertices[start_index + 3].y = -position.y - cos * scale.y - sin * scale.x;
				
				vertices[start_index].z = vertices[start_index + 1].z = vertices[start_index + 2].z = vertices[start_index + 3].z = z_offset;
				
				colors[start_index] = colors[start_index + 1] = colors[start_index + 2] = colors[start_index + 3] = c;
				
				UVs[start_index].x = atlas_left_top[tex_index].x;
				UVs[start_index + 1].x = atlas_left_top[tex_index].x;
				UVs[start_index + 2].x = atlas_right_bottom[tex_index].x;
				UVs[start_index + 3].x = atlas_right_bottom[tex_index].x;
				UVs[start_index + 2].y = atlas_left_top[tex_index].y;
				UVs[start_index + 3].y = atlas_right_bottom[tex_index].y;
				UVs[start_index].y = atlas_right_bottom[tex_index].y;
				UVs[start_index + 1].y = atlas_left_top[tex_index].y;
				quadIndex++;
			}	
		}
		
		/// <summary>
		/// Rotated quad whose alpha is 0 on one side. fade_left zeroes corners 0 and 1, otherwise
		/// corners 2 and 3 are zeroed, while the other two keep c.a. Left and right are the quad's
		/// own sides before rotation, so the faded edge turns with the quad.
		/// </summary>
		public void DrawQuadRotatedFadedLR(Vector2 position, Vector2 scale, float rotation, Color c, int tex_index, bool fade_left)
		{
			if (quadIndex < numTotalQuads)
			{
				float sin = Mathf.Sin(rotation);
				float cos = Mathf.Cos(rotation);
				
				int start_index = quadIndex * 4;
				
				vertices[start_index].x = position.x - cos * scale.x - sin * scale.y;
				vertices[start_index + 1].x = position.x - cos * scale.x + sin * scale.y;
				vertices[start_index + 2].x = position.x + cos * scale.x + sin * scale.y;
				vertices[start_index + 3].x = position.x + cos * scale.x - sin * scale.y;
				
				vertices[start_index].y = -position.y - cos * scale.y + sin * scale.x;
				vertices[start_index + 1].y = -position.y + cos * scale.y + sin * scale.x;
				vertices[start_index + 2].y = -position.y + cos * scale.y - sin * scale.x;
				vertices[start_index + 3].y = -position.y - cos * scale.y - sin * scale.x;
				
				vertices[start_index].z = vertices[start_index + 1].z = vertices[start_index + 2].z = vertices[start_index + 3].z = z_offset;
				
				colors[start_index] = colors[start_index + 1] = colors[start_index + 2] = colors[start_index + 3] = c;
				if (fade_left)
				{
					colors[start_index].a = 0.0f;
					colors[start_index + 1].a = 0.0f;
				}
				else
				{
					colors[start_index + 2].a = 0.0f;
					colors[start_index + 3].a = 0.0f;
				}
				
				UVs[start_index].x = atlas_left_top[tex_index].x;
				UVs[start_index + 1].x = atlas_left_top[tex_index].x;
				UVs[start_index + 2].x = atlas_right_bottom[tex_index].x;
				UVs[start_index + 3].x = atlas_right_bottom[tex_index].x;
				UVs[start_index + 2].y = atlas_left_top[tex_index].y;
				UVs[start_index + 3].y = atlas_right_bottom[tex_index].y;
				UVs[start_index].y = atlas_right_bottom[tex_index].y;
				UVs[start_index + 1].y = atlas_left_top[tex_index].y;
				quadIndex++;
			}	
		}
		
		
		
		/// <summary>
		/// Like DrawQuadRotated, but depth is added to z_offset for all four corners, shifting this
		/// quad's z relative to others drawn in the same batch.
		/// </summary>
		public void DrawQuadRotatedDepth(Vector2 position, float depth, Vector2 scale, float rotation, Color c, int tex_index)
		{
			if (quadIndex < numTotalQuads)
			{
				float sin = Mathf.Sin(rotation);
				float cos = Mathf.Cos(rotation);
				
				int start_index = quadIndex * 4;
				
				vertices[start_index].x = position.x - cos * scale.x - sin * scale.y;
				vertices[start_index + 1].x = position.x - cos * scale.x + sin * scale.y;
				vertices[start_index + 2].x = position.x + cos * scale.x + sin * scale.y;
				vertices[start_index + 3].x = position.x + cos * scale.x - sin * scale.y;
				
				vertices[start_index].y = -position.y - cos * scale.y + sin * scale.x;
				vertices[start_index + 1].y = -position.y + cos * scale.y + sin * scale.x;
				vertices[start_index + 2].y = -position.y + cos * scale.y - sin * scale.x;
				vertices[start_index + 3].y = -position.y - cos * scale.y - sin * scale.x;
				
				vertices[start_index].z = vertices[start_index + 1].z = vertices[start_index + 2].z = vertices[start_index + 3].z = depth + z_offset;
				
				colors[start_index] = colors[start_index + 1] = colors[start_index + 2] = colors[start_index + 3] = c;
				
				UVs[start_index].x = atlas_left_top[tex_index].x;
				UVs[start_index + 1].x = atlas_left_top[tex_index].x;
				UVs[start_index + 2].x = atlas_right_bottom[tex_index].x;
				UVs[start_index + 3].x = atlas_right_bottom[tex_index].x;
				UVs[start_index + 2].y = atlas_left_top[tex_index].y;
				UVs[start_index + 3].y = atlas_right_bottom[tex_index].y;
				UVs[start_index].y = atlas_right_bottom[tex_index].y;
				UVs[start_index + 1].y = atlas_left_top[tex_index].y;
				quadIndex++;
			}	
		}
		
		/// <summary>
		/// Axis-aligned quad with scale as half extents in layer units, not multiplied by the
		/// entry's pixel size.
		/// </summary>
		public void DrawQuad(Vector2 position, Vector2 scale, Color c, int tex_index)
		{
			if (quadIndex < numTotalQuads)
			{
				int start_index = quadIndex * 4;
				
				vertices[start_index].x = position.x - scale.x;
				vertices[start_index + 1].x = position.x - scale.x;
				vertices[start_index + 2].x = position.x + scale.x;
				vertices[start_index + 3].x = position.x + scale.x;
				
				vertices[start_index].y = -position.y - scale.y;
				vertices[start_index + 1].y = -position.y + scale.y;
				vertices[start_index + 2].y = -position.y + scale.y;
				vertices[start_index + 3].y = -position.y - scale.y;
				
				vertices[start_index].z = vertices[start_index + 1].z = vertices[start_index + 2].z = vertices[start_index + 3].z = z_offset;
				
				colors[start_index] = colors[start_index + 1] = colors[start_index + 2] = colors[start_index + 3] = c;
				
				UVs[start_index].x = atlas_left_top[tex_index].x;
				UVs[start_index + 1].x = atlas_left_top[tex_index].x;
				UVs[start_index + 2].x = atlas_right_bottom[tex_index].x;
				UVs[start_index + 3].x = atlas_right_bottom[tex_index].x;
				UVs[start_index + 2].y = atlas_left_top[tex_index].y;
				UVs[start_index + 3].y = atlas_right_bottom[tex_index].y;
				UVs[start_index].y = atlas_right_bottom[tex_index].y;
				UVs[start_index + 1].y = atlas_left_top[tex_index].y;
				quadIndex++;
			}
		}
		
		/// <summary>
		/// DrawQuad with separate half width and half height, and alpha a replacing this call's
		/// copy of c.a.
		/// </summary>
		public void DrawQuadUI(Vector2 position, float w, float h, Color c, float a, int tex_index)
		{
			if (quadIndex < numTotalQuads)
			{
				c.a = a;
				
				int start_index = quadIndex * 4;
				
				vertices[start_index].x = position.x - w;
				vertices[start_index + 1].x = position.x - w;
				vertices[start_index + 2].x = position.x + w;
				vertices[start_index + 3].x = position.x + w;
				
				vertices[start_index].y = -position.y - h;
				vertices[start_index + 1].y = -position.y + h;
				vertices[start_index + 2].y = -position.y + h;
				vertices[start_index + 3].y = -position.y - h;
				
				vertices[start_index].z = vertices[start_index + 1].z = vertices[start_index + 2].z = vertices[start_index + 3].z = z_offset;
				
				colors[start_index] = colors[start_index + 1] = colors[start_index + 2] = colors[start_index + 3] = c;
				
				UVs[start_index].x = atlas_left_top[tex_index].x;
				UVs[start_index + 1].x = atlas_left_top[tex_index].x;
				UVs[start_index + 2].x = atlas_right_bottom[tex_index].x;
				UVs[start_index + 3].x = atlas_right_bottom[tex_index].x;
				UVs[start_index + 2].y = atlas_left_top[tex_index].y;
				UVs[start_index + 3].y = atlas_right_bottom[tex_index].y;
				UVs[start_index].y = atlas_right_bottom[tex_index].y;
				UVs[start_index + 1].y = atlas_left_top[tex_index].y;
				quadIndex++;
			}
		}
		
		/// <summary>
		/// Rotated form of DrawQuadUI; w and h are half extents used directly, turned the same way
		/// as in DrawSpriteRotated.
		/// </summary>
		public void DrawQuadUIRotated(Vector2 position, float w, float h, float rotation, Color c, float a, int tex_index)
		{
			if (quadIndex < numTotalQuads)
			{
				float sin = Mathf.Sin(rotation);
				float cos = Mathf.Cos(rotation);
				
				
				c.a = a;
				
				int start_index = quadIndex * 4;
				
				vertices[start_index].x = position.x - cos * w - sin * h;
				vertices[start_index + 1].x = position.x - cos * w + sin * h;
				vertices[start_index + 2].x = position.x + cos * w + sin * h;
				vertices[start_index + 3].x = position.x + cos * w - sin * h;
				
				vertices[start_index].y = -position.y - cos * h + sin * w;
				vertices[start_index + 1].y = -position.y + cos * h + sin * w;
				vertices[start_index + 2].y = -position.y + cos * h - sin * w;
				vertices[start_index + 3].y = -position.y - cos * h - sin * w;
				
				vertices[start_index].z = vertices[start_index + 1].z = vertices[start_index + 2].z = vertices[start_index + 3].z = z_offset;
				
				colors[start_index] = colors[start_index + 1] = colors[start_index + 2] = colors[start_index + 3] = c;
				
				UVs[start_index].x = atlas_left_top[tex_index].x;
				UVs[start_index + 1].x = atlas_left_top[tex_index].x;
				UVs[start_index + 2].x = atlas_right_bottom[tex_index].x;
				UVs[start_index + 3].x = atlas_right_bottom[tex_index].x;
				UVs[start_index + 2].y = atlas_left_top[tex_index].y;
				UVs[start_index + 3].y = atlas_right_bottom[tex_index].y;
				UVs[start_index].y = atlas_right_bottom[tex_index].y;
				UVs[start_index + 1].y = atlas_left_top[tex_index].y;
				quadIndex++;
			}
		}
	}
}
