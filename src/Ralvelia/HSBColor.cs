using UnityEngine;

namespace Ralvelia {
	/// <summary>
	/// Hue, saturation and brightness, each 0..1 (hue wraps), to an opaque RGB colour.
	/// </summary>
	public static class HSBColor {
		
		public static Color ConvertToColor(float h, float s, float b) {
			h = h % 1f;
			if (h < 0f) {
				h += 1f;
			}
			h *= 6f;
			s = Mathf.Clamp01(s);
			b = Mathf.Clamp01(b);
			
			int sector = (int)h;
			float f = h - sector;
			float p = b * (1f - s);
			float q = b * (1f - s * f);
			float t = b * (1f - s * (1f - f));
			
			Color c = Color.white;
			switch (sector) {
			case 1: c.r = q; c.g = b; c.b = p; break;
			case 2: c.r = p; c.g = b; c.b = t; break;
			case 3: c.r = p; c.g = q; c.b = b; break;
			case 4: c.r = t; c.g = p; c.b = b; break;
			case 5: c.r = b; c.g = p; c.b = q; break;
			default: c.r = b; c.g = t; c.b = p; break; // 0, or 6 when a hue just below 0 wrapped to 1
			}
			return c;
		}
	}
}
