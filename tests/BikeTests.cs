/*
 * Each test starts its own quest, places objects with "put" commands, runs frames through Host.Run
 * (a frame count, optionally with axis or mouse input held) and then checks the game's public
 * fields. Mount is the shared way onto the bike and is used by the first three tests. GasTick
 * pushes the gas counter to its threshold so a single frame applies one gas step. Stand and Back
 * move a pickup onto a known shack place and then check where it went after being collected.
 */
using UnityEngine;
using Xunit;

// The bike and its gas, the gas can and gun clip pickups, the supply parachute, the water splashes
// and the snow. The hunter stands at the origin, his hand at (0.3, 1.2, 0.3); the island's ground is
// flat at y 0, the scene's water collider at (-50, -0.5, -50), its ocean collider at (50, -0.5, -50),
// each reaching up to y 0.5, under the water detector that rides 0.9 up on the hunter.
public class BikeTests
{
	// The quest scroll put away, the hunter walks up to the bike on the ground ahead of him and mounts
	// it; the cut scene runs to its end.
	static DinosaurMainLoop Mount()
	{
		DinosaurMainLoop game = Scene.StartQuest("PC", 1, 1);
		game.ScrollQuestShow = game.ScrollIntoQuest = false;
		Host.Run("put Human 0 0 0");
		// The bike is placed 4 units straight ahead, in line with the hunter's hand, so 30 frames
		// of forward input walk him up to it and start the mount cut scene.
		Host.Run("put BikeTransform 0.3 0 4");
		Host.Run("30 axis:Vertical=1");
		Assert.True(game.BikeMountCutSceneOn);
		Assert.False(game.AssassinOnBike);
		// The loop is capped at 70 frames, so a mount that never completes fails the next assert
		// instead of hanging the test.
		for (int n = 0; n < 70 && !game.AssassinOnBike; n++)
			Host.Run("1");
		Assert.True(game.AssassinOnBike && !game.BikeMountCutSceneOn);
		return game;
	}

	[Fact]
	public void TheThrottleDrivesTheBikeAlongItsHeadingWithTheHunterOnItAndHeGetsOffBesideIt()
	{
		DinosaurMainLoop game = Mount();
		Transform bike = game.BikeTransform, hunter = game.AssassinTransform;
		// The assert expects 18 frames of full right steering to leave the bike's heading at 90
		// degrees; throttle then carries it along +x, and z must not change to 3 decimals.
		Host.Run("18 axis:Horizontal=1");
		Assert.Equal(90, bike.eulerAngles.y, 3);
		Vector3 from = bike.position;
		Host.Run("30 axis:Vertical=1");
		Assert.True(bike.position.x - from.x > 5);
		Assert.Equal(from.z, bike.position.z, 3);
		Assert.Equal(bike.position, hunter.position);
		// One frame with mouse button 0 held starts the dismount; the loop waits up to 150 frames
		// for it to finish.
		Host.Run("1 mouse:0");
		for (int n = 0; n < 150 && game.AssassinOnBike; n++)
			Host.Run("1");
		Assert.False(game.AssassinOnBike);
		Assert.InRange(Vector3.Distance(hunter.position, bike.position), 0, 5);
		// A precision of 0 rounds to whole units, so any height that rounds to 0 passes.
		Assert.Equal(0, hunter.position.y, 0);
	}

	// The frame on which the gas count passes 30.
	static void GasTick(DinosaurMainLoop game)
	{
		game.GasLevelCountNo = 30;
		Host.Run("1");
	}

	[Fact]
	public void TheHunterMountsRidesOnGasRevsAndTheIconFollowsTheLevel()
	{
		DinosaurMainLoop game = Mount();
		Assert.Contains("\"100%\", \"x0\", GunClip128Image, GasLevel128Image", Host.ScreenShows());
		// While he is mounted, the gun clip slot shows the get-off texture instead of a clip.
		Assert.Same(game.GetOFfBikeTex, game.GunClip128Image.texture);
		Host.Run("2 axis:Vertical=1");
		Assert.Contains(game.BikeEngineRevSound, s => s.isPlaying);

		// The counter starts at 0, so 30 frames still leave 100%. The 31st frame passes 30 and
		// drains one point, giving 99.
		game.GasLevelCountNo = 0;
		Host.Run("30");
		Assert.Equal(100, game.GasLevelNo);
		Host.Run("1");
		Assert.Equal(99, game.GasLevelNo);
		Assert.Equal("99%", game.GasLevelNo128Text.text);

		// 72 and 71 sit on either side of the full/half icon boundary. 36 and 11 reach the low and
		// empty icons.
		int[] levels = { 72, 71, 36, 11 };
		Texture[] icons = { game.GasCanFullTex, game.GasCanHalfTex, game.GasCanLowTex, game.GasCanEmptyTex };
		for (int i = 0; i < levels.Length; i++)
		{
			game.GasLevelNo = levels[i];
			GasTick(game);
			Assert.Same(icons[i], game.GasLevel128Image.texture);
		}
	}

	[Fact]
	public void AtNoGasACanRefillsItThenWithNoneLeftTheHunterSomersaultsOffAndLandsOnFoot()
	{
		DinosaurMainLoop game = Mount();
		// At 0 gas with one can, the tick refills to 100, uses up the can and shows "x0", with no
		// dismount.
		game.GasLevelNo = 0;
		game.GasCansNo = 1;
		GasTick(game);
		Assert.Equal(new[] { 100, 0 }, new[] { game.GasLevelNo, game.GasCansNo });
		Assert.Equal("x0", game.GasCansNo128Text.text);
		Assert.False(game.AssassinDismounting);

		// With no cans left, the same tick starts a somersault dismount instead.
		game.GasLevelNo = 0;
		GasTick(game);
		Assert.True(game.AssassinDismounting && game.AssassinSomersault);
		// Each phase (falling, ground hit, landing, leaving the bike) gets its own bounded wait,
		// so the asserts check that they happen in that order.
		for (int n = 0; n < 60 && !game.AssassinFalling; n++)
			Host.Run("1");
		Assert.True(game.AssassinDismountHitGround);
		for (int n = 0; n < 40 && !game.AssassinSomersaultLand; n++)
			Host.Run("1");
		Assert.True(game.AssassinSomersaultLand);
		WeaponStateController gun = Scene.Script<WeaponStateController>("Human");
		for (int n = 0; n < 60 && game.AssassinOnBike; n++)
			Host.Run("1");
		Assert.False(game.AssassinOnBike || game.AssassinDismounting || gun.BePaused);
		Assert.True(gun.enabled && game.GunSightImage.enabled);
		Host.Run("1");
		// Running and the character controller come back one frame after the gun is re-enabled.
		Assert.True(game.AssassinCanRun && game.OurCharacterController.enabled && game.GunBulletsImage.enabled);
		float z = game.AssassinTransform.position.z;
		Host.Run("3 axis:Vertical=1");
		Assert.True(game.AssassinTransform.position.z > z + 0.1f);
	}

	[Fact]
	public void NoMountWithoutGasOrWhereTheBikeStandsInTheSea()
	{
		DinosaurMainLoop game = Scene.StartQuest("PC", 1, 1);
		Host.Run("put Human 0 0 0");
		// The bike stands 0.3 below the flat ground beside his hand, which the test treats as
		// standing in the sea, so no cut scene starts.
		Host.Run("put BikeTransform 0.3 -0.3 0.8");
		Host.Run("1");
		Assert.False(game.BikeMountCutSceneOn);
		Host.Run("put BikeTransform 0.3 0 0.8");
		game.GasLevelNo = 0;
		Host.Run("1");
		Assert.False(game.BikeMountCutSceneOn);
		// With no gas he still cannot mount, but the gas level and can count show while he stands
		// this close.
		Assert.True(game.GasLevel128Image.enabled && game.GasCansNo128Text.enabled);
		// At 3 units away the gas display is hidden and the radar arrow is still off. At 13 units
		// the arrow shows.
		Host.Run("put BikeTransform 0.3 0 3");
		Host.Run("1");
		Assert.False(game.GasLevel128Image.enabled || game.RadarArrowObj.active);
		Host.Run("put BikeTransform 0.3 0 13");
		Host.Run("1");
		Assert.True(game.RadarArrowObj.active);
	}

	[Fact]
	public void PickupsCountUpFreeTheirPlaceAndComeBackCollectable()
	{
		DinosaurMainLoop game = Scene.StartQuest("PC", 1, 1);
		Host.Run("put Human 0 0 0");
		// Can and clip 0 on shack places other than 0, as the roll could have put them.
		int can = Stand(game, game.PickUpGasCanIsTent, game.PickUpGasCanActiveNo);
		int clip = Stand(game, game.PickUpGunClipIsTent, game.PickUpGunClipActiveNo);

		// A pickup placed at the hunter's hand is collected on the next frame.
		Host.Run("put GasCanTrans[0] 0.3 1.2 0.3");
		Host.Run("1");
		Assert.Equal(1, game.GasCansNo);
		Assert.Equal("x1", game.GasCansNo128Text.text);
		Assert.True(Back(game, game.PickUpGasCanIsTent, game.PickUpGasCanActiveNo, can, game.GasCanTrans[0], game.SupplyTentGasCanTrans, game.ShackCollapseGasCanTrans));
		Assert.True(game.PickUpGasCanActive[0]);
		// With 9 cans held, collecting another still shows "x9".
		game.GasCansNo = 9;
		Host.Run("put GasCanTrans[0] 0.3 1.2 0.3");
		Host.Run("1");
		Assert.Equal("x9", game.GasCansNo128Text.text);

		// Both the weapon script and the game are put out of ammo, so the clip pickup has both
		// flags to clear.
		Scene.Script<WeaponStateController>("Human").ChangeOutOfAmmoTrue();
		game.OutOfAmmo = true;
		game.GunClipNo = 0;
		Host.Run("put GunClipTrans[0] 0.3 1.2 0.3");
		Host.Run("1");
		Assert.False(game.OutOfAmmo);
		Assert.Contains("\"1\", GunClip128Image", Host.ScreenShows());
		Assert.True(Back(game, game.PickUpGunClipIsTent, game.PickUpGunClipActiveNo, clip, game.GunClipTrans[0], game.SupplyTentGunClipTrans, game.ShackCollapseGunClipTrans));
		Host.Run("put GunClipTrans[0] 0.3 1.2 0.3");
		Host.Run("1");
		Assert.Equal(2, game.GunClipNo);
	}

	// Pickup 0 moved from its place to the first free shack place after 0.
	static int Stand(DinosaurMainLoop game, bool[] isTent, int[] activeNo)
	{
		(isTent[0] ? game.TentPickUpPoUsed : game.ShackPickUpPoUsed)[activeNo[0]] = false;
		// The search starts at index 1, so the place found is never shack place 0.
		int place = System.Array.IndexOf(game.ShackPickUpPoUsed, false, 1);
		isTent[0] = false;
		activeNo[0] = place;
		game.ShackPickUpPoUsed[place] = true;
		return place;
	}

	// The shack place left is free unless the pickup came back to it; it stands on its new place.
	static bool Back(DinosaurMainLoop game, bool[] isTent, int[] activeNo, int left, Transform pickup, Transform[] tents, Transform[] shacks)
	{
		// If the pickup was re-placed on the shack place it left, that place must read used. Any
		// other outcome must leave it free.
		bool again = !isTent[0] && activeNo[0] == left;
		return game.ShackPickUpPoUsed[left] == again && (isTent[0] ? game.TentPickUpPoUsed : game.ShackPickUpPoUsed)[activeNo[0]]
			&& pickup.position.Equals((isTent[0] ? tents : shacks)[activeNo[0]].position);
	}

	[Fact]
	public void TheSupplyParachuteDropsLandsOrSinksAndComesBack()
	{
		DinosaurMainLoop game = Scene.StartQuest("PC", 1, 1);
		Assert.True(game.ParachuteAlive && game.ParachuteAir && game.ParachuteTopObj.active);
		// The drop starts 80 to 90 units up and falls 0.1 per frame.
		float y = game.ParachuteTransform.position.y;
		Assert.InRange(y, 80, 90);
		Host.Run("1");
		Assert.Equal(y - 0.1f, game.ParachuteTransform.position.y, 3);

		// Put just above the scene's water collider, it counts as on the ground: the canopy hides
		// and the crate shows.
		Host.Run("put ParachuteTransform -50 0.9 -50");
		Host.Run("1");
		Assert.True(game.ParachuteGround && !game.ParachuteAir && !game.ParachuteTopObj.active && game.ParachuteCreateObj.active);
		// Setting the land wait to 1 ends it on the next frame. The parachute is then removed and
		// the wait before its return is set between 500 and 4999.
		game.ParachuteLandWait = 1;
		Host.Run("1");
		Assert.False(game.ParachuteAlive || game.ParachuteCreateObj.active || game.ParachuteColObj.active);
		Assert.InRange(game.ParachuteAppearWait, 500, 4999);

		game.ParachuteAppearWait = 1;
		Host.Run("1");
		Assert.True(game.ParachuteAlive && game.ParachuteColObj.active);
		// Put far below the flat ground, it sinks: it is no longer alive or grounded, and the
		// crate hides.
		Host.Run("put ParachuteTransform 0 -29.95 0");
		Host.Run("1");
		Assert.False(game.ParachuteAlive || game.ParachuteGround || game.ParachuteCreateObj.active);
	}

	[Fact]
	public void SplashesShowOverWaterAndOceanAndGoElsewhereAndSnowNearItsCentre()
	{
		DinosaurMainLoop game = Scene.StartQuest("PC", 1, 1);
		game.ScrollQuestShow = game.ScrollIntoQuest = false;
		// He walks into the lake: a splash where he moves and one where he stands, at the water's top.
		Host.Run("put Human -50 0 -53");
		Host.Run("30 axis:Vertical=1");
		Assert.True(game.WaterSplashMove.active && game.WaterSplashStanding.active);
		// The move splash sits just above the collider's top at y 0.5.
		Assert.InRange(game.WaterSplashMoveTransform.position.y, 0.5f, 0.51f);
		// After two frames without input only the standing splash remains.
		Host.Run("2");
		Assert.True(game.WaterSplashStanding.active);
		Assert.False(game.WaterSplashMove.active);
		Assert.Equal(0.51f, game.WaterSplashStandTransform.position.y, 3);
		// The same walk into the ocean collider shows both splashes.
		Host.Run("put Human 50 0 -53");
		Host.Run("30 axis:Vertical=1");
		Assert.True(game.WaterSplashMove.active && game.WaterSplashStanding.active);
		// On land: not water.
		Host.Run("put Human 0 0 0");
		Host.Run("1");
		Assert.False(game.WaterSplashStanding.active || game.WaterSplashMove.active);

		// The snow shows with its centre 114 ahead but not at 116, so its distance limit lies
		// between the two.
		Host.Run("put SnowCentreTransform 0 3 114");
		Host.Run("1");
		Assert.True(game.SnowObj.active);
		Host.Run("put SnowCentreTransform 0 3 116");
		Host.Run("1");
		Assert.False(game.SnowObj.active);
	}
}
