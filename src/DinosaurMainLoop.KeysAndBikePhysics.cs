/*
 * Handles per-frame input, bike driving, camera placement and pickups for the on-foot and
 * bike-riding play. KeysUpdate gives input to whichever scroll overlay is showing (map, pause,
 * quest, checked in that order); with none showing, M opens the map, Escape opens pause, and bike
 * steering is read. FixedUpdate pushes the bike forward from the keyboard or the on-screen
 * joystick and keeps the lean animations in step. LateUpdate then snaps the rider to the bike,
 * spins the wheels and places the camera in one of three modes. PickUpCheck collects gas cans and
 * gun clips within reach and starts the bike-mount cut scene. Opening the map or pause sets
 * ScrollMapShow or ScrollPauseShow and makes the bike kinematic, and FixedUpdate and LateUpdate
 * return at once while either flag is set.
 */
using UnityEngine;

public partial class DinosaurMainLoop : MonoBehaviour
{
    /// <summary>
    /// Reads keys and mouse once per call and acts on only one mode per call: map overlay, then
    /// pause overlay, then quest overlay, then normal play. Because the branches are an else-if
    /// chain, an open overlay swallows the M, Escape and steering input handled in the final
    /// branch.
    /// </summary>
    public virtual void KeysUpdate()
    {
        // No input is taken while dying, fading in, or during the bike-mount cut scene that
        // PickUpCheck starts by setting BikeMountCutSceneOn.
        if(AssassinDie) return;
        if(FadingIn) return;
        if(BikeMountCutSceneOn) return;
    	
    	if(ScrollMapShow)    
    	{    
    	    // Space closes the map only once the open animation has finished and no close is
    	    // already running, so a repeated press cannot restart the close.
    	    if(!ScrollMapOpen && !ScrollMapClose && Input.GetKeyDown("space"))
    	    {
    	        ScrollMapClose = true;
    	        ScrollMapAnimation.CrossFade("ScrollClose");
        	    
                    // The map image is set to alpha 0.4 on closing, while opening sets it to 0, so
                    // the two paths leave it in different states.
                    Color _colour = ScrollMapImage.color;
                    _colour.a = 0.4f;
                    ScrollMapImage.color = _colour;
                                
        	    // All creature markers, the assassin marker and the compass are hidden at the
        	    // start of the close animation, so they do not stay drawn over the closing scroll.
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
        	    ScrollMapCompassImage.enabled = false;
                    ScrollQuestSound.Play();
    	    }
    	}    	
    	else if(ScrollPauseShow)    	
    	{
    	    // Buttons are inert while the pause scroll is opening or closing.
    	    if(!ScrollPauseOpen && !ScrollPauseClose)
    	    {
    	        // All three labels are first reset to FontTouchColour, and only the one under the
    	        // cursor is then set to FontColour. This keeps exactly one label highlighted, or
    	        // none when the cursor is on no button.
    	        MousePo = Input.mousePosition;
                    PauseResumeTex.material.color = FontTouchColour;
                    PauseQuestTex.material.color = FontTouchColour;
                    PauseQuitTex.material.color = FontTouchColour;
    	        
                // Hit tests run in the order resume, quest, quit, each nested in the else of the
                // one before, so only one button reacts per frame. A button that is disabled never
                // reacts, even when the cursor is over it.
                if(PauseResumeImage.HitTest(MousePo) && PauseResumeImage.enabled)
                {
                    PauseResumeTex.material.color = FontColour;
                    // GetMouseButton is true for every frame the button is held, not only the
                    // press frame. Hiding the buttons here stops the next frame's HitTest guards
                    // from firing the close again.
                    if(Input.GetMouseButton(0))
                    {
    	                PauseResumeImage.enabled = false;
    	                PauseQuestImage.enabled = false;
    	                PauseQuitImage.enabled = false;
    	                
    	                PauseResumeTex.enabled = false;
    	                PauseQuestTex.enabled = false;
    	                PauseQuitTex.enabled = false;
    	                                
    	                ScrollPauseClose = true;
    	                ScrollRenderer.material.mainTexture = ScrollPauseTex;
    	                ScrollPauseAnimation.CrossFade("ScrollClose");
    	                
    	                ScrollQuestSound.Play();
                    }
                    else
                    {
                        // The hover sound plays once when the cursor enters the button; the flag
                        // is cleared again when the cursor leaves it.
                        if(!PauseResumeHovered)
                        {
    	                    ScrollPauseHoverSound.Play();
    	                    PauseResumeHovered = true;
                        }
                    }
                }
                else
                {
                    PauseResumeHovered = false;
                
    	            if(PauseQuestImage.HitTest(MousePo) && PauseQuestImage.enabled)
    	            {
                        PauseQuestTex.material.color = FontColour;
    	                if(Input.GetMouseButton(0))
    	                {
    	                    PauseResumeImage.enabled = false;
    	                    PauseQuestImage.enabled = false;
    	                    PauseQuitImage.enabled = false;
    	                    
    	                    PauseResumeTex.enabled = false;
    	                    PauseQuestTex.enabled = false;
    	                    PauseQuitTex.enabled = false;
    	                    
    	                    ScrollPauseClose = true;
    	                    ScrollRenderer.material.mainTexture = ScrollPauseTex;
    	                    ScrollPauseAnimation.CrossFade("ScrollClose");
    	    
        	                    ScrollQuestSound.Play();
    	                
    	                    // Choosing Quest closes the pause scroll and opens the quest scroll,
    	                    // unless the quest scroll is already showing. It is placed at local y
    	                    // -0.345 before it is shown.
    	                    if(!ScrollQuestShow)
    	                    {
    	                        ScrollQuestShow = true;
    	                        ScrollIntoQuest = true;
    	                        ScrollQuestObj.SetActiveRecursively(true);
                                
                                    Vector3 _position = ScrollQuestTransform.localPosition;
                                    _position.y = -0.345f;
                                    ScrollQuestTransform.localPosition = _position;
    	                    }
    	    
    	                }
    	                else
    	                {
    	                    if(!PauseQuestHovered)
    	                    {
                                ScrollPauseHoverSound.Play();
    	                        PauseQuestHovered = true;
    	                    }
    	                }
    	            }
    	            else
    	            {
    	                PauseQuestHovered = false;
    	                
    	                if(PauseQuitImage.HitTest(MousePo) && PauseQuitImage.enabled)
    	                {
                            PauseQuitTex.material.color = FontColour;
    	                    if(Input.GetMouseButton(0))
    	                    {
    	                        // Quit starts the close animation and the fade-out, but does not
    	                        // hide the buttons or set ScrollPauseClose.
    	                        ScrollPauseAnimation.CrossFade("ScrollClose");
    		                FadeOutSetup();
    	                    }
    	                    else
    	                    {
    	                        if(!PauseQuitHovered)
    	                        {
                                    ScrollPauseHoverSound.Play();
    	                            PauseQuitHovered = true;
    	                        }
    	                    }
    	                }
    	                else
    	                {
    	                    PauseQuitHovered = false;
    	                }
    	            }
    	        }
    	    }
    	}
    	else if(ScrollQuestShow)    
    	{              
            // The quest scroll closes on space only after its open animation has ended and while
            // no close is running, the same guard the map uses.
            if(ScrollQuestShow && !ScrollQuestOpen && !ScrollQuestClose && Input.GetKeyDown("space"))
            {
                ScrollQuestClose = true;
                ScrollQuestAnimation.CrossFade("ScrollClose");                
                ScrollQuestSound.Play(); 
            	                                        
        	// Both the large and the small sets of quest texts are hidden, so whichever set was on
        	// screen disappears.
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
            }
        
        }                
        else
      	{
        	// The M key opens the map only when no map animation is running. It then freezes
        	// gameplay the same way Escape does further down.
        	if(!ScrollMapOpen && !ScrollMapClose && Input.GetKeyDown("m"))
        	{
	            ScrollMapShow = true;
	            ScrollMapOpen = true;
	            
                Color _colour = ScrollMapImage.color;
                _colour.a = 0.0f;
                ScrollMapImage.color = _colour;
            		
		    ScrollMapObj.SetActiveRecursively(true);	        
		    ScrollMapAnimation.CrossFade("ScrollOpen");
		                
		    // The gun sight state is saved in GunAimWasOn before the sight is hidden, so it can be
		    // shown again after the overlay.
		    if(GunSightImage.enabled)
		    GunAimWasOn = true;
		    
		    GunSightImage.enabled = false;
		    // The bike is made kinematic so physics stops moving it, and the tyre-mark trail time
		    // is set to 0 so no streak is left. FixedUpdate skips bike forces while isKinematic is
		    // true.
		    BikeRigidbody.isKinematic = true;
		    BikeTyreMarkRenderer.time = 0.0f;
		    BikeTyreMarkRenderer.enabled = false;
		    
		    // The weapon, motor and leg animator are paused so the character does not act behind
		    // the overlay.
		    OurWeaponStateController.BePaused = true;
		    OurNormalCharacterMotor.BePaused = true;
		    OurLegAnimator.BePaused = true;
		    
		    BikeRigidbody.Sleep();
            	    BikeTyreMarkRenderer.enabled = false;
            	    ScrollQuestSound.Play();
        	}
    	    else
    	    {
	            // Steering is read only while mounted and not dismounting. directionVector is also
	            // read again in FixedUpdate, where its y axis gives the throttle.
	            if(AssassinOnBike && !AssassinDismounting)
	            {
	                directionVector = new Vector3(Input.GetAxis("Horizontal"), Input.GetAxis("Vertical"), 0);
	                
	                // A left-click while riding triggers the somersault.
	                if(Input.GetMouseButtonDown(0) && !AssassinDismounting)
	                AssasinBikeSomersault();    
	                    
	                // Steering turns the bike by 5 degrees times the horizontal axis per call, and
	                // only while grounded. For example, an axis of 0.5 adds 2.5 degrees of yaw.
	                // The focus transform gets the same rotation so the camera follow target turns
	                // with the bike.
	                if(directionVector.x > 0 && BikeIsGrounded)
	                {
	                    Vector3 _euler = BikeTransform.eulerAngles;
	               	    Quaternion _rotation = Quaternion.Euler(_euler.x, _euler.y + 5 * directionVector.x, _euler.z);
                            BikeTransform.localRotation = _rotation ;
                            BikeFocusTransform.rotation = _rotation;
	                    BikeLeaningRight = true;
	                    // A speed of +2 plays the lean clips forward, toward the right-lean end,
	                    // and -2 plays them backward toward the left lean. The rider clip and the
	                    // bike clip are always driven together so they stay in step.
	                    BikeAnimation["BikeLeaning"].speed = 2;
	                    AssassinBikeAnimation["AssassinLeaning"].speed = 2;
	                }
	                else if(directionVector.x < 0 && BikeIsGrounded)
	                {
	                    Vector3 _euler = BikeTransform.eulerAngles;
	               	    Quaternion _rotation = Quaternion.Euler(_euler.x, _euler.y + 5 * directionVector.x, _euler.z);
                            BikeTransform.localRotation = _rotation ;
                            BikeFocusTransform.rotation = _rotation;
                            BikeAnimation["BikeLeaning"].speed = -2;
                            AssassinBikeAnimation["AssassinLeaning"].speed = -2;
	                    BikeLeaningLeft = true;
	                }
	                else
	                {
	                    // With no steering, the lean is eased back toward the middle. Above 0.63
	                    // the clip plays backward and below 0.36 it plays forward. Between the
	                    // two, nothing changes the speed, so the clip keeps its last direction
	                    // until it crosses the far threshold.
	                    if(AssassinBikeAnimation["AssassinLeaning"].normalizedTime > 0.63f)
	                    {
	                        // An overshoot past 1 (or below 0, further down) is pinned back to the
	                        // clip end before the direction flips.
	                        if(AssassinBikeAnimation["AssassinLeaning"].normalizedTime > 1)
	                        {
	                            BikeAnimation["BikeLeaning"].normalizedTime = 1.0f;
	                            AssassinBikeAnimation["AssassinLeaning"].normalizedTime = 1.0f;
	                        }
	                        
                            BikeAnimation["BikeLeaning"].speed = -2;
                            AssassinBikeAnimation["AssassinLeaning"].speed = -2;
	                    }
	                    else if(AssassinBikeAnimation["AssassinLeaning"].normalizedTime < 0.36f)
	                    {
	                        if(AssassinBikeAnimation["AssassinLeaning"].normalizedTime < 0)
	                        {
	                            BikeAnimation["BikeLeaning"].normalizedTime = 0.0f;
	                            AssassinBikeAnimation["AssassinLeaning"].normalizedTime = 0.0f;
	                        }
	                        
                            BikeAnimation["BikeLeaning"].speed = 2;
                            AssassinBikeAnimation["AssassinLeaning"].speed = 2;
	                    }
	                }
	            }
	            // Escape opens the pause scroll from normal play, whether on foot or riding.
	            if(Input.GetKeyDown(KeyCode.Escape))
	            {
	                ScrollPauseShow = true;
	    		    BikeRigidbody.isKinematic = true;
	    		    BikeTyreMarkRenderer.time = 0.0f;
	    		    BikeTyreMarkRenderer.enabled = false;
	                
	                OurWeaponStateController.BePaused = true;
	                OurNormalCharacterMotor.BePaused = true;
	                OurLegAnimator.BePaused = true;
	        	    // SimpleMove with a zero vector stops the character controller so it does not
	        	    // keep drifting while paused.
	        	    OurNormalCharacterMotor.controller.SimpleMove(Vector3.zero);
	        		if(GunSightImage.enabled)
	        		GunAimWasOn = true;
	        		
	        		GunSightImage.enabled = false;
	                
	                ScrollPauseOpen = true;
	                ScrollPauseAnimation.CrossFade("ScrollOpen");
	                
	                ScrollPauseObj.SetActiveRecursively(true);	
	                ScrollRenderer.material.mainTexture = ScrollPauseTex; 
	                ScrollQuestSound.Play(); 
	            }
	        }
        }
    }

    /// <summary>
    /// Drives the bike in the physics step. It does nothing while the menu, pause or map is
    /// showing, and applies forces only while mounted and the bike rigidbody is not kinematic.
    /// </summary>
    public virtual void FixedUpdate()
    {
        if(MenuScreen || ScrollPauseShow || ScrollMapShow) return;   
        
        // Falling below y = -1 starts the death sequence once; the AssassinDie check keeps it from
        // being restarted every step.
        if(AssassinTransform.position.y < -1 && !AssassinDie)
        BloodSlashSetup();

        if(AssassinOnBike)
        {
            if(!BikeRigidbody.isKinematic)
            {
                
                // Desktop builds take throttle from the keyboard axes, while the iPad, iPhone and
                // Android builds read the on-screen joystick in the else branch.
                if(!IpadVersion && !IphoneVersion && !AndroidVersion)
                {
                    directionVector = new Vector3(Input.GetAxis("Horizontal"), Input.GetAxis("Vertical"), 0);
                    
                    if(directionVector.y > 0 && BikeIsGrounded)
                    {
                        // The force is applied in the bike's local space: 2 units up and 2200
                        // times the throttle forward. A full throttle of 1 gives 2200. There is no
                        // branch for reverse.
                        BikeRigidbody.AddRelativeForce(0, 2, 2200 * directionVector.y);
                        
                        // A rev sound starts only when none of the three clips is playing.
                        // Random.Range with integer bounds excludes the upper bound, so it picks
                        // index 0, 1 or 2.
                        if(!BikeEngineRevSound[0].isPlaying && !BikeEngineRevSound[1].isPlaying && !BikeEngineRevSound[2].isPlaying)
                        {
                            rndIntNo = Random.Range(0,3);
	                    BikeEngineRevSound[rndIntNo].Play();
                        }
                    }
                    
                    // Both ocean checks are tested separately here, so a bike below -1 meets both
                    // conditions. The touch path below uses else-if, where the death check wins.
                    if(BikeHitOceanTrans.position.y < -1 && !AssassinDie)
                    BloodSlashSetup();
                    if(BikeHitOceanTrans.position.y < 1.1f && !AssassinDie)
                    AssasinBikeSomersault();
                }
                else
                {
                    // On touch builds, both drive and steering run only while grounded and not
                    // dismounting.
                    if(BikeIsGrounded && !AssassinDismounting)
                    {
                        if(IpadVersion)
                        {
                            // The joystick knob offset is normalised by guiTouchOffset. When the
                            // inset plus the offset equals guiCenter the value is 0, and each
                            // further guiTouchOffset of travel adds 1. The iPad uses the larger
                            // joystick image.
                            position.x = (Joystick128Image.pixelInset.x + guiTouchOffset.x - guiCenter.x) / guiTouchOffset.x;                
                            position.y = (Joystick128Image.pixelInset.y + guiTouchOffset.y - guiCenter.y) / guiTouchOffset.y;
                        }
                        else
                        {
                            position.x = (JoystickImage.pixelInset.x + guiTouchOffset.x - guiCenter.x) / guiTouchOffset.x;                
                            position.y = (JoystickImage.pixelInset.y + guiTouchOffset.y - guiCenter.y) / guiTouchOffset.y;
			}
                        
                        // Throttle is clamped to 0..1, so pulling the stick down never brakes or
                        // reverses. Steering is clamped to -2..2, and that value becomes degrees
                        // of yaw per physics step.
                        position.y = Mathf.Clamp(position.y, 0, 1);
                        position.x = Mathf.Clamp(position.x, -2, 2);
                                            
                        BikeRigidbody.AddRelativeForce(0, 2, 2200 * position.y);
                        
                        if(!BikeEngineRevSound[0].isPlaying && !BikeEngineRevSound[1].isPlaying && !BikeEngineRevSound[2].isPlaying)
                        {
                            rndIntNo = Random.Range(0,3);
	                    	BikeEngineRevSound[rndIntNo].Play();
                        }
                        
                        if(BikeHitOceanTrans.position.y < -1 && !AssassinDie)
                        BloodSlashSetup();
                        else if(BikeHitOceanTrans.position.y < 1.1f && !AssassinDie)
                        AssasinBikeSomersault();
                        else
                        {                                                
	                        Vector3 _euler = BikeTransform.eulerAngles;
	                   	    // Yaw changes by position.x degrees per step; for example, a stick at
	                   	    // 1.5 turns the bike 1.5 degrees every fixed update.
	                   	    Quaternion _rotation = Quaternion.Euler(_euler.x, _euler.y + position.x, _euler.z);
                    			    BikeTransform.localRotation = _rotation ;
                            		BikeFocusTransform.rotation = _rotation;
                             
                            // Inside the ±0.2 dead zone the lean relaxes the same way as the
                            // keyboard path with no steering.
                            if(position.x >= -0.2f && position.x <= 0.2f)
                            {
	                            if(AssassinBikeAnimation["AssassinLeaning"].normalizedTime > 0.63f)
	                            {
	                                if(AssassinBikeAnimation["AssassinLeaning"].normalizedTime > 1)
	                                {
	                                    BikeAnimation["BikeLeaning"].normalizedTime = 1.0f;
	                                    AssassinBikeAnimation["AssassinLeaning"].normalizedTime = 1.0f;
	                                }
	                                
                                    BikeAnimation["BikeLeaning"].speed = -2;
                                    AssassinBikeAnimation["AssassinLeaning"].speed = -2;
	                            }
	                            else if(AssassinBikeAnimation["AssassinLeaning"].normalizedTime < 0.36f)
	                            {
	                                if(AssassinBikeAnimation["AssassinLeaning"].normalizedTime < 0)
	                                {
	                                    BikeAnimation["BikeLeaning"].normalizedTime = 0.0f;
	                                    AssassinBikeAnimation["AssassinLeaning"].normalizedTime = 0.0f;
	                                }
	                                
                                    BikeAnimation["BikeLeaning"].speed = 2;
                                    AssassinBikeAnimation["AssassinLeaning"].speed = 2;
	                            }
                            }
                            else if(position.x > 0.2f)
		                    {
		                        // Outside the dead zone the lean frame is set directly from the
		                        // stick instead of being animated. For example, x = 0.5 gives
		                        // normalizedTime 0.85, and x = -0.5 gives 0.4 - 0.25 = 0.15.
		                        BikeAnimation["BikeLeaning"].normalizedTime = 0.6f + position.x/2;
		                        AssassinBikeAnimation["AssassinLeaning"].normalizedTime = 0.6f + position.x/2;
		                    }
		                    else if(position.x < -0.2f)
		                    {
		                        BikeAnimation["BikeLeaning"].normalizedTime = 0.4f + position.x/2;
		                        AssassinBikeAnimation["AssassinLeaning"].normalizedTime = 0.4f + position.x/2;
		                    }
	                    }
	                }
	                else if(!BikeIsGrounded && !AssassinDismounting)
	                {
	                    // In the air only the relaxing of the lean runs, so the lean drifts back
	                    // toward the middle and there is no throttle or turning.
	                    if(AssassinBikeAnimation["AssassinLeaning"].normalizedTime > 0.63f)
	                    {
	                        if(AssassinBikeAnimation["AssassinLeaning"].normalizedTime > 1)
	                        {
	                            BikeAnimation["BikeLeaning"].normalizedTime = 1.0f;
	                            AssassinBikeAnimation["AssassinLeaning"].normalizedTime = 1.0f;
	                        }
	                        
                            BikeAnimation["BikeLeaning"].speed = -2;
                            AssassinBikeAnimation["AssassinLeaning"].speed = -2;
	                    }
	                    else if(AssassinBikeAnimation["AssassinLeaning"].normalizedTime < 0.36f)
	                    {
	                        if(AssassinBikeAnimation["AssassinLeaning"].normalizedTime < 0)
	                        {
	                            BikeAnimation["BikeLeaning"].normalizedTime = 0.0f;
	                            AssassinBikeAnimation["AssassinLeaning"].normalizedTime = 0.0f;
	                        }
	                        
                            BikeAnimation["BikeLeaning"].speed = 2;
                            AssassinBikeAnimation["AssassinLeaning"].speed = 2;
	                    }
	                }
	            }	            
	        }
	    }
    }
    
    /// <summary>
    /// Runs after the other updates so the rider and camera use the bike's and player's final
    /// positions for the frame. The three branches are exclusive: bike chase camera, falling
    /// camera, or on-foot orbit camera.
    /// </summary>
    public virtual void LateUpdate()
    {
        if(MenuScreen || ScrollPauseShow || ScrollMapShow) return;   
        
        // The rider rig copies the bike's transform each frame until the dismount has hit the
        // ground.
        if(AssassinOnBike && !AssassinDismountHitGround)
        {
            AssassinBikeTransform.position = BikeTransform.position;
            AssassinBikeTransform.rotation = BikeTransform.rotation;
        }
        
        // Each wheel's z angle drops by 10 times the bike's speed every frame. At a speed of 5
        // that is 50 degrees per frame. x and y only swap the Euler x and y values so they return
        // to their own slots in Quaternion.Euler.
        if(BikeHumanOn && !AssassinFallingGreatHeight)
        {
            Vector3 euler = BikeFrontWheel.eulerAngles;
            x = euler.y;
            y = euler.x;
            Quaternion rotation = Quaternion.Euler (y,x, euler.z - 10 * BikeRigidbody.velocity.magnitude);
            BikeFrontWheel.rotation = rotation;
            
            
            euler = BikeBackWheel.eulerAngles;
            x = euler.y;
            y = euler.x;
            rotation = Quaternion.Euler (y,x, euler.z - 10 * BikeRigidbody.velocity.magnitude);
            BikeBackWheel.rotation = rotation;
            
            float wantedRotationAngle;
            float wantedHeight;

            float currentRotationAngle;
            float currentHeight;
                    
            // Chase camera: yaw and height each move a fraction of the way to the target per
            // frame, equal to damping times deltaTime. For example, a damping of 3 at 0.02 s moves
            // 6% of the remaining gap. The camera then sits SmoothFollowDistance behind the target
            // along that yaw and looks at it.
            wantedRotationAngle = SmoothFollowTarget.eulerAngles.y;
            wantedHeight = SmoothFollowTarget.position.y + SmoothFollowHeight;
                    
            currentRotationAngle = SmoothFollowCameraTransform.eulerAngles.y;
            currentHeight = SmoothFollowCameraTransform.position.y;
                    
            float timeDamping = Time.deltaTime;                    
            currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, SmoothFollowRotationDamping * timeDamping);
            currentHeight = Mathf.Lerp (currentHeight, wantedHeight, SmoothFollowHeightDamping * timeDamping);                    
            Quaternion currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
            
            Vector3 pos = SmoothFollowTarget.position;
            pos -= currentRotation * Vector3.forward * SmoothFollowDistance;
            pos.y = currentHeight;
            SmoothFollowCameraTransform.position = pos;
            
            SmoothFollowCameraTransform.LookAt (SmoothFollowTarget);
        }
        else if(AssassinFallingGreatHeight)
        {                    
            float wantedRotationAngle;
            float wantedHeight;

            float currentRotationAngle;
            float currentHeight;
                    
            // The falling camera works the same way but follows the assassin from 1 unit above.
            wantedRotationAngle = AssassinTransform.eulerAngles.y;
            wantedHeight = AssassinTransform.position.y + 1;
                    
            currentRotationAngle = SmoothFollowCameraTransform.eulerAngles.y;
            currentHeight = SmoothFollowCameraTransform.position.y;
                    
            float timeDamping = Time.deltaTime;                    
            currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, SmoothFollowRotationDamping * timeDamping);
            currentHeight = Mathf.Lerp (currentHeight, wantedHeight, SmoothFollowHeightDamping * timeDamping);                    
            Quaternion currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
            
            Vector3 pos = AssassinTransform.position;
            pos -= currentRotation * Vector3.forward * AssassinSmoothFollowDistance;
            pos.y = currentHeight;
            SmoothFollowCameraTransform.position = pos;
            
            SmoothFollowCameraTransform.LookAt (AssassinTransform);
            
            // The follow distance shrinks by 0.025 per frame while above 2.5, so starting at 5 it
            // reaches 2.5 in about 100 frames.
            if(AssassinSmoothFollowDistance > 2.5f)
            AssassinSmoothFollowDistance -= 0.025f;
        }
	    else
	    {
	        // Only desktop builds change the aim angles here, from the mouse plus the second
	        // stick, with each sum clamped to -1..1 before scaling. On iOS and Android builds the
	        // angles are used as they stand. The early return for a zero deltaTime, a zero
	        // timeScale or no player applies only on desktop.
	        if(!IosVersion && !AndroidVersion)
	        {
		        if (Time.deltaTime == 0 || Time.timeScale == 0 || player == null)
			        return;
  
		        angleH += Mathf.Clamp(Input.GetAxis("Mouse X") + Input.GetAxis("Horizontal2"), -1, 1) * horizontalAimingSpeed * Time.deltaTime;
		        angleV += Mathf.Clamp(Input.GetAxis("Mouse Y") + Input.GetAxis("Vertical2"), -1, 1) * verticalAimingSpeed * Time.deltaTime;
	        }
	       
	     
	       	// Pitch is kept between minVerticalAngle and maxVerticalAngle, while yaw is unbounded.
	       	angleV = Mathf.Clamp(angleV, minVerticalAngle, maxVerticalAngle);
	       	// The aim distance is taken before the camera moves, and is used further down as the
	       	// fallback aim distance when the forward ray hits nothing.
	       	prevDist = (aimTarget.position - cam.position).magnitude;
	        
	       	aimRotation = Quaternion.Euler(-angleV, angleH, 0);	       
	       	camYRotation = Quaternion.Euler(0, angleH, 0);
	       	
	       	cam.rotation = aimRotation; // rotate the camera
	        
	       	// set camera position
	       	smoothPlayerPos = Vector3.Lerp(smoothPlayerPos, player.position, smoothingTime * Time.deltaTime);
	       	// Only height is smoothed; x and z follow the player exactly, so horizontal movement
	       	// is never lagged.
	       	smoothPlayerPos.x = player.position.x;
	       	smoothPlayerPos.z = player.position.z;	
	       	Vector3 camTargetPos = smoothPlayerPos + camYRotation * pivotOffset + aimRotation * camOffset; // final camera position
	       	Vector3 closeTarget = player.position + camYRotation * closeOffset; // the position the camera points at when close to the player
	        
	       	float targetMaxCamDist = Vector3.Distance(camTargetPos, closeTarget); // the max distance the camera can be from its target	       
	       	maxCamDist = Mathf.Lerp(maxCamDist, targetMaxCamDist, 5*Time.deltaTime); // ease transition into new maxCamDist
	        
	       	RaycastHit hit = new RaycastHit();
	       	Vector3 dirNormalized = (camTargetPos - closeTarget) / targetMaxCamDist;	       	
	       	float checkDistance = 0.4f; // give the raycast a little bit of leeway when checking for environment
	       		
	       	if (Physics.Raycast(closeTarget, dirNormalized, out hit, maxCamDist + checkDistance, mask)) // did we hit the environment?
	       		maxCamDist = hit.distance - checkDistance; // set the max distance of the camera to the point of the raycast impact
	       	
	       	cam.position = closeTarget + (dirNormalized * maxCamDist);
	       	
	       	float targetDist;
	       	// raycast a ray forwards from the camera: hit something => aimTarget = hit point / no hit => aimTarget = point far away from camera along ray
	        if (Physics.Raycast (cam.position, cam.forward, out hit, 100, mask))
	            targetDist = hit.distance + 0.05f;
	        else
	            targetDist = Mathf.Max(5, prevDist);
	        
	        aimTarget.position = (cam.position + cam.forward * targetDist); // set the position of aimTarget
	    }
    }
    
    /// <summary>
    /// Called to check pickups against the player's hand position. Gas levels are updated first,
    /// then the seven pickup slots are tested, then bike mounting.
    /// </summary>
    public virtual void PickUpCheck()
    {
        GasLevels();
        
        // Each of the seven slot indices is shared by the gas-can arrays and the gun-clip arrays,
        // so one pass checks both kinds.
        for (iLoop = 0; iLoop < 7; iLoop++)        
        {
        	// A pickup counts only while its slot is active and the item is within 1.65 units of
        	// PlayerHandAim. Clearing the flag first makes each item count once.
        	if(PickUpGasCanActive[iLoop] && Vector3.Distance(GasCanTrans[iLoop].position, PlayerHandAim.position) < 1.65f)
        	{
        	    PickUpGasCanActive[iLoop] = false;
        	    
        	    // The count is capped at 9, but the item is still collected and removed when the
        	    // player already holds 9.
        	    if(GasCansNo < 9)
        	    GasCansNo += 1;
        	    
        	    // Phones, and screens 480 pixels wide, use the small HUD texts; every other case
        	    // uses the 128-sized versions.
        	    if(IphoneVersion || OurScreenWidth == 480)
        	    GasCansNoText.text = "x" + GasCansNo.ToString("f0");
        	    else
        	    GasCansNo128Text.text = "x" + GasCansNo.ToString("f0");
        		
        	    // PickUpGasCanActiveNo gives the index into the tent or shack object array, chosen
        	    // by PickUpGasCanIsTent for the slot.
        	    if(PickUpGasCanIsTent[iLoop])
        		SupplyTentGasCanObj[PickUpGasCanActiveNo[iLoop]].active = false;
            	else
             	ShackCollapseGasCanObj[PickUpGasCanActiveNo[iLoop]].active = false;
            		
        	    AudioSource.PlayClipAtPoint(GasCanClip, GasCanTrans[iLoop].position, 1.0f);  
        	            	    
        	    PickedUpGasCanNo = iLoop;
        	    GasCanSpawn();
        	}   
        	     
        	if(PickUpGunClipActive[iLoop] && Vector3.Distance(GunClipTrans[iLoop].position, PlayerHandAim.position) < 1.65f)
        	{
        	    PickUpGunClipActive[iLoop] = false;
        	    
        	    if(GunClipNo < 9)
        	    GunClipNo += 1;
        	    
        	    // Picking up a clip clears the out-of-ammo state both in the weapon controller and
        	    // in this class.
        	    OurWeaponStateController.ChangeOutOfAmmoFalse();
        	    OutOfAmmo = false;
        	        	    
        	    if(IphoneVersion || OurScreenWidth == 480)
        	    GunClipNoText.text = GunClipNo.ToString("f0");
        	    else
        	    GunClipNo128Text.text = GunClipNo.ToString("f0");
        		
        	    if(PickUpGunClipIsTent[iLoop])
        		SupplyTentGunClipObj[PickUpGunClipActiveNo[iLoop]].active = false;
            	else
             	ShackCollapseGunClipObj[PickUpGunClipActiveNo[iLoop]].active = false;
            		
        	    AudioSource.PlayClipAtPoint(GunClip, GunClipTrans[iLoop].position, 1.0f);  
        	            	    
        	    PickedUpGunClipNo = iLoop;        	    
        	    GunClipSpawn();
        	}   
        }
        
        // While the bike can be mounted, its distance drives the radar arrow, which shows only
        // when the bike is more than 12 units away.
        if(AssassinCanPickUpBike)
        {
	        DistanceToBike = Vector3.Distance(BikeTransform.position, PlayerHandAim.position);
               
               if(DistanceToBike > 12)
               RadarArrowObj.active = true;
               else
               RadarArrowObj.active = false;
	        
	        if(DistanceToBike < 1.5f)
			{  
			    // If the bike sits below y 1.3, near the water, mounting is refused and the whole
			    // method returns early.
			    if(BikeHitOceanTrans.position.y < 1.3f) return;
			    
			    // With no cans and no fuel, mounting is refused and the gas HUD for the current
			    // screen size is shown instead.
			    if(GasCansNo == 0 && GasLevelNo == 0)
			    {
			        if(IpadVersion || OurScreenWidth == 1024)
			        {
			            GasLevel128Image.enabled = true;
			            GasLevelNo128Text.enabled = true;
			            GasCansNo128Text.enabled = true;
			        }
			            
			        if(IphoneVersion || OurScreenWidth == 480)
			        {
			            GasLevelImage.enabled = true;
			            GasLevelNoText.enabled = true;
			            GasCansNoText.enabled = true;
			        }
			    }
			    else
			    {
				    // Mount setup: the off-bike counter is reset, the follow distance is set to 3,
				    // the rear wheels are braked with a torque of 1000, and the bike is made
				    // kinematic so it stays still through the cut scene.
				    OffBikeNowCount = false;
				    OffBikeCount = 0;
				    SmoothFollowDistance = 3;
			    
				    AssassinCanPickUpBike = false;
				    BikeWheelBackLeftCollider.brakeTorque = 1000;
				    BikeWheelBackRightCollider.brakeTorque = 1000;
				    BikeRigidbody.isKinematic = true;
				    BikeLeaningRight = false;
				    BikeLeaningLeft = false;
				    BikeSlowingDown = false;
				    PrevBikeLeanAmount = 0;
				    AssassinDismountHitGround = false;
				    
				    // BikeMountCutSceneOn makes KeysUpdate ignore all input until it is cleared.
				    FadeCutSceneInSetup();
				    BikeMountCutSceneOn = true;
				    
				    // The on-foot components are paused and then disabled, so none of them fights
				    // the mount animation for control of the character.
				    OurWeaponStateController.BePaused = true;
				    OurNormalCharacterMotor.BePaused = true;
				    OurLegAnimator.BePaused = true;
				    OurHeadLookController.BePaused = true;
			        OurNormalCharacterMotor.controller.SimpleMove(Vector3.zero);
			    	
				    OurCharacterController.enabled = false;
				    OurNormalCharacterMotor.enabled = false;
				    OurWeaponStateController.enabled = false;
				    OurArmIK.enabled = false;
				    OurExecutionOrderController.enabled = false;
				    OurGunAimer.enabled = false;
				    
				    BikeEngineStarted = false;
				    
				    // The rider rig is snapped to the bike before the mount animations start, so
				    // both clips begin from the same place.
				    AssassinBikeTransform.position = BikeTransform.position;
				    AssassinBikeTransform.rotation = BikeTransform.rotation;
				    
				    BikeAnimation.CrossFade("BikeMount");
				    AssassinBikeAnimation.CrossFade("AssassinBikeMount");	
				    
				    BikeWheelsObj.SetActiveRecursively(true);
				    cam.LookAt(BikeFocusTransform);
				    
	                // All gas, ammo and joystick HUD elements for both screen sizes are hidden,
	                // and the gun is holstered, for the ride.
	                GasLevelImage.enabled = false;
	                GasLevelNoText.enabled = false;
	                GasCansNoText.enabled = false;
	                GasLevel128Image.enabled = false;
	                GasLevelNo128Text.enabled = false;
	                GasCansNo128Text.enabled = false;
	                
	                GunClipImage.enabled = false;
	                GunClip128Image.enabled = false;
	                GunClipNoText.enabled = false;
	                GunClipNo128Text.enabled = false;
	        		JoystickOuterImage.enabled = false;
	        		JoystickImage.enabled = false;
	        		JoystickOuter128Image.enabled = false;
	        		Joystick128Image.enabled = false;
	        		GunBulletsImage.enabled = false;
	        		HolsterGun();
				    
					// The on-foot and bike shadows are swapped for the combined rider-and-bike
					// shadow, and its first child is moved to layer 8.
					BikeRealShadow.SetActiveRecursively(false);
					AssasssinRealShadow.SetActiveRecursively(false);
					AssasssinBikeRealShadow.SetActiveRecursively(true);					
					AssassinBikeShadowTransform.GetChild(0).gameObject.layer = 8;
				}
			}
        	else
        	{
	            // The gas HUD stays hidden whenever the bike is 1.5 units or more away, so the
	            // no-fuel warning above shows only while standing at the bike.
	            GasLevelImage.enabled = false;
	            GasLevelNoText.enabled = false;
	            GasCansNoText.enabled = false;
	            GasLevel128Image.enabled = false;
	            GasLevelNo128Text.enabled = false;
	            GasCansNo128Text.enabled = false;
			}
        }
    }
}
