namespace Ralvelia {
/// <summary>
/// This game's id in the More Games list, so NewGameExists leaves it out of the "new" check.
/// </summary>
public enum MoreGameInfo {
	INFERNO_DANGEROUS_II = 0
}
}
