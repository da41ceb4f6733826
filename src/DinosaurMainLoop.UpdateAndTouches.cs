using UnityEngine;

public partial class DinosaurMainLoop : MonoBehaviour
{
	public virtual void BikeUpdate()
	{ // the bike control loop
	//
	if (AssassinDie == true || ScrollPauseShow == true)
	{
		return;
	}
	//
	
	// Off bike test for when the bike is off and the player has just landed,
	// this is to allow the isnot to just get go off the bike before trying to 
	// control it.
	if (OffBikeNowCount == true)
	{
		// This counts frames, not seconds. Frame 1 restores on-foot control and the HUD; frame
		// 1000 stops the engine idle sound and ends the count.
		OffBikeCount++;
		if (OffBikeCount == 1000)
		{
			BikeEngineIdleSound.Stop();
			OffBikeNowCount = false;
		}
		//
		if (OffBikeCount == 1)
		{
			OurCharacterController.enabled = true;
			OurNormalCharacterMotor.enabled = true;	
			// SimpleMove with zero velocity still applies gravity, which lets the re-enabled
			// controller settle onto the ground.
			OurNormalCharacterMotor.controller.SimpleMove(Vector3.zero); 
			OurAlignmentTracker.UpdateOffBikeTracking();
			
			//
			// seems you have to put this back on after delay because it 
			// looked a little odd after you were already running around
			// on the map
			AssassinCanRun = true;
			//
			GunBulletsImage.enabled = true;
	        // A screen width of 480 is treated as the phone layout.
	        if (IphoneVersion == true || OurScreenWidth == 480)
	        {
	        	// iphone and android
				GunClipImage.enabled = true;
				GunClipNoText.enabled = true;
				JoystickOuterImage.enabled = true;
				JoystickImage.enabled = true;
				//
	        }
	        else 
	        {
	        	// ipad
				GunClip128Image.enabled = true;
				GunClipNo128Text.enabled = true;
				if (IpadVersion == true) // no joystick for PC version
				{
					JoystickOuter128Image.enabled = true;
					Joystick128Image.enabled = true;
				}
	        }				
		}
	}
	//
	//
	
	//
	if (AssassinOnBike == true)
	{
		// If the 10-unit ray hits nothing, BikeIsGrounded keeps its previous value.
		if (Physics.Raycast (BikeTransform.position, -Vector3.up, out RayHitSomething, 10.0f, TerrainLayerMask)) 
    	{
    		if (RayHitSomething.distance < 0.525f) // this is higher than 0.5 because the bike is not always aligned, so this is to make sure the wheels are on the ground
			{
				// The trail time is 0 on the first grounded frame so no streak links back to where
				// the bike left the ground. After that it is 0.35.
				if (BikeIsGrounded == false)
				{
					BikeIsGrounded = true;
					BikeTyreMarkRenderer.time = 0;
					BikeTyreMarkRenderer.enabled = true;
				}
				else
				{
					BikeTyreMarkRenderer.time = 0.35f;
				}
			}
    		else 
    		{
    			BikeIsGrounded = false;
    			BikeTyreMarkRenderer.time = 0;
				BikeTyreMarkRenderer.enabled = false;
    		}
		}
	}
		
	//
	if (AssassinJustGotOffBike == true) 
	{
        BikeToHandDistance = Vector3.Distance(BikeTransform.position, PlayerHandAim.position);
        if (BikeToHandDistance > 2)
        {
			AssassinCanPickUpBike = true;
			AssassinJustGotOffBike = false;
         	AssassinWanderedAwayBike = true;
        }
	}
	//
	
	//
	// dismount scrip for when the player jumps off the bike. there are two animations,
	// the users leaping off the bike, BikeDrawBack, then the jump, AssassinSomersault.
	// the second part takes care of hitting the ground, jumping off it, then landing, 
	// AssassinSomersaultLand. incorporated in all this is a way to see if the player is 
	// on the ground and above the ground so that the character can land properly and 
	// not make your feet go through anything.
	if (AssassinDismounting == true)
	{
		if (AssassinSomersault == true)
		{
			// Past 0.75 seconds of the somersault, the shadows are swapped once, guarded by
			// AssassinDismountHitGround.
			if (AssassinBikeAnimation["AssassinSomersault"].time > 0.75f)
			{
				if (AssassinDismountHitGround == false)
				{
					AssassinDismountHitGround = true;
					BikeHumanOn = false;
					BikeTyreMarkRenderer.enabled = false;
					AssasssinBikeRealShadow.SetActiveRecursively (false);
					BikeRealShadow.SetActiveRecursively (true);
					AssasssinRealShadow.SetActiveRecursively (true);
				}
			}
			// Falling starts when the clip ends or passes 1.15 seconds, whichever comes first.
			if (!AssassinBikeAnimation.isPlaying || AssassinBikeAnimation["AssassinSomersault"].time > 1.15f)
			{
				AssassinSomersault = false;
				AssassinFalling = true;
			}
		}
		else if (AssassinFalling == true)
		{
			// raycast to make sure the guy does not land in the floor
			if (Physics.Raycast (AssassinTransform.position, -Vector3.up, out RayHitSomething, 100.0f, TerrainLayerMask)) 
    		{
    			// The descent step shrinks near the ground: 0.5 above 5 units, 0.2 between 2 and
    			// 5, and 0.1 at 2 or below. Any height from 0.12 to 0.22 drops by 0.1 into the
    			// landing window without going below zero. If the ray hits nothing within 100
    			// units, the rider does not move.
    			if (RayHitSomething.distance > 5)
    			{
					Vector3 FallingPosition = AssassinTransform.position;
					FallingPosition.y = AssassinTransform.position.y - 0.5f; //set the y position of the transform
					AssassinTransform.position = FallingPosition;
    			}
    			else if ((RayHitSomething.distance <= 5) && (RayHitSomething.distance > 2)) 
    			{
					Vector3 FallingPosition = AssassinTransform.position;
					FallingPosition.y = AssassinTransform.position.y - 0.2f;	//set the y position of the transform
					AssassinTransform.position = FallingPosition;
				}
    			else // (RayHitSomething.distance <= 2)
    			{
					Vector3 FallingPosition = AssassinTransform.position;
					FallingPosition.y = AssassinTransform.position.y - 0.1f; //set the y position of the transform
					AssassinTransform.position = FallingPosition;
    			}
    			//
				if (RayHitSomething.distance < 0.12f)
    			{
    				AssassinSomersaultLand = true;
					AssassinFalling = false;
					AssassinFallingGreatHeight = false;
					// The clip name is spelled "AssassinSomersualtLand" and must match the
					// animation clip exactly, here and below.
					AssassinBikeAnimation.CrossFade("AssassinSomersualtLand");
    			}
			}
		}
		else if (AssassinSomersaultLand == true)
		{
			//
			// this raycast is to make sure the character's shoes do not go 
			// through the floor after the dismount. because there are 
			// extra bones in the skeleton, it cannot be based entirely on
			// the old Character Motor Controller solution
			if (Physics.Raycast (AssassinTransform.position, -Vector3.up, out RayHitSomething, 10.0f, TerrainLayerMask)) 
    		{
    			// The rider is lowered 0.01 per frame until within 0.04 of the terrain.
    			if (RayHitSomething.distance > 0.04f)
    			{
					Vector3 LandPosition = AssassinTransform.position;
					LandPosition.y = AssassinTransform.position.y - 0.01f; //set the y position of the transform
					AssassinTransform.position = LandPosition;
    			}
			}
				
			//
			if (AssassinBikeAnimation["AssassinSomersualtLand"].time > 1.5f)
		    {
		    	//
		        AssassinSomersaultLand = false;
				AudioSource.PlayClipAtPoint( GunClip, PlayerHandAim.position, 1.0f );
				BikeSmokeObj.active = false;
				JoyReset();
				GasLevelNoText.enabled = false;
				GasCansNoText.enabled = false;
				GasLevelImage.enabled = false;
				GasLevelNo128Text.enabled = false;
				GasCansNo128Text.enabled = false;
				GasLevel128Image.enabled = false;
				OffBikeCount = 0;
				OffBikeNowCount = true;
				AssassinDismounting = false;
				AssassinOnBike = false;
				AssassinCanRun = false;
				AssassinWanderedAwayBike = false;
				AssassinJustGotOffBike = true;
			
				//
				cam.LookAt(AssassinResetAimTransform);
				aimRotation = cam.rotation;
				OurAlignmentTracker.m_CurrentLateTime = -1;
				OurAlignmentTracker.m_CurrentFixedTime = -1;
				OurAlignmentTracker.firstFrame = true; 
				OurAlignmentTracker.Awake();
				
				OurNormalCharacterMotor.OnBike = false;
				OurWeaponStateController.BePaused = false;
				OurNormalCharacterMotor.BePaused = false;
 				OurLegAnimator.BePaused = false;
				OurHeadLookController.BePaused = false;					
			
				OurWeaponStateController.enabled = true;
				OurArmIK.enabled = true;
				OurExecutionOrderController.enabled = true;
				OurGunAimer.enabled = true;
					
				// Find throws if no object named "Human" exists, because GetComponent is then
				// called on null.
				WeaponStateController humanWeaponStateController = (WeaponStateController)GameObject.Find ("Human").GetComponent(typeof(WeaponStateController));
				humanWeaponStateController.ChangeFire();
					
				OurNormalCharacterMotor.controller.SimpleMove(Vector3.zero); 
			}
		}
	}
	//
	// the bike to his hand mount cut scene before the player can control the bike
	else if (BikeMountCutSceneOn == true)
	{
		// Called every frame of the cut scene, so the knob stays at rest.
		JoyReset();
		// the cut scene of the player grabbing the end of the bike and pulling it up to the bike
      	if (BikeEngineStarted == false)
        {
			// The engine start clip plays once, after 1 second of the mount clip.
			if (AssassinBikeAnimation["AssassinBikeMount"].time > 1)
			{
				BikeEngineStarted = true;
				AudioSource.PlayClipAtPoint( BikeEngineStartClip, PlayerHandAim.position, 1.0f );
			}
        }
      	if (AssassinBikeAnimation["AssassinBikeMount"].time > 2)
        {
			if (BikeEngineIdleSound.isPlaying == false)
			{
				BikeEngineIdleSound.Play();
				BikeSmokeObj.active = true;
				BikeTyreMarkRenderer.enabled = true;
				BikeIsGrounded = true;
			}
		}
		//
      	if (AssassinBikeAnimation["AssassinBikeMount"].time > 2)
        {
			// BikeHumanOn is set true inside this block, so the handover runs only once after 2
			// seconds of the mount clip.
			if (BikeHumanOn == false)
			{
				//
				BikeMountCutSceneOn = false;
				// wake up after sleep
				if (BikeRigidbody.isKinematic == true)
				{
	    			BikeRigidbody.isKinematic = false;
	    			BikeRigidbody.WakeUp();
	    			BikeRigidbody.interpolation = RigidbodyInterpolation.Interpolate;
				}
				BikeHumanOn = true;
				AssassinOnBike = true;
				//
				
				//
				// bike anim in motion not leaning
				BikeAnimation.CrossFade("BikeLeaning");
				// human anim in motion, knees bent, arms slightly out in balance
				AssassinBikeAnimation.CrossFade("AssassinLeaning");
				//
				BikeAnimation["BikeLeaning"].time = 1;
				AssassinBikeAnimation["AssassinLeaning"].time = 1;
				BikeAnimation["BikeLeaning"].speed = 1;
				AssassinBikeAnimation["AssassinLeaning"].speed = 1;
				
				//
				if (IphoneVersion == true || OurScreenWidth == 480)
		        {
		        	// iphone and android
					GunClipImage.texture = GetOFfBikeTex;
					GunClipImage.enabled = true;
					JoystickOuterImage.enabled = true;
					JoystickImage.enabled = true;
				    GasLevelNoText.enabled = true;
				    GasCansNoText.enabled = true;
                    GasLevelImage.enabled = true;
				}
				else 
		        {
		        	// ipad
					GunClip128Image.texture = GetOFfBikeTex;
					GunClip128Image.enabled = true;
				    GasLevelNo128Text.enabled = true;
				    GasCansNo128Text.enabled = true;
				    GasLevel128Image.enabled = true;
					if (IpadVersion == true) // no joystick for PC version
					{
						JoystickOuter128Image.enabled = true;
						Joystick128Image.enabled = true;
					}
		        }
			}
		}
	}
}
	//
	
	//
	//
	public virtual void Update() {
		//
		if (MenuScreen == true)
		{
			return;
		}
		// this removes heavy amounts of shaking in the bike and environment
		curTime = Time.realtimeSinceStartup;
		// Spins on real time until at least deltaTime, a class field, has passed since the last
		// frame. Frames therefore never come faster than that interval.
		while (curTime - oldTime < deltaTime)
			curTime = Time.realtimeSinceStartup;
		oldTime = Time.realtimeSinceStartup;
		//
		
		//
		//
		// tests for running on which machine
		if (IphoneVersion == false && IpadVersion == false && AndroidVersion == false)
		{
			KeysUpdate();
		}
		//
		
		//
		if (ScrollQuestShow == true) 
		{
	   		ScrollQuestUpdate();
		}
		// the bike control loop
		BikeUpdate();
		//
		
		//
		//
		// stuff that must run all the time even though the player is frozen
		if (BikeMountCutSceneOn == true || AssassinDie == true)
		{ 
			DinosaurBehaviourUpdate ();
			SafariBehaviourUpdate ();
			IceAgeBehaviourUpdate ();
			WaterSplashUpdate();
			DeathBloodPoison();
	    	//
			if (Input.touchCount > 0)
			{
				// Each touch writes the shared TouchPos, FingerId and TapCount fields before its
				// handler runs, and the handlers read those fields. With several fingers, the
				// handlers run once per touch in index order.
				for (int i = 0; i < Input.touchCount; i++)
				{
					Touch touch = Input.GetTouch(i);
            		TouchPos = touch.position;
					FingerId = touch.fingerId;
					TapCount = touch.tapCount;
					//
					if (touch.phase == TouchPhase.Began) {
	                    IphoneTouched();
	                }
	                //
	                if (touch.phase == TouchPhase.Ended) {
	                    IphoneTouchEnd();
	                }
	                //
	                if (touch.phase == TouchPhase.Moved) {
	                    IphoneTouchSwipe();
	                }
				}
			}
			//
			// the thing that fades the game in and out, when using the pause screen
			// as opposed to controling the player 
			FadeInOut();
		}
		//
		//
		else
		{
			//
			//
			// watch fro control when it is back to normal
			if (Input.touchCount > 0)
			{
				for (int i = 0; i < Input.touchCount; i++)
				{
					Touch touch = Input.GetTouch(i);
            		TouchPos = touch.position;
					FingerId = touch.fingerId;
					TapCount = touch.tapCount;
					//
					if (touch.phase == TouchPhase.Began) {
	                    IphoneTouched();
	                }
	                //
	                if (touch.phase == TouchPhase.Ended) {
	                    IphoneTouchEnd();
	                }
	                //
	                if (touch.phase == TouchPhase.Moved) {
	                    IphoneTouchSwipe();
	                }
				}
			}
			//
		    //
			// pausing stuff!
			if (ScrollPauseShow == true)
			{
				ScrollPauseUpdate();
				FadeInOut();
			}
			//
			else if (ScrollMapShow == true) // map is showing and not the pause menu
			{
				ScrollMapUpdate();
				FadeInOut();
			}
			//
			else // normal play , no map or pause
			{
				WalkRunController();
				PickUpCheck();
				//
				RadarTransform.position = CameraRadarTransform.position;
				//
				Quaternion radarRotation = RadarTransform.rotation;
				radarRotation.y = GameCameraTransform.rotation.y;
				RadarTransform.rotation = radarRotation;
				//
				
				//
				DinosaurBehaviourUpdate ();
				SafariBehaviourUpdate ();
				IceAgeBehaviourUpdate ();
				WaterSplashUpdate();
				ParachuteUpdate();
				DeathBloodPoison();
				QuestTime ();
				FadeInOut();
			}
		}
	}
	//
	
	//
	//
	public virtual void IphoneTouched () {
		
		//
		// for closing the map
		if (ScrollMapShow == true)
		{
			if (ScrollMapOpen == false && ScrollMapClose == false)
			{
				ScrollMapClose = true;
				ScrollMapAnimation.CrossFade("ScrollClose");
				// set the scroll back to pretty visible
				Color ScrollMapImageColourVar = ScrollMapImage.color;
						ScrollMapImageColourVar.a = 0.40f;
						ScrollMapImage.color = ScrollMapImageColourVar;
				//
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
				// the assassin
				MapAssassinImage.enabled = false;
				//
				ScrollMapCompassImage.enabled = false;
				//
				ScrollQuestSound.Play();
			}
		}
		//
		//
		//
		else if (ScrollPauseShow == true)
		{
			if (ScrollPauseOpen == false && ScrollPauseClose == false)
			{
				PauseResumeTex.material.color = FontTouchColour;
				PauseQuestTex.material.color = FontTouchColour;
				PauseQuitTex.material.color = FontTouchColour;
				//
				if (PauseResumeImage.HitTest(TouchPos) && PauseResumeImage.enabled == true)
		        {
		        	PauseResumeTex.material.color = FontColour;
					if (PauseResumeHovered == false)
					{
						ScrollPauseHoverSound.Play();
						PauseResumeHovered = true;
					}
		        }
		        else
		        {
		        	PauseResumeHovered = false;
					if (PauseQuestImage.HitTest(TouchPos) && PauseQuestImage.enabled == true)
		        	{
		        		PauseQuestTex.material.color = FontColour;
						if (PauseQuestHovered == false)
						{
							ScrollPauseHoverSound.Play();
							PauseQuestHovered = true;
						}
		        	}
		        	else
		        	{
		        		PauseQuestHovered = false;
						if (PauseQuitImage.HitTest(TouchPos) && PauseQuitImage.enabled == true)
			        	{
			        		PauseQuitTex.material.color = FontColour;
							if (PauseQuitHovered == false)
							{
								ScrollPauseHoverSound.Play();
								PauseQuitHovered = true;
							}
			        	}
			        	else
			        	{
			        		PauseQuitHovered = false;
			        	}
		        	}
		        }
			}
			else
			{
			        	PauseQuitHovered = false;
			}
		}
		//
		//
		//
		// if not scroll is on the screen
		else
		{
			//
			// test to see if the gun fire button is touched, it's in the player's
			// hand so it must be phsyical
			if (IphoneVersion == true || AndroidVersion == true) // iphone or android
			{
				// On phones a fire-button touch always returns. On the bike it starts the
				// somersault dismount, and only if not already dismounting.
				if (GunClipImage.HitTest(TouchPos) == true && GunClipImage.enabled == true)
				{
					if (AssassinOnBike == true) 
					{
						if (AssassinDismounting == false)
						{
							AssasinBikeSomersault();
						}
						return;
					}
					else 
					{
						if (OutOfAmmo == false)
						{
							OurWeaponStateController.Fire();
						}
						return;
					}
				}
			}
			if (IpadVersion == true && GunClip128Image.HitTest(TouchPos) == true && GunClip128Image.enabled == true) // ipad
			{
				if (AssassinOnBike == true) 
				{
					if (AssassinDismounting == false)
					{
						AssasinBikeSomersault();
					}
				}
				else 
				{ 
					if (OutOfAmmo == false)
					{
						OurWeaponStateController.Fire();
					}
				}
			}
			else 
			{
				//
				// old map
				if (ScrollMapOpen == false && ScrollMapClose == false && BikeMountCutSceneOn == false && AssassinCanRun == true)
				{
					if (IphoneVersion == true || OurScreenWidth == 480)
					{
					
						// Touch positions start at the bottom-left, so this is the upper-left
						// corner: x below 90 and y above 230. On iPad it is x below 180 and y
						// above 600.
						if (!(TouchPos.x >= 90) && !(TouchPos.y <= 230))
						{
							ScrollMapShow = true;
							ScrollMapOpen = true;
							//
							// set the scroll to be invisible because it is not fully open yet ,
							// will be sent back to visible when fully open
							Color ScrollMapImageColour = ScrollMapImage.color;
									// Alpha 0 hides the scroll while it animates open.
									ScrollMapImageColour.a = 0.0f;
									ScrollMapImage.color = ScrollMapImageColour;
							//
							ScrollMapObj.SetActiveRecursively (true);	
							ScrollMapAnimation.CrossFade("ScrollOpen");
							if (GunSightImage.enabled == true) // doing this only for the map is a little sloppy but seems to be needed
							{
								GunAimWasOn = true; // seems sloppy
							}
							GunSightImage.enabled = false;
							//
							BikeRigidbody.isKinematic = true;
							BikeTyreMarkRenderer.time = 0;
							BikeTyreMarkRenderer.enabled = false;
							//
							OurWeaponStateController.BePaused = true;
							OurNormalCharacterMotor.BePaused = true;
			 				OurLegAnimator.BePaused = true;
							//
							OurNormalCharacterMotor.controller.SimpleMove(Vector3.zero);
							BikeRigidbody.Sleep();
							//
							BikeTyreMarkRenderer.enabled = false;
							JoyReset();
							//
							ScrollQuestSound.Play();
							return;
						} 
					}
					if (IpadVersion == true) // ipad
	        		{
						if (!(TouchPos.x >= 180) && !(TouchPos.y <= 600))
						{
							ScrollMapShow = true;
							ScrollMapOpen = true;
							//
							// set the scroll to be invisible because it is not fully open yet ,
							// will be sent back to visible when fully open
							Color ScrollMapImageColour128 = ScrollMapImage.color;
									ScrollMapImageColour128.a = 0.0f;
									ScrollMapImage.color = ScrollMapImageColour128;
							//
							ScrollMapObj.SetActiveRecursively (true);	
							ScrollMapAnimation.CrossFade("ScrollOpen");
							if (GunSightImage.enabled == true) // doing this only for the map is a little sloppy but seems to be needed
							{
									GunAimWasOn = true; // seems sloppy
							}
							GunSightImage.enabled = false;
							//
							BikeRigidbody.isKinematic = true;
							BikeTyreMarkRenderer.time = 0;
							BikeTyreMarkRenderer.enabled = false;
							//
							OurWeaponStateController.BePaused = true;
							OurNormalCharacterMotor.BePaused = true;
			 				OurLegAnimator.BePaused = true;
							//
							BikeRigidbody.Sleep();
							BikeTyreMarkRenderer.enabled = false;
							JoyReset();
							//
							ScrollQuestSound.Play();
							return;
						}
					}
				}
				//
				//
				if (ScrollQuestShow == true && ScrollQuestOpen == false && !(TouchPos.x <= ScrollMinTouch) && !(TouchPos.x >= ScrollMaxTouch) && !(TouchPos.y >= ScrollYTouch))
				{
					//
					if (ScrollQuestClose == true || ScrollQuestClose == true)
					{
						return;
					}
					//
					ScrollQuestClose = true;
					ScrollQuestAnimation.CrossFade("ScrollClose");
					ScrollQuestSound.Play();
					//
					QuestWordText.enabled = false;
					QuestXCloseText.enabled = false;
					Quest1_1Text.enabled = false;
					Quest2_1Text.enabled = false;
					Quest2_2Text.enabled = false;
					Quest3_1Text.enabled = false;
					Quest3_2Text.enabled = false;
					Quest3_3Text.enabled = false;
					//
					QuestWordSmText.enabled = false;
					QuestXCloseSmText.enabled = false;
					Quest1_1SmText.enabled = false;
					Quest2_1SmText.enabled = false;
					Quest2_2SmText.enabled = false;
					Quest3_1SmText.enabled = false;
					Quest3_2SmText.enabled = false;
					Quest3_3SmText.enabled = false;
				}
				//
				//
				
				else 
				{
		
					// first test for the control stick, using the the right stick area for the gun fire button
					if (IphoneVersion == true || AndroidVersion == true) // iphone or android
					{
						// A touch on the knob stops here, so joystick touches never open the pause
						// scroll.
						if (JoystickImage.HitTest(TouchPos) == true && JoystickImage.enabled == true)
						{
							return;
						}
					}
					if (IpadVersion == true) // ipad
					{
						if (Joystick128Image.HitTest(TouchPos) == true && Joystick128Image.enabled == true)
						{
							return;
						}
					}
					// second for the pause button
				
			        if (TapCount >= 2 && BikeMountCutSceneOn == false && AssassinCanRun == true 
					    &&
					     (
					        !JoystickImage.HitTest(TouchPos) == true
					        &&
					        !JoystickOuterImage.HitTest(TouchPos) == true
					     )
					   )
			        {
						ScrollPauseShow = true;
						BikeRigidbody.isKinematic = true;
						BikeTyreMarkRenderer.time = 0;
						BikeTyreMarkRenderer.enabled = false;
						//
						OurWeaponStateController.BePaused = true;
						OurNormalCharacterMotor.BePaused = true;
		 				OurLegAnimator.BePaused = true;
						//
						JoyReset();
						OurNormalCharacterMotor.controller.SimpleMove(Vector3.zero);
						//
						if (GunSightImage.enabled == true) // doing this only for the map is a little sloppy but seems to be needed
						{
								GunAimWasOn = true; // seems sloppy
						}
						GunSightImage.enabled = false;
						
						//
						ScrollPauseOpen = true;
						ScrollPauseAnimation.CrossFade("ScrollOpen");
						ScrollPauseObj.SetActiveRecursively(true);
						// The shared scroll renderer is switched to the pause texture.
						ScrollRenderer.material.mainTexture = ScrollPauseTex;
						ScrollQuestSound.Play();
						//
						//
						PauseResumeTex.material.color = FontTouchColour;
						PauseQuestTex.material.color = FontTouchColour;
						PauseQuitTex.material.color = FontTouchColour;
					}
				}
			}
		}
	}
	//
		
	//
	//
	public virtual void IphoneTouchEnd () {
		
		//
		// map stuff
		if (ScrollMapShow == true)
		{
			return;
		}
		//
		//
		//
		else if (ScrollPauseShow == true)
		{
			if (ScrollPauseOpen == false && ScrollPauseClose == false)
			{
				PauseResumeTex.material.color = FontTouchColour;
				PauseQuestTex.material.color = FontTouchColour;
				PauseQuitTex.material.color = FontTouchColour;
				if (PauseResumeImage.HitTest(TouchPos) && PauseResumeImage.enabled == true)
		        {
		        	PauseResumeTex.material.color = FontColour;
		        	// currently unsure about these next five lines
		        	PauseResumeImage.enabled = false;
		        	PauseQuestImage.enabled = false;
		        	PauseQuitImage.enabled = false;
					PauseResumeTex.enabled = false;
					PauseQuestTex.enabled = false;
					PauseQuitTex.enabled = false;
					//
					ScrollPauseClose = true;
					ScrollRenderer.material.mainTexture = ScrollPauseTex;
					ScrollPauseAnimation.CrossFade("ScrollClose");
					//
					//
					ScrollQuestSound.Play();
					if (PauseResumeHovered == false)
					{
						ScrollPauseHoverSound.Play();
						PauseResumeHovered = true;
					}
		        }
		        else
		        {
		        	PauseResumeHovered = false;
					if (PauseQuestImage.HitTest(TouchPos) && PauseQuestImage.enabled == true)
		        	{
		        		PauseQuestTex.material.color = FontColour;
			        	// currently unsure about these next five lines
			        	PauseResumeImage.enabled = false;
			        	PauseQuestImage.enabled = false;
			        	PauseQuitImage.enabled = false;
			        	PauseResumeTex.enabled = false;
						PauseQuestTex.enabled = false;
						PauseQuitTex.enabled = false;
						//
						ScrollPauseClose = true;
						ScrollRenderer.material.mainTexture = ScrollPauseTex;
						ScrollPauseAnimation.CrossFade("ScrollClose");
						//
						ScrollQuestSound.Play();
						//
						// if the quest scroll was not open, it is now, mega dirty!
						if (ScrollQuestShow == false)
						{
							ScrollQuestShow = true;
							ScrollIntoQuest = true;
							ScrollQuestObj.SetActiveRecursively(true);
							Vector3 ScrollQuestTransformPos = ScrollQuestTransform.localPosition;
									// Places the quest scroll at local y -0.345 before it shows.
									ScrollQuestTransformPos.y = -0.345f;
									ScrollQuestTransform.localPosition = ScrollQuestTransformPos;
						}
						//
						if (PauseQuestHovered == false)
						{
							ScrollPauseHoverSound.Play();
							PauseQuestHovered = true;
						}
		        	}
		        	else
		        	{
		        		PauseQuestHovered = false;
						if (PauseQuitImage.HitTest(TouchPos) && PauseQuitImage.enabled == true)
			        	{
			        		PauseQuitTex.material.color = FontColour;
							PauseResumeImage.enabled = false;
			        		PauseQuestImage.enabled = false;
				        	PauseQuitImage.enabled = false;
				        	PauseResumeTex.enabled = false;
							PauseQuestTex.enabled = false;
							PauseQuitTex.enabled = false;
							//
							ScrollPauseClose = true;
							//
							ScrollQuestObj.SetActiveRecursively(false);
							//
							MenuInit();
							// SendMessage looks for a MenuRestart method on that object and passes
							// it 1.
							OurMenuScriptObj.SendMessage("MenuRestart",1);
							//
							if (PauseQuitHovered == false)
							{
								ScrollPauseHoverSound.Play();
								PauseQuitHovered = true;
							}
			        	}
		        	}
		        }
			}
			else
			{
			        	PauseQuitHovered = false;
			}
		}
		//
		//
		// if not scroll is on the screen
		else 
		{
			// Only the release of the finger that grabbed the knob re-centres it.
			if (object.Equals(JoyFingerId, FingerId))
			{	
				JoyReset();
			}	
		}
	}
	//
}
