using System.Globalization;
using UnityEngine;

namespace Ralvelia {
	/// <summary>
	/// Small helpers shared by the UI and the entities. Angles follow RGame.AngleToVector: 0 points
	/// to (0,-1) and angles grow clockwise on screen.
	/// </summary>
	public static class RGlobal {
		
		/// <summary>
		/// XP with thousands separators: 1234567 gives "1,234,567".
		/// </summary>
		public static string ConvertToScore(int score) {
			return score.ToString("#,0", CultureInfo.InvariantCulture);
		}
		
		/// <summary>
		/// The bit for upgrade slot n.
		/// </summary>
		public static int Pow2(int n) {
			return 1 << n;
		}
		
		/// <summary>
		/// A fraction 0..1 as a whole percentage, cut down: 0.25 gives "25%", 0.999 gives "99%", so
		/// only a full bar reads "100%".
		/// </summary>
		public static string FloatToPercent(float f) {
			return ((int)(f * 100f + 0.001f)).ToString(CultureInfo.InvariantCulture) + "%";
		}
		
		/// <summary>
		/// One decimal, cut down (callers add 0.05 to round): 29.94 gives "29.9". trim_zero drops
		/// ".0" from whole values; false keeps it so a countdown keeps its width.
		/// </summary>
		public static string ConvertFloatTo1Dec(float f, bool trim_zero) {
			float t = (int)(f * 10f) / 10f;
			return t.ToString(trim_zero ? "0.#" : "0.0", CultureInfo.InvariantCulture);
		}
		
		public static Vector2 AngleToVector(float angle) {
			return new Vector2(Mathf.Sin(angle), -Mathf.Cos(angle));
		}
		
		public static Vector2 RandomUnitVector() {
			return AngleToVector(UnityEngine.Random.Range(0f, RGame.DEGREES_360));
		}
		
		/// <summary>
		/// The true inverse of AngleToVector. (RGame.VectorToAngle gives the opposite direction,
		/// which is why its callers add PI.)
		/// </summary>
		public static float VectorToAngle(Vector2 vec) {
			return Mathf.Atan2(vec.x, -vec.y);
		}
	}
}
