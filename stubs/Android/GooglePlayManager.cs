// Stand-in for the Android plugin's Google Play Games calls (Stan's Assets Android Native): a plain headless replacement that records and prints them.
using System;
using System.Collections.Generic;

public class GooglePlayManager : SA_Singleton<GooglePlayManager>
{
	/// <summary>
	/// The signed-in player; the host may change it.
	/// </summary>
	public GooglePlayerTemplate player { get; set; } = new GooglePlayerTemplate { name = "Player" };

	public string currentAccount { get; set; } = "player@localhost";

	/// <summary>
	/// Achievement ids in the order they were unlocked.
	/// </summary>
	public readonly List<string> unlockedAchievements = new List<string>();

	/// <summary>
	/// Scores in the order they were sent.
	/// </summary>
	public readonly List<KeyValuePair<string, long>> submittedScores = new List<KeyValuePair<string, long>>();

	public void UnlockAchievement( string achievementId )
	{
		unlockedAchievements.Add( achievementId );
		Console.WriteLine( "GooglePlayManager: achievement unlocked: " + achievementId );
	}

	public void SubmitScore( string leaderboardId, long score )
	{
		submittedScores.Add( new KeyValuePair<string, long>( leaderboardId, score ) );
		Console.WriteLine( "GooglePlayManager: score " + score + " sent to leaderboard " + leaderboardId );
	}

	public void ShowAchievementsUI()
	{
		Console.WriteLine( "GooglePlayManager: asked to show the achievements screen" );
	}

	public void ShowLeaderBoardsUI()
	{
		Console.WriteLine( "GooglePlayManager: asked to show the leaderboards screen" );
	}
}
