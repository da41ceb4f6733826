using UnityEngine;
using Xunit;

public class LoadingScreenTests
{
	[Fact]
	public void LoadsTheBundlesThenTheMenuLightingOneSymbolEach()
	{
		Host.Boot("PC", null);
		AssassinLoadMainLoop loader = Scene.Script<AssassinLoadMainLoop>("AssassinLoadMainLoop");
		for (int bundle = 1; bundle <= 10; bundle++)
		{
			Host.Run("1");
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
		Assert.Equal(new Rect(260, 125, 64, 64), loader.LoadingSymbolImage[5].pixelInset);
		Assert.Equal(new Rect(0, 0, 64, 64), loader.LoadingSymbolImage[0].pixelInset);
	}
}
