using UnityEngine;
using Xunit;

public class GameStartTests
{
	[Fact]
	public void TheMenuHandsTheQuestToTheGame()
	{
		DinosaurMainLoop game = Scene.StartQuest("PC", 2, 5);
		Assert.Equal(2, game.LevelNo);
		Assert.Equal(5, game.QuestNo);
		Assert.False(game.MenuScreen);
	}
}
