/*
 * Checks the gun and what its shots do: bullets and clips, the range, hits that make an animal run
 * or kill it, and the scare of a near miss. It also covers where the gun won't fire, the refill on
 * restart and the damage to a seagull. Stand puts the hunter at the origin and returns his
 * WeaponStateController, and Click presses and releases the left button. The shots go at animals
 * put on the aim line.
 */
using UnityEngine;
using Xunit;

public class ShootingTests
{
	// The hunter at the origin, the camera's aim settled along +z: (0.25, 1.36, 40) is in the line, and
	// beyond the 35 within which an animal runs at the hunter by itself.
	static WeaponStateController Stand()
	{
		// The frame after the put settles the hunter before the gun is read.
		Host.Run("put Human 0 0 0");
		Host.Run("1");
		return Scene.Script<WeaponStateController>("Human");
	}

	// The left mouse button pressed for a frame, then let go.
	static void Click()
	{
		// One frame pressed and one released, so each Click is a new press.
		Host.Run("1 mouse:0");
		Host.Run("1");
	}

	[Fact]
	public void ShotsSpendBulletsHitTheSabertoothAndTheFifthKillsItForItsAward()
	{
		DinosaurMainLoop game = Scene.StartQuest("PC", 3, 2);
		WeaponStateController gun = Stand();
		for (int shot = 1; shot <= 4; shot++)
		{
			// Put back on the line before every shot, since a hit sets it running.
			Host.Run("put Sabertooth[0] 0.25 1.36 40");
			Click();
		}
		// Four hits: 7 − 4 = 3 bullets, and the bullets texture is the one at index 3.
		Assert.Equal(4, game.SabertoothHitCount[0]);
		Assert.True(game.SabertoothRun[0]);
		Assert.Equal(3, gun.bullets);
		Assert.Same(game.GunBulletsTexture[3], game.GunBulletsImage.texture);
		Assert.False(game.SabertoothDying[0]);
		// beyond 45 it calms to a walk, so the fifth shot kills it where it walks
		Host.Run("put Sabertooth[0] 0.25 1.36 50");
		Host.Run("1");
		Host.Run("put Sabertooth[0] 0.25 1.36 40");
		// The fifth hit kills it: its collider object goes off, the quest counts no more
		// sabertooth, and award 8 is saved as 1.
		Click();
		Assert.True(game.SabertoothDying[0]);
		Assert.False(game.SabertoothColObj[0].active);
		Assert.Equal(0, game.QuestSabertoothNo);
		Assert.Equal(1, PlayerPrefs.GetInt("AwardsDataAmount8"));
		// a shot through the body at the mammoth behind it neither counts nor wakes it: its 3 s clip ends and it is dead
		Host.Run("put Mammoth[0] 0.25 1.36 45");
		// The sabertooth takes the hit again (5 in all) and the mammoth behind it takes 1; the
		// award stays at 1.
		Click();
		Assert.Equal(1, PlayerPrefs.GetInt("AwardsDataAmount8"));
		Assert.Equal(5, game.SabertoothHitCount[0]);
		Assert.Equal(1, game.MammothHitCount[0]);
		Host.Run("90");
		Assert.True(game.SabertoothDead[0]);
	}

	[Fact]
	public void BeyondTheGunsRangeOfSeventyAShotDoesNotHit()
	{
		DinosaurMainLoop game = Scene.StartQuest("PC", 3, 2);
		Stand();
		// At z 75 the animal is past the range and takes no hit.
		Host.Run("put Sabertooth[0] 0.6 1.5 75");
		Click();
		Assert.Equal(0, game.SabertoothHitCount[0]);
	}

	[Theory]
	[InlineData("Iphone", "440,40")]
	[InlineData("Ipad", "10,10")]
	public void TheFireButtonShootsOnDevices(string version, string button)
	{
		DinosaurMainLoop game = Scene.StartQuest(version, 1, 1);
		WeaponStateController gun = Stand();
		Host.Run("put ReedBuck[0] 0.25 1.36 40");
		// One touch fires: 6 bullets left, one hit, and the reedbuck runs.
		Host.Run("1 touch:" + button + ",Began");
		Assert.Equal(6, gun.bullets);
		Assert.Equal(1, game.ReedBuckHitCount[0]);
		Assert.True(game.ReedBuckRun[0]);
	}

	[Fact]
	public void AShotLandingNearAnAnimalScaresItIntoARun()
	{
		DinosaurMainLoop game = Scene.StartQuest("PC", 3, 2);
		Stand();
		// The seagull on the line takes the shot at z 40. The sabertooth, about 6.2 from that
		// point (5.75, −1.36, 2), runs at its run speed without a hit. The mammoth, about 26.7
		// away (24.75, −1.36, −10), does not run.
		Host.Run("put Seagull0 0.25 1.36 40");
		Host.Run("put Sabertooth[0] 6 0 42");
		Host.Run("put Mammoth[0] 25 0 30");
		Click();
		Assert.True(game.SabertoothRun[0]);
		Assert.Equal(game.SabertoothRunSpeed, game.SabertoothSpeed[0]);
		Assert.Equal(0, game.SabertoothHitCount[0]);
		Assert.False(game.MammothRun[0]);
	}

	[Fact]
	public void SevenShotsUseAClipTheNextReloadsAndWithNoClipLeftTheGunIsOutOfAmmo()
	{
		DinosaurMainLoop game = Scene.StartQuest("PC", 1, 1);
		WeaponStateController gun = Stand();
		// Seven clicks empty the gun and use a clip, from 3 to 2; the eighth reloads to 7.
		for (int shot = 0; shot < 7; shot++)
			Click();
		Assert.Equal(0, gun.bullets);
		Assert.Equal(2, game.GunClipNo);
		Assert.Equal("2", game.GunClipNo128Text.text);
		Click();
		Assert.Equal(7, gun.bullets);
		Assert.Same(game.GunBulletsTexture[7], game.GunBulletsImage.texture);
		// With no clip left, seven more shots leave the gun out of ammo; another click shoots
		// nothing, and the empty texture shows.
		game.GunClipNo = 0;
		for (int shot = 0; shot < 7; shot++)
			Click();
		Assert.True(game.OutOfAmmo);
		Click();
		Assert.Equal(0, gun.bullets);
		Assert.Same(game.GunBulletsTexture[0], game.GunBulletsImage.texture);
	}

	[Fact]
	public void TheGunIsUnholsteredOnFootAndDoesNotFirePausedOrOnTheBike()
	{
		DinosaurMainLoop game = Scene.StartQuest("PC", 1, 1);
		Assert.True(game.GunAimWasOn);
		WeaponStateController gun = Stand();
		// The quest scroll is cleared by hand and the fade waited out before Escape pauses; while
		// paused, a click keeps all 7 bullets.
		game.ScrollQuestShow = false;
		for (int wait = 0; wait < 60 && game.FadingIn; wait++)
			Host.Run("1");
		Host.Run("1 key:escape");
		Assert.True(game.ScrollPauseShow);
		Click();
		Assert.Equal(7, gun.bullets);

		game = Scene.StartQuest("PC", 1, 1);
		gun = Stand();
		// The bike put at 0.3, 0, 0.8 starts the mount cut scene in one frame, and a click then
		// keeps all 7.
		Host.Run("put BikeTransform 0.3 0 0.8");
		Host.Run("1");
		Assert.True(game.BikeMountCutSceneOn);
		Click();
		Assert.Equal(7, gun.bullets);
	}

	[Fact]
	public void MountingHolstersTheGunSoTheMapClosesWithoutTheSight()
	{
		DinosaurMainLoop game = Scene.StartQuest("PC", 1, 1);
		game.ScrollQuestShow = game.ScrollIntoQuest = false;
		Stand();
		Host.Run("put BikeTransform 0.3 0 0.8");
		// Sixty-three frames carry the mount through; the map opened and closed on the bike brings
		// no sight back.
		Host.Run("63");
		Assert.True(game.AssassinOnBike);
		Host.Run("1 key:m");
		Host.Run("30");
		Host.Run("1 key:space");
		game.ScrollMapAnimation.Stop();
		Host.Run("1");
		Assert.False(game.ScrollMapShow || game.GunSightImage.enabled);
	}

	[Fact]
	public void ARestartedQuestGivesTheEmptiedGunAFullClip()
	{
		DinosaurMainLoop game = Scene.StartQuest("PC", 1, 1);
		WeaponStateController gun = Stand();
		// The last clip is emptied, a fall kills the hunter, and 90 frames later the menu is up.
		game.GunClipNo = 0;
		for (int shot = 0; shot < 7; shot++)
			Click();
		Assert.True(game.OutOfAmmo);
		Host.Run("put Human 0 -5 0");
		Host.Run("90");
		Assert.True(game.MenuScreen);
		// Restarting quest 1 gives a full clip: one shot leaves 6.
		Scene.PickQuest(1, 1);
		Host.Run("100");
		Assert.False(game.MenuScreen);
		Stand();
		Click();
		Assert.Equal(6, gun.bullets);
		Assert.Same(game.GunBulletsTexture[6], game.GunBulletsImage.texture);
	}

	[Fact]
	public void AShotThatMeetsASeagullDamagesIt()
	{
		Scene.StartQuest("PC", 1, 1);
		Stand();
		// Read before the shot; the hit seagull is dead, falls under gravity, and the count drops
		// by one.
		int birds = Core.BirdOnScene;
		Host.Run("put Seagull0 0.25 1.36 40");
		Click();
		SeagullAI gull = Scene.Script<SeagullAI>("Seagull0");
		Assert.True(gull.dead);
		Assert.True(gull.rigidbody.useGravity);
		Assert.Equal(birds - 1, Core.BirdOnScene);
	}
}
