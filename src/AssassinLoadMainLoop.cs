using System;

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
        Array tempVar = new GUITexture[12];
        LoadingSymbolImage = (GUITexture[])tempVar;
    }
    public virtual void Awake()
    {
        if (AndroidVersion)
            GameCenterObj.active = false;
        if (IphoneVersion || IpadVersion)
            IosVersion = true;
        if (AndroidVersion)
            Screen.SetResolution(480, 320, true);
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
        if (IpadVersion)
        {
            LoadingBackGroundImage.enabled = false;
            LoadingBackGround1024Image.enabled = true;
            iLoop = 1;
            while (iLoop < 12)
            {
                var tempVar5 = LoadingSymbolImage[iLoop].pixelInset.x + 260;
                Rect tempVar6 = LoadingSymbolImage[iLoop].pixelInset;
                tempVar6.x = tempVar5;
                LoadingSymbolImage[iLoop].pixelInset = tempVar6;
                var tempVar7 = LoadingSymbolImage[iLoop].pixelInset.y + 125;
                Rect tempVar8 = LoadingSymbolImage[iLoop].pixelInset;
                tempVar8.y = tempVar7;
                LoadingSymbolImage[iLoop].pixelInset = tempVar8;
                iLoop = unchecked(iLoop + 1);
            }
        }
        if (IphoneVersion || OurScreenWidth == 480)
        {
            LoadingBackGroundImage.enabled = true;
            LoadingBackGround1024Image.enabled = false;
        }
        var tempVar9 = 0.5f;
        Color tempVar10 = LoadingSymbolImage[1].color;
        tempVar10.a = tempVar9;
        LoadingSymbolImage[1].color = tempVar10;
        async = Application.LoadLevelAdditiveAsync("AssassinMenuBundle1");

        yield return async;

        var tempVar11 = 0.5f;
        Color tempVar12 = LoadingSymbolImage[2].color;
        tempVar12.a = tempVar11;
        LoadingSymbolImage[2].color = tempVar12;
        async = Application.LoadLevelAdditiveAsync("AssassinMenuBundle2");

        yield return async;

        var tempVar13 = 0.5f;
        Color tempVar14 = LoadingSymbolImage[3].color;
        tempVar14.a = tempVar13;
        LoadingSymbolImage[3].color = tempVar14;
        async = Application.LoadLevelAdditiveAsync("AssassinMenuBundle3");

        yield return async;

        var tempVar15 = 0.5f;
        Color tempVar16 = LoadingSymbolImage[4].color;
        tempVar16.a = tempVar15;
        LoadingSymbolImage[4].color = tempVar16;
        async = Application.LoadLevelAdditiveAsync("AssassinMenuBundle4");

        yield return async;

        var tempVar17 = 0.5f;
        Color tempVar18 = LoadingSymbolImage[5].color;
        tempVar18.a = tempVar17;
        LoadingSymbolImage[5].color = tempVar18;
        async = Application.LoadLevelAdditiveAsync("AssassinMenuBundle5");

        yield return async;

        var tempVar19 = 0.5f;
        Color tempVar20 = LoadingSymbolImage[6].color;
        tempVar20.a = tempVar19;
        LoadingSymbolImage[6].color = tempVar20;
        async = Application.LoadLevelAdditiveAsync("AssassinMenuBundle6");

        yield return async;

        var tempVar21 = 0.5f;
        Color tempVar22 = LoadingSymbolImage[7].color;
        tempVar22.a = tempVar21;
        LoadingSymbolImage[7].color = tempVar22;
        async = Application.LoadLevelAdditiveAsync("AssassinMenuBundle7");

        yield return async;

        var tempVar23 = 0.5f;
        Color tempVar24 = LoadingSymbolImage[8].color;
        tempVar24.a = tempVar23;
        LoadingSymbolImage[8].color = tempVar24;
        async = Application.LoadLevelAdditiveAsync("AssassinMenuBundle8");

        yield return async;

        var tempVar25 = 0.5f;
        Color tempVar26 = LoadingSymbolImage[9].color;
        tempVar26.a = tempVar25;
        LoadingSymbolImage[9].color = tempVar26;
        async = Application.LoadLevelAdditiveAsync("AssassinMenuBundle9");

        yield return async;

        var tempVar27 = 0.5f;
        Color tempVar28 = LoadingSymbolImage[10].color;
        tempVar28.a = tempVar27;
        LoadingSymbolImage[10].color = tempVar28;
        async = Application.LoadLevelAdditiveAsync("AssassinMenuBundle10");

        yield return async;

        var tempVar29 = 0.5f;
        Color tempVar30 = LoadingSymbolImage[11].color;
        tempVar30.a = tempVar29;
        LoadingSymbolImage[11].color = tempVar30;
        async = Application.LoadLevelAdditiveAsync("AssassinMenuBundleMenu");

        yield return async;

        LoadingBackGroundImage.enabled = false;
        LoadingBackGround1024Image.enabled = false;

        iLoop = 1;
        while (iLoop < 12)
        {
            LoadingSymbolImage[iLoop].enabled = false;

            iLoop++;
        }
        LoadingCamera.enabled = false;
        LoadingCameraObj.active = false;
    }

    public virtual void Main()
    {
    }
}
