namespace Ralvelia {
/// <summary>
/// Sort values for notices; above every menu (4000 to 8100), so they are drawn on top.
/// </summary>
public enum UIMiscElement {
	ANIMATION = 9000
}
}
