// Stand-in for the Unity engine's value types and math helpers (Vector2, Vector3, Quaternion, Color,
// Mathf, Random, Rect, Bounds, Ray, RaycastHit): a plain headless replacement with real math.
using System;
using System.Globalization;

namespace UnityEngine {
  public struct Vector2 {
    public float x;
    public float y;

    public Vector2(float x, float y) { this.x = x; this.y = y; }

    public static Vector2 zero { get { return new Vector2(0f, 0f); } }
    public static Vector2 one { get { return new Vector2(1f, 1f); } }
    public static Vector2 up { get { return new Vector2(0f, 1f); } }
    public static Vector2 right { get { return new Vector2(1f, 0f); } }

    public float sqrMagnitude { get { return x * x + y * y; } }
    public float magnitude { get { return (float)Math.Sqrt(x * x + y * y); } }
    public float SqrMagnitude() { return x * x + y * y; }

    public Vector2 normalized {
      get {
        Vector2 v = this;
        v.Normalize();
        return v;
      }
    }
    // Vectors too short to give a direction become zero.
    public void Normalize() {
      float m = magnitude;
      if (m > 1E-05f) {
        x /= m;
        y /= m;
      }
      else {
        x = 0f;
        y = 0f;
      }
    }

    public static float Dot(Vector2 a, Vector2 b) { return a.x * b.x + a.y * b.y; }

    public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.x + b.x, a.y + b.y); }
    public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.x - b.x, a.y - b.y); }
    public static Vector2 operator -(Vector2 a) { return new Vector2(-a.x, -a.y); }
    public static Vector2 operator *(Vector2 a, float d) { return new Vector2(a.x * d, a.y * d); }
    public static Vector2 operator *(float d, Vector2 a) { return new Vector2(a.x * d, a.y * d); }
    public static Vector2 operator /(Vector2 a, float d) { return new Vector2(a.x / d, a.y / d); }
    // Equality is approximate, as in the engine: the squared distance must be under 1e-10.
    public static bool operator ==(Vector2 a, Vector2 b) { return (a - b).sqrMagnitude < 9.99999944E-11f; }
    public static bool operator !=(Vector2 a, Vector2 b) { return !(a == b); }
    public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0f); }

    public override bool Equals(object other) { return other is Vector2 v && x.Equals(v.x) && y.Equals(v.y); }
    public override int GetHashCode() { return HashCode.Combine(x, y); }
    public override string ToString() {
      return "(" + x.ToString("F1", CultureInfo.InvariantCulture) + ", " + y.ToString("F1", CultureInfo.InvariantCulture) + ")";
    }
  }

  public struct Vector3 {
    public float x;
    public float y;
    public float z;

    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

    public static Vector3 zero { get { return new Vector3(0f, 0f, 0f); } }
    public static Vector3 one { get { return new Vector3(1f, 1f, 1f); } }

    public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
    public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
    public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
  }

  public struct Quaternion {
    public float x;
    public float y;
    public float z;
    public float w;

    public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

    public static Quaternion identity { get { return new Quaternion(0f, 0f, 0f, 1f); } }

    // The rotation that turns +z onto forward, keeping world up (+y) as the up direction.
    public static Quaternion LookRotation(Vector3 forward) {
      double fl = Math.Sqrt(forward.x * forward.x + forward.y * forward.y + forward.z * forward.z);
      if (fl < 1E-05)
        return identity;
      double fx = forward.x / fl, fy = forward.y / fl, fz = forward.z / fl;
      // right = up × forward, with up = (0, 1, 0).
      double rx = fz, ry = 0.0, rz = -fx;
      double rl = Math.Sqrt(rx * rx + rz * rz);
      if (rl < 1E-05) {
        // Looking straight up or down: any right vector at a right angle will do.
        rx = 1.0; rz = 0.0;
      }
      else {
        rx /= rl; rz /= rl;
      }
      // up' = forward × right
      double ux = fy * rz - fz * ry, uy = fz * rx - fx * rz, uz = fx * ry - fy * rx;

      // Rotation matrix with columns right, up', forward, turned into a quaternion.
      double m00 = rx, m01 = ux, m02 = fx;
      double m10 = ry, m11 = uy, m12 = fy;
      double m20 = rz, m21 = uz, m22 = fz;
      double trace = m00 + m11 + m22;
      double qx, qy, qz, qw;
      if (trace > 0.0) {
        double s = Math.Sqrt(trace + 1.0) * 2.0;
        qw = 0.25 * s;
        qx = (m21 - m12) / s;
        qy = (m02 - m20) / s;
        qz = (m10 - m01) / s;
      }
      else if (m00 > m11 && m00 > m22) {
        double s = Math.Sqrt(1.0 + m00 - m11 - m22) * 2.0;
        qw = (m21 - m12) / s;
        qx = 0.25 * s;
        qy = (m01 + m10) / s;
        qz = (m02 + m20) / s;
      }
      else if (m11 > m22) {
        double s = Math.Sqrt(1.0 + m11 - m00 - m22) * 2.0;
        qw = (m02 - m20) / s;
        qx = (m01 + m10) / s;
        qy = 0.25 * s;
        qz = (m12 + m21) / s;
      }
      else {
        double s = Math.Sqrt(1.0 + m22 - m00 - m11) * 2.0;
        qw = (m10 - m01) / s;
        qx = (m02 + m20) / s;
        qy = (m12 + m21) / s;
        qz = 0.25 * s;
      }
      return new Quaternion((float)qx, (float)qy, (float)qz, (float)qw);
    }
  }

  public struct Color {
    public float r;
    public float g;
    public float b;
    public float a;

    public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

    public static Color white { get { return new Color(1f, 1f, 1f, 1f); } }

    // t is clamped to 0..1.
    public static Color Lerp(Color a, Color b, float t) {
      t = Mathf.Clamp01(t);
      return new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
    }
    public static Color operator *(Color c, float d) { return new Color(c.r * d, c.g * d, c.b * d, c.a * d); }
  }

  public static class Mathf {
    public const float PI = (float)Math.PI;
    public const float Deg2Rad = (float)(Math.PI / 180.0);
    public const float Infinity = float.PositiveInfinity;

    public static float Min(float a, float b) { return (a < b) ? a : b; }
    public static int Min(int a, int b) { return (a < b) ? a : b; }
    public static float Min(params float[] values) {
      if (values.Length == 0)
        return 0f;
      float m = values[0];
      for (int i = 1; i < values.Length; i++)
        if (values[i] < m)
          m = values[i];
      return m;
    }
    public static float Max(float a, float b) { return (a > b) ? a : b; }
    public static int Max(int a, int b) { return (a > b) ? a : b; }

    public static float Sin(float f) { return (float)Math.Sin(f); }
    public static float Cos(float f) { return (float)Math.Cos(f); }
    public static float Abs(float f) { return Math.Abs(f); }
    public static float Sqrt(float f) { return (float)Math.Sqrt(f); }
    public static float Atan2(float y, float x) { return (float)Math.Atan2(y, x); }
    public static float Round(float f) { return (float)Math.Round(f); }

    public static float Clamp(float value, float min, float max) {
      if (value < min)
        return min;
      if (value > max)
        return max;
      return value;
    }
    public static float Clamp01(float value) { return Clamp(value, 0f, 1f); }

    // sRGB to linear.
    public static float GammaToLinearSpace(float value) {
      if (value <= 0.04045f)
        return value / 12.92f;
      return (float)Math.Pow((value + 0.055) / 1.055, 2.4);
    }
  }

  public static class Random {
    /// <summary>
    /// Range(float, float) below draws from rng.NextDouble, which stays under 1, so the result
    /// reaches max only through float rounding, whereas Unity's float Random.Range includes max
    /// itself.
    /// </summary>
    private static System.Random rng = new System.Random();

    // Lets the host or a test make the sequence repeatable.
    public static void InitState(int seed) { rng = new System.Random(seed); }

    // A float between min and max.
    public static float Range(float min, float max) { return min + (float)rng.NextDouble() * (max - min); }
    // An int from min up to but not including max; min when the range is empty.
    public static int Range(int min, int max) {
      if (max <= min)
        return min;
      return rng.Next(min, max);
    }
  }

  public struct Rect {
    public float x;
    public float y;
    public float width;
    public float height;

    public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }

    // Left and top edges are inside, right and bottom edges are not.
    public bool Contains(Vector2 point) {
      return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
    }
  }

  public struct Bounds {
    public Vector3 center;
    public Vector3 size;

    public Bounds(Vector3 center, Vector3 size) { this.center = center; this.size = size; }
  }

  public struct Ray {
    public Vector3 origin;
    public Vector3 direction;

    // The direction is stored normalized.
    public Ray(Vector3 origin, Vector3 direction) {
      this.origin = origin;
      float m = (float)Math.Sqrt(direction.x * direction.x + direction.y * direction.y + direction.z * direction.z);
      this.direction = (m > 1E-05f) ? direction * (1f / m) : Vector3.zero;
    }

    public Vector3 GetPoint(float distance) { return origin + direction * distance; }
  }

  public struct RaycastHit {
    public Vector3 point;
    public float distance;
  }
}
