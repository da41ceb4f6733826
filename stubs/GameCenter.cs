// Stand-in for Prime31's Game Center plug-in: not Prime31's code. Game Center (sign-in, scores,
// achievements) is not rebuilt; each call prints one line of what was asked.
using System;

public enum GameCenterLeaderboardTimeScope { AllTime = 2 }

public static class GameCenterBinding
{
	public static void reportScore(long score, string leaderboardId)
	{
		Console.WriteLine("GameCenter: reportScore " + score + " to " + leaderboardId);
	}

	public static void showAchievements()
	{
		Console.WriteLine("GameCenter: showAchievements");
	}

	public static void showLeaderboardWithTimeScope(GameCenterLeaderboardTimeScope s)
	{
		Console.WriteLine("GameCenter: showLeaderboardWithTimeScope " + s);
	}
}
