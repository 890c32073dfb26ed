/// <summary>
/// Purchase states: purchased 0, canceled 1, refunded 2; a zero value reads as PURCHASED.
/// </summary>
public enum GooglePurchaseState
{
	PURCHASED,
	CANCELED,
	REFUNDED
}
