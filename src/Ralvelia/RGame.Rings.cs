/*
 * Appends ring and arc geometry as quads to the shared vertex, color and UV buffers, and adjusts
 * quads already appended. Each draw method writes four vertices per quad starting at quadIndex * 4
 * and advances quadIndex by one per segment, so a call builds a contiguous run of quads. Input
 * positions are y-down: y is negated before it is stored. To transform one shape, a caller saves
 * quadIndex before drawing and passes it as old_index to PreviousQuadsScale or
 * PreviousQuadsOffset, while PreviousQuadsHDR rewrites the colors of every quad appended so far.
 */
using UnityEngine;

namespace Ralvelia
{
	public partial class RGame
	{
		/// <summary>
		/// Draws ARC90x1_SEGMENTS quads along a band, starting at angle a1 in radians and stepping
		/// 0.1308997 (pi/24) per segment. Angle 0 points along +y in stored coordinates and
		/// positive angles turn toward +x, since x uses sine and y uses cosine.
		/// </summary>
		public void DrawArc90x1 (Vector2 position, float radius, float a1, float thickness, Color c, int tex_index)
		{
			float a0;
			float sin_0;
			float cos_0;
			float sin_1;
			float cos_1;
			int qIndex = 0;

			// thickness is a half-width: the band extends that far on both sides of radius, so
			// radius 10 with thickness 2 gives edges at 8 and 12.
			float r1 = radius - thickness;
			float r2 = radius + thickness;

			// Orientation
			a0 = a1;
			// Seeds the end values of a virtual previous segment so the first iteration's start
			// edge lies at a1.
			sin_1 = UnityEngine.Mathf.Sin (a0);
			cos_1 = UnityEngine.Mathf.Cos (a0);

			// Check limit
			if (quadIndex >= numTotalQuads - ARC90x1_SEGMENTS) {
				// The whole arc is skipped rather than truncated when the buffer lacks room for
				// every segment, and quadIndex stays unchanged.
				return;
			}

			for (int i = 0; i < ARC90x1_SEGMENTS; i++) {
				// Each segment starts where the last one ended, reusing its sine and cosine so
				// neighbours share an exact edge with no gaps.
				sin_0 = sin_1;
				cos_0 = cos_1;
				// The angle is computed from a1 by multiplication rather than by adding the step
				// repeatedly, so rounding error does not build up along the arc.
				a0 = a1 + (i + 1) * 0.1308997f;
				sin_1 = UnityEngine.Mathf.Sin (a0);
				cos_1 = UnityEngine.Mathf.Cos (a0);
	
				qIndex = quadIndex * 4;
				
				// Vertex 3 is outer at the start angle, 2 is inner at the start, 1 is inner at the
				// end and 0 is outer at the end; the UV assignments below rely on this order.
				vertices [qIndex + 3].x = position.x + sin_0 * r2;
				vertices [qIndex + 3].y = -position.y + cos_0 * r2;
				vertices [qIndex + 2].x = position.x + sin_0 * r1;
				vertices [qIndex + 2].y = -position.y + cos_0 * r1;
				vertices [qIndex + 1].x = position.x + sin_1 * r1;
				vertices [qIndex + 1].y = -position.y + cos_1 * r1;
				vertices [qIndex + 0].x = position.x + sin_1 * r2;
				vertices [qIndex + 0].y = -position.y + cos_1 * r2;

				// All four corners share z_offset, so the band lies flat at the current depth.
				vertices [qIndex + 0].z = vertices [qIndex + 1].z = vertices [qIndex + 2].z = vertices [qIndex + 3].z = z_offset;
	
				colors[qIndex + 0] = colors[qIndex + 1] = colors[qIndex + 2] = colors[qIndex + 3] = c;

				// Each segment maps the whole atlas rectangle: u runs from the right edge at the
				// start angle to the left edge at the end, and v from bottom at the outer edge to
				// top at the inner edge, so the texture repeats once per segment.
				UVs [qIndex + 0].x = atlas_left_top [tex_index].x;
				UVs [qIndex + 1].x = atlas_left_top [tex_index].x;
				UVs [qIndex + 2].x = atlas_right_bottom [tex_index].x;
				UVs [qIndex + 3].x = atlas_right_bottom [tex_index].x;
				UVs [qIndex + 2].y = atlas_left_top [tex_index].y;
				UVs [qIndex + 3].y = atlas_right_bottom [tex_index].y;
				UVs [qIndex + 0].y = atlas_right_bottom [tex_index].y;
				UVs [qIndex + 1].y = atlas_left_top [tex_index].y;

				quadIndex++;
			}
		}

		/// <summary>
		/// Same as DrawArc90x1, but with ARC90x2_SEGMENTS segments of 0.11219974 (pi/28) each,
		/// giving finer steps.
		/// </summary>
		public void DrawArc90x2 (Vector2 position, float radius, float a1, float thickness, Color c, int tex_index)
		{
			float a0;
			float sin_0;
			float cos_0;
			float sin_1;
			float cos_1;
			int qIndex = 0;

			float r1 = radius - thickness;
			float r2 = radius + thickness;

			// Orientation
			a0 = a1;
			sin_1 = UnityEngine.Mathf.Sin (a0);
			cos_1 = UnityEngine.Mathf.Cos (a0);

			// Check limit
			if (quadIndex >= numTotalQuads - ARC90x2_SEGMENTS) {
				return;
			}

			for (int i = 0; i < ARC90x2_SEGMENTS; i++) {
				sin_0 = sin_1;
				cos_0 = cos_1;
				a0 = a1 + (i + 1) * 0.11219974f;
				sin_1 = UnityEngine.Mathf.Sin (a0);
				cos_1 = UnityEngine.Mathf.Cos (a0);
			
				qIndex = quadIndex * 4;
				
				vertices [qIndex + 3].x = position.x + sin_0 * r2;
				vertices [qIndex + 3].y = -position.y + cos_0 * r2;
				vertices [qIndex + 2].x = position.x + sin_0 * r1;
				vertices [qIndex + 2].y = -position.y + cos_0 * r1;
				vertices [qIndex + 1].x = position.x + sin_1 * r1;
				vertices [qIndex + 1].y = -position.y + cos_1 * r1;
				vertices [qIndex + 0].x = position.x + sin_1 * r2;
				vertices [qIndex + 0].y = -position.y + cos_1 * r2;

				vertices [qIndex + 0].z = vertices [qIndex + 1].z = vertices [qIndex + 2].z = vertices [qIndex + 3].z = z_offset;
			
				colors[qIndex + 0] = colors[qIndex + 1] = colors[qIndex + 2] = colors[qIndex + 3] = c;
			
				UVs [qIndex + 0].x = atlas_left_top [tex_index].x;
				UVs [qIndex + 1].x = atlas_left_top [tex_index].x;
				UVs [qIndex + 2].x = atlas_right_bottom [tex_index].x;
				UVs [qIndex + 3].x = atlas_right_bottom [tex_index].x;
				UVs [qIndex + 2].y = atlas_left_top [tex_index].y;
				UVs [qIndex + 3].y = atlas_right_bottom [tex_index].y;
				UVs [qIndex + 0].y = atlas_right_bottom [tex_index].y;
				UVs [qIndex + 1].y = atlas_left_top [tex_index].y;

				quadIndex++;
			}
		}

		/// <summary>
		/// Draws a closed ring from 32 segments of 0.19634955 (pi/16); 32 * pi/16 = 2pi, so the
		/// last end edge lands back on angle 0. Unlike the arcs, it takes no start angle.
		/// </summary>
		public void DrawFullRingx0 (Vector2 position, float radius, float thickness, Color c, int tex_index)
		{
			float a0;
			float sin_0;
			float cos_0;
			float sin_1;
			float cos_1;
			int qIndex = 0;

			float r1 = radius - thickness;
			float r2 = radius + thickness;

			// Orientation
			a0 = 0.0f;
			sin_1 = UnityEngine.Mathf.Sin (a0);
			cos_1 = UnityEngine.Mathf.Cos (a0);

			// Check limit
			if (quadIndex >= numTotalQuads - 32) {
				return;
			}

			// Rings sample only the vertical centre line of the atlas rectangle; left 0.25 and
			// right 0.75 give u = 0.5. The texture's horizontal content is therefore ignored, and
			// only its v profile shades the band across its width.
			float uv0 = (atlas_left_top [tex_index].x + atlas_right_bottom [tex_index].x) * 0.5f;

			for (int i = 0; i < 32; i++) {
				sin_0 = sin_1;
				cos_0 = cos_1;
				a0 = (i + 1) * 0.19634955f;
				sin_1 = UnityEngine.Mathf.Sin (a0);
				cos_1 = UnityEngine.Mathf.Cos (a0);
			
				qIndex = quadIndex * 4;
				
				vertices [qIndex + 3].x = position.x + sin_0 * r2;
				vertices [qIndex + 3].y = -position.y + cos_0 * r2;
				vertices [qIndex + 2].x = position.x + sin_0 * r1;
				vertices [qIndex + 2].y = -position.y + cos_0 * r1;
				vertices [qIndex + 1].x = position.x + sin_1 * r1;
				vertices [qIndex + 1].y = -position.y + cos_1 * r1;
				vertices [qIndex + 0].x = position.x + sin_1 * r2;
				vertices [qIndex + 0].y = -position.y + cos_1 * r2;

				vertices [qIndex + 0].z = vertices [qIndex + 1].z = vertices [qIndex + 2].z = vertices [qIndex + 3].z = z_offset;
			
				colors [qIndex + 0] = colors [qIndex + 1] = colors [qIndex + 2] = colors [qIndex + 3] = c;

				UVs [qIndex + 0].x = uv0;
				UVs [qIndex + 1].x = uv0;
				UVs [qIndex + 2].x = uv0;
				UVs [qIndex + 3].x = uv0;
				// v runs from top at the outer edge to bottom at the inner edge, the reverse of
				// the arc mapping.
				UVs [qIndex + 0].y = atlas_left_top [tex_index].y;
				UVs [qIndex + 1].y = atlas_right_bottom [tex_index].y;
				UVs [qIndex + 2].y = atlas_right_bottom [tex_index].y;
				UVs [qIndex + 3].y = atlas_left_top [tex_index].y;
			
				quadIndex++;
			}
		}

		/// <summary>
		/// Uses 48 segments of pi/24, the same step as DrawArc90x1, and closes the ring at 2pi.
		/// </summary>
		public void DrawFullRingx1 (Vector2 position, float radius, float thickness, Color c, int tex_index)
		{
			float a0;
			float sin_0;
			float cos_0;
			float sin_1;
			float cos_1;
			int qIndex = 0;

			float r1 = radius - thickness;
			float r2 = radius + thickness;

			// Orientation
			a0 = 0.0f;
			sin_1 = UnityEngine.Mathf.Sin (a0);
			cos_1 = UnityEngine.Mathf.Cos (a0);
			
			// Check limit
			if (quadIndex >= numTotalQuads - 48) {
				return;
			}

			float uv0 = (atlas_left_top [tex_index].x + atlas_right_bottom [tex_index].x) * 0.5f;

			for (int i = 0; i < 48; i++) {
				sin_0 = sin_1;
				cos_0 = cos_1;
				a0 = (i + 1) * 0.1308997f;
				sin_1 = UnityEngine.Mathf.Sin (a0);
				cos_1 = UnityEngine.Mathf.Cos (a0);
			
				qIndex = quadIndex * 4;
				
				vertices [qIndex + 3].x = position.x + sin_0 * r2;
				vertices [qIndex + 3].y = -position.y + cos_0 * r2;
				vertices [qIndex + 2].x = position.x + sin_0 * r1;
				vertices [qIndex + 2].y = -position.y + cos_0 * r1;
				vertices [qIndex + 1].x = position.x + sin_1 * r1;
				vertices [qIndex + 1].y = -position.y + cos_1 * r1;
				vertices [qIndex + 0].x = position.x + sin_1 * r2;
				vertices [qIndex + 0].y = -position.y + cos_1 * r2;

				vertices [qIndex + 0].z = vertices [qIndex + 1].z = vertices [qIndex + 2].z = vertices [qIndex + 3].z = z_offset;
			
				colors [qIndex + 0] = colors [qIndex + 1] = colors [qIndex + 2] = colors [qIndex + 3] = c;

				UVs [qIndex + 0].x = uv0;
				UVs [qIndex + 1].x = uv0;
				UVs [qIndex + 2].x = uv0;
				UVs [qIndex + 3].x = uv0;
				UVs [qIndex + 0].y = atlas_left_top [tex_index].y;
				UVs [qIndex + 1].y = atlas_right_bottom [tex_index].y;
				UVs [qIndex + 2].y = atlas_right_bottom [tex_index].y;
				UVs [qIndex + 3].y = atlas_left_top [tex_index].y;

				quadIndex++;
			}
		}

		/// <summary>
		/// Uses 56 segments of pi/28, the step of DrawArc90x2, and also closes at 2pi.
		/// </summary>
		public void DrawFullRingx2 (Vector2 position, float radius, float thickness, Color c, int tex_index)
		{
			float a0;
			float sin_0;
			float cos_0;
			float sin_1;
			float cos_1;
			int qIndex = 0;

			float r1 = radius - thickness;
			float r2 = radius + thickness;
			
			// Orientation
			a0 = 0.0f;
			sin_1 = UnityEngine.Mathf.Sin (a0);
			cos_1 = UnityEngine.Mathf.Cos (a0);
			
			// Check limit
			if (quadIndex >= numTotalQuads - 56) {
				return;
			}
			
			float uv0 = (atlas_left_top [tex_index].x + atlas_right_bottom [tex_index].x) * 0.5f;
			
			for (int i = 0; i < 56; i++) {
				sin_0 = sin_1;
				cos_0 = cos_1;
				a0 = (i + 1) * 0.11219974f;
				sin_1 = UnityEngine.Mathf.Sin (a0);
				cos_1 = UnityEngine.Mathf.Cos (a0);
				
				qIndex = quadIndex * 4;
				
				vertices [qIndex + 3].x = position.x + sin_0 * r2;
				vertices [qIndex + 3].y = -position.y + cos_0 * r2;
				vertices [qIndex + 2].x = position.x + sin_0 * r1;
				vertices [qIndex + 2].y = -position.y + cos_0 * r1;
				vertices [qIndex + 1].x = position.x + sin_1 * r1;
				vertices [qIndex + 1].y = -position.y + cos_1 * r1;
				vertices [qIndex + 0].x = position.x + sin_1 * r2;
				vertices [qIndex + 0].y = -position.y + cos_1 * r2;

				vertices [qIndex + 0].z = vertices [qIndex + 1].z = vertices [qIndex + 2].z = vertices [qIndex + 3].z = z_offset;
				
				colors [qIndex + 0] = colors [qIndex + 1] = colors [qIndex + 2] = colors [qIndex + 3] = c;

				UVs [qIndex + 0].x = uv0;
				UVs [qIndex + 1].x = uv0;
				UVs [qIndex + 2].x = uv0;
				UVs [qIndex + 3].x = uv0;
				UVs [qIndex + 0].y = atlas_left_top [tex_index].y;
				UVs [qIndex + 1].y = atlas_right_bottom [tex_index].y;
				UVs [qIndex + 2].y = atlas_right_bottom [tex_index].y;
				UVs [qIndex + 3].y = atlas_left_top [tex_index].y;
				
				quadIndex++;
			}
		}

		/// <summary>
		/// Scales every quad from old_index up to quadIndex - 1 about position, given in the same
		/// y-down input coordinates as the draw methods. Only x and y change, while z, colors and
		/// UVs stay as they are. If old_index is not below quadIndex, nothing happens.
		/// </summary>
		public void PreviousQuadsScale (int old_index, Vector2 position, float scale)
		{
			// Matches the stored y flip; position is a struct copy, so the caller's value is
			// untouched. For example, pivot (10, 5) is stored as (10, -5), and scale 2 moves
			// vertex (11, -5) to (12, -5).
			position.y *= -1.0f;
			for (int i = quadIndex - 1; i >= old_index; i--) {
				int qIndex = i * 4;
				for (int j = 0; j < 4; j++) {
					float px = vertices [qIndex + j].x - position.x;
					float py = vertices [qIndex + j].y - position.y;
					vertices [qIndex + j].x = position.x + scale * px;
					vertices [qIndex + j].y = position.y + scale * py;
				}
			}
		}

		public void PreviousQuadsOffset (int old_index, Vector2 offset)
		{
			// After the flip, the subtraction moves the shape by minus offset in input
			// coordinates: offset (3, 2) subtracts 3 from x and adds 2 to stored y, which is input
			// y minus 2.
			offset.y *= -1.0f;
			for (int i = quadIndex - 1; i >= old_index; i--) {
				int qIndex = i * 4;
				for (int j = 0; j < 4; j++) {
					vertices [qIndex + j].x -= offset.x;
					vertices [qIndex + j].y -= offset.y;
				}
			}
		}

		/// <summary>
		/// Rewrites the colors of every quad drawn so far, not just a recent range. It is not
		/// idempotent, since each call applies the curve again, and alpha is left as is.
		/// </summary>
		public void PreviousQuadsHDR ()
		{
			for (int i = 0; i < quadIndex; i++) {
				int qIndex = i * 4;
				for (int j = 0; j < 4; j++) {
					// Each channel becomes GammaToLinearSpace(v + 0.02) + 0.1v, so results can
					// exceed 1: v = 1 gives about 1.05 + 0.1 = 1.15, while v = 0 becomes a small
					// positive value instead of 0.
					colors [qIndex + j].r = UnityEngine.Mathf.GammaToLinearSpace (colors [qIndex + j].r + 2.0e-2f) + colors [qIndex + j].r * 1.0e-1f;
					colors [qIndex + j].g = UnityEngine.Mathf.GammaToLinearSpace (colors [qIndex + j].g + 2.0e-2f) + colors [qIndex + j].g * 1.0e-1f;
					colors [qIndex + j].b = UnityEngine.Mathf.GammaToLinearSpace (colors [qIndex + j].b + 2.0e-2f) + colors [qIndex + j].b * 1.0e-1f;
				}
			}
		}
	}
}
