/*
 * Boots the game on a chosen platform or starts a quest, drives it with host command strings, and
 * checks the results. The tests cover the loading screen, platform-specific layout, seagull flight
 * and death, and camera layer culling.
 */
using UnityEngine;
using Xunit;

public class StartTests
{
	[Fact]
	public void LoadsTheBundlesThenTheMenuLightingOneSymbolEach()
	{
		Host.Boot("PC", null);
		AssassinLoadMainLoop loader = Scene.Script<AssassinLoadMainLoop>("AssassinLoadMainLoop");
		for (int bundle = 1; bundle <= 10; bundle++)
		{
			Host.Run("1");
			// After run step N, symbol N is at half alpha and symbol N+1 is still unlit, and the
			// menu object must not exist yet.
			Assert.Equal(0.5f, loader.LoadingSymbolImage[bundle].color.a);
			Assert.Equal(0f, loader.LoadingSymbolImage[bundle + 1].color.a);
			Assert.Null(GameObject.Find("AssasinMenuMainLoop"));
		}
		Host.Run("1");
		Assert.Equal(0.5f, loader.LoadingSymbolImage[11].color.a);
		Host.Run("1");
		Assert.False(loader.LoadingBackGroundImage.enabled || loader.LoadingBackGround1024Image.enabled);
		for (int symbol = 1; symbol < 12; symbol++)
			Assert.False(loader.LoadingSymbolImage[symbol].enabled);
		Assert.False(loader.LoadingCamera.enabled);
		Assert.False(loader.LoadingCameraObj.active);
		Assert.True(Scene.Script<AssassinMenuMainLoop>("AssasinMenuMainLoop").MenuScreen);
	}

	[Fact]
	public void TheIpadShowsTheLargeBackgroundAndMovesTheSymbols()
	{
		Host.Boot("Ipad", null);
		AssassinLoadMainLoop loader = Scene.Script<AssassinLoadMainLoop>("AssassinLoadMainLoop");
		Host.Run("1");
		Assert.True(loader.LoadingBackGround1024Image.enabled);
		Assert.False(loader.LoadingBackGroundImage.enabled);
		// On Ipad, symbol 5 is moved to (260, 125), while symbol 0 keeps the origin.
		Assert.Equal(new Rect(260, 125, 64, 64), loader.LoadingSymbolImage[5].pixelInset);
		Assert.Equal(new Rect(0, 0, 64, 64), loader.LoadingSymbolImage[0].pixelInset);
	}

	[Fact]
	public void SeagullsFlyTheirPathsRoundAndFallWhenShot()
	{
		Scene.StartQuest("PC", 1, 1);
		Assert.Equal(3, Core.BirdOnScene);
		GameObject gull = Host.Named("Seagull0");
		// The inspected waypoint list is turned into names by stripping the brackets and splitting
		// on ", ", so "[A, B]" gives A and B.
		string[] path = Host.Inspect("Seagull0.waypoints").Trim('[', ']').Split(", ");
		for (int w = 1; w <= 4; w++)
		{
			Vector3 at = Host.Named(path[w - 1]).transform.position;
			// The gull is placed 5 units off waypoint w-1 on x, at height 30, and its target index
			// must become w % 4, so after the fourth waypoint it wraps to 0.
			Host.Run("put Seagull0 " + (at.x + 5) + " 30 " + at.z);
			Host.Run("1");
			Assert.Equal((w % 4).ToString(), Host.Inspect("Seagull0.currentWaypoint"));
		}
		Transform next = Host.Named(path[0]).transform;
		float before = Vector3.Distance(gull.transform.position, next.position);
		Host.Run("30");
		// Once it has wrapped, the gull must have closed more than 3 units toward the first
		// waypoint.
		Assert.True(Vector3.Distance(gull.transform.position, next.position) < before - 3);

		// A hit takes BirdOnScene from 3 to 2 and drops the gull at -10 on y with gravity on.
		gull.SendMessage("ApplyDamage", null);
		Assert.Equal(2, Core.BirdOnScene);
		Assert.Equal(-10, ((Rigidbody)gull.GetComponent(typeof(Rigidbody))).velocity.y);
		Assert.True(((Rigidbody)gull.GetComponent(typeof(Rigidbody))).useGravity);
		Host.Run("59");
		Assert.Same(gull, Host.Named("Seagull0"));
		// The gull survives the 59 step but is gone after 4 more, and Host.Named throws
		// ArgumentException for the missing name.
		Host.Run("4");
		Assert.Throws<System.ArgumentException>(() => Host.Named("Seagull0"));
	}

	[Fact]
	public void TheT4MCameraCullsItsLayersByDistance()
	{
		Scene.StartQuest("Ipad", 1, 1);
		float[] cull = Scene.Game.GameCamera.layerCullDistances;
		// Layers 28, 29 and 30 cull at 100, 300 and 500.
		Assert.Equal(new[] { 100f, 300f, 500f }, new[] { cull[28], cull[29], cull[30] });
	}
}
