namespace Ralvelia {
/// <summary>
/// Values of game.difficulty, which runs 0 WARM, 1 HOT, 2 VOLCANIC.
/// </summary>
public enum DifficultyState {
	EASY = 0
}
}
