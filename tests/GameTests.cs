/*
 * Checks the game script's quest life: the handover through Scene.StartQuest and Scene.PickQuest,
 * which animals each quest counts and marks, the quest scroll on PC and Iphone, the timer and the
 * last kill that complete a quest and feed the menu's stars, and the ends by death or by the pause
 * screen's Quit. Each test boots its own scene, so tests share only the host and its saved prefs.
 * Until, OpenScroll and Shoot step single frames toward a state or a shot, and Marked lists the
 * animal indices the map marks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// The game script, DinosaurMainLoop: a quest from the menu, its scroll, its timer and end, the
// hunter's death and the game over. Animals are far from the hunter once he is put at Away.
public class GameTests
{
	/// <summary>
	/// Shoot stands each animal at 2000 1.5 2006, six ahead of this spot along z.
	/// </summary>
	const string Away = "2000 0 2000";

	// Single frames until the game gets there, at most max of them.
	static void Until(Func<bool> reached, int max)
	{
		// The check runs before each frame, so a state already reached runs no frames; the assert
		// fails the test if max frames pass without it.
		for (int n = 0; n < max && !reached(); n++)
			Host.Run("1");
		Assert.True(reached());
	}

	// The scroll slides in and opens; its clip's end is skipped to.
	static void OpenScroll(DinosaurMainLoop game)
	{
		// Up to 40 frames until the scroll is opening with its clip playing; the clip is then
		// moved to 2.99 s and two frames carry it past its end.
		Until(() => game.ScrollQuestOpen && game.ScrollQuestAnimation.isPlaying, 40);
		game.ScrollQuestAnimation["ScrollOpen"].time = 2.99f;
		Host.Run("2");
	}

	// The animal stood 6 ahead of the hunter at Away, in the line of the shot, fired at by a click
	// (PC) or the fire button (iPhone).
	static void Shoot(string animal, int shots, string fire)
	{
		for (int i = 0; i < shots; i++)
		{
			// Put back before every shot, since a hit makes an animal run.
			Host.Run("put " + animal + " 2000 1.5 2006");
			Host.Run("1 " + fire);
			Host.Run("1");
		}
	}

	/// <summary>
	/// Ascending indices of the animals marked for the quest, in the order EveryQuest builds its
	/// counts, so 6, 7 and 9 are the TRex, the Raptor and the Dilophosaurus.
	/// </summary>
	static List<int> Marked(DinosaurMainLoop game)
	{
		List<int> marked = new List<int>();
		for (int i = 0; i < game.AnimalQuestAlive.Length; i++)
			if (game.AnimalQuestAlive[i])
				marked.Add(i);
		return marked;
	}

	[Fact]
	public void TheMenuHandsTheQuestToTheGameWhichSetsItUp()
	{
		string prefs = Path.GetTempFileName();
		// Award 16 is saved at 4, to check that the game reads it on setup.
		File.WriteAllText(prefs, "AwardsDataAmount16=4\n");
		DinosaurMainLoop game = Scene.StartQuest("PC", 2, 16, prefs);
		Assert.False(game.MenuScreen);
		Assert.Equal(4, game.GetAwardsData[16]);
		// Level 2 quest 16 counts one each of three kinds and none of the fourth, marked as 6, 7
		// and 9 with a line each.
		Assert.Equal(new[] { 1, 1, 1, 0 }, new[] { game.QuestTRexNo, game.QuestRaptorNo, game.QuestDilophosaurusNo, game.QuestParasaurolohusNo });
		Assert.Equal(new[] { 6, 7, 9 }, Marked(game));
		Assert.Equal(new[] { "Kill 1 TRex", "Kill 1 Raptor", "Kill 1 Dilophosaurus" }, new[] { game.Quest3_1Text.text, game.Quest3_2Text.text, game.Quest3_3Text.text });
		// Seven bullets in the gun and 3 clips shown.
		Assert.Equal(7, game.GunBulletsNo);
		Assert.Equal("3", game.GunClipNo128Text.text);
		// One shack and one tent are active in each set, the hunter stands on a spawn point, and
		// the bike stands on the spawn of the active shack.
		Assert.Single(game.ShackObj, s => s.active);
		Assert.Single(game.SupplyTentObj, t => t.active);
		Assert.Contains(game.HumanSpawnTransform, t => t.position.Equals(game.AssassinTransform.position));
		Assert.Equal(game.BikeSpawnTransform[game.ShackActiveNo].position, game.BikeTransform.position);
		File.Delete(prefs);
	}

	// What MenuKillAudio hands over, for every quest: the map marks the animals the quest counts.
	[Fact]
	public void EveryQuestMarksTheAnimalsItCountsAndShowsALineEach()
	{
		DinosaurMainLoop game = Scene.StartQuest("PC", 1, 1);
		for (int level = 1; level <= 3; level++)
			for (int quest = 1; quest <= 18; quest++)
			{
				// Level before quest, for each of the 3 × 18 = 54 pairs.
				game.gameObject.SendMessage("QuestLevelNoSetup", level);
				game.gameObject.SendMessage("QuestNoSetup", quest);
				// Index 0 is a zero placeholder, so each count's index matches its animal's index
				// in AnimalQuestAlive, from 1 for the mammoth to 17 for the rhino.
				int[] counts = { 0, game.QuestMammouthNo, game.QuestSabertoothNo, game.QuestWoolyRhinoNo, game.QuestMegalocerosNo, game.QuestPteradactylNo,
					game.QuestTRexNo, game.QuestRaptorNo, game.QuestTricertopsNo, game.QuestDilophosaurusNo, game.QuestParasaurolohusNo, game.QuestElephantNo,
					game.QuestLionNo, game.QuestGiraffeNo, game.QuestZebraNo, game.QuestWildeBeestNo, game.QuestReedBuckNo, game.QuestRhinoNo };
				List<int> counted = new List<int>();
				for (int i = 0; i < counts.Length; i++)
					if (counts[i] > 0)
						counted.Add(i);
				// Every quest counts at least one kind, and QuestShowsNo equals the number of
				// kinds counted.
				Assert.True(counted.Count > 0 && counted.Count == game.QuestShowsNo, "level " + level + " quest " + quest);
				Assert.Equal(counted, Marked(game));
			}
	}

	[Fact]
	public void GameRestartSetsTheNextQuestUp()
	{
		DinosaurMainLoop game = Scene.StartQuest("PC", 1, 1);
		// At y −5 the hunter dies, and the game returns to the menu within 90 frames.
		Host.Run("put Human 0 -5 0");
		Until(() => game.MenuScreen, 90);
		// Level 3 quest 10 is picked: sabertooth, megaloceros and lion are marked (2, 4, 12).
		Scene.PickQuest(3, 10);
		Until(() => !game.MenuScreen, 100);
		Assert.Equal(new[] { 2, 4, 12 }, Marked(game));
		Assert.Equal("Kill 1 Lion", game.Quest3_3Text.text);
		// The hunter is back alive at a spawn point, the quest scroll shows, and the timer was
		// reset, under 3 frames in.
		Assert.False(game.AssassinDie);
		Assert.True(game.AssassinObj.active);
		Assert.Contains(game.HumanSpawnTransform, t => t.position.Equals(game.AssassinTransform.position));
		Assert.True(game.ScrollQuestShow && game.ScrollIntoQuest);
		Assert.True(game.QuestTimeCount < 3);
	}

	[Fact]
	public void TheScrollShowsTheSmallLinesAndATapInItClosesIt()
	{
		// Level 1 quest 8 on the Iphone uses the two small lines and leaves the large ones off.
		DinosaurMainLoop game = Scene.StartQuest("Iphone", 1, 8);
		OpenScroll(game);
		Assert.True(game.Quest2_1SmText.enabled && game.Quest2_2SmText.enabled && !game.Quest2_1Text.enabled);
		Assert.Equal("Kill 1 Reedbuck", game.Quest2_1SmText.text);
		// A tap at 200,150 leaves the scroll up; one at 200,50 closes it and hides the small lines
		// at once.
		Host.Run("1 touch:200,150,Began");
		Assert.True(game.Quest2_1SmText.enabled);
		Host.Run("1 touch:200,50,Began");
		Assert.False(game.Quest2_1SmText.enabled);
		// The close clip is skipped to its end; within 30 frames the flag and the scroll object
		// are both off.
		game.ScrollQuestAnimation["ScrollClose"].time = 2.99f;
		Until(() => !game.ScrollQuestShow, 30);
		Assert.False(game.ScrollQuestObj.active);
	}

	[Fact]
	public void SpaceClosesTheScrollOnThePc()
	{
		DinosaurMainLoop game = Scene.StartQuest("PC", 1, 1);
		OpenScroll(game);
		Assert.True(game.Quest1_1Text.enabled);
		Host.Run("1 key:space");
		Assert.True(game.ScrollQuestClose);
		Assert.False(game.Quest1_1Text.enabled);
	}

	// The timer rolls a minute over at 1800 frames; the last kill hands the minutes to the menu, once.
	[Fact]
	public void TheLastKillCompletesTheQuestOnceAndTheMenuSavesItsStars()
	{
		DinosaurMainLoop game = Scene.StartQuest("PC", 1, 1);
		AssassinMenuMainLoop menu = Scene.Menu;
		Host.Run("put Human " + Away);
		// Two minutes and 1799 frames: one more frame makes 1800, which rolls the minutes to 3 and
		// the frames to 0.
		game.QuestTime3MinsCount = 2;
		game.QuestTimeCount = 1799;
		Host.Run("1");
		Assert.Equal(3, game.QuestTime3MinsCount);
		Assert.Equal(0, game.QuestTimeCount);
		// Four hits at 3 minutes complete the quest; the menu gives 2 stars, unlocks quest 2 and
		// saves 2 under its key.
		Shoot("ReedBuck[0]", 4, "mouse:0");
		Assert.True(game.QuestComplete);
		Assert.Equal(0, game.QuestReedBuckNo);
		Assert.Equal(2, menu.Level1Stars[1]);
		Assert.True(menu.Level1Unlocked[2]);
		Assert.Equal(2, PlayerPrefs.GetInt("Level1DataAmount1"));
		// Raised so that a second report would carry 9 minutes and not the 3 that gave 2 stars.
		game.QuestTime3MinsCount = 9; // the gun reloads after the 7th shot
		// Five more shots, nine in all, kill the zebra, and the stars stay at 2.
		Shoot("Zebra[0]", 5, "mouse:0");
		Assert.True(game.ZebraDying[0]);
		Assert.Equal(2, menu.Level1Stars[1]);
		// Reopened, the scroll shows the complete line in Quest3_2Text instead of the quest's
		// first line.
		OpenScroll(game);
		Assert.True(game.Quest3_2Text.enabled && !game.Quest1_1Text.enabled);
		Assert.Equal("!!Quest Complete!!", game.Quest3_2Text.text);
	}

	// Quest 17 with its lions and zebra down: the wildebeest is the last kill; the scroll shows the Sunga,
	// which goes with the scroll.
	[Fact]
	public void TheSmallScrollShowsTheSungaForQuest17()
	{
		DinosaurMainLoop game = Scene.StartQuest("Iphone", 1, 17);
		Host.Run("put Human " + Away);
		Host.Run("1");
		// The lion and zebra counts are zeroed by hand, so the wildebeest is the last kill.
		game.QuestLionNo = 0;
		game.QuestZebraNo = 0;
		Shoot("WildeBeast[0]", 4, "touch:440,40,Began");
		Assert.True(game.QuestComplete);
		// With no prefs file given, the Sunga count goes to 1 and the menu's text shows it.
		Assert.Equal(1, Scene.Menu.SungaAmount);
		Assert.Equal("1", Scene.Menu.MenuSungaText.text);
		OpenScroll(game);
		// The small scroll shows the Sunga image beside the complete line.
		Assert.True(game.QuestSungaSmImage.enabled && game.Quest3_2SmText.enabled);
		Assert.Equal("!!Quest Complete!!", game.Quest3_2SmText.text);
		Host.Run("1 touch:200,50,Began");
		game.ScrollQuestAnimation["ScrollClose"].time = 2.99f;
		Until(() => !game.ScrollQuestShow, 30);
		// Host.Run returns the frame's screen as text; once the scroll is gone, the Sunga image is
		// not in it.
		Assert.DoesNotContain("QuestSungaSmImage", Host.Run("1"));
	}

	[Fact]
	public void FallingBelowTheIslandEndsTheGameInTheMenu()
	{
		DinosaurMainLoop game = Scene.StartQuest("PC", 1, 1);
		// One frame at y −5 starts the blood slash and the death.
		Host.Run("put Human 0 -5 0");
		Host.Run("1");
		Assert.True(game.BloodSlash && game.AssassinDie && game.BloodSlashImage.enabled);
		// The slash grows with the screen scale: with both scales at 1 it would be 220, 140, 114,
		// 114.
		Assert.Equal(new Rect(240 - 20 * game.TScreenX, 160 - 20 * game.TScreenY, 64 + 50 * game.TScreenX, 64 + 50 * game.TScreenY), game.BloodSlashImage.pixelInset);
		// Within 90 frames the menu is up, and the slash, the hunter and the radar are all off.
		Until(() => game.MenuScreen, 90);
		Assert.True(Scene.Menu.MenuScreen);
		Assert.False(game.BloodSlash || game.BloodSlashImage.enabled || game.AssassinObj.active || game.RadarObj.active);
		// The quest timer stands still while the menu shows: two frames later it holds the same
		// count.
		int time = game.QuestTimeCount;
		Host.Run("2");
		Assert.Equal(time, game.QuestTimeCount);
	}

	[Fact]
	public void AnAnimalsKillEndsTheGameToo()
	{
		DinosaurMainLoop game = Scene.StartQuest("Iphone", 1, 1);
		Host.Run("put Human " + Away);
		// A mammoth three ahead of the hunter kills him within a frame: a blood splash, and the
		// hunter object off.
		Host.Run("put Mammoth[0] 2000 0 2003");
		Host.Run("1");
		Assert.True(game.BloodSplash && game.AssassinDie && !game.AssassinObj.active);
		Until(() => game.MenuScreen, 90);
		Assert.True(Scene.Menu.MenuScreen);
		Assert.False(game.BloodSplashImage.enabled);
	}

	[Fact]
	public void ThePauseScreensQuitEndsTheGameTheSameWay()
	{
		DinosaurMainLoop game = Scene.StartQuest("PC", 1, 1);
		OpenScroll(game);
		// Space closes the quest scroll, skipped to its end, before Escape pauses.
		Host.Run("1 key:space");
		game.ScrollQuestAnimation["ScrollClose"].time = 2.99f;
		Until(() => !game.ScrollQuestShow, 30);
		Host.Run("1 key:escape");
		game.ScrollPauseAnimation["ScrollOpen"].time = 2.99f;
		// The pause clip is skipped so Quit shows within 5 frames; a click at 470,350 is Quit.
		Until(() => game.PauseQuitImage.enabled, 5);
		Host.Run("1 mousepos:470,350 mouse:0");
		Until(() => game.MenuScreen, 10);
		Assert.True(Scene.Menu.MenuScreen);
		// Back in the menu within 10 frames, with the hunter off and no fade-out running.
		Assert.False(game.AssassinObj.active || game.FadingOut);
	}
}
