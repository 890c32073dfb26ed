/// <summary>
/// Request types start at 1: gift is 1, wish is 2, so zero matches neither.
/// </summary>
public enum GPGameRequestType
{
	TYPE_GIFT = 1,
	TYPE_WISH
}
