// Stand-in for the Mathfx easing helpers (a community Unity script): a plain headless replacement.
using System;

/// <summary>
/// Eased interpolation from start to end as value goes from 0 to 1; value is held to 0..1.
/// </summary>
public static class Mathfx
{
	/// <summary>
	/// Sine ease-out: moves fast at first and slows into end.
	/// </summary>
	public static float Sinerp( float start, float end, float value )
	{
		float t = Clamp01( value );
		return start + (end - start) * MathF.Sin( t * MathF.PI * 0.5f );
	}

	/// <summary>
	/// Cosine ease-in: starts slowly and speeds up into end.
	/// </summary>
	public static float Coserp( float start, float end, float value )
	{
		float t = Clamp01( value );
		return start + (end - start) * (1f - MathF.Cos( t * MathF.PI * 0.5f ));
	}

	private static float Clamp01( float value )
	{
		return value < 0f ? 0f : (value > 1f ? 1f : value);
	}
}
