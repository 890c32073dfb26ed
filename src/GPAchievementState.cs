/// <summary>
/// Achievement visibility states: unlocked is 0, revealed is 1, hidden is 2.
/// </summary>
public enum GPAchievementState
{
	STATE_UNLOCKED,
	STATE_REVEALED,
	STATE_HIDDEN
}
