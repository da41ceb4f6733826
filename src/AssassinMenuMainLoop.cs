/// <summary>
/// Runs a Unity title menu drawn on an animated scroll. It has a main page with Play, awards and
/// leaderboard buttons, then a quest page of 18 hexes for each of three levels, and it ends with
/// the additive load of the game scene. Start sizes the on-screen pieces for the screen, reads
/// saved stars and unlocks from PlayerPrefs, and calls MenuInit. After that, Update is throttled to
/// about 30 frames a second and passes mouse input to KeysUpdate and touches to the three
/// MenuIphone handlers, which set flags such as ScrollClose, MenuLevelSelectScreen, MainLoad and
/// MenuMainReturn. ScrollMenuUpdate and the ScrollLevelUpdate coroutine read those flags each
/// frame, wait for the scroll animation to stop, then rebuild the page, go back through MenuInit,
/// or load and hand over to the game. LevelNo and QuestNo carry the chosen quest, and QuestComplete
/// later uses them to store the star result and unlock the next quest.
/// </summary>
[System.Serializable]
public class AssassinMenuMainLoop : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Build flags set on the component. IpadVersion, IphoneVersion and AndroidVersion choose
    /// between touch and mouse input, the layout branches and the leaderboard ids. PCVersion and
    /// MacVersion decide whether the cursor is hidden and whether Awake reads the screen size
    /// early.
    /// </summary>
    public bool IpadVersion;
    public bool IphoneVersion;
    public bool FreeVersion;
    public bool PCVersion;
    public bool PCFreeVersion;
    public bool MacVersion;
    public bool MacFreeVersion;
    public bool AndroidVersion;
    public bool AndroidFreeVersion;
    /// <summary>
    /// Set true in Awake when IpadVersion or IphoneVersion is on.
    /// </summary>
    public bool IosVersion;
    public bool IosFreeVersion;
    public bool IphoneFreeVersion;
    public bool IphoneHDVersion;
    public bool IpadFreeVersion;
    public bool InFullGameAd;
    /// <summary>
    /// Set in Start: true for builds that are none of iPad, iPhone or Android, and forced false on
    /// Android.
    /// </summary>
    public bool HighestVersion;
    /// <summary>
    /// Handle of the additive load of the game scene, created in ScrollLevelUpdate; later frames
    /// test isDone on it before handing control to the game.
    /// </summary>
    public UnityEngine.AsyncOperation async;
    /// <summary>
    /// Renderer whose main texture is swapped between the textures below. Main is used while the
    /// scroll opens on the main page or closes after Play. Plain is used once the main page is
    /// open. Level is used after a close on the quest pages. Load is used after a quest has been
    /// picked.
    /// </summary>
    public UnityEngine.Renderer MenuScrollRenderer;
    public UnityEngine.Texture MenuScrollPlainTex;
    public UnityEngine.Texture MenuScrollMainTex;
    public UnityEngine.Texture MenuScrollLevelTex;
    public UnityEngine.Texture MenuScrollLoadTex;
    /// <summary>
    /// Hover latches for the three main buttons. Each is set when the pointer first lands on its
    /// button, so the hover sound plays once per visit. KeysUpdate or MenuIphoneTouchSwipe clears
    /// it when the pointer leaves.
    /// </summary>
    public bool MenuPlayHoverd;
    public bool MenuAwardsHoverd;
    public bool MenuLeaderboardHoverd;
    /// <summary>
    /// Same hover latch per quest hex, indexed by quest number 1 to 18.
    /// </summary>
    public bool[] MenuHexHoverd;
    /// <summary>
    /// Cleared only by MenuRestart. While it is false, MenuInit starts the fade-in before setting
    /// it true. The fade therefore runs on the first init and after each restart, but not when the
    /// back button returns from the quest pages.
    /// </summary>
    public bool MenuOnce;
    /// <summary>
    /// Set by the return button on the quest pages. While the scroll closes it makes the scroll
    /// slide back to its main-page position, and when the close ends it makes ScrollLevelUpdate
    /// call MenuInit, which clears it.
    /// </summary>
    public bool MenuMainReturn;
    /// <summary>
    /// Load sequence flags. MainLoad is set when a quest is picked, MainLoading once the coroutine
    /// waiting on the async load resumes, and MainAllLoaded once the menu has handed over. MenuInit
    /// resets the first two but not MainAllLoaded, so a later pick restarts the already loaded game
    /// instead of loading it again.
    /// </summary>
    public bool MainLoad;
    public bool MainLoading;
    public bool MainAllLoaded;
    /// <summary>
    /// Filled by GameObject.Find with the name DinosaurMainLoop just before messages are sent to
    /// it.
    /// </summary>
    public UnityEngine.GameObject OurGameScriptObj;
    /// <summary>
    /// Level page on show, kept between 1 and 3 by the advance and back buttons and set back to 1
    /// by MenuInit.
    /// </summary>
    public int LevelNo;
    /// <summary>
    /// Quest picked, copied from iLoop by LevelSelected, so it holds 1 to 18 after a pick.
    /// </summary>
    public int QuestNo;
    public int QuestShowsNo;
    public int ScrollMinTouch;
    public int ScrollMaxTouch;
    public int ScrollYTouch;
    /// <summary>
    /// Scroll state flags read every frame by ScrollMenuUpdate and ScrollLevelUpdate. ScrollClose
    /// is raised when a choice starts the close animation, and ScrollOpen while the open animation
    /// runs. Each is cleared when the animation it waits on stops playing.
    /// </summary>
    public bool ScrollOpen;
    public bool ScrollClose;
    public int ScrollOpenTime;
    public bool ScrollIntoQuest;
    /// <summary>
    /// Raised by MenuInit. While it is set, ScrollMenuUpdate holds the open animation at time 0.
    /// Once the fade overlay is disabled, ScrollMenuUpdate starts the open and clears the flag.
    /// </summary>
    public bool ScrollIntoMenu;
    public UnityEngine.Animation ScrollMenuAnimation;
    public UnityEngine.Transform ScrollMenuTransform;
    /// <summary>
    /// True while the menu owns the frame; MenuToGame clears it and Update then returns at once.
    /// </summary>
    public bool MenuScreen;
    /// <summary>
    /// Chooses between the main page (false) and the quest pages (true). It decides both which
    /// input branch runs and which scroll method Update calls.
    /// </summary>
    public bool MenuLevelSelectScreen;
    public UnityEngine.Animation MenuHeroAnimation;
    public UnityEngine.Animation MenuRaptorAnimation;
    public UnityEngine.GameObject MenuScrollObj;
    public UnityEngine.GameObject MenuHeroObj;
    public UnityEngine.GameObject MenuTentObj;
    public UnityEngine.GameObject MenuRaptorObj;
    public UnityEngine.GameObject MenuBikeObj;
    public UnityEngine.GameObject MenuAdvanceObj;
    public UnityEngine.GameObject MenubackObj;
    public UnityEngine.Transform MenuLoadingTrans;
    public UnityEngine.Camera MenuCamera;
    public UnityEngine.Transform MenuCameraTransform;
    public UnityEngine.Camera MenuOnScrnCamera;
    public UnityEngine.AudioListener MenuAudioListener;
    /// <summary>
    /// Label tints: the touch colour marks the main button under the pointer, the no-touch colour
    /// the others.
    /// </summary>
    public UnityEngine.Color MenuTouchButtonColour;
    public UnityEngine.Color MenuNoTouchButtonColour;
    /// <summary>
    /// MenuQuestTouchButtonColour tints the numerals of the quest hex under the pointer.
    /// </summary>
    public UnityEngine.Color MenuQuestTouchButtonColour;
    public UnityEngine.Color MenuQuestNoTouchButtonColour;
    public UnityEngine.Color MenuSungaColour;
    /// <summary>
    /// Count kept under the PlayerPrefs key SungaAmount; QuestComplete adds one each time quest 17
    /// or 18 of any level is completed.
    /// </summary>
    public int SungaAmount;
    /// <summary>
    /// Numeral tint for quests that are still locked on the shown page.
    /// </summary>
    public UnityEngine.Color MenuLevelLockedColour;
    /// <summary>
    /// Mouse position read at the start of each KeysUpdate pass and used for all of its hit tests.
    /// </summary>
    public UnityEngine.Vector3 MousePo;
    public UnityEngine.Color FontColour;
    /// <summary>
    /// Scale from a 480 by 320 layout to the real screen, set in Start as width / 480 and height /
    /// 320. For example, 960 by 640 gives 2 and 2. On a 1024-wide screen, ResizeOnScrn replaces
    /// both with 1.3.
    /// </summary>
    public float TScreenX;
    public float TScreenY;
    /// <summary>
    /// Screen size in pixels. A width of 1024 or 480 selects the iPad or iPhone layout even when
    /// those build flags are off.
    /// </summary>
    public int OurScreenHeight;
    public int OurScreenWidth;
    public bool ControlsCanHaveGyro;
    public bool VarControlsInvertYOn;
    public int VarControlsGyro;
    public int iTouchCount;
    public int TapCount;
    public float IphoneTouchX;
    public float IphoneTouchY;
    /// <summary>
    /// Position of the touch being handled; Update writes it before calling each touch handler, and
    /// all three handlers hit-test against it.
    /// </summary>
    public UnityEngine.Vector2 TouchPos;
    public int IphoneTapCount;
    public float rndNo;
    public int rndIntNo;
    /// <summary>
    /// Shared loop index. LevelSelected reads it as the picked quest, so a caller must leave it on
    /// the hit hex.
    /// </summary>
    public int iLoop;
    /// <summary>
    /// Target frame rate for the busy wait in Update; Start turns it into deltaTime.
    /// </summary>
    public int frameRate;
    /// <summary>
    /// Real time at the end of the last throttled frame.
    /// </summary>
    float oldTime;
    /// <summary>
    /// Minimum seconds per menu frame, 1 / frameRate, so about 0.0333 at 30.
    /// </summary>
    float deltaTime;
    float curTime;
    /// <summary>
    /// Full-screen overlay that is faded out when the menu first appears; its being disabled is the
    /// signal for the scroll to start opening.
    /// </summary>
    public UnityEngine.GUITexture FadeOutImage;
    /// <summary>
    /// While true, FadeIn lowers the overlay alpha each frame and KeysUpdate ignores the mouse.
    /// </summary>
    public bool FadingIn;
    public float FadeSpeed;
    public float Alpha;
    public object FadeDir;
    public float TimeSinceLastPlay;
    public float MinTimeBetweenPlays;
    public UnityEngine.GameObject MenuOnScrnObj;
    /// <summary>
    /// Raw values read from the keys LevelLDataAmountQ. A value is 0 when missing, 1 to 3 for stars
    /// earned, or 5 when QuestComplete has unlocked the quest but it has not been completed yet.
    /// </summary>
    public int[] GetLevel1Data;
    public int[] GetLevel2Data;
    public int[] GetLevel3Data;
    public UnityEngine.Texture LevelLockedTex;
    public UnityEngine.Texture LevelStarTex;
    /// <summary>
    /// Unlock state per quest held in memory; Prefs fills it from the saved values and
    /// QuestComplete opens the next quest.
    /// </summary>
    public bool[] Level1Unlocked;
    public bool[] Level2Unlocked;
    public bool[] Level3Unlocked;
    /// <summary>
    /// Stars shown per quest, 0 to 3; Prefs sets any saved value above 3 to 0.
    /// </summary>
    public int[] Level1Stars;
    public int[] Level2Stars;
    public int[] Level3Stars;
    public UnityEngine.Material[] MenuStagesMaterial;
    /// <summary>
    /// Entries 1 to 3 tint the hexes of levels 1 to 3; entry 1 is also the normal tint for stars
    /// and numerals on every level.
    /// </summary>
    public UnityEngine.Color[] MenuStagesColor;
    /// <summary>
    /// Per-quest hex images; their HitTest decides which quest the pointer is on.
    /// </summary>
    public UnityEngine.GUITexture[] MenuLevelHex;
    /// <summary>
    /// Three star slots per quest. The second slot also carries the lock texture for locked quests,
    /// so MenuLevelSelectSetUp sets its texture every time.
    /// </summary>
    public UnityEngine.GUITexture[] MenuLevelStar1;
    public UnityEngine.GUITexture[] MenuLevelStar2;
    public UnityEngine.GUITexture[] MenuLevelStar3;
    /// <summary>
    /// Numeral images for each quest. The second set is only laid out, tinted and hit for quests 10
    /// to 18, which have two digits.
    /// </summary>
    public UnityEngine.GUITexture[] MenuLevelFirstNos;
    public UnityEngine.GUITexture[] MenuLevelSecondNos;
    /// <summary>
    /// Repositioned by VersionUpdate and hidden by LevelSelected.
    /// </summary>
    public UnityEngine.GUIText FPSImage;
    public UnityEngine.GUITexture MenuBackGroundImage;
    public UnityEngine.GUITexture MenuPlayAboveImage;
    public UnityEngine.GUITexture MenuPlayButtonImage;
    public UnityEngine.GUITexture MenuAwardsButtonImage;
    public UnityEngine.GUITexture MenuLeaderButtonImage;
    public UnityEngine.GUITexture MenuLevelAdvanceButtonImage;
    public UnityEngine.GUITexture MenuLevelBackButtonImage;
    public UnityEngine.GUITexture MenuBackButtonImage;
    public UnityEngine.GUITexture MenuMainLoadImage;
    public UnityEngine.GUIText MenuMainLoadText;
    public UnityEngine.GUIText MenuSungaText;
    public UnityEngine.GUITexture MenuSungaImage;
    public UnityEngine.GUIText MenuPlayButtonText;
    public UnityEngine.GUIText MenuAwardsButtonText;
    public UnityEngine.GUIText MenuLeaderButtonText;
    public UnityEngine.AudioSource ScrollMenuSound;
    public UnityEngine.AudioSource ScrollMenuHoverSound;
    public UnityEngine.AudioSource ButtonSound;
    public UnityScript.Lang.Array QuestLevel1Amounts;
    /// <summary>
    /// Allocates the per-quest arrays with 19 slots, so quest numbers 1 to 18 index them directly,
    /// and the four-slot stage arrays, so levels 1 to 3 do the same. Unity constructs the component
    /// before Awake, and values saved with the scene for these public fields take the place of
    /// these defaults.
    /// </summary>
    public AssassinMenuMainLoop()
    {
        MenuHexHoverd = new bool[19];
        // Gives deltaTime = 1 / 30 in Start.
        this.frameRate = 30;
        GetLevel1Data = new int[19];
        GetLevel2Data = new int[19];
        GetLevel3Data = new int[19];
        Level1Unlocked = new bool[19];
        Level2Unlocked = new bool[19];
        Level3Unlocked = new bool[19];
        Level1Stars = new int[19];
        Level2Stars = new int[19];
        Level3Stars = new int[19];
        MenuStagesMaterial = new UnityEngine.Material[4];
        MenuStagesColor = new UnityEngine.Color[4];
        MenuLevelHex = new UnityEngine.GUITexture[19];
        MenuLevelStar1 = new UnityEngine.GUITexture[19];
        MenuLevelStar2 = new UnityEngine.GUITexture[19];
        MenuLevelStar3 = new UnityEngine.GUITexture[19];
        MenuLevelFirstNos = new UnityEngine.GUITexture[19];
        MenuLevelSecondNos = new UnityEngine.GUITexture[19];
        // Nineteen entries so that index Q matches quest Q: 0 for slot 0, 1 for quests 1 to 7, 2
        // for quests 8 to 13 and 3 for quests 14 to 18.
        QuestLevel1Amounts = new UnityScript.Lang.Array(new object[] { 0, 1, 1, 1, 1, 1, 1, 1, 2, 2, 2, 2, 2, 2, 3, 3, 3, 3, 3 });
    }
    /// <summary>
    /// Runs before Start. It derives IosVersion, and on Mac or PC builds it records the screen size
    /// early; Start records the size again for every build, so later code sees the same values
    /// either way.
    /// </summary>
    public virtual void Awake()
    {
        if (this.IpadVersion || this.IphoneVersion)
        {
            this.IosVersion = true;
        }
        if (this.MacVersion || this.PCVersion)
        {
            this.OurScreenHeight = UnityEngine.Screen.height;
            this.OurScreenWidth = UnityEngine.Screen.width;
        }
    }
    /// <summary>
    /// Pause hook with an empty body, so pausing leaves the menu state as it is.
    /// </summary>
    public virtual void OnApplicationPause()
    {
    }
    /// <summary>
    /// Quit hook with an empty body; nothing is saved here, since PlayerPrefs writes happen in
    /// QuestComplete.
    /// </summary>
    public virtual void OnApplicationQuit()
    {
    }
    /// <summary>
    /// Handlers with empty bodies; authentication and score-report results change no menu state.
    /// </summary>
    public virtual void playerAuthenticated()
    {
    }
    public virtual void reportScoreFailed(string error)
    {
    }
    public virtual void reportScoreFinished(string error)
    {
    }
    /// <summary>
    /// Positions menu pieces for the fixed iPad (1024 by 768) and iPhone (480 by 320) layouts, then
    /// stretches the background and fade overlay to the real screen. The iPad branch runs when
    /// IpadVersion is set or the screen is 1024 wide, and the iPhone branch when IphoneVersion is
    /// set or the screen is 480 wide. Both branches run if a flag and the width disagree. Start
    /// calls it after ResizeOnScrn, once OurScreenWidth is known.
    /// </summary>
    public virtual void VersionUpdate()
    {
        // Each pixelInset, pixelOffset, position and localScale is a struct returned by value. The
        // code therefore reads a copy, changes one member and writes the copy back; assigning a
        // member on the property itself would not compile.
        if (this.IpadVersion || this.OurScreenWidth == 1024)
        {
            // Pulls the scroll to z 237 for this layout; MenuInit then places it at 237.5, the
            // iPad resting depth that ScrollLevelUpdate slides back to.
            UnityEngine.Vector3 v = this.ScrollMenuTransform.position;
            v.z = 237;
            this.ScrollMenuTransform.position = v;
            // Background sized to the 1024 by 768 iPad screen; the block at the end of the method
            // sets the same size again from Screen.
            UnityEngine.Rect r = this.MenuBackGroundImage.pixelInset;
            r.width = 1024;
            this.MenuBackGroundImage.pixelInset = r;
            UnityEngine.Rect r2 = this.MenuBackGroundImage.pixelInset;
            r2.height = 768;
            this.MenuBackGroundImage.pixelInset = r2;
            // Main button labels go into a column at x 520, at heights 460, 390 and 315 from top
            // to bottom.
            UnityEngine.Vector2 v2 = this.MenuPlayButtonText.pixelOffset;
            v2.x = 520;
            this.MenuPlayButtonText.pixelOffset = v2;
            UnityEngine.Vector2 v3 = this.MenuPlayButtonText.pixelOffset;
            v3.y = 460;
            this.MenuPlayButtonText.pixelOffset = v3;
            UnityEngine.Vector2 v4 = this.MenuAwardsButtonText.pixelOffset;
            v4.x = 520;
            this.MenuAwardsButtonText.pixelOffset = v4;
            UnityEngine.Vector2 v5 = this.MenuAwardsButtonText.pixelOffset;
            v5.y = 390;
            this.MenuAwardsButtonText.pixelOffset = v5;
            UnityEngine.Vector2 v6 = this.MenuLeaderButtonText.pixelOffset;
            v6.x = 520;
            this.MenuLeaderButtonText.pixelOffset = v6;
            UnityEngine.Vector2 v7 = this.MenuLeaderButtonText.pixelOffset;
            v7.y = 315;
            this.MenuLeaderButtonText.pixelOffset = v7;
            // Button images sit behind their labels at heights 435, 365 and 290. Their x values
            // step from 455 down to 390, so each lower button starts further left.
            UnityEngine.Rect r3 = this.MenuPlayButtonImage.pixelInset;
            r3.x = 455;
            this.MenuPlayButtonImage.pixelInset = r3;
            UnityEngine.Rect r4 = this.MenuPlayButtonImage.pixelInset;
            r4.y = 435;
            this.MenuPlayButtonImage.pixelInset = r4;
            UnityEngine.Rect r5 = this.MenuAwardsButtonImage.pixelInset;
            r5.x = 430;
            this.MenuAwardsButtonImage.pixelInset = r5;
            UnityEngine.Rect r6 = this.MenuAwardsButtonImage.pixelInset;
            r6.y = 365;
            this.MenuAwardsButtonImage.pixelInset = r6;
            UnityEngine.Rect r7 = this.MenuLeaderButtonImage.pixelInset;
            r7.x = 390;
            this.MenuLeaderButtonImage.pixelInset = r7;
            UnityEngine.Rect r8 = this.MenuLeaderButtonImage.pixelInset;
            r8.y = 290;
            this.MenuLeaderButtonImage.pixelInset = r8;
            // Return button used on the quest pages.
            UnityEngine.Rect r9 = this.MenuBackButtonImage.pixelInset;
            r9.x = 220;
            this.MenuBackButtonImage.pixelInset = r9;
            UnityEngine.Rect r10 = this.MenuBackButtonImage.pixelInset;
            r10.y = 205;
            this.MenuBackButtonImage.pixelInset = r10;
            // Level advance and back arrows sit at the same height, 345, on either side of the hex
            // grid, each 48 pixels wide.
            UnityEngine.Rect r11 = this.MenuLevelAdvanceButtonImage.pixelInset;
            r11.x = 810;
            this.MenuLevelAdvanceButtonImage.pixelInset = r11;
            UnityEngine.Rect r12 = this.MenuLevelAdvanceButtonImage.pixelInset;
            r12.y = 345;
            this.MenuLevelAdvanceButtonImage.pixelInset = r12;
            UnityEngine.Rect r13 = this.MenuLevelAdvanceButtonImage.pixelInset;
            r13.width = 48;
            this.MenuLevelAdvanceButtonImage.pixelInset = r13;
            UnityEngine.Rect r14 = this.MenuLevelBackButtonImage.pixelInset;
            r14.x = 180;
            this.MenuLevelBackButtonImage.pixelInset = r14;
            UnityEngine.Rect r15 = this.MenuLevelBackButtonImage.pixelInset;
            r15.y = 345;
            this.MenuLevelBackButtonImage.pixelInset = r15;
            UnityEngine.Rect r16 = this.MenuLevelBackButtonImage.pixelInset;
            r16.width = 48;
            this.MenuLevelBackButtonImage.pixelInset = r16;
            // Moves the menu camera along z; the iPhone branch uses 239.25 instead.
            UnityEngine.Vector3 v8 = this.MenuCameraTransform.position;
            v8.z = 240.05f;
            this.MenuCameraTransform.position = v8;
            // Fade overlay sized to cover the whole iPad screen.
            UnityEngine.Rect r17 = this.FadeOutImage.pixelInset;
            r17.width = 1024;
            this.FadeOutImage.pixelInset = r17;
            UnityEngine.Rect r18 = this.FadeOutImage.pixelInset;
            r18.height = 768;
            this.FadeOutImage.pixelInset = r18;
            // Loading image shown while the game scene loads, with the loading indicator transform
            // below.
            UnityEngine.Rect r19 = this.MenuMainLoadImage.pixelInset;
            r19.x = 445;
            this.MenuMainLoadImage.pixelInset = r19;
            UnityEngine.Rect r20 = this.MenuMainLoadImage.pixelInset;
            r20.y = 370;
            this.MenuMainLoadImage.pixelInset = r20;
            UnityEngine.Vector3 v9 = this.MenuLoadingTrans.position;
            v9.x = 0.52f;
            this.MenuLoadingTrans.position = v9;
            UnityEngine.Vector3 v10 = this.MenuLoadingTrans.position;
            v10.y = 0.4f;
            this.MenuLoadingTrans.position = v10;
            UnityEngine.Vector3 v11 = this.MenuLoadingTrans.localScale;
            v11.x = 0.2f;
            this.MenuLoadingTrans.localScale = v11;
            UnityEngine.Vector3 v12 = this.MenuLoadingTrans.localScale;
            v12.y = 0.34f;
            this.MenuLoadingTrans.localScale = v12;
            // Counter label and its icon placed together below the buttons.
            UnityEngine.Vector2 v13 = this.MenuSungaText.pixelOffset;
            v13.x = 544;
            this.MenuSungaText.pixelOffset = v13;
            UnityEngine.Vector2 v14 = this.MenuSungaText.pixelOffset;
            v14.y = 225;
            this.MenuSungaText.pixelOffset = v14;
            UnityEngine.Rect r21 = this.MenuSungaImage.pixelInset;
            r21.x = 487;
            this.MenuSungaImage.pixelInset = r21;
            UnityEngine.Rect r22 = this.MenuSungaImage.pixelInset;
            r22.y = 200;
            this.MenuSungaImage.pixelInset = r22;
            // Raises the frame-rate label near the top of a 768-high screen.
            UnityEngine.Vector2 v15 = this.FPSImage.pixelOffset;
            v15.y = 750;
            this.FPSImage.pixelOffset = v15;
        }
        // iPhone layout. Only the full-screen images, the camera depth and the frame-rate label
        // change here; buttons keep the positions saved with the scene.
        if (this.IphoneVersion || this.OurScreenWidth == 480)
        {
            UnityEngine.Rect r23 = this.MenuBackGroundImage.pixelInset;
            r23.width = 480;
            this.MenuBackGroundImage.pixelInset = r23;
            UnityEngine.Rect r24 = this.MenuBackGroundImage.pixelInset;
            r24.height = 320;
            this.MenuBackGroundImage.pixelInset = r24;
            UnityEngine.Vector3 v16 = this.MenuCameraTransform.position;
            // Camera z for the small screen, 0.8 closer to the scroll than on the iPad layout.
            v16.z = 239.25f;
            this.MenuCameraTransform.position = v16;
            UnityEngine.Rect r25 = this.FadeOutImage.pixelInset;
            r25.width = 480;
            this.FadeOutImage.pixelInset = r25;
            UnityEngine.Rect r26 = this.FadeOutImage.pixelInset;
            r26.height = 320;
            this.FadeOutImage.pixelInset = r26;
            // Frame-rate label near the top of a 320-high screen.
            UnityEngine.Vector2 v17 = this.FPSImage.pixelOffset;
            v17.y = 300;
            this.FPSImage.pixelOffset = v17;
        }
        // Whichever branch ran, the background and fade overlay end up exactly the size of the
        // screen. On a 1024 by 768 or 480 by 320 screen this repeats the branch values; on any
        // other size it replaces them.
        UnityEngine.Rect r27 = this.MenuBackGroundImage.pixelInset;
        r27.width = UnityEngine.Screen.width;
        this.MenuBackGroundImage.pixelInset = r27;
        UnityEngine.Rect r28 = this.MenuBackGroundImage.pixelInset;
        r28.height = UnityEngine.Screen.height;
        this.MenuBackGroundImage.pixelInset = r28;
        UnityEngine.Rect r29 = this.FadeOutImage.pixelInset;
        r29.width = UnityEngine.Screen.width;
        this.FadeOutImage.pixelInset = r29;
        UnityEngine.Rect r30 = this.FadeOutImage.pixelInset;
        r30.height = UnityEngine.Screen.height;
        this.FadeOutImage.pixelInset = r30;
    }
    /// <summary>
    /// Scales the 18 quest hexes, their star slots and numerals from the 480 by 320 layout to the
    /// screen. On the iPad layout it uses a fixed factor of 1.3 and then shifts by 210 and 175
    /// pixels: an inset at x 100, y 50, width 40 becomes x 340, y 240, width 52. Elsewhere it
    /// multiplies by the factors from Start, so on 960 by 640 the same inset becomes x 200, y 100,
    /// width 80. Insets are changed in place, so each further call scales them again.
    /// </summary>
    public virtual void ResizeOnScrn()
    {
        if (this.IpadVersion || this.OurScreenWidth == 1024)
        {
            // The fixed factors replace the ones Start computed from the screen size, which on
            // 1024 by 768 would have been about 2.13 and 2.4.
            this.TScreenX = 1.3f;
            this.TScreenY = 1.3f;
            // Quest loops start at 1; slot 0 of the image arrays is not laid out.
            iLoop = 1;
            for (; iLoop < 19; iLoop = (iLoop + 1))
            {
                // Every rectangle is first scaled in x, y, width and height, then shifted. The
                // shift comes after the scale, so it is added in final screen pixels and not
                // multiplied by 1.3.
                UnityEngine.Rect r = this.MenuLevelHex[iLoop].pixelInset;
                r.x = this.MenuLevelHex[iLoop].pixelInset.x * this.TScreenX;
                this.MenuLevelHex[iLoop].pixelInset = r;
                UnityEngine.Rect r2 = this.MenuLevelHex[iLoop].pixelInset;
                r2.y = this.MenuLevelHex[iLoop].pixelInset.y * this.TScreenY;
                this.MenuLevelHex[iLoop].pixelInset = r2;
                UnityEngine.Rect r3 = this.MenuLevelHex[iLoop].pixelInset;
                r3.width = this.MenuLevelHex[iLoop].pixelInset.width * this.TScreenX;
                this.MenuLevelHex[iLoop].pixelInset = r3;
                UnityEngine.Rect r4 = this.MenuLevelHex[iLoop].pixelInset;
                r4.height = this.MenuLevelHex[iLoop].pixelInset.height * this.TScreenY;
                this.MenuLevelHex[iLoop].pixelInset = r4;
                UnityEngine.Rect r5 = this.MenuLevelHex[iLoop].pixelInset;
                r5.x = this.MenuLevelHex[iLoop].pixelInset.x + 210;
                this.MenuLevelHex[iLoop].pixelInset = r5;
                UnityEngine.Rect r6 = this.MenuLevelHex[iLoop].pixelInset;
                r6.y = this.MenuLevelHex[iLoop].pixelInset.y + 175;
                this.MenuLevelHex[iLoop].pixelInset = r6;
                UnityEngine.Rect r7 = this.MenuLevelStar1[iLoop].pixelInset;
                r7.x = this.MenuLevelStar1[iLoop].pixelInset.x * this.TScreenX;
                this.MenuLevelStar1[iLoop].pixelInset = r7;
                UnityEngine.Rect r8 = this.MenuLevelStar1[iLoop].pixelInset;
                r8.y = this.MenuLevelStar1[iLoop].pixelInset.y * this.TScreenY;
                this.MenuLevelStar1[iLoop].pixelInset = r8;
                UnityEngine.Rect r9 = this.MenuLevelStar1[iLoop].pixelInset;
                r9.width = this.MenuLevelStar1[iLoop].pixelInset.width * this.TScreenX;
                this.MenuLevelStar1[iLoop].pixelInset = r9;
                UnityEngine.Rect r10 = this.MenuLevelStar1[iLoop].pixelInset;
                r10.height = this.MenuLevelStar1[iLoop].pixelInset.height * this.TScreenY;
                this.MenuLevelStar1[iLoop].pixelInset = r10;
                UnityEngine.Rect r11 = this.MenuLevelStar1[iLoop].pixelInset;
                r11.x = this.MenuLevelStar1[iLoop].pixelInset.x + 210;
                this.MenuLevelStar1[iLoop].pixelInset = r11;
                UnityEngine.Rect r12 = this.MenuLevelStar1[iLoop].pixelInset;
                r12.y = this.MenuLevelStar1[iLoop].pixelInset.y + 175;
                this.MenuLevelStar1[iLoop].pixelInset = r12;
                UnityEngine.Rect r13 = this.MenuLevelStar2[iLoop].pixelInset;
                r13.x = this.MenuLevelStar2[iLoop].pixelInset.x * this.TScreenX;
                this.MenuLevelStar2[iLoop].pixelInset = r13;
                UnityEngine.Rect r14 = this.MenuLevelStar2[iLoop].pixelInset;
                r14.y = this.MenuLevelStar2[iLoop].pixelInset.y * this.TScreenY;
                this.MenuLevelStar2[iLoop].pixelInset = r14;
                UnityEngine.Rect r15 = this.MenuLevelStar2[iLoop].pixelInset;
                r15.width = this.MenuLevelStar2[iLoop].pixelInset.width * this.TScreenX;
                this.MenuLevelStar2[iLoop].pixelInset = r15;
                UnityEngine.Rect r16 = this.MenuLevelStar2[iLoop].pixelInset;
                r16.height = this.MenuLevelStar2[iLoop].pixelInset.height * this.TScreenY;
                this.MenuLevelStar2[iLoop].pixelInset = r16;
                UnityEngine.Rect r17 = this.MenuLevelStar2[iLoop].pixelInset;
                r17.x = this.MenuLevelStar2[iLoop].pixelInset.x + 210;
                this.MenuLevelStar2[iLoop].pixelInset = r17;
                UnityEngine.Rect r18 = this.MenuLevelStar2[iLoop].pixelInset;
                r18.y = this.MenuLevelStar2[iLoop].pixelInset.y + 175;
                this.MenuLevelStar2[iLoop].pixelInset = r18;
                UnityEngine.Rect r19 = this.MenuLevelStar3[iLoop].pixelInset;
                r19.x = this.MenuLevelStar3[iLoop].pixelInset.x * this.TScreenX;
                this.MenuLevelStar3[iLoop].pixelInset = r19;
                UnityEngine.Rect r20 = this.MenuLevelStar3[iLoop].pixelInset;
                r20.y = this.MenuLevelStar3[iLoop].pixelInset.y * this.TScreenY;
                this.MenuLevelStar3[iLoop].pixelInset = r20;
                UnityEngine.Rect r21 = this.MenuLevelStar3[iLoop].pixelInset;
                r21.width = this.MenuLevelStar3[iLoop].pixelInset.width * this.TScreenX;
                this.MenuLevelStar3[iLoop].pixelInset = r21;
                UnityEngine.Rect r22 = this.MenuLevelStar3[iLoop].pixelInset;
                r22.height = this.MenuLevelStar3[iLoop].pixelInset.height * this.TScreenY;
                this.MenuLevelStar3[iLoop].pixelInset = r22;
                UnityEngine.Rect r23 = this.MenuLevelStar3[iLoop].pixelInset;
                r23.x = this.MenuLevelStar3[iLoop].pixelInset.x + 210;
                this.MenuLevelStar3[iLoop].pixelInset = r23;
                UnityEngine.Rect r24 = this.MenuLevelStar3[iLoop].pixelInset;
                r24.y = this.MenuLevelStar3[iLoop].pixelInset.y + 175;
                this.MenuLevelStar3[iLoop].pixelInset = r24;
                UnityEngine.Rect r25 = this.MenuLevelFirstNos[iLoop].pixelInset;
                r25.x = this.MenuLevelFirstNos[iLoop].pixelInset.x * this.TScreenX;
                this.MenuLevelFirstNos[iLoop].pixelInset = r25;
                UnityEngine.Rect r26 = this.MenuLevelFirstNos[iLoop].pixelInset;
                r26.y = this.MenuLevelFirstNos[iLoop].pixelInset.y * this.TScreenY;
                this.MenuLevelFirstNos[iLoop].pixelInset = r26;
                UnityEngine.Rect r27 = this.MenuLevelFirstNos[iLoop].pixelInset;
                r27.width = this.MenuLevelFirstNos[iLoop].pixelInset.width * this.TScreenX;
                this.MenuLevelFirstNos[iLoop].pixelInset = r27;
                UnityEngine.Rect r28 = this.MenuLevelFirstNos[iLoop].pixelInset;
                r28.height = this.MenuLevelFirstNos[iLoop].pixelInset.height * this.TScreenY;
                this.MenuLevelFirstNos[iLoop].pixelInset = r28;
                UnityEngine.Rect r29 = this.MenuLevelFirstNos[iLoop].pixelInset;
                r29.x = this.MenuLevelFirstNos[iLoop].pixelInset.x + 210;
                this.MenuLevelFirstNos[iLoop].pixelInset = r29;
                UnityEngine.Rect r30 = this.MenuLevelFirstNos[iLoop].pixelInset;
                r30.y = this.MenuLevelFirstNos[iLoop].pixelInset.y + 175;
                this.MenuLevelFirstNos[iLoop].pixelInset = r30;
            }
            // Only quests 10 to 18 have a second numeral, which matches the iLoop > 9 tests in the
            // input handlers.
            iLoop = 10;
            for (; iLoop < 19; iLoop = (iLoop + 1))
            {
                UnityEngine.Rect r31 = this.MenuLevelSecondNos[iLoop].pixelInset;
                r31.x = this.MenuLevelSecondNos[iLoop].pixelInset.x * this.TScreenX;
                this.MenuLevelSecondNos[iLoop].pixelInset = r31;
                UnityEngine.Rect r32 = this.MenuLevelSecondNos[iLoop].pixelInset;
                r32.y = this.MenuLevelSecondNos[iLoop].pixelInset.y * this.TScreenY;
                this.MenuLevelSecondNos[iLoop].pixelInset = r32;
                UnityEngine.Rect r33 = this.MenuLevelSecondNos[iLoop].pixelInset;
                r33.width = this.MenuLevelSecondNos[iLoop].pixelInset.width * this.TScreenX;
                this.MenuLevelSecondNos[iLoop].pixelInset = r33;
                UnityEngine.Rect r34 = this.MenuLevelSecondNos[iLoop].pixelInset;
                r34.height = this.MenuLevelSecondNos[iLoop].pixelInset.height * this.TScreenY;
                this.MenuLevelSecondNos[iLoop].pixelInset = r34;
                UnityEngine.Rect r35 = this.MenuLevelSecondNos[iLoop].pixelInset;
                r35.x = this.MenuLevelSecondNos[iLoop].pixelInset.x + 210;
                this.MenuLevelSecondNos[iLoop].pixelInset = r35;
                UnityEngine.Rect r36 = this.MenuLevelSecondNos[iLoop].pixelInset;
                r36.y = this.MenuLevelSecondNos[iLoop].pixelInset.y + 175;
                this.MenuLevelSecondNos[iLoop].pixelInset = r36;
            }
        }
        else
        {
            // Other screens get a plain scale with no shift, both factors coming from the real
            // screen size, so positions keep the same proportions of the screen as on 480 by 320.
            iLoop = 1;
            for (; iLoop < 19; iLoop = (iLoop + 1))
            {
                UnityEngine.Rect r37 = this.MenuLevelHex[iLoop].pixelInset;
                r37.x = this.MenuLevelHex[iLoop].pixelInset.x * this.TScreenX;
                this.MenuLevelHex[iLoop].pixelInset = r37;
                UnityEngine.Rect r38 = this.MenuLevelHex[iLoop].pixelInset;
                r38.y = this.MenuLevelHex[iLoop].pixelInset.y * this.TScreenY;
                this.MenuLevelHex[iLoop].pixelInset = r38;
                UnityEngine.Rect r39 = this.MenuLevelHex[iLoop].pixelInset;
                r39.width = this.MenuLevelHex[iLoop].pixelInset.width * this.TScreenX;
                this.MenuLevelHex[iLoop].pixelInset = r39;
                UnityEngine.Rect r40 = this.MenuLevelHex[iLoop].pixelInset;
                r40.height = this.MenuLevelHex[iLoop].pixelInset.height * this.TScreenY;
                this.MenuLevelHex[iLoop].pixelInset = r40;
                UnityEngine.Rect r41 = this.MenuLevelStar1[iLoop].pixelInset;
                r41.x = this.MenuLevelStar1[iLoop].pixelInset.x * this.TScreenX;
                this.MenuLevelStar1[iLoop].pixelInset = r41;
                UnityEngine.Rect r42 = this.MenuLevelStar1[iLoop].pixelInset;
                r42.y = this.MenuLevelStar1[iLoop].pixelInset.y * this.TScreenY;
                this.MenuLevelStar1[iLoop].pixelInset = r42;
                UnityEngine.Rect r43 = this.MenuLevelStar1[iLoop].pixelInset;
                r43.width = this.MenuLevelStar1[iLoop].pixelInset.width * this.TScreenX;
                this.MenuLevelStar1[iLoop].pixelInset = r43;
                UnityEngine.Rect r44 = this.MenuLevelStar1[iLoop].pixelInset;
                r44.height = this.MenuLevelStar1[iLoop].pixelInset.height * this.TScreenY;
                this.MenuLevelStar1[iLoop].pixelInset = r44;
                UnityEngine.Rect r45 = this.MenuLevelStar2[iLoop].pixelInset;
                r45.x = this.MenuLevelStar2[iLoop].pixelInset.x * this.TScreenX;
                this.MenuLevelStar2[iLoop].pixelInset = r45;
                UnityEngine.Rect r46 = this.MenuLevelStar2[iLoop].pixelInset;
                r46.y = this.MenuLevelStar2[iLoop].pixelInset.y * this.TScreenY;
                this.MenuLevelStar2[iLoop].pixelInset = r46;
                UnityEngine.Rect r47 = this.MenuLevelStar2[iLoop].pixelInset;
                r47.width = this.MenuLevelStar2[iLoop].pixelInset.width * this.TScreenX;
                this.MenuLevelStar2[iLoop].pixelInset = r47;
                UnityEngine.Rect r48 = this.MenuLevelStar2[iLoop].pixelInset;
                r48.height = this.MenuLevelStar2[iLoop].pixelInset.height * this.TScreenY;
                this.MenuLevelStar2[iLoop].pixelInset = r48;
                UnityEngine.Rect r49 = this.MenuLevelStar3[iLoop].pixelInset;
                r49.x = this.MenuLevelStar3[iLoop].pixelInset.x * this.TScreenX;
                this.MenuLevelStar3[iLoop].pixelInset = r49;
                UnityEngine.Rect r50 = this.MenuLevelStar3[iLoop].pixelInset;
                r50.y = this.MenuLevelStar3[iLoop].pixelInset.y * this.TScreenY;
                this.MenuLevelStar3[iLoop].pixelInset = r50;
                UnityEngine.Rect r51 = this.MenuLevelStar3[iLoop].pixelInset;
                r51.width = this.MenuLevelStar3[iLoop].pixelInset.width * this.TScreenX;
                this.MenuLevelStar3[iLoop].pixelInset = r51;
                UnityEngine.Rect r52 = this.MenuLevelStar3[iLoop].pixelInset;
                r52.height = this.MenuLevelStar3[iLoop].pixelInset.height * this.TScreenY;
                this.MenuLevelStar3[iLoop].pixelInset = r52;
                UnityEngine.Rect r53 = this.MenuLevelFirstNos[iLoop].pixelInset;
                r53.x = this.MenuLevelFirstNos[iLoop].pixelInset.x * this.TScreenX;
                this.MenuLevelFirstNos[iLoop].pixelInset = r53;
                UnityEngine.Rect r54 = this.MenuLevelFirstNos[iLoop].pixelInset;
                r54.y = this.MenuLevelFirstNos[iLoop].pixelInset.y * this.TScreenY;
                this.MenuLevelFirstNos[iLoop].pixelInset = r54;
                UnityEngine.Rect r55 = this.MenuLevelFirstNos[iLoop].pixelInset;
                r55.width = this.MenuLevelFirstNos[iLoop].pixelInset.width * this.TScreenX;
                this.MenuLevelFirstNos[iLoop].pixelInset = r55;
                UnityEngine.Rect r56 = this.MenuLevelFirstNos[iLoop].pixelInset;
                r56.height = this.MenuLevelFirstNos[iLoop].pixelInset.height * this.TScreenY;
                this.MenuLevelFirstNos[iLoop].pixelInset = r56;
            }
            iLoop = 10;
            for (; iLoop < 19; iLoop = (iLoop + 1))
            {
                UnityEngine.Rect r57 = this.MenuLevelSecondNos[iLoop].pixelInset;
                r57.x = this.MenuLevelSecondNos[iLoop].pixelInset.x * this.TScreenX;
                this.MenuLevelSecondNos[iLoop].pixelInset = r57;
                UnityEngine.Rect r58 = this.MenuLevelSecondNos[iLoop].pixelInset;
                r58.y = this.MenuLevelSecondNos[iLoop].pixelInset.y * this.TScreenY;
                this.MenuLevelSecondNos[iLoop].pixelInset = r58;
                UnityEngine.Rect r59 = this.MenuLevelSecondNos[iLoop].pixelInset;
                r59.width = this.MenuLevelSecondNos[iLoop].pixelInset.width * this.TScreenX;
                this.MenuLevelSecondNos[iLoop].pixelInset = r59;
                UnityEngine.Rect r60 = this.MenuLevelSecondNos[iLoop].pixelInset;
                r60.height = this.MenuLevelSecondNos[iLoop].pixelInset.height * this.TScreenY;
                this.MenuLevelSecondNos[iLoop].pixelInset = r60;
            }
        }
    }
    /// <summary>
    /// Rebuilds unlocks and stars from PlayerPrefs. Quest Q of level L is stored under
    /// LevelLDataAmountQ. Any value of 1 or more unlocks the quest, and the value becomes its star
    /// count unless it is above 3. So 2 gives an unlocked quest with two stars, 5 an unlocked quest
    /// with none, and a missing key, read as 0, a locked quest. It writes the counter text, so
    /// MenuSungaText must be assigned.
    /// </summary>
    public virtual void Prefs()
    {
        // Clears everything first, so only what is saved now counts when the method rebuilds the
        // state.
        iLoop = 1;
        for (; iLoop < 19; iLoop = (iLoop + 1))
        {
            Level1Stars[iLoop] = 0;
            Level2Stars[iLoop] = 0;
            Level3Stars[iLoop] = 0;
            Level1Unlocked[iLoop] = false;
            Level2Unlocked[iLoop] = false;
            Level3Unlocked[iLoop] = false;
        }
        SungaAmount = 0;
        // GetInt returns 0 for a key that was never set, so a first run starts the counter at 0.
        SungaAmount = UnityEngine.PlayerPrefs.GetInt("SungaAmount");
        // Quest 1 of level 1 opens even with no saved data, so a new player always has one quest
        // to pick.
        Level1Unlocked[1] = true;
        // The format string f0 prints the whole number with no decimals.
        MenuSungaText.text = SungaAmount.ToString("f0");
        // The same three steps repeat for quests 1 to 18 of each level: clear, read the saved
        // value, unlock when it is 1 or more. Adding a quest means adding blocks here and in
        // QuestComplete and growing the arrays past 19.
        GetLevel1Data[1] = 0;
        GetLevel1Data[1] = UnityEngine.PlayerPrefs.GetInt("Level1DataAmount1");
        if (GetLevel1Data[1] >= 1)
        {
            Level1Unlocked[1] = true;
        }
        GetLevel1Data[2] = 0;
        GetLevel1Data[2] = UnityEngine.PlayerPrefs.GetInt("Level1DataAmount2");
        if (GetLevel1Data[2] >= 1)
        {
            Level1Unlocked[2] = true;
        }
        GetLevel1Data[3] = 0;
        GetLevel1Data[3] = UnityEngine.PlayerPrefs.GetInt("Level1DataAmount3");
        if (GetLevel1Data[3] >= 1)
        {
            Level1Unlocked[3] = true;
        }
        GetLevel1Data[4] = 0;
        GetLevel1Data[4] = UnityEngine.PlayerPrefs.GetInt("Level1DataAmount4");
        if (GetLevel1Data[4] >= 1)
        {
            Level1Unlocked[4] = true;
        }
        GetLevel1Data[5] = 0;
        GetLevel1Data[5] = UnityEngine.PlayerPrefs.GetInt("Level1DataAmount5");
        if (GetLevel1Data[5] >= 1)
        {
            Level1Unlocked[5] = true;
        }
        GetLevel1Data[6] = 0;
        GetLevel1Data[6] = UnityEngine.PlayerPrefs.GetInt("Level1DataAmount6");
        if (GetLevel1Data[6] >= 1)
        {
            Level1Unlocked[6] = true;
        }
        GetLevel1Data[7] = 0;
        GetLevel1Data[7] = UnityEngine.PlayerPrefs.GetInt("Level1DataAmount7");
        if (GetLevel1Data[7] >= 1)
        {
            Level1Unlocked[7] = true;
        }
        GetLevel1Data[8] = 0;
        GetLevel1Data[8] = UnityEngine.PlayerPrefs.GetInt("Level1DataAmount8");
        if (GetLevel1Data[8] >= 1)
        {
            Level1Unlocked[8] = true;
        }
        GetLevel1Data[9] = 0;
        GetLevel1Data[9] = UnityEngine.PlayerPrefs.GetInt("Level1DataAmount9");
        if (GetLevel1Data[9] >= 1)
        {
            Level1Unlocked[9] = true;
        }
        GetLevel1Data[10] = 0;
        GetLevel1Data[10] = UnityEngine.PlayerPrefs.GetInt("Level1DataAmount10");
        if (GetLevel1Data[10] >= 1)
        {
            Level1Unlocked[10] = true;
        }
        GetLevel1Data[11] = 0;
        GetLevel1Data[11] = UnityEngine.PlayerPrefs.GetInt("Level1DataAmount11");
        if (GetLevel1Data[11] >= 1)
        {
            Level1Unlocked[11] = true;
        }
        GetLevel1Data[12] = 0;
        GetLevel1Data[12] = UnityEngine.PlayerPrefs.GetInt("Level1DataAmount12");
        if (GetLevel1Data[12] >= 1)
        {
            Level1Unlocked[12] = true;
        }
        GetLevel1Data[13] = 0;
        GetLevel1Data[13] = UnityEngine.PlayerPrefs.GetInt("Level1DataAmount13");
        if (GetLevel1Data[13] >= 1)
        {
            Level1Unlocked[13] = true;
        }
        GetLevel1Data[14] = 0;
        GetLevel1Data[14] = UnityEngine.PlayerPrefs.GetInt("Level1DataAmount14");
        if (GetLevel1Data[14] >= 1)
        {
            Level1Unlocked[14] = true;
        }
        GetLevel1Data[15] = 0;
        GetLevel1Data[15] = UnityEngine.PlayerPrefs.GetInt("Level1DataAmount15");
        if (GetLevel1Data[15] >= 1)
        {
            Level1Unlocked[15] = true;
        }
        GetLevel1Data[16] = 0;
        GetLevel1Data[16] = UnityEngine.PlayerPrefs.GetInt("Level1DataAmount16");
        if (GetLevel1Data[16] >= 1)
        {
            Level1Unlocked[16] = true;
        }
        GetLevel1Data[17] = 0;
        GetLevel1Data[17] = UnityEngine.PlayerPrefs.GetInt("Level1DataAmount17");
        if (GetLevel1Data[17] >= 1)
        {
            Level1Unlocked[17] = true;
        }
        GetLevel1Data[18] = 0;
        GetLevel1Data[18] = UnityEngine.PlayerPrefs.GetInt("Level1DataAmount18");
        if (GetLevel1Data[18] >= 1)
        {
            Level1Unlocked[18] = true;
        }
        // Level 2 keys. Quest 1 here opens only through its saved value, which QuestComplete
        // writes when quest 18 of level 1 is finished.
        GetLevel2Data[1] = 0;
        GetLevel2Data[1] = UnityEngine.PlayerPrefs.GetInt("Level2DataAmount1");
        if (GetLevel2Data[1] >= 1)
        {
            Level2Unlocked[1] = true;
        }
        GetLevel2Data[2] = 0;
        GetLevel2Data[2] = UnityEngine.PlayerPrefs.GetInt("Level2DataAmount2");
        if (GetLevel2Data[2] >= 1)
        {
            Level2Unlocked[2] = true;
        }
        GetLevel2Data[3] = 0;
        GetLevel2Data[3] = UnityEngine.PlayerPrefs.GetInt("Level2DataAmount3");
        if (GetLevel2Data[3] >= 1)
        {
            Level2Unlocked[3] = true;
        }
        GetLevel2Data[4] = 0;
        GetLevel2Data[4] = UnityEngine.PlayerPrefs.GetInt("Level2DataAmount4");
        if (GetLevel2Data[4] >= 1)
        {
            Level2Unlocked[4] = true;
        }
        GetLevel2Data[5] = 0;
        GetLevel2Data[5] = UnityEngine.PlayerPrefs.GetInt("Level2DataAmount5");
        if (GetLevel2Data[5] >= 1)
        {
            Level2Unlocked[5] = true;
        }
        GetLevel2Data[6] = 0;
        GetLevel2Data[6] = UnityEngine.PlayerPrefs.GetInt("Level2DataAmount6");
        if (GetLevel2Data[6] >= 1)
        {
            Level2Unlocked[6] = true;
        }
        GetLevel2Data[7] = 0;
        GetLevel2Data[7] = UnityEngine.PlayerPrefs.GetInt("Level2DataAmount7");
        if (GetLevel2Data[7] >= 1)
        {
            Level2Unlocked[7] = true;
        }
        GetLevel2Data[8] = 0;
        GetLevel2Data[8] = UnityEngine.PlayerPrefs.GetInt("Level2DataAmount8");
        if (GetLevel2Data[8] >= 1)
        {
            Level2Unlocked[8] = true;
        }
        GetLevel2Data[9] = 0;
        GetLevel2Data[9] = UnityEngine.PlayerPrefs.GetInt("Level2DataAmount9");
        if (GetLevel2Data[9] >= 1)
        {
            Level2Unlocked[9] = true;
        }
        GetLevel2Data[10] = 0;
        GetLevel2Data[10] = UnityEngine.PlayerPrefs.GetInt("Level2DataAmount10");
        if (GetLevel2Data[10] >= 1)
        {
            Level2Unlocked[10] = true;
        }
        GetLevel2Data[11] = 0;
        GetLevel2Data[11] = UnityEngine.PlayerPrefs.GetInt("Level2DataAmount11");
        if (GetLevel2Data[11] >= 1)
        {
            Level2Unlocked[11] = true;
        }
        GetLevel2Data[12] = 0;
        GetLevel2Data[12] = UnityEngine.PlayerPrefs.GetInt("Level2DataAmount12");
        if (GetLevel2Data[12] >= 1)
        {
            Level2Unlocked[12] = true;
        }
        GetLevel2Data[13] = 0;
        GetLevel2Data[13] = UnityEngine.PlayerPrefs.GetInt("Level2DataAmount13");
        if (GetLevel2Data[13] >= 1)
        {
            Level2Unlocked[13] = true;
        }
        GetLevel2Data[14] = 0;
        GetLevel2Data[14] = UnityEngine.PlayerPrefs.GetInt("Level2DataAmount14");
        if (GetLevel2Data[14] >= 1)
        {
            Level2Unlocked[14] = true;
        }
        GetLevel2Data[15] = 0;
        GetLevel2Data[15] = UnityEngine.PlayerPrefs.GetInt("Level2DataAmount15");
        if (GetLevel2Data[15] >= 1)
        {
            Level2Unlocked[15] = true;
        }
        GetLevel2Data[16] = 0;
        GetLevel2Data[16] = UnityEngine.PlayerPrefs.GetInt("Level2DataAmount16");
        if (GetLevel2Data[16] >= 1)
        {
            Level2Unlocked[16] = true;
        }
        GetLevel2Data[17] = 0;
        GetLevel2Data[17] = UnityEngine.PlayerPrefs.GetInt("Level2DataAmount17");
        if (GetLevel2Data[17] >= 1)
        {
            Level2Unlocked[17] = true;
        }
        GetLevel2Data[18] = 0;
        GetLevel2Data[18] = UnityEngine.PlayerPrefs.GetInt("Level2DataAmount18");
        if (GetLevel2Data[18] >= 1)
        {
            Level2Unlocked[18] = true;
        }
        // Level 3 keys, opened the same way from quest 18 of level 2.
        GetLevel3Data[1] = 0;
        GetLevel3Data[1] = UnityEngine.PlayerPrefs.GetInt("Level3DataAmount1");
        if (GetLevel3Data[1] >= 1)
        {
            Level3Unlocked[1] = true;
        }
        GetLevel3Data[2] = 0;
        GetLevel3Data[2] = UnityEngine.PlayerPrefs.GetInt("Level3DataAmount2");
        if (GetLevel3Data[2] >= 1)
        {
            Level3Unlocked[2] = true;
        }
        GetLevel3Data[3] = 0;
        GetLevel3Data[3] = UnityEngine.PlayerPrefs.GetInt("Level3DataAmount3");
        if (GetLevel3Data[3] >= 1)
        {
            Level3Unlocked[3] = true;
        }
        GetLevel3Data[4] = 0;
        GetLevel3Data[4] = UnityEngine.PlayerPrefs.GetInt("Level3DataAmount4");
        if (GetLevel3Data[4] >= 1)
        {
            Level3Unlocked[4] = true;
        }
        GetLevel3Data[5] = 0;
        GetLevel3Data[5] = UnityEngine.PlayerPrefs.GetInt("Level3DataAmount5");
        if (GetLevel3Data[5] >= 1)
        {
            Level3Unlocked[5] = true;
        }
        GetLevel3Data[6] = 0;
        GetLevel3Data[6] = UnityEngine.PlayerPrefs.GetInt("Level3DataAmount6");
        if (GetLevel3Data[6] >= 1)
        {
            Level3Unlocked[6] = true;
        }
        GetLevel3Data[7] = 0;
        GetLevel3Data[7] = UnityEngine.PlayerPrefs.GetInt("Level3DataAmount7");
        if (GetLevel3Data[7] >= 1)
        {
            Level3Unlocked[7] = true;
        }
        GetLevel3Data[8] = 0;
        GetLevel3Data[8] = UnityEngine.PlayerPrefs.GetInt("Level3DataAmount8");
        if (GetLevel3Data[8] >= 1)
        {
            Level3Unlocked[8] = true;
        }
        GetLevel3Data[9] = 0;
        GetLevel3Data[9] = UnityEngine.PlayerPrefs.GetInt("Level3DataAmount9");
        if (GetLevel3Data[9] >= 1)
        {
            Level3Unlocked[9] = true;
        }
        GetLevel3Data[10] = 0;
        GetLevel3Data[10] = UnityEngine.PlayerPrefs.GetInt("Level3DataAmount10");
        if (GetLevel3Data[10] >= 1)
        {
            Level3Unlocked[10] = true;
        }
        GetLevel3Data[11] = 0;
        GetLevel3Data[11] = UnityEngine.PlayerPrefs.GetInt("Level3DataAmount11");
        if (GetLevel3Data[11] >= 1)
        {
            Level3Unlocked[11] = true;
        }
        GetLevel3Data[12] = 0;
        GetLevel3Data[12] = UnityEngine.PlayerPrefs.GetInt("Level3DataAmount12");
        if (GetLevel3Data[12] >= 1)
        {
            Level3Unlocked[12] = true;
        }
        GetLevel3Data[13] = 0;
        GetLevel3Data[13] = UnityEngine.PlayerPrefs.GetInt("Level3DataAmount13");
        if (GetLevel3Data[13] >= 1)
        {
            Level3Unlocked[13] = true;
        }
        GetLevel3Data[14] = 0;
        GetLevel3Data[14] = UnityEngine.PlayerPrefs.GetInt("Level3DataAmount14");
        if (GetLevel3Data[14] >= 1)
        {
            Level3Unlocked[14] = true;
        }
        GetLevel3Data[15] = 0;
        GetLevel3Data[15] = UnityEngine.PlayerPrefs.GetInt("Level3DataAmount15");
        if (GetLevel3Data[15] >= 1)
        {
            Level3Unlocked[15] = true;
        }
        GetLevel3Data[16] = 0;
        GetLevel3Data[16] = UnityEngine.PlayerPrefs.GetInt("Level3DataAmount16");
        if (GetLevel3Data[16] >= 1)
        {
            Level3Unlocked[16] = true;
        }
        GetLevel3Data[17] = 0;
        GetLevel3Data[17] = UnityEngine.PlayerPrefs.GetInt("Level3DataAmount17");
        if (GetLevel3Data[17] >= 1)
        {
            Level3Unlocked[17] = true;
        }
        GetLevel3Data[18] = 0;
        GetLevel3Data[18] = UnityEngine.PlayerPrefs.GetInt("Level3DataAmount18");
        if (GetLevel3Data[18] >= 1)
        {
            Level3Unlocked[18] = true;
        }
        // Converts the saved values to stars. The unlock marker 5 is above 3 and turns into 0
        // stars, while 1, 2 or 3 is shown as saved.
        iLoop = 1;
        while (iLoop < 19)
        {
            Level1Stars[iLoop] = GetLevel1Data[iLoop];
            if (Level1Stars[iLoop] > 3)
            {
                Level1Stars[iLoop] = 0;
            }
            Level2Stars[iLoop] = GetLevel2Data[iLoop];
            if (Level2Stars[iLoop] > 3)
            {
                Level2Stars[iLoop] = 0;
            }
            Level3Stars[iLoop] = GetLevel3Data[iLoop];
            if (Level3Stars[iLoop] > 3)
            {
                Level3Stars[iLoop] = 0;
            }
            iLoop = (iLoop + 1);
        }
    }
    /// <summary>
    /// Sets up the menu once the scene is ready. The order of the calls matters. ResizeOnScrn needs
    /// TScreenX and TScreenY from just above. VersionUpdate needs OurScreenWidth. Prefs fills the
    /// data that MenuLevelSelectSetUp reads later. MenuInit needs the scroll object active and
    /// every piece in place.
    /// </summary>
    public virtual void Start()
    {
        ControlsCanHaveGyro = false;
        // Builds that are none of iPad, iPhone and Android are marked as the highest version.
        if (!this.IpadVersion && !this.IphoneVersion && !this.AndroidVersion)
        {
            HighestVersion = true;
        }
        if (this.AndroidVersion)
        {
            // Android drops to the simplest quality level.
            UnityEngine.QualitySettings.currentLevel = UnityEngine.QualityLevel.Simple;
            HighestVersion = false;
        }
        // At the default 30 frames a second this is about 0.0333 seconds.
        deltaTime = (1f / frameRate);
        oldTime = UnityEngine.Time.realtimeSinceStartup;
        TimeSinceLastPlay = UnityEngine.Time.time;
        // PingPong plays each clip forward then backward without end, so the menu hero and raptor
        // keep moving while the menu is shown.
        MenuHeroAnimation["AimStraight"].wrapMode = UnityEngine.WrapMode.PingPong;
        MenuRaptorAnimation["RaptorIdle"].wrapMode = UnityEngine.WrapMode.PingPong;
        OurScreenHeight = UnityEngine.Screen.height;
        OurScreenWidth = UnityEngine.Screen.width;
        // The int size is first stored in the float and then divided. For example, 768 / 320 gives
        // 2.4 here, where integer division would give 2.
        TScreenY = OurScreenHeight;
        TScreenY /= 320;
        TScreenX = OurScreenWidth;
        TScreenX /= 480;
        ResizeOnScrn();
        VersionUpdate();
        Prefs();
        // The scroll must be active before MenuInit moves it and starts its animations.
        MenuScrollObj.SetActiveRecursively(true);
        MenuInit();
    }
    /// <summary>
    /// Records the result of the quest in LevelNo and QuestNo, which still hold the menu pick. The
    /// count passed in picks the stars, which are saved under that quest's key, replacing the
    /// stored value. The next quest is then unlocked in memory, quest 18 unlocking quest 1 of the
    /// next level. Quests 17 and 18 also add one to SungaAmount. Last, the next quest's key is set
    /// to 5 unless it already holds 1 or more, so Prefs sees that quest unlocked on the next run
    /// without losing stars earned there.
    /// </summary>
    public virtual void QuestComplete(int QuestTime3MinsCount)
    {
        // Star rule: a count of 1 or less gives 3 stars, 2 or 3 gives 2 stars, and anything higher
        // gives 1 star. For example, 0 gives 3, 3 gives 2 and 4 gives 1.
        if (QuestTime3MinsCount <= 1)
        {
            if (LevelNo == 1)
            {
                Level1Stars[QuestNo] = 3;
            }
            if (LevelNo == 2)
            {
                Level2Stars[QuestNo] = 3;
            }
            if (LevelNo == 3)
            {
                Level3Stars[QuestNo] = 3;
            }
        }
        else
        {
            if (QuestTime3MinsCount <= 3)
            {
                if (LevelNo == 1)
                {
                    Level1Stars[QuestNo] = 2;
                }
                if (LevelNo == 2)
                {
                    Level2Stars[QuestNo] = 2;
                }
                if (LevelNo == 3)
                {
                    Level3Stars[QuestNo] = 2;
                }
            }
            else
            {
                if (LevelNo == 1)
                {
                    Level1Stars[QuestNo] = 1;
                }
                if (LevelNo == 2)
                {
                    Level2Stars[QuestNo] = 1;
                }
                if (LevelNo == 3)
                {
                    Level3Stars[QuestNo] = 1;
                }
            }
        }
        // For each quest the stars just set are saved under its own key, and the following quest
        // is opened in memory, so the pages show it at once without calling Prefs again.
        if (LevelNo == 1)
        {
            if (QuestNo == 1)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount1", Level1Stars[QuestNo]);
                Level1Unlocked[2] = true;
            }
            if (QuestNo == 2)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount2", Level1Stars[QuestNo]);
                Level1Unlocked[3] = true;
            }
            if (QuestNo == 3)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount3", Level1Stars[QuestNo]);
                Level1Unlocked[4] = true;
            }
            if (QuestNo == 4)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount4", Level1Stars[QuestNo]);
                Level1Unlocked[5] = true;
            }
            if (QuestNo == 5)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount5", Level1Stars[QuestNo]);
                Level1Unlocked[6] = true;
            }
            if (QuestNo == 6)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount6", Level1Stars[QuestNo]);
                Level1Unlocked[7] = true;
            }
            if (QuestNo == 7)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount7", Level1Stars[QuestNo]);
                Level1Unlocked[8] = true;
            }
            if (QuestNo == 8)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount8", Level1Stars[QuestNo]);
                Level1Unlocked[9] = true;
            }
            if (QuestNo == 9)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount9", Level1Stars[QuestNo]);
                Level1Unlocked[10] = true;
            }
            if (QuestNo == 10)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount10", Level1Stars[QuestNo]);
                Level1Unlocked[11] = true;
            }
            if (QuestNo == 11)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount11", Level1Stars[QuestNo]);
                Level1Unlocked[12] = true;
            }
            if (QuestNo == 12)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount12", Level1Stars[QuestNo]);
                Level1Unlocked[13] = true;
            }
            if (QuestNo == 13)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount13", Level1Stars[QuestNo]);
                Level1Unlocked[14] = true;
            }
            if (QuestNo == 14)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount14", Level1Stars[QuestNo]);
                Level1Unlocked[15] = true;
            }
            if (QuestNo == 15)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount15", Level1Stars[QuestNo]);
                Level1Unlocked[16] = true;
            }
            if (QuestNo == 16)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount16", Level1Stars[QuestNo]);
                Level1Unlocked[17] = true;
            }
            if (QuestNo == 17)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount17", Level1Stars[QuestNo]);
                Level1Unlocked[18] = true;
            }
            if (QuestNo == 18)
            {
                // The last quest of level 1 opens the first quest of level 2.
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount18", Level1Stars[QuestNo]);
                Level2Unlocked[1] = true;
            }
        }
        if (LevelNo == 2)
        {
            if (QuestNo == 1)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount1", Level2Stars[QuestNo]);
                Level2Unlocked[2] = true;
            }
            if (QuestNo == 2)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount2", Level2Stars[QuestNo]);
                Level2Unlocked[3] = true;
            }
            if (QuestNo == 3)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount3", Level2Stars[QuestNo]);
                Level2Unlocked[4] = true;
            }
            if (QuestNo == 4)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount4", Level2Stars[QuestNo]);
                Level2Unlocked[5] = true;
            }
            if (QuestNo == 5)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount5", Level2Stars[QuestNo]);
                Level2Unlocked[6] = true;
            }
            if (QuestNo == 6)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount6", Level2Stars[QuestNo]);
                Level2Unlocked[7] = true;
            }
            if (QuestNo == 7)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount7", Level2Stars[QuestNo]);
                Level2Unlocked[8] = true;
            }
            if (QuestNo == 8)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount8", Level2Stars[QuestNo]);
                Level2Unlocked[9] = true;
            }
            if (QuestNo == 9)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount9", Level2Stars[QuestNo]);
                Level2Unlocked[10] = true;
            }
            if (QuestNo == 10)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount10", Level2Stars[QuestNo]);
                Level2Unlocked[11] = true;
            }
            if (QuestNo == 11)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount11", Level2Stars[QuestNo]);
                Level2Unlocked[12] = true;
            }
            if (QuestNo == 12)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount12", Level2Stars[QuestNo]);
                Level2Unlocked[13] = true;
            }
            if (QuestNo == 13)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount13", Level2Stars[QuestNo]);
                Level2Unlocked[14] = true;
            }
            if (QuestNo == 14)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount14", Level2Stars[QuestNo]);
                Level2Unlocked[15] = true;
            }
            if (QuestNo == 15)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount15", Level2Stars[QuestNo]);
                Level2Unlocked[16] = true;
            }
            if (QuestNo == 16)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount16", Level2Stars[QuestNo]);
                Level2Unlocked[17] = true;
            }
            if (QuestNo == 17)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount17", Level2Stars[QuestNo]);
                Level2Unlocked[18] = true;
            }
            if (QuestNo == 18)
            {
                // The last quest of level 2 opens the first quest of level 3.
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount18", Level2Stars[QuestNo]);
                Level3Unlocked[1] = true;
            }
        }
        if (LevelNo == 3)
        {
            if (QuestNo == 1)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount1", Level3Stars[QuestNo]);
                Level3Unlocked[2] = true;
            }
            if (QuestNo == 2)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount2", Level3Stars[QuestNo]);
                Level3Unlocked[3] = true;
            }
            if (QuestNo == 3)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount3", Level3Stars[QuestNo]);
                Level3Unlocked[4] = true;
            }
            if (QuestNo == 4)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount4", Level3Stars[QuestNo]);
                Level3Unlocked[5] = true;
            }
            if (QuestNo == 5)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount5", Level3Stars[QuestNo]);
                Level3Unlocked[6] = true;
            }
            if (QuestNo == 6)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount6", Level3Stars[QuestNo]);
                Level3Unlocked[7] = true;
            }
            if (QuestNo == 7)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount7", Level3Stars[QuestNo]);
                Level3Unlocked[8] = true;
            }
            if (QuestNo == 8)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount8", Level3Stars[QuestNo]);
                Level3Unlocked[9] = true;
            }
            if (QuestNo == 9)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount9", Level3Stars[QuestNo]);
                Level3Unlocked[10] = true;
            }
            if (QuestNo == 10)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount10", Level3Stars[QuestNo]);
                Level3Unlocked[11] = true;
            }
            if (QuestNo == 11)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount11", Level3Stars[QuestNo]);
                Level3Unlocked[12] = true;
            }
            if (QuestNo == 12)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount12", Level3Stars[QuestNo]);
                Level3Unlocked[13] = true;
            }
            if (QuestNo == 13)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount13", Level3Stars[QuestNo]);
                Level3Unlocked[14] = true;
            }
            if (QuestNo == 14)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount14", Level3Stars[QuestNo]);
                Level3Unlocked[15] = true;
            }
            if (QuestNo == 15)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount15", Level3Stars[QuestNo]);
                Level3Unlocked[16] = true;
            }
            if (QuestNo == 16)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount16", Level3Stars[QuestNo]);
                Level3Unlocked[17] = true;
            }
            if (QuestNo == 17)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount17", Level3Stars[QuestNo]);
                Level3Unlocked[18] = true;
            }
            // Quest 18 of level 3 has no following quest, so only its stars are saved.
            if (QuestNo == 18)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount18", Level3Stars[QuestNo]);
            }
        }
        // The counter grows by one on every completion of quest 17 or 18, including repeat
        // completions, and is saved and shown at once.
        if ((QuestNo == 17) || (QuestNo == 18))
        {
            SungaAmount = (SungaAmount + 1);
            UnityEngine.PlayerPrefs.SetInt("SungaAmount", SungaAmount);
            MenuSungaText.text = SungaAmount.ToString("f0");
            // iPhone and iPad builds post the new count to a leaderboard, each under its own id;
            // other builds only save it.
            if (this.IphoneVersion)
            {
                GameCenterBinding.reportScore(SungaAmount, "Dino_Assassin_Sunga");
            }
            if (this.IpadVersion)
            {
                GameCenterBinding.reportScore(SungaAmount, "Dino_Assassin_Sunga_HD");
            }
        }
        // Builds the key of the next quest. For quest 7 of level 2 it is Level2DataAmount8, and
        // for quest 18 of level 1 it is Level2DataAmount1. When that key already holds 1 or more,
        // the method returns, so stars earned there are kept. For quest 18 of level 3 the key
        // names a level 4, and no write below follows in either case.
        if (UnityEngine.PlayerPrefs.GetInt((QuestNo < 18) ? ("Level" + LevelNo + "DataAmount" + (QuestNo + 1)) : ("Level" + (LevelNo + 1) + "DataAmount1")) >= 1)
        {
            return;
        }
        // Writes 5, the unlock marker. It is 1 or more, so Prefs unlocks the quest, and above 3,
        // so Prefs shows no stars for it.
        if (LevelNo == 1)
        {
            if (QuestNo == 1)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount2", 5);
            }
            if (QuestNo == 2)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount3", 5);
            }
            if (QuestNo == 3)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount4", 5);
            }
            if (QuestNo == 4)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount5", 5);
            }
            if (QuestNo == 5)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount6", 5);
            }
            if (QuestNo == 6)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount7", 5);
            }
            if (QuestNo == 7)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount8", 5);
            }
            if (QuestNo == 8)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount9", 5);
            }
            if (QuestNo == 9)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount10", 5);
            }
            if (QuestNo == 10)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount11", 5);
            }
            if (QuestNo == 11)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount12", 5);
            }
            if (QuestNo == 12)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount13", 5);
            }
            if (QuestNo == 13)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount14", 5);
            }
            if (QuestNo == 14)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount15", 5);
            }
            if (QuestNo == 15)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount16", 5);
            }
            if (QuestNo == 16)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount17", 5);
            }
            if (QuestNo == 17)
            {
                UnityEngine.PlayerPrefs.SetInt("Level1DataAmount18", 5);
            }
            if (QuestNo == 18)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount1", 5);
            }
        }
        if (LevelNo == 2)
        {
            if (QuestNo == 1)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount2", 5);
            }
            if (QuestNo == 2)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount3", 5);
            }
            if (QuestNo == 3)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount4", 5);
            }
            if (QuestNo == 4)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount5", 5);
            }
            if (QuestNo == 5)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount6", 5);
            }
            if (QuestNo == 6)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount7", 5);
            }
            if (QuestNo == 7)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount8", 5);
            }
            if (QuestNo == 8)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount9", 5);
            }
            if (QuestNo == 9)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount10", 5);
            }
            if (QuestNo == 10)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount11", 5);
            }
            if (QuestNo == 11)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount12", 5);
            }
            if (QuestNo == 12)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount13", 5);
            }
            if (QuestNo == 13)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount14", 5);
            }
            if (QuestNo == 14)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount15", 5);
            }
            if (QuestNo == 15)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount16", 5);
            }
            if (QuestNo == 16)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount17", 5);
            }
            if (QuestNo == 17)
            {
                UnityEngine.PlayerPrefs.SetInt("Level2DataAmount18", 5);
            }
            if (QuestNo == 18)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount1", 5);
            }
        }
        if (LevelNo == 3)
        {
            if (QuestNo == 1)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount2", 5);
            }
            if (QuestNo == 2)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount3", 5);
            }
            if (QuestNo == 3)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount4", 5);
            }
            if (QuestNo == 4)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount5", 5);
            }
            if (QuestNo == 5)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount6", 5);
            }
            if (QuestNo == 6)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount7", 5);
            }
            if (QuestNo == 7)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount8", 5);
            }
            if (QuestNo == 8)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount9", 5);
            }
            if (QuestNo == 9)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount10", 5);
            }
            if (QuestNo == 10)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount11", 5);
            }
            if (QuestNo == 11)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount12", 5);
            }
            if (QuestNo == 12)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount13", 5);
            }
            if (QuestNo == 13)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount14", 5);
            }
            if (QuestNo == 14)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount15", 5);
            }
            if (QuestNo == 15)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount16", 5);
            }
            if (QuestNo == 16)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount17", 5);
            }
            if (QuestNo == 17)
            {
                UnityEngine.PlayerPrefs.SetInt("Level3DataAmount18", 5);
            }
        }
    }
    /// <summary>
    /// Clears MenuOnce before MenuInit, so the menu comes back with the same fade-in as at the
    /// first start.
    /// </summary>
    public virtual void MenuRestart(float MenuRestartVal)
    {
        MenuOnce = false;
        MenuInit();
    }
    /// <summary>
    /// Turns off the menu's audio listener and passes LevelNo and QuestNo to the object named
    /// DinosaurMainLoop through SendMessage. Find returns null when no object has that name, and
    /// the SendMessage calls would then throw, so the game scene must already be loaded.
    /// </summary>
    public virtual void MenuKillAudio(float MenuAudiotVal)
    {
        MenuAudioListener.enabled = false;
        OurGameScriptObj = UnityEngine.GameObject.Find("DinosaurMainLoop");
        OurGameScriptObj.SendMessage("QuestLevelNoSetup", LevelNo);
        OurGameScriptObj.SendMessage("QuestNoSetup", QuestNo);
    }
    /// <summary>
    /// Puts the menu on its main page. It selects level 1, hides all quest-page controls, and turns
    /// on the menu objects, cameras and listener. It places the scroll at its closed position with
    /// ScrollIntoMenu set, so ScrollMenuUpdate opens it. It runs from Start, from MenuRestart, and
    /// from ScrollLevelUpdate after the return button. It resets MainLoad and MainLoading but keeps
    /// MainAllLoaded.
    /// </summary>
    public virtual void MenuInit()
    {
        // The quest pages always reopen at level 1 after a return to the main page.
        LevelNo = 1;
        MenuScrollRenderer.material.mainTexture = MenuScrollMainTex;
        MenuScreen = true;
        MenuLevelSelectScreen = false;
        MenuMainReturn = false;
        MenuBackButtonImage.enabled = false;
        MenuLevelAdvanceButtonImage.enabled = false;
        MenuLevelBackButtonImage.enabled = false;
        MenuAdvanceObj.active = false;
        MenubackObj.active = false;
        ScrollIntoMenu = true;
        ScrollOpen = false;
        ScrollClose = false;
        ScrollOpenTime = 0;
        ScrollIntoQuest = false;
        {
            // Height 3.375 is the lower limit that ScrollLevelUpdate slides back to when closing
            // toward the main page.
            UnityEngine.Vector3 v = this.ScrollMenuTransform.position;
            v.y = 3.375f;
            this.ScrollMenuTransform.position = v;
        }
        // Resting depth per layout. These two values are the limits of the return slide in
        // ScrollLevelUpdate, 237.5 on the iPad layout and 237.96 elsewhere.
        if (this.IpadVersion || this.OurScreenWidth == 1024)
        {
            UnityEngine.Vector3 v2 = this.ScrollMenuTransform.position;
            v2.z = 237.5f;
            this.ScrollMenuTransform.position = v2;
        }
        else
        {
            UnityEngine.Vector3 v3 = this.ScrollMenuTransform.position;
            v3.z = 237.96f;
            this.ScrollMenuTransform.position = v3;
        }
        // Labels start untinted and the main buttons stay as they are here; ScrollMenuUpdate turns
        // the buttons on when the open animation ends.
        MenuBackGroundImage.enabled = true;
        MenuPlayButtonText.material.color = MenuNoTouchButtonColour;
        MenuAwardsButtonText.material.color = MenuNoTouchButtonColour;
        MenuLeaderButtonText.material.color = MenuNoTouchButtonColour;
        MenuMainLoadText.material.color = MenuNoTouchButtonColour;
        MenuSungaText.material.color = MenuSungaColour;
        MenuHeroObj.SetActiveRecursively(true);
        MenuTentObj.SetActiveRecursively(true);
        MenuRaptorObj.SetActiveRecursively(true);
        MenuBikeObj.SetActiveRecursively(true);
        MenuSungaText.enabled = true;
        MenuSungaImage.enabled = true;
        MenuCamera.enabled = true;
        MenuOnScrnCamera.enabled = true;
        MenuAudioListener.enabled = true;
        if (this.PCVersion || this.MacVersion)
        {
            UnityEngine.Screen.showCursor = false;
        }
        // The fade runs only on the first init or after MenuRestart. A return from the quest pages
        // finds the overlay already disabled, so the scroll starts opening on the next frame.
        if (!MenuOnce)
        {
            FadeInSetup();
        }
        // Resets the load flags so a new pick goes through the load or restart path again.
        MainLoad = false;
        MainLoading = false;
        MenuOnce = true;
    }
    /// <summary>
    /// Handles the start of a touch. On the quest pages the advance, back and return buttons act at
    /// once. On a quest hex or a main-page button the touch only highlights the item and plays the
    /// hover sound once. The pick itself waits for MenuIphoneTouchEnd.
    /// </summary>
    public virtual void MenuIphoneTouched()
    {
        if (MenuScreen)
        {
            if (MenuLevelSelectScreen)
            {
                // Advance: the level rises by one and is held at 3, so from 2 it becomes 3 and
                // from 3 it stays 3. The scroll then closes, and when it reopens ScrollLevelUpdate
                // calls MenuLevelSelectSetUp, which draws the new level.
                if (MenuLevelAdvanceButtonImage.HitTest(TouchPos) && MenuLevelAdvanceButtonImage.enabled)
                {
                    LevelNo = (LevelNo + 1);
                    if (LevelNo > 3)
                    {
                        LevelNo = 3;
                    }
                    MenuLevelSelectScreen = true;
                    // Hides the hexes and arrows while the scroll animates. Every hex test also
                    // checks MenuOnScrnObj.active, so no quest can be picked until the page is
                    // rebuilt.
                    MenuOnScrnObj.SetActiveRecursively(false);
                    MenuBackButtonImage.enabled = false;
                    MenuLevelAdvanceButtonImage.enabled = false;
                    MenuLevelBackButtonImage.enabled = false;
                    MenuAdvanceObj.active = false;
                    MenubackObj.active = false;
                    ScrollClose = true;
                    ScrollMenuAnimation.CrossFade("ScrollClose");
                    ScrollMenuSound.Play();
                }
                else
                {
                    // Back: the level falls by one and is held at 1, with the same close and
                    // redraw as the advance button.
                    if (MenuLevelBackButtonImage.HitTest(TouchPos) && MenuLevelBackButtonImage.enabled)
                    {
                        LevelNo = (LevelNo - 1);
                        if (LevelNo < 1)
                        {
                            LevelNo = 1;
                        }
                        MenuLevelSelectScreen = true;
                        MenuOnScrnObj.SetActiveRecursively(false);
                        MenuBackButtonImage.enabled = false;
                        MenuLevelAdvanceButtonImage.enabled = false;
                        MenuLevelBackButtonImage.enabled = false;
                        MenuAdvanceObj.active = false;
                        MenubackObj.active = false;
                        ScrollClose = true;
                        ScrollMenuAnimation.CrossFade("ScrollClose");
                        ScrollMenuSound.Play();
                    }
                    else
                    {
                        // Return to the main page. MenuMainReturn makes the close slide the scroll
                        // back and, once the close ends, call MenuInit.
                        if (MenuBackButtonImage.HitTest(TouchPos) && MenuBackButtonImage.enabled)
                        {
                            MenuOnScrnObj.SetActiveRecursively(false);
                            MenuBackButtonImage.enabled = false;
                            MenuLevelAdvanceButtonImage.enabled = false;
                            MenuLevelBackButtonImage.enabled = false;
                            MenuAdvanceObj.active = false;
                            MenubackObj.active = false;
                            ScrollClose = true;
                            ScrollMenuAnimation.CrossFade("ScrollClose");
                            ScrollMenuSound.Play();
                            MenuMainReturn = true;
                        }
                        else
                        {
                            // Tests each unlocked hex on the current level's page. The one under
                            // the touch gets the highlight tint on its numerals and plays the
                            // hover sound unless its latch is already set; MenuIphoneTouchSwipe
                            // clears the latch when the touch moves off.
                            iLoop = 1;
                            while (iLoop < 19)
                            {
                                if (LevelNo == 1)
                                {
                                    if (Level1Unlocked[iLoop] && MenuLevelHex[iLoop].HitTest(TouchPos) && MenuOnScrnObj.active)
                                    {
                                        MenuLevelFirstNos[iLoop].color = MenuStagesColor[1];
                                        if (iLoop > 9)
                                        {
                                            MenuLevelSecondNos[iLoop].color = MenuStagesColor[1];
                                        }
                                        if (MenuLevelHex[iLoop].HitTest(TouchPos))
                                        {
                                            MenuLevelFirstNos[iLoop].color = MenuQuestTouchButtonColour;
                                            if (iLoop > 9)
                                            {
                                                MenuLevelSecondNos[iLoop].color = MenuQuestTouchButtonColour;
                                            }
                                            if (!MenuHexHoverd[iLoop])
                                            {
                                                ScrollMenuHoverSound.Play();
                                                MenuHexHoverd[iLoop] = true;
                                            }
                                        }
                                    }
                                }
                                if (LevelNo == 2)
                                {
                                    if (Level2Unlocked[iLoop] && MenuLevelHex[iLoop].HitTest(TouchPos) && MenuOnScrnObj.active)
                                    {
                                        MenuLevelFirstNos[iLoop].color = MenuStagesColor[1];
                                        if (iLoop > 9)
                                        {
                                            MenuLevelSecondNos[iLoop].color = MenuStagesColor[1];
                                        }
                                        if (MenuLevelHex[iLoop].HitTest(TouchPos))
                                        {
                                            MenuLevelFirstNos[iLoop].color = MenuQuestTouchButtonColour;
                                            if (iLoop > 9)
                                            {
                                                MenuLevelSecondNos[iLoop].color = MenuQuestTouchButtonColour;
                                            }
                                            if (!MenuHexHoverd[iLoop])
                                            {
                                                ScrollMenuHoverSound.Play();
                                                MenuHexHoverd[iLoop] = true;
                                            }
                                        }
                                    }
                                }
                                if (LevelNo == 3)
                                {
                                    if (Level3Unlocked[iLoop] && MenuLevelHex[iLoop].HitTest(TouchPos) && MenuOnScrnObj.active)
                                    {
                                        MenuLevelFirstNos[iLoop].color = MenuStagesColor[1];
                                        if (iLoop > 9)
                                        {
                                            MenuLevelSecondNos[iLoop].color = MenuStagesColor[1];
                                        }
                                        if (MenuLevelHex[iLoop].HitTest(TouchPos))
                                        {
                                            MenuLevelFirstNos[iLoop].color = MenuQuestTouchButtonColour;
                                            if (iLoop > 9)
                                            {
                                                MenuLevelSecondNos[iLoop].color = MenuQuestTouchButtonColour;
                                            }
                                            if (!MenuHexHoverd[iLoop])
                                            {
                                                ScrollMenuHoverSound.Play();
                                                MenuHexHoverd[iLoop] = true;
                                            }
                                        }
                                    }
                                }
                                iLoop = (iLoop + 1);
                            }
                        }
                    }
                }
            }
            else
            {
                // Main page: every label returns to the normal tint, then the enabled button under
                // the touch is tinted and plays its hover sound once; the else chain means at most
                // one button is picked.
                MenuPlayButtonText.material.color = MenuNoTouchButtonColour;
                MenuAwardsButtonText.material.color = MenuNoTouchButtonColour;
                MenuLeaderButtonText.material.color = MenuNoTouchButtonColour;
                if (MenuPlayButtonImage.HitTest(TouchPos) && MenuPlayButtonImage.enabled)
                {
                    MenuPlayButtonText.material.color = MenuTouchButtonColour;
                    if (!MenuPlayHoverd)
                    {
                        ScrollMenuHoverSound.Play();
                        MenuPlayHoverd = true;
                    }
                }
                else
                {
                    if (MenuAwardsButtonImage.HitTest(TouchPos) && MenuAwardsButtonImage.enabled)
                    {
                        MenuAwardsButtonText.material.color = MenuTouchButtonColour;
                        if (!MenuAwardsHoverd)
                        {
                            ScrollMenuHoverSound.Play();
                            MenuAwardsHoverd = true;
                        }
                    }
                    else
                    {
                        if (MenuLeaderButtonImage.HitTest(TouchPos) && MenuLeaderButtonImage.enabled)
                        {
                            MenuLeaderButtonText.material.color = MenuTouchButtonColour;
                            if (!MenuLeaderboardHoverd)
                            {
                                ScrollMenuHoverSound.Play();
                                MenuLeaderboardHoverd = true;
                            }
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Handles a lifted touch, where choices take effect. On the quest pages the first unlocked hex
    /// under the touch calls LevelSelected and returns, leaving iLoop on that quest for
    /// LevelSelected to copy into QuestNo. On the main page Play opens the quest pages, awards
    /// opens the achievements view and leaderboard opens the all-time leaderboard.
    /// </summary>
    public virtual void MenuIphoneTouchEnd()
    {
        if (MenuLevelSelectScreen)
        {
            iLoop = 1;
            for (; iLoop < 19; iLoop = (iLoop + 1))
            {
                if (LevelNo == 1)
                {
                    if (Level1Unlocked[iLoop] && MenuLevelHex[iLoop].HitTest(TouchPos))
                    {
                        // No pick while the page is hidden during a scroll animation.
                        if (MenuOnScrnObj.active)
                        {
                            LevelSelected();
                            return;
                        }
                    }
                }
                if (LevelNo == 2)
                {
                    if (Level2Unlocked[iLoop] && MenuLevelHex[iLoop].HitTest(TouchPos))
                    {
                        if (MenuOnScrnObj.active)
                        {
                            LevelSelected();
                            return;
                        }
                    }
                }
                if (LevelNo == 3)
                {
                    if (Level3Unlocked[iLoop] && MenuLevelHex[iLoop].HitTest(TouchPos))
                    {
                        if (MenuOnScrnObj.active)
                        {
                            LevelSelected();
                            return;
                        }
                    }
                }
            }
        }
        else
        {
            MenuPlayButtonText.material.color = MenuNoTouchButtonColour;
            MenuAwardsButtonText.material.color = MenuNoTouchButtonColour;
            MenuLeaderButtonText.material.color = MenuNoTouchButtonColour;
            // Each main button is tested only when enabled. On builds that show only Play, touches
            // over the hidden awards and leaderboard areas are ignored.
            if (MenuPlayButtonImage.enabled)
            {
                if (MenuPlayButtonImage.HitTest(TouchPos))
                {
                    MenuPlayButtonText.material.color = MenuTouchButtonColour;
                    ButtonSound.Play();
                    // Switches to the quest pages. Update now runs ScrollLevelUpdate, which waits
                    // for the close to end, reopens the scroll and then calls
                    // MenuLevelSelectSetUp.
                    MenuLevelSelectScreen = true;
                    MenuPlayAboveImage.enabled = false;
                    MenuPlayButtonImage.enabled = false;
                    MenuAwardsButtonImage.enabled = false;
                    MenuLeaderButtonImage.enabled = false;
                    MenuSungaText.enabled = false;
                    MenuSungaImage.enabled = false;
                    MenuPlayButtonText.enabled = false;
                    MenuAwardsButtonText.enabled = false;
                    MenuLeaderButtonText.enabled = false;
                    MenuScrollRenderer.material.mainTexture = MenuScrollMainTex;
                    ScrollClose = true;
                    ScrollMenuAnimation.CrossFade("ScrollClose");
                    ScrollMenuSound.Play();
                    return;
                }
                else
                {
                    MenuPlayButtonText.material.color = MenuNoTouchButtonColour;
                }
            }
            if (MenuAwardsButtonImage.enabled)
            {
                if (MenuAwardsButtonImage.HitTest(TouchPos))
                {
                    ButtonSound.Play();
                    // Returns so no later button in the same lift is also handled.
                    GameCenterBinding.showAchievements();
                    return;
                }
                else
                {
                    MenuAwardsButtonText.material.color = MenuNoTouchButtonColour;
                }
            }
            if (MenuLeaderButtonImage.enabled)
            {
                if (MenuLeaderButtonImage.HitTest(TouchPos))
                {
                    ButtonSound.Play();
                    // All-time scope: the leaderboard shows scores from every period.
                    GameCenterBinding.showLeaderboardWithTimeScope(GameCenterLeaderboardTimeScope.AllTime);
                }
                else
                {
                    MenuLeaderButtonText.material.color = MenuNoTouchButtonColour;
                }
            }
        }
    }
    /// <summary>
    /// Handles a moving touch by updating hover state only. Every unlocked hex or enabled main
    /// button goes back to its normal tint, the one under the touch is highlighted, and latches for
    /// items the touch has left are cleared, so the hover sound plays again when it returns.
    /// Nothing is chosen here.
    /// </summary>
    public virtual void MenuIphoneTouchSwipe()
    {
        if (MenuLevelSelectScreen)
        {
            iLoop = 1;
            for (; iLoop < 19; iLoop = (iLoop + 1))
            {
                if (LevelNo == 1)
                {
                    if (Level1Unlocked[iLoop])
                    {
                        MenuLevelFirstNos[iLoop].color = MenuStagesColor[1];
                        if (iLoop > 9)
                        {
                            MenuLevelSecondNos[iLoop].color = MenuStagesColor[1];
                        }
                        // The active check keeps the highlight off while the page is hidden during
                        // a scroll animation.
                        if (MenuLevelHex[iLoop].HitTest(TouchPos) && MenuOnScrnObj.active)
                        {
                            MenuLevelFirstNos[iLoop].color = MenuQuestTouchButtonColour;
                            if (iLoop > 9)
                            {
                                MenuLevelSecondNos[iLoop].color = MenuQuestTouchButtonColour;
                            }
                            if (!MenuHexHoverd[iLoop])
                            {
                                ScrollMenuHoverSound.Play();
                                MenuHexHoverd[iLoop] = true;
                            }
                        }
                        else
                        {
                            MenuHexHoverd[iLoop] = false;
                        }
                    }
                }
                if (LevelNo == 2)
                {
                    if (Level2Unlocked[iLoop])
                    {
                        MenuLevelFirstNos[iLoop].color = MenuStagesColor[1];
                        if (iLoop > 9)
                        {
                            MenuLevelSecondNos[iLoop].color = MenuStagesColor[1];
                        }
                        if (MenuLevelHex[iLoop].HitTest(TouchPos) && MenuOnScrnObj.active)
                        {
                            MenuLevelFirstNos[iLoop].color = MenuQuestTouchButtonColour;
                            if (iLoop > 9)
                            {
                                MenuLevelSecondNos[iLoop].color = MenuQuestTouchButtonColour;
                            }
                            if (!MenuHexHoverd[iLoop])
                            {
                                ScrollMenuHoverSound.Play();
                                MenuHexHoverd[iLoop] = true;
                            }
                        }
                        else
                        {
                            MenuHexHoverd[iLoop] = false;
                        }
                    }
                }
                if (LevelNo == 3)
                {
                    if (Level3Unlocked[iLoop])
                    {
                        MenuLevelFirstNos[iLoop].color = MenuStagesColor[1];
                        if (iLoop > 9)
                        {
                            MenuLevelSecondNos[iLoop].color = MenuStagesColor[1];
                        }
                        if (MenuLevelHex[iLoop].HitTest(TouchPos) && MenuOnScrnObj.active)
                        {
                            MenuLevelFirstNos[iLoop].color = MenuQuestTouchButtonColour;
                            if (iLoop > 9)
                            {
                                MenuLevelSecondNos[iLoop].color = MenuQuestTouchButtonColour;
                            }
                            if (!MenuHexHoverd[iLoop])
                            {
                                ScrollMenuHoverSound.Play();
                                MenuHexHoverd[iLoop] = true;
                            }
                        }
                        else
                        {
                            MenuHexHoverd[iLoop] = false;
                        }
                    }
                }
            }
        }
        else
        {
            MenuPlayButtonText.material.color = MenuNoTouchButtonColour;
            MenuAwardsButtonText.material.color = MenuNoTouchButtonColour;
            MenuLeaderButtonText.material.color = MenuNoTouchButtonColour;
            if (MenuPlayButtonImage.enabled)
            {
                if (MenuPlayButtonImage.HitTest(TouchPos))
                {
                    MenuPlayButtonText.material.color = MenuTouchButtonColour;
                    if (!MenuPlayHoverd)
                    {
                        ScrollMenuHoverSound.Play();
                        MenuPlayHoverd = true;
                    }
                    // Returns once a hovered button is found, so later buttons keep the normal
                    // tint set at the top and their latches are not touched this call.
                    return;
                }
                else
                {
                    MenuPlayButtonText.material.color = MenuNoTouchButtonColour;
                    MenuPlayHoverd = false;
                }
            }
            if (MenuAwardsButtonImage.enabled)
            {
                if (MenuAwardsButtonImage.HitTest(TouchPos))
                {
                    MenuAwardsButtonText.material.color = MenuTouchButtonColour;
                    if (!MenuAwardsHoverd)
                    {
                        ScrollMenuHoverSound.Play();
                        MenuAwardsHoverd = true;
                    }
                    return;
                }
                else
                {
                    MenuAwardsButtonText.material.color = MenuNoTouchButtonColour;
                    MenuAwardsHoverd = false;
                }
            }
            if (MenuLeaderButtonImage.enabled)
            {
                if (MenuLeaderButtonImage.HitTest(TouchPos))
                {
                    MenuLeaderButtonText.material.color = MenuTouchButtonColour;
                    if (!MenuLeaderboardHoverd)
                    {
                        ScrollMenuHoverSound.Play();
                        MenuLeaderboardHoverd = true;
                    }
                }
                else
                {
                    MenuLeaderButtonText.material.color = MenuNoTouchButtonColour;
                    MenuLeaderboardHoverd = false;
                }
            }
        }
    }
    /// <summary>
    /// Mouse path, run every frame by Update on builds that are not iPad, iPhone or Android. It
    /// does nothing while the fade-in runs. On the main page a click on Play opens the quest pages
    /// as the touch path does, and hovering any of the three buttons highlights it and ends the
    /// call. On the quest pages the advance, back and return buttons act on a click, and a click on
    /// an unlocked hex calls LevelSelected and breaks out with iLoop on that quest.
    /// </summary>
    public virtual void KeysUpdate()
    {
        // The mouse is ignored until FadeIn has cleared the overlay.
        if (FadingIn)
        {
            return;
        }
        if (MenuScreen)
        {
            MousePo = UnityEngine.Input.mousePosition;
            // Labels go back to the normal tint every frame, and only the hovered button is tinted
            // again below.
            MenuPlayButtonText.material.color = MenuNoTouchButtonColour;
            MenuAwardsButtonText.material.color = MenuNoTouchButtonColour;
            MenuLeaderButtonText.material.color = MenuNoTouchButtonColour;
            if (MenuPlayButtonImage.enabled)
            {
                if (MenuPlayButtonImage.HitTest(MousePo))
                {
                    MenuPlayButtonText.material.color = MenuTouchButtonColour;
                    // GetMouseButtonDown is true only in the frame the left button goes down, so
                    // holding it does not repeat the action.
                    if (UnityEngine.Input.GetMouseButtonDown(0))
                    {
                        ButtonSound.Play();
                        MenuLevelSelectScreen = true;
                        MenuPlayAboveImage.enabled = false;
                        MenuPlayButtonImage.enabled = false;
                        MenuAwardsButtonImage.enabled = false;
                        MenuLeaderButtonImage.enabled = false;
                        MenuSungaText.enabled = false;
                        MenuSungaImage.enabled = false;
                        MenuPlayButtonText.enabled = false;
                        MenuAwardsButtonText.enabled = false;
                        MenuLeaderButtonText.enabled = false;
                        MenuScrollRenderer.material.mainTexture = MenuScrollMainTex;
                        ScrollClose = true;
                        ScrollMenuAnimation.CrossFade("ScrollClose");
                        ScrollMenuSound.Play();
                    }
                    else
                    {
                        if (!MenuPlayHoverd)
                        {
                            ScrollMenuHoverSound.Play();
                            MenuPlayHoverd = true;
                        }
                    }
                    // Returns while Play is hovered, so the other buttons and the quest-page code
                    // are not tested this frame.
                    return;
                }
                else
                {
                    MenuPlayButtonText.material.color = MenuNoTouchButtonColour;
                    MenuPlayHoverd = false;
                }
            }
            if (MenuAwardsButtonImage.enabled)
            {
                if (MenuAwardsButtonImage.HitTest(MousePo))
                {
                    MenuAwardsButtonText.material.color = MenuTouchButtonColour;
                    if (UnityEngine.Input.GetMouseButtonDown(0))
                    {
                    }
                    else
                    {
                        if (!MenuAwardsHoverd)
                        {
                            ScrollMenuHoverSound.Play();
                            MenuAwardsHoverd = true;
                        }
                    }
                    return;
                }
                else
                {
                    MenuAwardsButtonText.material.color = MenuNoTouchButtonColour;
                    MenuAwardsHoverd = false;
                }
            }
            if (MenuLeaderButtonImage.enabled)
            {
                if (MenuLeaderButtonImage.HitTest(MousePo))
                {
                    MenuLeaderButtonText.material.color = MenuTouchButtonColour;
                    if (UnityEngine.Input.GetMouseButtonDown(0))
                    {
                    }
                    else
                    {
                        if (!MenuLeaderboardHoverd)
                        {
                            ScrollMenuHoverSound.Play();
                            MenuLeaderboardHoverd = true;
                        }
                    }
                    return;
                }
                else
                {
                    MenuLeaderButtonText.material.color = MenuNoTouchButtonColour;
                    MenuLeaderboardHoverd = false;
                }
            }
            // On the quest pages the three main buttons are disabled, so none of the returns above
            // can be taken and the code always gets this far.
            if (MenuLevelSelectScreen)
            {
                // Unlike the touch path, the arrows here need both the hover and a click in the
                // same frame.
                if (MenuLevelAdvanceButtonImage.HitTest(MousePo) && MenuLevelAdvanceButtonImage.enabled && UnityEngine.Input.GetMouseButtonDown(0))
                {
                    LevelNo = (LevelNo + 1);
                    if (LevelNo > 3)
                    {
                        LevelNo = 3;
                    }
                    MenuLevelSelectScreen = true;
                    MenuOnScrnObj.SetActiveRecursively(false);
                    MenuBackButtonImage.enabled = false;
                    MenuLevelAdvanceButtonImage.enabled = false;
                    MenuLevelBackButtonImage.enabled = false;
                    MenuAdvanceObj.active = false;
                    MenubackObj.active = false;
                    ScrollClose = true;
                    ScrollMenuAnimation.CrossFade("ScrollClose");
                    ScrollMenuSound.Play();
                }
                else
                {
                    if (MenuLevelBackButtonImage.HitTest(MousePo) && MenuLevelBackButtonImage.enabled && UnityEngine.Input.GetMouseButtonDown(0))
                    {
                        LevelNo = (LevelNo - 1);
                        if (LevelNo < 1)
                        {
                            LevelNo = 1;
                        }
                        MenuLevelSelectScreen = true;
                        MenuOnScrnObj.SetActiveRecursively(false);
                        MenuBackButtonImage.enabled = false;
                        MenuLevelAdvanceButtonImage.enabled = false;
                        MenuLevelBackButtonImage.enabled = false;
                        MenuAdvanceObj.active = false;
                        MenubackObj.active = false;
                        ScrollClose = true;
                        ScrollMenuAnimation.CrossFade("ScrollClose");
                        ScrollMenuSound.Play();
                    }
                    else
                    {
                        // While the return button is hovered without a click, the hex loop below
                        // is skipped for that frame, so no hex keeps a highlight.
                        if (MenuBackButtonImage.HitTest(MousePo) && MenuBackButtonImage.enabled)
                        {
                            if (UnityEngine.Input.GetMouseButtonDown(0))
                            {
                                MenuOnScrnObj.SetActiveRecursively(false);
                                MenuBackButtonImage.enabled = false;
                                MenuLevelAdvanceButtonImage.enabled = false;
                                MenuLevelBackButtonImage.enabled = false;
                                MenuAdvanceObj.active = false;
                                MenubackObj.active = false;
                                ScrollClose = true;
                                ScrollMenuAnimation.CrossFade("ScrollClose");
                                ScrollMenuSound.Play();
                                MenuMainReturn = true;
                            }
                        }
                        else
                        {
                            // Each unlocked hex on the page is reset to the normal tint, and the
                            // one under the mouse is highlighted. A click picks that quest;
                            // without one, the hover sound plays once per visit and moving off
                            // clears the latch.
                            iLoop = 1;
                            for (; iLoop < 19; iLoop = (iLoop + 1))
                            {
                                if (LevelNo == 1)
                                {
                                    if (Level1Unlocked[iLoop])
                                    {
                                        MenuLevelFirstNos[iLoop].color = MenuStagesColor[1];
                                        if (iLoop > 9)
                                        {
                                            MenuLevelSecondNos[iLoop].color = MenuStagesColor[1];
                                        }
                                        if (MenuLevelHex[iLoop].HitTest(MousePo) && MenuOnScrnObj.active)
                                        {
                                            MenuLevelFirstNos[iLoop].color = MenuQuestTouchButtonColour;
                                            if (iLoop > 9)
                                            {
                                                MenuLevelSecondNos[iLoop].color = MenuQuestTouchButtonColour;
                                            }
                                            if (UnityEngine.Input.GetMouseButtonDown(0))
                                            {
                                                // Break keeps iLoop on the clicked quest;
                                                // LevelSelected has already copied it into QuestNo.
                                                LevelSelected();
                                                break;
                                            }
                                            else
                                            {
                                                if (!MenuHexHoverd[iLoop])
                                                {
                                                    ScrollMenuHoverSound.Play();
                                                    MenuHexHoverd[iLoop] = true;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            MenuHexHoverd[iLoop] = false;
                                        }
                                    }
                                }
                                if (LevelNo == 2)
                                {
                                    if (Level2Unlocked[iLoop])
                                    {
                                        MenuLevelFirstNos[iLoop].color = MenuStagesColor[1];
                                        if (iLoop > 9)
                                        {
                                            MenuLevelSecondNos[iLoop].color = MenuStagesColor[1];
                                        }
                                        if (MenuLevelHex[iLoop].HitTest(MousePo) && MenuOnScrnObj.active)
                                        {
                                            MenuLevelFirstNos[iLoop].color = MenuQuestTouchButtonColour;
                                            if (iLoop > 9)
                                            {
                                                MenuLevelSecondNos[iLoop].color = MenuQuestTouchButtonColour;
                                            }
                                            if (UnityEngine.Input.GetMouseButtonDown(0))
                                            {
                                                LevelSelected();
                                                break;
                                            }
                                            else
                                            {
                                                if (!MenuHexHoverd[iLoop])
                                                {
                                                    ScrollMenuHoverSound.Play();
                                                    MenuHexHoverd[iLoop] = true;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            MenuHexHoverd[iLoop] = false;
                                        }
                                    }
                                }
                                if (LevelNo == 3)
                                {
                                    if (Level3Unlocked[iLoop])
                                    {
                                        MenuLevelFirstNos[iLoop].color = MenuStagesColor[1];
                                        if (iLoop > 9)
                                        {
                                            MenuLevelSecondNos[iLoop].color = MenuStagesColor[1];
                                        }
                                        if (MenuLevelHex[iLoop].HitTest(MousePo) && MenuOnScrnObj.active)
                                        {
                                            MenuLevelFirstNos[iLoop].color = MenuQuestTouchButtonColour;
                                            if (iLoop > 9)
                                            {
                                                MenuLevelSecondNos[iLoop].color = MenuQuestTouchButtonColour;
                                            }
                                            if (UnityEngine.Input.GetMouseButtonDown(0))
                                            {
                                                LevelSelected();
                                                break;
                                            }
                                            else
                                            {
                                                if (!MenuHexHoverd[iLoop])
                                                {
                                                    ScrollMenuHoverSound.Play();
                                                    MenuHexHoverd[iLoop] = true;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            MenuHexHoverd[iLoop] = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Starts the move to the chosen quest. QuestNo is taken from iLoop, so callers must call this
    /// from inside their quest loop while iLoop is on the hit hex. Setting MainLoad and closing the
    /// scroll lets ScrollLevelUpdate switch to the loading texture when the close ends, then load
    /// or restart the game when the reopen ends.
    /// </summary>
    public virtual void LevelSelected()
    {
        ButtonSound.Play();
        QuestNo = iLoop;
        MainLoad = true;
        FPSImage.enabled = false;
        MenuScrollRenderer.material.mainTexture = MenuScrollLevelTex;
        // Hides the page, so the hex tests in every input path fail until the menu is rebuilt.
        MenuOnScrnObj.SetActiveRecursively(false);
        MenuBackButtonImage.enabled = false;
        MenuLevelAdvanceButtonImage.enabled = false;
        MenuLevelBackButtonImage.enabled = false;
        MenuAdvanceObj.active = false;
        MenubackObj.active = false;
        ScrollClose = true;
        ScrollMenuAnimation.CrossFade("ScrollClose");
        ScrollMenuSound.Play();
    }
    /// <summary>
    /// Per-frame driver while MenuScreen is true. It first spins until at least deltaTime has
    /// passed since the last frame, which caps the menu near frameRate: at 30, a frame that took
    /// 0.02 seconds waits about 0.013 more. It then runs mouse input on desktop-like builds, the
    /// main-page or quest-page scroll logic, every touch by its phase, and the fade step.
    /// </summary>
    public virtual void Update()
    {
        if (!MenuScreen)
        {
            return;
        }
        curTime = UnityEngine.Time.realtimeSinceStartup;
        // Busy wait that reads the real clock in a tight loop, holding the main thread until the
        // frame time is used up.
        while ((curTime - oldTime) < deltaTime)
        {
            curTime = UnityEngine.Time.realtimeSinceStartup;
        }
        // The clock is read again after the wait, so the next frame's budget starts from now.
        oldTime = UnityEngine.Time.realtimeSinceStartup;
        if (!this.IpadVersion && !this.IphoneVersion && !this.AndroidVersion)
        {
            // Touch builds skip the mouse path entirely.
            KeysUpdate();
        }
        // KeysUpdate runs first, so a Play click in this frame already sends this frame to
        // ScrollLevelUpdate and not ScrollMenuUpdate.
        if (!MenuLevelSelectScreen)
        {
            ScrollMenuUpdate();
        }
        if (MenuLevelSelectScreen)
        {
            // A new coroutine is started every frame. StartCoroutine runs it at once up to its
            // first yield, so in most frames it ends inside this call. Only the branch that waits
            // on the async load stays suspended past the frame.
            StartCoroutine_Auto(ScrollLevelUpdate());
        }
        if (UnityEngine.Input.touchCount > 0)
        {
            int touchIndex = 0;
            // Every active touch is handled in index order, and TouchPos is set before each
            // handler call, so each handler sees the touch it was called for.
            for (; touchIndex < UnityEngine.Input.touchCount; touchIndex = (touchIndex + 1))
            {
                UnityEngine.Touch touch = UnityEngine.Input.GetTouch(touchIndex);
                TouchPos = touch.position;
                IphoneTapCount = touch.tapCount;
                // Began only highlights, Ended picks, and Moved tracks hover; a quick tap goes
                // through the first and then the second.
                if (touch.phase == UnityEngine.TouchPhase.Began)
                {
                    MenuIphoneTouched();
                }
                if (touch.phase == UnityEngine.TouchPhase.Ended)
                {
                    MenuIphoneTouchEnd();
                }
                if (touch.phase == UnityEngine.TouchPhase.Moved)
                {
                    MenuIphoneTouchSwipe();
                }
            }
        }
        // The fade step runs after input, and with FadingIn still true this frame KeysUpdate has
        // already returned early.
        FadeIn();
    }
    /// <summary>
    /// Draws the quest page for LevelNo. It tints the hexes with the level's stage colour, resets
    /// star and numeral tints, shows the page, and then for each quest shows the earned stars or
    /// the lock. Finally it enables only the arrows that lead to another level. ScrollLevelUpdate
    /// calls it each time the open animation ends on the quest pages.
    /// </summary>
    public virtual void MenuLevelSelectSetUp()
    {
        MenuLevelSelectScreen = true;
        MenuPlayButtonImage.enabled = false;
        MenuAwardsButtonImage.enabled = false;
        MenuLeaderButtonImage.enabled = false;
        iLoop = 1;
        for (; iLoop < 19; iLoop = (iLoop + 1))
        {
            if (LevelNo == 1)
            {
                // Hex tint follows the level: stage colour 1, 2 or 3.
                MenuLevelHex[iLoop].color = MenuStagesColor[1];
            }
            if (LevelNo == 2)
            {
                MenuLevelHex[iLoop].color = MenuStagesColor[2];
            }
            if (LevelNo == 3)
            {
                MenuLevelHex[iLoop].color = MenuStagesColor[3];
            }
            // Stars and numerals start from stage colour 1, so a quest that was shown locked on
            // another level does not keep the locked tint.
            MenuLevelStar1[iLoop].color = MenuStagesColor[1];
            MenuLevelStar2[iLoop].color = MenuStagesColor[1];
            MenuLevelStar3[iLoop].color = MenuStagesColor[1];
            MenuLevelFirstNos[iLoop].color = MenuStagesColor[1];
        }
        iLoop = 10;
        for (; iLoop < 19; iLoop = (iLoop + 1))
        {
            MenuLevelSecondNos[iLoop].color = MenuStagesColor[1];
        }
        // The page must be active before the stars are switched on and off below.
        MenuOnScrnObj.SetActiveRecursively(true);
        iLoop = 1;
        while (iLoop < 19)
        {
            if (LevelNo == 1)
            {
                // An unlocked quest shows one slot per star. For example, 2 stars enables slots 1
                // and 2, and the second slot gets the star texture back in case it held the lock.
                // With 0 stars all three stay off.
                if (Level1Unlocked[iLoop])
                {
                    MenuLevelStar1[iLoop].enabled = false;
                    MenuLevelStar2[iLoop].enabled = false;
                    MenuLevelStar3[iLoop].enabled = false;
                    if (Level1Stars[iLoop] >= 1)
                    {
                        MenuLevelStar1[iLoop].enabled = true;
                    }
                    if (Level1Stars[iLoop] >= 2)
                    {
                        MenuLevelStar2[iLoop].texture = LevelStarTex;
                        MenuLevelStar2[iLoop].enabled = true;
                    }
                    if (Level1Stars[iLoop] >= 3)
                    {
                        MenuLevelStar3[iLoop].enabled = true;
                    }
                }
                else
                {
                    MenuLevelStar1[iLoop].enabled = false;
                    // A locked quest shows the lock texture in the middle star slot and the locked
                    // tint on its numeral.
                    MenuLevelStar2[iLoop].texture = LevelLockedTex;
                    MenuLevelStar2[iLoop].enabled = true;
                    MenuLevelStar3[iLoop].enabled = false;
                    MenuLevelFirstNos[iLoop].color = MenuLevelLockedColour;
                }
            }
            if (LevelNo == 2)
            {
                if (Level2Unlocked[iLoop])
                {
                    MenuLevelStar1[iLoop].enabled = false;
                    MenuLevelStar2[iLoop].enabled = false;
                    MenuLevelStar3[iLoop].enabled = false;
                    if (Level2Stars[iLoop] >= 1)
                    {
                        MenuLevelStar1[iLoop].enabled = true;
                    }
                    if (Level2Stars[iLoop] >= 2)
                    {
                        MenuLevelStar2[iLoop].texture = LevelStarTex;
                        MenuLevelStar2[iLoop].enabled = true;
                    }
                    if (Level2Stars[iLoop] >= 3)
                    {
                        MenuLevelStar3[iLoop].enabled = true;
                    }
                }
                else
                {
                    MenuLevelStar1[iLoop].enabled = false;
                    MenuLevelStar2[iLoop].texture = LevelLockedTex;
                    MenuLevelStar2[iLoop].enabled = true;
                    MenuLevelStar3[iLoop].enabled = false;
                    MenuLevelFirstNos[iLoop].color = MenuLevelLockedColour;
                }
            }
            if (LevelNo == 3)
            {
                if (Level3Unlocked[iLoop])
                {
                    MenuLevelStar1[iLoop].enabled = false;
                    MenuLevelStar2[iLoop].enabled = false;
                    MenuLevelStar3[iLoop].enabled = false;
                    if (Level3Stars[iLoop] >= 1)
                    {
                        MenuLevelStar1[iLoop].enabled = true;
                    }
                    if (Level3Stars[iLoop] >= 2)
                    {
                        MenuLevelStar2[iLoop].texture = LevelStarTex;
                        MenuLevelStar2[iLoop].enabled = true;
                    }
                    if (Level3Stars[iLoop] >= 3)
                    {
                        MenuLevelStar3[iLoop].enabled = true;
                    }
                }
                else
                {
                    MenuLevelStar1[iLoop].enabled = false;
                    MenuLevelStar2[iLoop].texture = LevelLockedTex;
                    MenuLevelStar2[iLoop].enabled = true;
                    MenuLevelStar3[iLoop].enabled = false;
                    MenuLevelFirstNos[iLoop].color = MenuLevelLockedColour;
                }
            }
            iLoop = (iLoop + 1);
        }
        // Two-digit quests also tint their second numeral when locked.
        iLoop = 10;
        while (iLoop < 19)
        {
            if (LevelNo == 1)
            {
                if (!Level1Unlocked[iLoop])
                {
                    MenuLevelSecondNos[iLoop].color = MenuLevelLockedColour;
                }
            }
            if (LevelNo == 2)
            {
                if (!Level2Unlocked[iLoop])
                {
                    MenuLevelSecondNos[iLoop].color = MenuLevelLockedColour;
                }
            }
            if (LevelNo == 3)
            {
                if (!Level3Unlocked[iLoop])
                {
                    MenuLevelSecondNos[iLoop].color = MenuLevelLockedColour;
                }
            }
            iLoop = (iLoop + 1);
        }
        // Arrows by level: level 1 shows only advance, level 2 both, level 3 only back. The arrows
        // therefore never offer a move outside 1 to 3.
        MenuBackButtonImage.enabled = true;
        MenuLevelAdvanceButtonImage.enabled = false;
        MenuLevelBackButtonImage.enabled = false;
        MenuAdvanceObj.active = false;
        MenubackObj.active = false;
        if (LevelNo == 1)
        {
            MenuLevelAdvanceButtonImage.enabled = true;
            MenuAdvanceObj.active = true;
        }
        if (LevelNo == 2)
        {
            MenuLevelAdvanceButtonImage.enabled = true;
            MenuLevelBackButtonImage.enabled = true;
            MenuAdvanceObj.active = true;
            MenubackObj.active = true;
        }
        if (LevelNo == 3)
        {
            MenuLevelBackButtonImage.enabled = true;
            MenubackObj.active = true;
        }
    }
    /// <summary>
    /// Main-page scroll logic. While ScrollIntoMenu is set it holds the open animation at its
    /// start, and once FadeIn has disabled the fade overlay it starts the open. When the open stops
    /// it shows the main buttons and swaps in the plain texture. Builds other than iPhone and iPad
    /// show only Play, moved to its own position, with awards and leaderboard hidden.
    /// </summary>
    public virtual void ScrollMenuUpdate()
    {
        if (ScrollIntoMenu)
        {
            ScrollMenuAnimation["ScrollOpen"].time = 0;
        }
        // Waits for the fade. FadeIn disables the overlay when alpha reaches 0, about ten frames
        // after FadeInSetup at 0.5 alpha and 0.05 a step.
        if (!FadeOutImage.enabled)
        {
            if (ScrollIntoMenu)
            {
                ScrollOpen = true;
                ScrollMenuAnimation.CrossFade("ScrollOpen");
                ScrollMenuSound.Play();
                ScrollIntoMenu = false;
            }
        }
        // ScrollOpen is cleared at the end of this block, so the buttons are set up once per
        // opening.
        if (ScrollOpen && !ScrollMenuAnimation.isPlaying)
        {
            MenuPlayButtonImage.enabled = true;
            MenuAwardsButtonImage.enabled = true;
            MenuLeaderButtonImage.enabled = true;
            MenuScrollRenderer.material.mainTexture = MenuScrollPlainTex;
            MenuPlayButtonText.enabled = true;
            MenuAwardsButtonText.enabled = true;
            MenuLeaderButtonText.enabled = true;
            if (!this.IphoneVersion && !this.IpadVersion)
            {
                {
                    // On these builds Play moves to label height 165 and image height 138, since
                    // it is the only button shown.
                    UnityEngine.Vector2 v = this.MenuPlayButtonText.pixelOffset;
                    v.y = 165;
                    this.MenuPlayButtonText.pixelOffset = v;
                }
                {
                    UnityEngine.Rect r = this.MenuPlayButtonImage.pixelInset;
                    r.y = 138;
                    this.MenuPlayButtonImage.pixelInset = r;
                }
                MenuPlayAboveImage.enabled = true;
                MenuAwardsButtonImage.enabled = false;
                MenuLeaderButtonImage.enabled = false;
                MenuAwardsButtonText.enabled = false;
                MenuLeaderButtonText.enabled = false;
            }
            ScrollOpen = false;
        }
    }
    /// <summary>
    /// Quest-page and load state machine, started anew each frame. When the game scene's async load
    /// is done it hands over. While the scroll opens it slides toward z 238.2 and y 3.45, and when
    /// the open ends it restarts a loaded game, starts the load, or builds the quest page. While
    /// the scroll closes it slides back if returning to the main page, and when the close ends it
    /// starts the open again.
    /// </summary>
    public virtual System.Collections.IEnumerator ScrollLevelUpdate()
    {
        // MainLoading is set only when the coroutine waiting on the load resumes, so this
        // hand-over happens on a later frame. MainAllLoaded stops it from running twice.
        if (MainLoading && async.isDone && !MainAllLoaded)
        {
            MenuToGame();
            MainAllLoaded = true;
            yield break;
        }
        if (ScrollOpen)
        {
            // Per-frame slide while opening. On the iPad layout z gains 0.05 here plus 0.01 below,
            // 0.06 a frame, so from 237.5 it reaches 238.2 in about 12 frames. Elsewhere it gains
            // 0.01 twice, so from 237.96 it also takes 12 frames. Height gains 0.01 a frame, about
            // 8 frames from 3.375 to 3.45.
            if (this.IpadVersion || this.OurScreenWidth == 1024)
            {
                if (!(ScrollMenuTransform.position.z >= 238.2f))
                {
                    UnityEngine.Vector3 v = ScrollMenuTransform.position;
                    v.z = ScrollMenuTransform.position.z + 0.05f;
                    ScrollMenuTransform.position = v;
                }
                if (!(ScrollMenuTransform.position.y >= 3.45f))
                {
                    UnityEngine.Vector3 v2 = ScrollMenuTransform.position;
                    v2.y = ScrollMenuTransform.position.y + 0.01f;
                    ScrollMenuTransform.position = v2;
                }
            }
            else
            {
                if (!(ScrollMenuTransform.position.z >= 238.2f))
                {
                    UnityEngine.Vector3 v3 = ScrollMenuTransform.position;
                    v3.z = ScrollMenuTransform.position.z + 0.01f;
                    ScrollMenuTransform.position = v3;
                }
                if (!(ScrollMenuTransform.position.y >= 3.45f))
                {
                    UnityEngine.Vector3 v4 = ScrollMenuTransform.position;
                    v4.y = ScrollMenuTransform.position.y + 0.01f;
                    ScrollMenuTransform.position = v4;
                }
            }
            // Second z step, applied on every layout and limited by the same 238.2 test.
            if (!(ScrollMenuTransform.position.z >= 238.2f))
            {
                UnityEngine.Vector3 v5 = ScrollMenuTransform.position;
                v5.z = ScrollMenuTransform.position.z + 0.01f;
                ScrollMenuTransform.position = v5;
            }
            // Acts only once the open animation has stopped.
            if (!ScrollMenuAnimation.isPlaying)
            {
                ScrollOpen = false;
                // An earlier pick already loaded the game scene, so the game is told to restart
                // instead of loading the scene again.
                if (MainLoad && MainAllLoaded)
                {
                    OurGameScriptObj = UnityEngine.GameObject.Find("DinosaurMainLoop");
                    MenuToGame();
                    OurGameScriptObj.SendMessage("GameRestart", 1);
                    yield break;
                }
                // First pick: shows the loading image and text and starts the additive load. The
                // coroutine is suspended until the load completes. In the frames between, the new
                // coroutines find ScrollOpen and ScrollClose both false and do nothing.
                if (MainLoad && !MainAllLoaded && !MainLoading)
                {
                    MenuMainLoadImage.enabled = true;
                    MenuMainLoadText.enabled = true;
                    async = UnityEngine.Application.LoadLevelAdditiveAsync("AssassinMainLoad");
                    yield return async;
                    MainLoading = true;
                    yield break;
                }
                // No quest picked: the scroll has opened on a quest page, so the page is drawn for
                // the current LevelNo.
                MenuLevelSelectSetUp();
            }
        }
        if (ScrollClose)
        {
            // Slides back toward the main-page resting point while closing: z down to 237.5 at
            // 0.05 a frame on the iPad layout or to 237.96 at 0.01 elsewhere, and y down to 3.375.
            // These are the values MenuInit sets.
            if (MenuMainReturn)
            {
                if (this.IpadVersion || this.OurScreenWidth == 1024)
                {
                    if (!(ScrollMenuTransform.position.z <= 237.5f))
                    {
                        UnityEngine.Vector3 v6 = ScrollMenuTransform.position;
                        v6.z = ScrollMenuTransform.position.z - 0.05f;
                        ScrollMenuTransform.position = v6;
                    }
                    if (!(ScrollMenuTransform.position.y <= 3.375f))
                    {
                        UnityEngine.Vector3 v7 = ScrollMenuTransform.position;
                        v7.y = ScrollMenuTransform.position.y - 0.01f;
                        ScrollMenuTransform.position = v7;
                    }
                }
                else
                {
                    if (!(ScrollMenuTransform.position.z <= 237.96f))
                    {
                        UnityEngine.Vector3 v8 = ScrollMenuTransform.position;
                        v8.z = ScrollMenuTransform.position.z - 0.01f;
                        ScrollMenuTransform.position = v8;
                    }
                    if (!(ScrollMenuTransform.position.y <= 3.375f))
                    {
                        UnityEngine.Vector3 v9 = ScrollMenuTransform.position;
                        v9.y = ScrollMenuTransform.position.y - 0.01f;
                        ScrollMenuTransform.position = v9;
                    }
                }
            }
            // When the close ends, the open starts at once. ScrollOpen is raised so the open
            // branch above takes over on the next frames.
            if (!ScrollMenuAnimation.isPlaying)
            {
                ScrollMenuAnimation.CrossFade("ScrollOpen");
                ScrollMenuSound.Play();
                ScrollClose = false;
                ScrollOpen = true;
                // After a pick, the reopened scroll shows the loading texture, and the end of that
                // open starts the load or the restart.
                if (MainLoad)
                {
                    MenuScrollRenderer.material.mainTexture = MenuScrollLoadTex;
                    yield break;
                }
                MenuScrollRenderer.material.mainTexture = MenuScrollLevelTex;
                // MenuInit turns MenuLevelSelectScreen off, so from the next frame Update runs
                // ScrollMenuUpdate, which reopens the main page.
                if (MenuMainReturn)
                {
                    MenuInit();
                }
            }
        }
    }
    /// <summary>
    /// Hides every menu element, menu object and both menu cameras, and plays the scroll's close
    /// animation. The audio listener stays on; MenuKillAudio turns it off.
    /// </summary>
    public virtual void MenuToGame()
    {
        if (this.PCVersion || this.MacVersion)
        {
            UnityEngine.Screen.showCursor = false;
        }
        MenuOnScrnObj.SetActiveRecursively(false);
        MenuBackGroundImage.enabled = false;
        MenuPlayButtonImage.enabled = false;
        MenuAwardsButtonImage.enabled = false;
        MenuLeaderButtonImage.enabled = false;
        MenuMainLoadImage.enabled = false;
        MenuMainLoadText.enabled = false;
        MenuBackButtonImage.enabled = false;
        MenuLevelAdvanceButtonImage.enabled = false;
        MenuLevelBackButtonImage.enabled = false;
        MenuAdvanceObj.active = false;
        MenubackObj.active = false;
        MenuPlayButtonText.enabled = false;
        MenuAwardsButtonText.enabled = false;
        MenuLeaderButtonText.enabled = false;
        MenuHeroObj.SetActiveRecursively(false);
        MenuTentObj.SetActiveRecursively(false);
        MenuRaptorObj.SetActiveRecursively(false);
        MenuBikeObj.SetActiveRecursively(false);
        // With MenuScreen false, Update returns at once, so menu input and scroll logic stop until
        // MenuInit runs again.
        MenuScreen = false;
        MenuCamera.enabled = false;
        MenuOnScrnCamera.enabled = false;
        ScrollMenuAnimation.CrossFade("ScrollClose");
    }
    /// <summary>
    /// Starts the fade-in: the overlay is shown at half alpha, and FadeIn lowers it by 0.05 a
    /// frame. The overlay clears after about ten frames, and KeysUpdate ignores the mouse until
    /// then.
    /// </summary>
    public virtual void FadeInSetup()
    {
        FadingIn = true;
        FadeSpeed = 0.05F;
        Alpha = 0.5F;
        FadeDir = (-1);
        {
            UnityEngine.Color v = FadeOutImage.color;
            v.a = Alpha;
            FadeOutImage.color = v;
        }
        FadeOutImage.enabled = true;
    }
    /// <summary>
    /// Each call lowers alpha by FadeSpeed. When the overlay's alpha reaches 0 or below, fading
    /// stops and the overlay is disabled, which lets ScrollMenuUpdate start opening the scroll.
    /// </summary>
    public virtual void FadeIn()
    {
        if (FadingIn)
        {
            Alpha -= FadeSpeed;
            {
                UnityEngine.Color v = FadeOutImage.color;
                v.a = Alpha;
                FadeOutImage.color = v;
            }
            // Tests the alpha read back from the image color, not the Alpha field, so the check
            // uses the value actually applied to the overlay.
            if (!(FadeOutImage.color.a > 0))
            {
                FadingIn = false;
                FadeOutImage.enabled = false;
            }
        }
    }
}
