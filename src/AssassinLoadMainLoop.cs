/*
 * Shows a loading screen while eleven scenes are added to the current one, one at a time. Awake
 * runs first and sets the platform flags and screen size; Start then reads IosVersion's inputs and
 * OurScreenWidth to pick a background. Start runs as a coroutine: before each load it sets one
 * loading symbol's alpha to 0.5, then waits for that load to finish. Once the last scene is in, it
 * hides the loading background, the symbols and the loading camera.
 */
using UnityEngine;

using Object = UnityEngine.Object;

[System.Serializable]
public class AssassinLoadMainLoop : UnityEngine.MonoBehaviour
{
    public bool IpadVersion;
    public bool IphoneVersion;
    public bool IosVersion;
    public bool PCVersion;
    public bool PCFreeVersion;
    public bool MacVersion;
    public bool MacFreeVersion;
    public bool AndroidVersion;
    public bool AndroidFreeVersion;
    public float TScreenX;
    public float TScreenY;
    public int OurScreenHeight;
    public int OurScreenWidth;
    public GUITexture LoadingBackGroundImage;
    public GUITexture LoadingBackGround1024Image;
    public GUITexture[] LoadingSymbolImage;

    public AsyncOperation async;
    public int iLoop;
    public Camera LoadingCamera;
    public GameObject LoadingCameraObj;
    public GameObject GameCenterObj;

    public AssassinLoadMainLoop()
    {
        // Start reads slots 1 through 11; slot 0 is never touched by this class.
        LoadingSymbolImage = new GUITexture[12];
    }
    public virtual void Awake()
    {
        // Android builds deactivate GameCenterObj and force a fullscreen 480x320 resolution.
        if (AndroidVersion)
            GameCenterObj.active = false;
        if (IphoneVersion || IpadVersion)
            IosVersion = true;
        if (AndroidVersion)
            Screen.SetResolution(480, 320, true);
        // OurScreenWidth and OurScreenHeight are only written here, so on other platforms they
        // keep their Inspector values. Start later compares the width to 480.
        if (MacVersion || PCVersion)
        {
            OurScreenHeight = Screen.height;
            OurScreenWidth = Screen.width;
            Screen.SetResolution(OurScreenWidth,OurScreenHeight, true);
        }
    }

    // Use this for initialization
    public virtual System.Collections.IEnumerator Start()
    {
        // On iPad the 1024 background is shown and symbols 1 to 11 are moved by 260 right and 125
        // up in pixel-inset space. For example, an inset at (100, 40) becomes (360, 165).
        if (IpadVersion)
        {
            LoadingBackGroundImage.enabled = false;
            LoadingBackGround1024Image.enabled = true;
            iLoop = 1;
            while (iLoop < 12)
            {
                // Rect is a struct, so each change is made on a copy and then written back.
                // Without the assignment, the symbol would not move.
                Rect symbolInset = LoadingSymbolImage[iLoop].pixelInset;
                symbolInset.x += 260;
                LoadingSymbolImage[iLoop].pixelInset = symbolInset;
                symbolInset = LoadingSymbolImage[iLoop].pixelInset;
                symbolInset.y += 125;
                LoadingSymbolImage[iLoop].pixelInset = symbolInset;
                iLoop++;
            }
        }
        // This check runs after the iPad block, so it wins when both apply. A PC or Mac screen 480
        // pixels wide also gets the small background.
        if (IphoneVersion || OurScreenWidth == 480)
        {
            LoadingBackGroundImage.enabled = true;
            LoadingBackGround1024Image.enabled = false;
        }
        Color symbolColor = LoadingSymbolImage[1].color;
        symbolColor.a = 0.5f;
        LoadingSymbolImage[1].color = symbolColor;
        // Each load is additive, so the loaded scenes stay together with this loader's objects.
        async = Application.LoadLevelAdditiveAsync("AssassinMenuBundle1");

        // The coroutine resumes only after this load completes, so the bundles load strictly in
        // order, 1 through 10 and then the menu bundle.
        yield return async;

        symbolColor = LoadingSymbolImage[2].color;
        symbolColor.a = 0.5f;
        LoadingSymbolImage[2].color = symbolColor;
        async = Application.LoadLevelAdditiveAsync("AssassinMenuBundle2");

        yield return async;

        symbolColor = LoadingSymbolImage[3].color;
        symbolColor.a = 0.5f;
        LoadingSymbolImage[3].color = symbolColor;
        async = Application.LoadLevelAdditiveAsync("AssassinMenuBundle3");

        yield return async;

        symbolColor = LoadingSymbolImage[4].color;
        symbolColor.a = 0.5f;
        LoadingSymbolImage[4].color = symbolColor;
        async = Application.LoadLevelAdditiveAsync("AssassinMenuBundle4");

        yield return async;

        symbolColor = LoadingSymbolImage[5].color;
        symbolColor.a = 0.5f;
        LoadingSymbolImage[5].color = symbolColor;
        async = Application.LoadLevelAdditiveAsync("AssassinMenuBundle5");

        yield return async;

        symbolColor = LoadingSymbolImage[6].color;
        symbolColor.a = 0.5f;
        LoadingSymbolImage[6].color = symbolColor;
        async = Application.LoadLevelAdditiveAsync("AssassinMenuBundle6");

        yield return async;

        symbolColor = LoadingSymbolImage[7].color;
        symbolColor.a = 0.5f;
        LoadingSymbolImage[7].color = symbolColor;
        async = Application.LoadLevelAdditiveAsync("AssassinMenuBundle7");

        yield return async;

        symbolColor = LoadingSymbolImage[8].color;
        symbolColor.a = 0.5f;
        LoadingSymbolImage[8].color = symbolColor;
        async = Application.LoadLevelAdditiveAsync("AssassinMenuBundle8");

        yield return async;

        symbolColor = LoadingSymbolImage[9].color;
        symbolColor.a = 0.5f;
        LoadingSymbolImage[9].color = symbolColor;
        async = Application.LoadLevelAdditiveAsync("AssassinMenuBundle9");

        yield return async;

        symbolColor = LoadingSymbolImage[10].color;
        symbolColor.a = 0.5f;
        LoadingSymbolImage[10].color = symbolColor;
        async = Application.LoadLevelAdditiveAsync("AssassinMenuBundle10");

        yield return async;

        symbolColor = LoadingSymbolImage[11].color;
        symbolColor.a = 0.5f;
        LoadingSymbolImage[11].color = symbolColor;
        async = Application.LoadLevelAdditiveAsync("AssassinMenuBundleMenu");

        yield return async;

        // Both backgrounds are disabled no matter which one was shown.
        LoadingBackGroundImage.enabled = false;
        LoadingBackGround1024Image.enabled = false;

        iLoop = 1;
        while (iLoop < 12)
        {
            LoadingSymbolImage[iLoop].enabled = false;

            iLoop++;
        }
        // The Camera component is disabled and its GameObject is also deactivated.
        LoadingCamera.enabled = false;
        LoadingCameraObj.active = false;
    }

    public virtual void Main()
    {
    }
}
