/// <summary>
/// Four size options, numbered 0 (small) through 3 (standard).
/// </summary>
public enum AN_PlusBtnSize
{
	SIZE_SMALL = 0,
	SIZE_MEDIUM = 1,
	SIZE_TALL = 2,
	SIZE_STANDARD = 3
}
