/*
 * Sets up the game scene when it first starts and resets it for each play, and tears it down when
 * the menu is shown. Start runs once: it picks quality and shadow objects from the platform flags,
 * captures timing, camera alignment, screen scale and touch distance, finds the menu object, then
 * calls OfflineAwards, VersionUpdate and VarInit. VarInit is also reached through GameRestart. It
 * hides every animal and splash effect, calls AnimalsSetUp, resets ammo, gas and HUD layout, the
 * joystick, rider and bike state, the scrolls and quest counters, then enables the cameras and
 * starts the fade-in. MenuInit hides the world, HUD and animals and turns the cameras off.
 * MenuScreen is set false at the end of VarInit and true at the end of MenuInit.
 */
using UnityEngine;

public partial class DinosaurMainLoop : MonoBehaviour
{
	public virtual void Start()
	{
		  ControlsCanHaveGyro = false;

		  // A build with none of the three mobile flags is treated as the highest version. An
		  // Android build is forced to simple quality and loses that status. iPad and iPhone
		  // builds keep whatever HighestVersion already holds.
		  if(!IpadVersion && !IphoneVersion && !AndroidVersion)
			  HighestVersion = true;
		  else if(AndroidVersion)
		  {
			  QualitySettings.currentLevel = QualityLevel.Simple;

			  HighestVersion = false;
		  }

		  if(HighestVersion == true)
		  {
			  // Only element 0 of each shadow array is switched on, except the raptors, which have
			  // three. This matches VarInit, whose loops touch one instance per animal and three
			  // raptors.
			  MammothShadowRealObj[0].active = true;
			  
			  MegalocerosShadowRealObj[0].active = true;

			  SabertoothShadowRealObj[0].active = true;

			  WoolyRhinoShadowRealObj[0].active = true;

			  TRexShadowRealObj[0].active = true;

			  for (int i = 0; i < 3; i++)
				  RaptorShadowRealObj[i].active = true;

			  TriceratopsShadowRealObj[0].active = true;

			  PterdactylShadowRealObj[0].active = true;

			  DilophosaurusShadowRealObj[0].active = true;

			  ParasaurolohusShadowRealObj[0].active = true;

			  ElephantShadowRealObj[0].active = true;

			  RhinoShadowRealObj[0].active = true;

			  GiraffeShadowRealObj[0].active = true;

			  LionessShadowRealObj[0].active = true;

			  ReedBuckShadowRealObj[0].active = true;

			  ZebraShadowRealObj[0].active = true;

			  WildeBeastShadowRealObj[0].active = true;
		  }

		  // This is a fixed step taken from frameRate; for example, a frameRate of 30 gives about
		  // 0.0333 seconds. oldTime uses real time, so Time.timeScale does not affect it.
		  deltaTime = 1.0f / frameRate;
		  oldTime = Time.realtimeSinceStartup;

		  // The rotation looks along forwardVector and is then inverted. Multiplying by
		  // alignCorrection therefore turns forwardVector onto the world forward axis.
		  alignCorrection = new Quaternion();
		  alignCorrection.SetLookRotation(forwardVector, Vector3.up);
		  alignCorrection = Quaternion.Inverse(alignCorrection);

		  // The smoothed position starts at the player's position, and the time of the last play
		  // starts at the current game time.
		  smoothPlayerPos = player.position;
		  TimeSinceLastPlay = Time.time;

		  // Both bike clips loop at normal speed, so they repeat until another animation replaces
		  // them.
		  BikeAnimation["BikeGround"].wrapMode = WrapMode.Loop;
		  BikeAnimation["BikeGround"].speed = 1;

		  BikeAnimation["BikeMount"].wrapMode = WrapMode.Loop;
		  BikeAnimation["BikeMount"].speed = 1;

		  // Screen size is stored and expressed as a ratio to a 480 by 320 reference. For example,
		  // a width of 960 gives a TScreenX of 2.
		  OurScreenHeight = Screen.height;
		  OurScreenWidth = Screen.width;

		  TScreenY = OurScreenHeight;
		  TScreenY /= 320;

		  TScreenX = OurScreenWidth;
		  TScreenX /= 480;

		  // The layout is chosen by either the build flag or an exact screen width. If both tests
		  // pass, the 480 branch runs second and its 175 wins. Any other width with no flag leaves
		  // TouchDist unchanged.
		  if(IpadVersion == true || OurScreenWidth == 1024)
		  {			  
			  TouchDist = 250;
		  }

		  if(IphoneVersion == true || OurScreenWidth == 480)
		  {
			  TouchDist = 175;
		  } // if(IphoneVersion == true || OurScreenWidth == 480)


		  // The menu object is looked up by name here. VarInit later sends MenuKillAudio to it, so
		  // this must run before the VarInit call below.
		  OurMenuScriptObj = GameObject.Find("AssasinMenuMainLoop");


		  OfflineAwards();


		  VersionUpdate();


		  // VarInit comes last because it reads OurMenuScriptObj and OurScreenWidth, which are set
		  // above.
		  VarInit();


	} //  Start()
	
	/// <summary>
	/// A restart repeats only the per-play reset. The platform, quality and screen setup from Start
	/// is not run again.
	/// </summary>
	public virtual void GameRestart( float GameRestartVal )
	{
		VarInit();
		
	} //  GameRestart()
	
	public virtual void VarInit()
	{
		// Each of these loops with a bound of 1 touches only index 0. Only the raptor loop below
		// covers three instances.
		for (iLoop = 0; iLoop < 1; iLoop++)
		{
			MammothObj[iLoop].SetActiveRecursively(false);

			MegalocerosObj[iLoop].SetActiveRecursively(false);

			SabertoothObj[iLoop].SetActiveRecursively(false);

			WoolyRhinoObj[iLoop].SetActiveRecursively(false);


			
		} // for (iLoop = 0; iLoop < 1; iLoop++)
		
		for (iLoop = 0; iLoop < 1; iLoop++)
		{
			TRexObj[iLoop].SetActiveRecursively(false);

			TriceratopsObj[iLoop].SetActiveRecursively(false);

			PterdactylObj[iLoop].SetActiveRecursively(false);

			DilophosaurusObj[iLoop].SetActiveRecursively(false);

			ParasaurolohusObj[iLoop].SetActiveRecursively(false);
		}

		for (iLoop = 0; iLoop < 3; iLoop++)
		{
			RaptorObj[iLoop].SetActiveRecursively(false);
		}

		for (iLoop = 0; iLoop < 1; iLoop++)
		{
			ZebraObj[iLoop].SetActiveRecursively(false);

			WildeBeastObj[iLoop].SetActiveRecursively(false);

			ElephantObj[iLoop].SetActiveRecursively(false);

			RhinoObj[iLoop].SetActiveRecursively(false);

			LionessObj[iLoop].SetActiveRecursively(false);

			ReedBuckObj[iLoop].SetActiveRecursively(false);

			GiraffeObj[iLoop].SetActiveRecursively(false);
		}

		// Every animal's moving and standing water splash is switched off, so no effect is left
		// over from the previous play.
		DilophosaurusWaterSplashMove.SetActiveRecursively(false);
		DilophosaurusWaterSplashStanding.SetActiveRecursively(false);

		TriceratopsWaterSplashMove.SetActiveRecursively(false);
		TriceratopsWaterSplashStanding.SetActiveRecursively(false);

		TRexWaterSplashMove.SetActiveRecursively(false);
		TRexWaterSplashStanding.SetActiveRecursively(false);

		ParasaurolohusWaterSplashMove.SetActiveRecursively(false);
		ParasaurolohusWaterSplashStanding.SetActiveRecursively(false);

		MammothWaterSplashMove.SetActiveRecursively(false);
		MammothWaterSplashStanding.SetActiveRecursively(false);

		MegalocerosWaterSplashMove.SetActiveRecursively(false);
		MegalocerosWaterSplashStanding.SetActiveRecursively(false);

		SabertoothWaterSplashMove.SetActiveRecursively(false);
		SabertoothWaterSplashStanding.SetActiveRecursively(false);

		WoolyRhinoWaterSplashMove.SetActiveRecursively(false);
		WoolyRhinoWaterSplashStanding.SetActiveRecursively(false);

		WildeBeastWaterSplashMove.SetActiveRecursively(false);
		WildeBeastWaterSplashStanding.SetActiveRecursively(false);

		GiraffeWaterSplashMove.SetActiveRecursively(false);
		GiraffeWaterSplashStanding.SetActiveRecursively(false);

		ReedBuckWaterSplashMove.SetActiveRecursively(false);
		ReedBuckWaterSplashStanding.SetActiveRecursively(false);

		ZebraWaterSplashMove.SetActiveRecursively(false);
		ZebraWaterSplashStanding.SetActiveRecursively(false);

		RhinoWaterSplashMove.SetActiveRecursively(false);
		RhinoWaterSplashStanding.SetActiveRecursively(false);

		LionWaterSplashMove.SetActiveRecursively(false);
		LionWaterSplashStanding.SetActiveRecursively(false);

		ElephantWaterSplashMove.SetActiveRecursively(false);
		ElephantWaterSplashStanding.SetActiveRecursively(false);


		// AnimalsSetUp runs only after every animal and splash has been deactivated above.
		AnimalsSetUp();


		// The map scroll, the compass and every map marker start hidden.
		ScrollMapImage.enabled = false;
		ScrollMapCompassImage.enabled = false;

		MapDilophosaurusImage.enabled = false;
		MapPterdactylImage.enabled = false;

		MapTriceratopsImage.enabled = false;

		MapParasaurolohusImage.enabled = false;

		MapTRexImage.enabled = false;

		MapRaptorImage.enabled = false;

		MapMammothImage.enabled = false;

		MapMegalocerosImage.enabled = false;

		MapSabertoothImage.enabled = false;

		MapWoolyRhinoImage.enabled = false;

		MapElephantImage.enabled = false;

		MapLionImage.enabled = false;

		MapGiraffeImage.enabled = false;

		MapZebraImage.enabled = false;

		MapWildeBeastImage.enabled = false;

		MapReedBuckImage.enabled = false;

		MapRhinoImage.enabled = false;

		MapAssassinImage.enabled = false;


		// The pause menu labels take the touch font colour. They are also disabled further down
		// until the pause scroll is used.
		PauseResumeTex.material.color = FontTouchColour;

		PauseQuestTex.material.color = FontTouchColour;

		PauseQuitTex.material.color = FontTouchColour;


		// The local ammo state and the weapon controller are kept in step: each is told it is no
		// longer out of ammo, and both hold 7 bullets.
		OutOfAmmo = false;
		OurWeaponStateController.ChangeOutOfAmmoFalse();

		GunBulletsNo = 7;
		OurWeaponStateController.bullets = GunBulletsNo;

		GunClipNo = 3;

		GasLevelCountNo = 0;
		GasLevelNo = 100;
		GasCansNo = 0;

		GunBulletsImage.enabled = true;
		// The bullet texture is indexed by the bullet count, so GunBulletsTexture needs at least 8
		// entries to cover index 7.
		GunBulletsImage.texture = GunBulletsTexture[GunBulletsNo];


		// This is the large-screen HUD. The clip count is shown, while the gas readouts are filled
		// in but start disabled.
		if(IpadVersion == true || OurScreenWidth == 1024)
		{
			GunClipNo128Text.material.color = FontTouchColour;
			GunClipNo128Text.text = GunClipNo.ToString("f0");
			GunClipNo128Text.enabled = true;
			
			GasLevelNo128Text.material.color = FontTouchColour;
			GasLevelNo128Text.text = GasLevelNo.ToString("f0") + "%";
			GasLevel128Image.texture = GasCanFullTex;
			GasLevelNo128Text.enabled = false;
			
			GasCansNo128Text.material.color = FontTouchColour;
			GasCansNo128Text.text = "x" + GasCansNo.ToString("f0");
			GasCansNo128Text.enabled = false;
			
			GunClip128Image.enabled = true;
			GasLevel128Image.enabled = false;
			
			JoystickOuter128Image.enabled = true;
			Joystick128Image.enabled = true;

			// A screen that is 1024 wide but not flagged as iPad drops the clip image to y 0,
			// moves its text to y 20, hides the joystick and lowers the bullets to y -16.
			if(IpadVersion != true)
			{
				GunClip128Image.pixelInset = new Rect(GunClip128Image.pixelInset.x, 
				                                      0, 
				                                      GunClip128Image.pixelInset.width, 
				                                      GunClip128Image.pixelInset.height);

				GunClipNo128Text.pixelOffset = new Vector2(GunClipNo128Text.pixelOffset.x, 
				                                           20);


				JoystickOuter128Image.enabled = false;
				Joystick128Image.enabled = false;


				GunBulletsImage.pixelInset = new Rect(GunBulletsImage.pixelInset.x, 
				                                      -16, 
				                                      GunBulletsImage.pixelInset.width, 
				                                      GunBulletsImage.pixelInset.height);
			} // if(IpadVersion != true)...
		} // if(IpadVersion == true || OurScreenWidth == 1024)...
		
		// This is the small-screen HUD with the same content. The bullets are placed in two steps:
		// x becomes 442 first, then y becomes -25 while keeping that new x.
		if(IphoneVersion == true || OurScreenWidth == 480)
		{
			GunClipNoText.material.color = FontTouchColour;
			GunClipNoText.text = GunClipNo.ToString("f0");
			GunClipNoText.enabled = true;
			
			GasLevelNoText.material.color = FontTouchColour;
			GasLevelNoText.text = GasLevelNo.ToString("f0") + "%";
			GasLevelImage.texture = GasCanFullTex;
			GasLevelNoText.enabled = false;
			
			GasCansNoText.material.color = FontTouchColour;
			GasCansNoText.text = "x" + GasCansNo.ToString("f0");
			GasCansNoText.enabled = false;
			
			GunClipImage.enabled = true;
			GasLevelImage.enabled = false;
			
			JoystickOuterImage.enabled = true;
			JoystickImage.enabled = true;

			GunBulletsImage.pixelInset = new Rect(442,
			                                      GunBulletsImage.pixelInset.y, 
				                                  GunBulletsImage.pixelInset.width, 
				                                  GunBulletsImage.pixelInset.height);

			GunBulletsImage.pixelInset = new Rect(GunBulletsImage.pixelInset.x,
			                                      -25, 
			                                      GunBulletsImage.pixelInset.width, 
			                                      GunBulletsImage.pixelInset.height);

		} // if(IphoneVersion == true || OurScreenWidth == 480)...
		
		GunSightImage.enabled = false;


		RadarObj.SetActiveRecursively(true);
		RadarMapObj.active = true;


		// The joystick centre is the image inset origin plus 32 on each axis; for example, an
		// inset at (10, 10) gives a centre of (42, 42). If neither layout matches, defaultRect
		// keeps its previous value.
		if(IpadVersion == true || OurScreenWidth == 1024)
		{
			defaultRect = Joystick128Image.pixelInset;
			guiTouchOffset.x = 32;
			guiTouchOffset.y = 32;		
		} // if(IpadVersion == true || OurScreenWidth == 1024)...
		
		if(IphoneVersion == true || OurScreenWidth == 480)
		{
			defaultRect = JoystickImage.pixelInset;
			guiTouchOffset.x = 32;
			guiTouchOffset.y = 32;		
		} // if(IphoneVersion == true || OurScreenWidth == 480)...
		
		guiCenter.x = defaultRect.x + guiTouchOffset.x;
		guiCenter.y = defaultRect.y + guiTouchOffset.y;
		
		// JoyReset is called only after guiCenter has been computed.
		JoyReset();


		MinTimeBetweenPlays = 1;

		// A value of -1 means no finger is being tracked, because touch ids start at 0.
		FingerId = -1;
		JoyFingerId = -1;


		// The rider starts on foot, away from the bike and allowed to pick it up. Every mount,
		// dismount, fall and somersault flag is cleared.
		AssassinCanPickUpBike = true;
		AssassinJustGotOffBike = false;
		AssassinWanderedAwayBike = true;

		AssassinSomersaultLand = false;
		AssassinSomersault = false;

		AssassinFalling = false;

		AssassinDismounting = false;
		AssassinDismountHitGround = false;

		AssassinOnBike = false;

		AssassinFallingGreatHeight = false;

		BikeEngineStarted = false;

		BikeMountCutSceneOn = false;

		BikeHumanOn = false;


		BikeIsGrounded = true;

		BikeLeaningRight = false;

		BikeLeaningLeft = false;

		BikeSlowingDown = false;

		OffBikeNowCount = false;

		AssassinObj.SetActiveRecursively(true);

		WaterSplashMove.SetActiveRecursively(false);
		WaterSplashStanding.SetActiveRecursively(false);

		AssasssinBikeRealShadow.SetActiveRecursively(false);

		// The bike rigidbody stays under physics control. Its centre of mass is set 3 units below
		// its local origin, which resists tipping over. Sleep then keeps it still until it is
		// woken.
		BikeRigidbody.isKinematic = false;

		BikeObj.SetActiveRecursively(true);
		BikeWheelsObj.SetActiveRecursively(false);
		BikeSmokeObj.active = false;
		BikeTyreMarkRenderer.enabled = false;
		BikeEngineIdleSound.Stop();

		BikeRigidbody.centerOfMass = new Vector3(0, -3, 0);
		BikeRigidbody.Sleep();

		PrevBikeLeanAmount = 0;

		// The tracker's time markers are set to -1 and firstFrame is raised before Awake is called
		// directly, so the tracker starts again as if newly loaded.
		OurAlignmentTracker.m_CurrentLateTime = -1;
		OurAlignmentTracker.m_CurrentFixedTime = -1;
		OurAlignmentTracker.firstFrame = true;
		OurAlignmentTracker.Awake();

		OurNormalCharacterMotor.OnBike = false;

		// All four components are unpaused and the gun components are re-enabled, so none stays
		// frozen from a pause before the restart.
		OurWeaponStateController.BePaused = false;
		OurNormalCharacterMotor.BePaused = false;
		OurLegAnimator.BePaused = false;
		OurHeadLookController.BePaused = false;	
		
		OurWeaponStateController.enabled = true;
		OurArmIK.enabled = true;
		OurExecutionOrderController.enabled = true;
		OurGunAimer.enabled = true;

		// A GameObject named Human with a WeaponStateController must exist. Otherwise Find or
		// GetComponent returns null and the UnHolsterGun call throws.
		WeaponStateController OurWeaponStateControllerHand = (WeaponStateController)GameObject.Find("Human").GetComponent(typeof(WeaponStateController));
		OurWeaponStateControllerHand.UnHolsterGun();

		GunSightImage.enabled = true;

		muzzleFlash.enabled = false;			
		
		OurCharacterController.enabled = true;
		OurNormalCharacterMotor.enabled = true;

		OurAlignmentTracker.UpdateOffBikeTracking();

		// The quest scroll is active and marked to show, while the pause and map scrolls are
		// deactivated with all their open and close flags cleared.
		ScrollQuestObj.SetActiveRecursively(true);
		ScrollOpen = false;
		ScrollClose = false;
		ScrollOpenTime = 0;

		ScrollIntoQuest = true;
		ScrollQuestShow = true;
		ScrollQuestOpen = false;
		ScrollQuestClose = false;

		ScrollPauseObj.SetActiveRecursively(false);

		ScrollPauseShow = false;

		BePaused = false;

		ScrollPauseOpen = false;
		ScrollPauseClose = false;

		ScrollMapObj.SetActiveRecursively(false);
		ScrollMapShow = false;
		ScrollMapOpen = false;
		ScrollMapClose = false;
		
		PauseResumeImage.enabled = false;
		PauseQuestImage.enabled = false;
		PauseQuitImage.enabled = false;

		PauseResumeTex.enabled = false;
		PauseQuestTex.enabled = false;
		PauseQuitTex.enabled = false;

		// Both ScrollOpen clips are rewound to time 0, so the next open plays from the start.
		ScrollPauseAnimation["ScrollOpen"].time = 0;
		
		ScrollQuestAnimation["ScrollOpen"].time = 0;

		QuestSungaSmImage.enabled = false;

		QuestWordText.material.color = ScrollQuestFontColour;
		QuestXCloseText.material.color = ScrollQuestFontColour;
		
		QuestWordSmText.material.color = ScrollQuestFontColour;
		QuestXCloseSmText.material.color = ScrollQuestFontColour;

		Quest1_1Text.material.color = ScrollQuestFontColour;
		Quest1_1SmText.material.color = ScrollQuestFontColour;

		// Only the local y of the quest scroll is reset, to -0.345; x and z are kept.
		ScrollQuestTransform.localPosition = new Vector3(ScrollQuestTransform.localPosition.x, 
		                                                 -0.345f,
		                                                 ScrollQuestTransform.localPosition.z);

		BloodPosion = false; 
		
		BloodSlash = false; 
		
		BloodSplash = false; 
		
		AssassinDie = false; 
		
		AssassinCanRun = true; 
		
		// The quest progress counters start again from zero.
		QuestComplete = false; 
		QuestAnimalsCount = 0; 
		QuestTime3MinsCount = 0; 
		QuestTimeCount = 0; 
		
		// The game cameras and the listener come back on, and the menu object is told to stop its
		// audio. This relies on OurMenuScriptObj having been found in Start.
		GameCamera.enabled = true;
		OnScrnCamera.enabled = true;
		GameAudioListener.enabled = true;
		OurMenuScriptObj.SendMessage("MenuKillAudio", 1);
		FadingOut = false;

		ScrollQuestCompleteSound.Play();

		// The fade-in is set up before MenuScreen is cleared, which marks the game as playing.
		FadeCutSceneInSetup();

		MenuScreen = false;

	} //  VarInit()
	
	/// <summary>
	/// MenuInit is the reverse of VarInit. It hides the shack, tent, quest texts, radar, rider,
	/// bike, both HUD layouts, the map and every animal, then turns the game cameras and listener
	/// off.
	/// </summary>
	public virtual void MenuInit()
	{
		ShackAllObj.SetActiveRecursively(false);

		SupplyTentAllObj.SetActiveRecursively(false);

		QuestWordText.enabled = false;
		QuestXCloseText.enabled = false;

		Quest1_1Text.enabled = false;
		Quest2_1Text.enabled = false;
		Quest2_2Text.enabled = false;
		Quest3_1Text.enabled = false;
		Quest3_2Text.enabled = false;
		Quest3_3Text.enabled = false;

		QuestWordSmText.enabled = false;
		QuestXCloseSmText.enabled = false;

		Quest1_1SmText.enabled = false;
		Quest2_1SmText.enabled = false;
		Quest2_2SmText.enabled = false;
		Quest3_1SmText.enabled = false;
		Quest3_2SmText.enabled = false;
		Quest3_3SmText.enabled = false;

		// The three scrolls cross-fade to their close clip instead of snapping shut.
		ScrollQuestAnimation.CrossFade("ScrollClose");
		ScrollPauseAnimation.CrossFade("ScrollClose");
		ScrollMapAnimation.CrossFade("ScrollClose");
		ScrollPauseOpen = false;
		ScrollPauseClose = false;

		RadarObj.SetActiveRecursively(false);
		RadarMapObj.active = false;

		AssassinObj.SetActiveRecursively(false);

		BikeObj.SetActiveRecursively(false);
		BikeSmokeObj.active = false;
		BikeTyreMarkRenderer.enabled = false;
		BikeWheelsObj.SetActiveRecursively(false);
		BikeRealShadow.SetActiveRecursively(false);

		// Both HUD layouts are hidden whatever the screen width, so neither is left visible over
		// the menu.
		GunClipNoText.enabled = false;
		GasLevelNoText.enabled = false;
		GasCansNoText.enabled = false;

		GunClipImage.enabled = false;
		GasLevelImage.enabled = false;

		JoystickOuterImage.enabled = false;
		JoystickImage.enabled = false;

		GunClipNo128Text.enabled = false;
		GasLevelNo128Text.enabled = false;
		GasCansNo128Text.enabled = false;

		GunClip128Image.enabled = false;
		GasLevel128Image.enabled = false;

		JoystickOuter128Image.enabled = false;
		Joystick128Image.enabled = false;

		GunBulletsImage.enabled = false;

		GunSightImage.enabled = false;

		ScrollMapImage.enabled = false;
		ScrollMapCompassImage.enabled = false;
		
		MapDilophosaurusImage.enabled = false;
		MapPterdactylImage.enabled = false;
		
		MapTriceratopsImage.enabled = false;
		
		MapParasaurolohusImage.enabled = false;
		
		MapTRexImage.enabled = false;
		
		MapRaptorImage.enabled = false;
		
		MapMammothImage.enabled = false;
		
		MapMegalocerosImage.enabled = false;
		
		MapSabertoothImage.enabled = false;
		
		MapWoolyRhinoImage.enabled = false;
		
		MapElephantImage.enabled = false;
		
		MapLionImage.enabled = false;
		
		MapGiraffeImage.enabled = false;
		
		MapZebraImage.enabled = false;
		
		MapWildeBeastImage.enabled = false;
		
		MapReedBuckImage.enabled = false;
		
		MapRhinoImage.enabled = false;

		MapAssassinImage.enabled = false;

		for (iLoop = 0; iLoop < 1; iLoop++)
		{
			MammothObj[iLoop].SetActiveRecursively(false);

			MegalocerosObj[iLoop].SetActiveRecursively(false);

			SabertoothObj[iLoop].SetActiveRecursively(false);

			WoolyRhinoObj[iLoop].SetActiveRecursively(false);


			
		} // for (iLoop = 0; iLoop < 1; iLoop++)
		
		for (iLoop = 0; iLoop < 1; iLoop++)
		{
			TRexObj[iLoop].SetActiveRecursively(false);

			TriceratopsObj[iLoop].SetActiveRecursively(false);

			PterdactylObj[iLoop].SetActiveRecursively(false);

			DilophosaurusObj[iLoop].SetActiveRecursively(false);

			ParasaurolohusObj[iLoop].SetActiveRecursively(false);
		}

		for (iLoop = 0; iLoop < 3; iLoop++)
		{
			RaptorObj[iLoop].SetActiveRecursively(false);
		}

		for (iLoop = 0; iLoop < 1; iLoop++)
		{
			ZebraObj[iLoop].SetActiveRecursively(false);

			WildeBeastObj[iLoop].SetActiveRecursively(false);

			ElephantObj[iLoop].SetActiveRecursively(false);

			RhinoObj[iLoop].SetActiveRecursively(false);

			LionessObj[iLoop].SetActiveRecursively(false);

			ReedBuckObj[iLoop].SetActiveRecursively(false);

			GiraffeObj[iLoop].SetActiveRecursively(false);
		}

		DilophosaurusWaterSplashMove.SetActiveRecursively(false);
		DilophosaurusWaterSplashStanding.SetActiveRecursively(false);

		TriceratopsWaterSplashMove.SetActiveRecursively(false);
		TriceratopsWaterSplashStanding.SetActiveRecursively(false);

		TRexWaterSplashMove.SetActiveRecursively(false);
		TRexWaterSplashStanding.SetActiveRecursively(false);

		ParasaurolohusWaterSplashMove.SetActiveRecursively(false);
		ParasaurolohusWaterSplashStanding.SetActiveRecursively(false);

		MammothWaterSplashMove.SetActiveRecursively(false);
		MammothWaterSplashStanding.SetActiveRecursively(false);

		MegalocerosWaterSplashMove.SetActiveRecursively(false);
		MegalocerosWaterSplashStanding.SetActiveRecursively(false);

		SabertoothWaterSplashMove.SetActiveRecursively(false);
		SabertoothWaterSplashStanding.SetActiveRecursively(false);

		WoolyRhinoWaterSplashMove.SetActiveRecursively(false);
		WoolyRhinoWaterSplashStanding.SetActiveRecursively(false);

		WildeBeastWaterSplashMove.SetActiveRecursively(false);
		WildeBeastWaterSplashStanding.SetActiveRecursively(false);

		GiraffeWaterSplashMove.SetActiveRecursively(false);
		GiraffeWaterSplashStanding.SetActiveRecursively(false);

		ReedBuckWaterSplashMove.SetActiveRecursively(false);
		ReedBuckWaterSplashStanding.SetActiveRecursively(false);

		ZebraWaterSplashMove.SetActiveRecursively(false);
		ZebraWaterSplashStanding.SetActiveRecursively(false);

		RhinoWaterSplashMove.SetActiveRecursively(false);
		RhinoWaterSplashStanding.SetActiveRecursively(false);

		LionWaterSplashMove.SetActiveRecursively(false);
		LionWaterSplashStanding.SetActiveRecursively(false);

		ElephantWaterSplashMove.SetActiveRecursively(false);
		ElephantWaterSplashStanding.SetActiveRecursively(false);

		OnScrnCamera.enabled = false;
		GameCamera.enabled = false;
		GameAudioListener.enabled = false;

		// The cursor is shown only on PC and Mac builds. Nothing in VarInit hides it again.
		if(PCVersion == true || MacVersion == true)
			Screen.showCursor = true;

		MenuScreen = true;
		
	} //  MenuInit()
	
} // DinosaurMainLoop : MonoBehaviour
