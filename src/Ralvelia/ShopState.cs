/*
 * Shop screen states MAIN = 0 through CONFIRM_PURCHASE = 3, with no count member.
 */
namespace Ralvelia {
public enum ShopState
{
	MAIN,
	MISSILES,
	POWERS,
	CONFIRM_PURCHASE
}
}
