/// <summary>
/// Profile image size names are lowercase, so ToString gives lowercase words.
/// </summary>
public enum FacebookProfileImageSize
{
	large,
	normal,
	small,
	square
}
