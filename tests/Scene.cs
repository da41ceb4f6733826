using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The scenes that play builds, reached the way a test needs them.
static class Scene
{
	public static T Script<T>(string objectName) where T : Component
	{
		return (T)Host.Named(objectName).GetComponent(typeof(T));
	}

	public static AssassinMenuMainLoop Menu { get { return Script<AssassinMenuMainLoop>("AssasinMenuMainLoop"); } }
	public static DinosaurMainLoop Game { get { return Script<DinosaurMainLoop>("DinosaurMainLoop"); } }

	// From the loading screen to the menu, then the quest picked on the level select as the menu
	// does it (its ScrollLevelUpdate loads the game and hands over), skipping the scroll animations.
	public static DinosaurMainLoop StartQuest(string version, int level, int quest, string prefs = null)
	{
		Host.Boot(version, prefs);
		Host.Run("12");
		AssassinMenuMainLoop menu = Menu;
		menu.LevelNo = level;
		menu.QuestNo = quest;
		menu.MainLoad = true;
		menu.MenuLevelSelectScreen = true;
		menu.ScrollOpen = true;
		Host.Run("3");
		Assert.False(menu.MenuScreen);
		return Game;
	}
}
