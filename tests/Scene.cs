using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The scenes that play builds, reached the way a test needs them.
static class Scene
{
	public static T Script<T>(string objectName) where T : Component
	{
		// Host.Named throws ArgumentException when no object has that name.
		return (T)Host.Named(objectName).GetComponent(typeof(T));
	}

	public static AssassinMenuMainLoop Menu { get { return Script<AssassinMenuMainLoop>("AssasinMenuMainLoop"); } }
	public static DinosaurMainLoop Game { get { return Script<DinosaurMainLoop>("DinosaurMainLoop"); } }

	// From the loading screen to the menu, then the quest picked on the level select (the menu's
	// ScrollLevelUpdate loads the game and hands over).
	public static DinosaurMainLoop StartQuest(string version, int level, int quest, string prefs = null)
	{
		Host.Boot(version, prefs);
		Host.Run("12");
		PickQuest(level, quest);
		// Three frames for the game to load once the menu's flags ask for it.
		Host.Run("3");
		Assert.False(Menu.MenuScreen);
		return Game;
	}

	// The quest picked on the menu's level select, the scroll animations skipped.
	public static void PickQuest(int level, int quest)
	{
		// These are the flags the level select leaves set once a quest is picked and the scroll
		// has opened.
		AssassinMenuMainLoop menu = Menu;
		menu.LevelNo = level;
		menu.QuestNo = quest;
		menu.MainLoad = true;
		menu.MenuLevelSelectScreen = true;
		menu.ScrollOpen = true;
	}
}
