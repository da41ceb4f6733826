/*
 * Drives the menu script from the loading screen and checks each stage. That covers its layout
 * scaled to the screen, the progress read from a prefs file, the fade and the scroll clips, hover
 * and pick on the main scroll and the level select, and the load of the game. It also covers
 * saving a quest's result as stars, unlocks and Sunga, and the Game Center calls, which show up as
 * console lines. Boot, and the tests that start through Scene.StartQuest, set the shared static
 * menu that every helper then uses. Saved writes a fresh prefs file, FadeEnds and ScrollEnds step
 * past the fade and a clip, and Captured collects what a run prints.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class MenuTests
{
	/// <summary>
	/// Reassigned by every Boot and by the tests that start a quest, so after a second boot it is
	/// the new scene's menu.
	/// </summary>
	static AssassinMenuMainLoop menu;

	// A prefs file that holds those saved values ("Key=value").
	static string Saved(params string[] values)
	{
		// A fresh Guid name on each call, so no test reads another's saved values.
		string file = Path.Combine(Path.GetTempPath(), "menutests-" + Guid.NewGuid() + ".prefs");
		File.WriteAllLines(file, values);
		return file;
	}

	// From the loading screen to the menu's first frame.
	static string Boot(string version, string prefs)
	{
		Host.Boot(version, prefs);
		// Twelve frames from the loading screen; the returned text is the last frame's screen.
		string screen = Host.Run("12");
		menu = Scene.Menu;
		// Fixed hover colours, so the hover asserts compare against known values.
		menu.MenuTouchButtonColour = new Color(1, 1, 0, 1);
		menu.MenuQuestTouchButtonColour = new Color(0, 1, 0, 1);
		return screen;
	}

	// The scroll's clip (90 frames) ends now: the frame after it has run out.
	static string ScrollEnds()
	{
		menu.ScrollMenuAnimation.Stop();
		return Host.Run("1");
	}

	// Past the fade and the scroll opening, then Play (a mouse click or a tap), to the quest hexes.
	static void ToLevelSelect(string press)
	{
		// The fade, the scroll opening, the Play press, then two clip ends (the main scroll
		// closing and the level scroll opening).
		FadeEnds();
		ScrollEnds();
		Host.Run(press);
		ScrollEnds();
		ScrollEnds();
		Assert.True(menu.MenuOnScrnObj.active);
	}

	// Frames until the fade is over and the scroll starts to open.
	static void FadeEnds()
	{
		// At most 12 single frames; the assert fails the test if the scroll never started to open.
		for (int i = 0; i < 12 && !menu.ScrollOpen; i++)
			Host.Run("1");
		Assert.True(menu.ScrollOpen);
	}

	static string Captured(Action run)
	{
		// Console.Out is restored in finally, so a run that throws does not leave the console
		// captured; the text written meanwhile is returned.
		TextWriter was = Console.Out;
		StringWriter o = new StringWriter();
		Console.SetOut(o);
		try { run(); } finally { Console.SetOut(was); }
		return o.ToString();
	}

	[Fact]
	public void BootLaysOutReadsTheProgressFadesThenOpensTheScrollToPlay()
	{
		string screen = Boot("PC", Saved("Level1DataAmount1=2", "Level1DataAmount2=5", "Level2DataAmount3=1", "SungaAmount=4"));
		// The PC scale is 1.3 across, so hex 2 is 64 × 1.3 = 83.2 wide.
		Assert.Equal(1.3f, menu.TScreenX);
		Assert.Equal(new Rect(455, 435, 64, 64), menu.MenuPlayButtonImage.pixelInset);
		Assert.Equal(376.4, menu.MenuLevelHex[2].pixelInset.x, 3);
		Assert.Equal(83.2, menu.MenuLevelHex[2].pixelInset.width, 3);
		// A saved 1 to 3 reads as that many stars on an unlocked quest, a saved 5 as unlocked with
		// no stars, and no key as locked.
		Assert.Equal(new[] { 2, 0, 0 }, new[] { menu.Level1Stars[1], menu.Level1Stars[2], menu.Level1Stars[3] });
		Assert.Equal(new[] { true, true, false }, new[] { menu.Level1Unlocked[1], menu.Level1Unlocked[2], menu.Level1Unlocked[3] });
		Assert.True(menu.Level2Unlocked[3] && !menu.Level2Unlocked[1] && menu.Level2Stars[3] == 1);
		// At the first menu frame the screen ends with the fade, the background, the Sunga count 4
		// from the prefs and its image.
		Assert.Equal("FadeOutImage, MenuBackGroundImage, \"4\", MenuSungaImage", screen.Substring(screen.IndexOf("FadeOutImage")));
		Assert.Equal(0.45, menu.FadeOutImage.color.a, 3);
		// Ten more frames end the fade; the scroll clip plays, and Play stays hidden until the
		// clip ends.
		Host.Run("10");
		Assert.False(menu.FadingIn || menu.FadeOutImage.enabled);
		Assert.True(menu.ScrollMenuAnimation.isPlaying);
		Assert.False(menu.MenuPlayButtonImage.enabled);
		screen = ScrollEnds();
		// On PC the main scroll shows Play but no awards button.
		Assert.Contains("MenuPlayAboveImage, MenuPlayButtonImage, \"4\"", screen);
		Assert.DoesNotContain("MenuAwardsButtonImage", screen);
		Assert.Equal(138, menu.MenuPlayButtonImage.pixelInset.y);

		// On the Iphone the scale is 1 both ways, and the fade covers the full 480 by 320.
		Boot("Iphone", null);
		Assert.Equal(new[] { 1f, 1f }, new[] { menu.TScreenX, menu.TScreenY });
		Assert.Equal(new Rect(0, 0, 480, 320), menu.FadeOutImage.pixelInset);
	}

	[Fact]
	public void TheMouseHoversAndPicksOnlyUnlockedQuestsAcrossTheLevels()
	{
		Boot("PC", Saved("Level1DataAmount2=5"));
		FadeEnds();
		ScrollEnds();
		// Hovering Play at 480,150 plays the hover sound and colours its text with the fixed
		// colour.
		Host.Run("1 mousepos:480,150");
		Assert.True(menu.MenuPlayHoverd && menu.ScrollMenuHoverSound.isPlaying);
		Assert.Equal(menu.MenuTouchButtonColour, menu.MenuPlayButtonText.material.color);
		// After two clip ends, level 1's hexes show quest 4 locked and quest 1 without stars, and
		// there is no back button.
		Host.Run("1 mouse:0");
		ScrollEnds();
		ScrollEnds();
		Assert.True(menu.MenuLevelStar2[4].enabled && menu.MenuLevelStar2[4].texture == menu.LevelLockedTex);
		Assert.False(menu.MenuLevelStar1[1].enabled || menu.MenuLevelStar2[1].enabled || menu.MenuLevelBackButtonImage.enabled);
		// 840,370 is the advance button; level 2 shows both back and advance.
		Host.Run("1 mousepos:840,370 mouse:0");
		Assert.Equal(2, menu.LevelNo);
		ScrollEnds();
		ScrollEnds();
		Assert.True(menu.MenuLevelBackButtonImage.enabled && menu.MenuLevelAdvanceButtonImage.enabled);
		// Hexes sit 83 apart at y 217: 335 is quest 1, 418 is quest 2 and 501 is quest 3. Level 2
		// quest 1 is locked, so no load starts.
		Host.Run("1 mousepos:335,217 mouse:0");
		Assert.False(menu.MainLoad || menu.ScrollClose);
		// Back at 200,370, hovered on one frame and clicked on the next.
		Host.Run("1 mousepos:200,370");
		Host.Run("1 mouse:0");
		Assert.Equal(1, menu.LevelNo);
		ScrollEnds();
		ScrollEnds();
		// Level 1 quest 3 is locked too. Quest 2, saved as 5, hovers in the quest colour, and its
		// click starts the load and hides the level screen.
		Host.Run("1 mousepos:501,217 mouse:0");
		Assert.False(menu.MainLoad || menu.ScrollClose);
		Host.Run("1 mousepos:418,217");
		Assert.True(menu.MenuHexHoverd[2]);
		Assert.Equal(menu.MenuQuestTouchButtonColour, menu.MenuLevelFirstNos[2].color);
		Host.Run("1 mouse:0");
		Assert.True(menu.MainLoad && menu.ScrollClose);
		Assert.Equal(2, menu.QuestNo);
		Assert.False(menu.MenuOnScrnObj.active);
	}

	[Fact]
	public void TouchesPickAQuestAndBackReturnsToTheMainScroll()
	{
		Boot("Ipad", Saved("Level1DataAmount2=5"));
		// On the iPad, Play is a touch released at 470,450, and a Moved touch hovers a hex as the
		// mouse does.
		ToLevelSelect("1 touch:470,450,Ended");
		Host.Run("1 touch:418,217,Moved");
		Assert.True(menu.MenuHexHoverd[2]);
		Host.Run("1 touch:840,370,Began");
		Assert.Equal(2, menu.LevelNo);
		ScrollEnds();
		ScrollEnds();
		// Back at 200,370 by a touch that begins.
		Host.Run("1 touch:200,370,Began");
		ScrollEnds();
		ScrollEnds();
		// A release on locked quest 3 loads nothing. A touch at 250,230 returns to the main
		// scroll, which after its clips shows the awards and leaderboard buttons too, with the
		// level kept at 1.
		Host.Run("1 touch:501,217,Ended");
		Assert.False(menu.MainLoad);
		Host.Run("1 touch:250,230,Began");
		Assert.True(menu.MenuMainReturn && menu.ScrollClose);
		ScrollEnds();
		Assert.False(menu.MenuLevelSelectScreen || menu.MenuOnScrnObj.active);
		ScrollEnds();
		string screen = ScrollEnds();
		Assert.Contains("MenuPlayButtonImage, MenuAwardsButtonImage, MenuLeaderButtonImage", screen);
		Assert.Equal(1, menu.LevelNo);
	}

	[Fact]
	public void AQuestLoadsTheGameOnceThenRestartsIt()
	{
		Boot("PC", Saved("Level1DataAmount2=5"));
		ToLevelSelect("1 mousepos:480,150 mouse:0");
		// Quest 2 is picked and two clip ends bring up the load image. Three frames later the game
		// has the level and quest, and the menu's cameras and listener are off.
		Host.Run("1 mousepos:418,217 mouse:0");
		ScrollEnds();
		string screen = ScrollEnds();
		Assert.Contains("MenuMainLoadImage", screen);
		Assert.True(menu.MenuMainLoadText.enabled);
		Host.Run("3");
		DinosaurMainLoop game = Scene.Game;
		Assert.False(menu.MenuScreen || menu.MenuCamera.enabled || menu.MenuOnScrnCamera.enabled || menu.MenuAudioListener.enabled);
		Assert.Equal(new[] { 1, 2 }, new[] { game.LevelNo, game.QuestNo });

		// MenuRestart brings the menu back; picking quest 1 now hands it to the same game object,
		// with no load image.
		Host.Named("AssasinMenuMainLoop").SendMessage("MenuRestart", 1);
		ToLevelSelect("1 mousepos:480,150 mouse:0");
		Host.Run("1 mousepos:335,217 mouse:0");
		ScrollEnds();
		ScrollEnds();
		Assert.False(menu.MenuScreen || menu.MenuMainLoadImage.enabled);
		Assert.Same(game, Scene.Game);
		Assert.Equal(new[] { 1, 1 }, new[] { game.LevelNo, game.QuestNo });
	}

	[Fact]
	public void AQuestsResultIsSavedAndShowsInTheNextRun()
	{
		// Quest 17 is saved as 5 (unlocked), with 2 Sunga.
		string prefs = Saved("Level1DataAmount17=5", "SungaAmount=2");
		Scene.StartQuest("Ipad", 1, 17, prefs);
		menu = Scene.Menu;
		// Completing it at 1 minute reports the new Sunga total of 3 to Game Center and unlocks
		// quest 18.
		string said = Captured(delegate { Host.Named("AssasinMenuMainLoop").SendMessage("QuestComplete", 1); });
		Assert.Contains("GameCenter: reportScore 3 to Dino_Assassin_Sunga_HD", said);
		Assert.True(menu.Level1Unlocked[18]);
		// MenuRestart starts the fade-in again at alpha 0.5.
		Host.Named("AssasinMenuMainLoop").SendMessage("MenuRestart", 1);
		Assert.True(menu.MenuScreen && menu.FadingIn && menu.FadeOutImage.enabled);
		Assert.Equal(0.5, menu.FadeOutImage.color.a, 3);
		Vector3 scroll = menu.MenuScrollObj.transform.position;
		// After quitting, a boot with the same prefs file finds the scroll where it was, quest 17
		// at 3 stars, quest 18 unlocked and Sunga at 3.
		Engine.Quit();

		Boot("Ipad", prefs);
		Assert.Equal(scroll, menu.MenuScrollObj.transform.position);
		Assert.Equal(3, menu.Level1Stars[17]);
		Assert.True(menu.Level1Unlocked[18]);
		Assert.Equal("3", menu.MenuSungaText.text);
	}

	[Fact]
	public void StarsGoByMinutesAndTheLastQuestOpensTheNextLevel()
	{
		Scene.StartQuest("PC", 1, 4);
		menu = Scene.Menu;
		int[] stars = new int[5];
		// Reports of 1, 3 and 4 minutes in turn give 3, 2 and 1 stars, each overwriting the last.
		foreach (int minutes in new[] { 1, 3, 4 })
		{
			Host.Named("AssasinMenuMainLoop").SendMessage("QuestComplete", minutes);
			stars[minutes] = PlayerPrefs.GetInt("Level1DataAmount4");
		}
		Assert.Equal(new[] { 3, 2, 1 }, new[] { stars[1], stars[3], stars[4] });
		// Quest 4 unlocks quest 5 by saving 5 there, and gives no Sunga.
		Assert.Equal(new[] { 5, 0 }, new[] { PlayerPrefs.GetInt("Level1DataAmount5"), menu.SungaAmount });
		// replayed, quest 4 leaves the next one's result as it was
		menu.QuestNo = 5;
		Host.Named("AssasinMenuMainLoop").SendMessage("QuestComplete", 2);
		menu.QuestNo = 4;
		Host.Named("AssasinMenuMainLoop").SendMessage("QuestComplete", 1);
		Assert.Equal(2, PlayerPrefs.GetInt("Level1DataAmount5"));
		// Quest 18, the last, saves its 2 stars, unlocks level 2 quest 1 with a 5 and adds one
		// Sunga. On PC nothing is printed for Game Center.
		menu.QuestNo = 18;
		string said = Captured(delegate { Host.Named("AssasinMenuMainLoop").SendMessage("QuestComplete", 2); });
		Assert.True(menu.Level2Unlocked[1]);
		Assert.Equal(new[] { 2, 5, 1 }, new[] { PlayerPrefs.GetInt("Level1DataAmount18"), PlayerPrefs.GetInt("Level2DataAmount1"), PlayerPrefs.GetInt("SungaAmount") });
		Assert.DoesNotContain("GameCenter", said);
	}

	[Fact]
	public void GameCenterButtonsOnTheIpadAndNothingOutsideTheButtons()
	{
		Boot("Ipad", null);
		FadeEnds();
		string screen = ScrollEnds();
		Assert.Contains("MenuPlayButtonImage, MenuAwardsButtonImage, MenuLeaderButtonImage", screen);
		// On the iPad a touch that begins hovers, and the release calls Game Center: awards at
		// 440,370, leaderboard at 400,300.
		Host.Run("1 touch:440,370,Began");
		Assert.True(menu.MenuAwardsHoverd);
		Assert.Equal(menu.MenuTouchButtonColour, menu.MenuAwardsButtonText.material.color);
		Assert.Equal("GameCenter: showAchievements\n", Captured(delegate { Host.Run("1 touch:440,370,Ended"); }).Replace("\r", ""));
		Assert.Equal("GameCenter: showLeaderboardWithTimeScope AllTime\n", Captured(delegate { Host.Run("1 touch:400,300,Ended"); }).Replace("\r", ""));
		// A touch in the corner prints nothing and opens nothing.
		Assert.Equal("", Captured(delegate { Host.Run("1 touch:5,5,Began"); Host.Run("1 touch:5,5,Ended"); }));
		Assert.False(menu.MenuLevelSelectScreen || menu.ScrollClose);

		Boot("PC", null);
		FadeEnds();
		ScrollEnds();
		// On PC a click in the corner is ignored too and hovers nothing.
		Assert.Equal("", Captured(delegate { Host.Run("1 mousepos:5,5 mouse:0"); }));
		Assert.False(menu.MenuLevelSelectScreen || menu.ScrollClose || menu.MenuPlayHoverd);
	}

	[Fact]
	public void OnTheIphoneAwardsAndLeaderboardCallGameCenterAndQuestOneStarts()
	{
		Boot("Iphone", null);
		FadeEnds();
		ScrollEnds();
		// The Iphone's awards button is at 30,180 and its leaderboard at 30,110.
		Assert.Equal("GameCenter: showAchievements\n", Captured(delegate { Host.Run("1 touch:30,180,Ended"); }).Replace("\r", ""));
		Assert.Equal("GameCenter: showLeaderboardWithTimeScope AllTime\n", Captured(delegate { Host.Run("1 touch:30,110,Ended"); }).Replace("\r", ""));
		// Play is at 440,250; quest 1's hex at 96,32, touched and released, loads level 1 quest 1.
		Host.Run("1 touch:440,250,Ended");
		ScrollEnds();
		ScrollEnds();
		Host.Run("1 touch:96,32,Began");
		Host.Run("1 touch:96,32,Ended");
		ScrollEnds();
		ScrollEnds();
		Host.Run("3");
		Assert.Equal(new[] { 1, 1 }, new[] { Scene.Game.LevelNo, Scene.Game.QuestNo });
	}
}
