/*
 * Per-frame handlers that finish the pause scroll and map scroll transitions, driven by Open and
 * Close flags that are set elsewhere. Each branch waits for its scroll animation to stop, does its
 * work and then clears its own flag, so it acts only once per transition. Closing either scroll
 * turns the gun sight back on if it was on, returns the bike to physics, and unpauses the weapon
 * controller, the character motor and the leg animator. The map handler first closes a visible
 * quest scroll. It then fades the map in, turns world x/z positions into GUI pixel insets with a
 * per-screen formula, shows the live animals' markers, and fades the map out on close.
 */
using UnityEngine;

public partial class DinosaurMainLoop: MonoBehaviour {
/// <summary>
/// Only polls flags and animation state, so it must be called again and again (e.g. every frame)
/// for either transition to finish; while the open or close clip still plays, neither branch runs.
/// </summary>
public virtual void  ScrollPauseUpdate (){
	if (ScrollPauseOpen && !ScrollPauseAnimation.isPlaying){				//has paused scroll been opened?
		ScrollRenderer.material.mainTexture = ScrollPlainTex;				//draw in the slide again as was being messed up by paused graphics.
		PauseResumeImage.enabled = true;	
		PauseQuestImage.enabled = true;	
		PauseQuitImage.enabled = true;	
		PauseResumeTex.enabled = true;	
		PauseQuestTex.enabled = true;	
		PauseQuitTex.enabled = true;	
		// Clearing the flag keeps the menu images from being re-enabled on later calls;
		// ScrollPauseShow stays true until the close branch below runs.
		ScrollPauseOpen = false;
	}
	if (ScrollPauseClose && !ScrollPauseAnimation.isPlaying){			//has paused scroll been closed?
		ScrollPauseShow = false;
		ScrollPauseClose = false;
		// Deactivating the object hides the scroll and every child image at once, so the
		// individual image flags set above need no reset.
		ScrollPauseObj.SetActiveRecursively(false);					//remove paused scroll and all images
		if (GunAimWasOn) GunSightImage.enabled = true;				//was the gun aiming on pause?
		if (AssassinOnBike){
			BikeRigidbody.WakeUp();										//if on bike, restore bike to animation
			// Making the rigidbody non-kinematic hands the bike back to physics; WakeUp makes sure
			// it reacts on the next physics step rather than staying asleep.
			BikeRigidbody.isKinematic = false;
			BikeTyreMarkRenderer.enabled = true;
		}
		JoyReset();													//reset joypad on iphone
		OurWeaponStateController.BePaused = false;					//restart weapon state machine
		OurNormalCharacterMotor.BePaused = false;					//Allow character to move around
		OurLegAnimator.BePaused = false;							//Animate legs
		// A zero-velocity SimpleMove applies one gravity-only step with no horizontal speed, so
		// the controller starts from rest after the pause.
		OurNormalCharacterMotor.controller.SimpleMove( Vector3.zero );
	}
}

public virtual void  ScrollMapUpdate (){
	// Fires only when the quest scroll is fully shown, not opening or closing; setting
	// ScrollQuestClose makes this test false on later calls, so the close clip and sound start
	// once. Both the large and the small quest text sets are hidden because either may be in use.
	if (ScrollMapShow && ScrollQuestShow && !ScrollQuestOpen && !ScrollQuestClose){	//is wanted scroll being shown?
		ScrollQuestClose = true;										//close it first
		ScrollQuestAnimation.CrossFade("ScrollClose");
		ScrollQuestSound.Play();

		this.QuestWordText.enabled = false;
		this.QuestXCloseText.enabled = false;
		this.Quest1_1Text.enabled = false;

		this.Quest2_1Text.enabled = false;
		this.Quest2_2Text.enabled = false;

		this.Quest3_1Text.enabled = false;
		this.Quest3_2Text.enabled = false;
		this.Quest3_3Text.enabled = false;

		this.QuestWordSmText.enabled = false;
		this.QuestXCloseSmText.enabled = false;
		this.Quest1_1SmText.enabled = false;

		this.Quest2_1SmText.enabled = false;
		this.Quest2_2SmText.enabled = false;

		this.Quest3_1SmText.enabled = false;
		this.Quest3_2SmText.enabled = false;
		this.Quest3_3SmText.enabled = false;
	}

	if (ScrollMapOpen){
		// The map image appears once the ScrollOpen clip passes 0.2 seconds. On that same call the
		// else-if below starts raising alpha by 0.025 per call, so from 0 it takes about 21 calls
		// to pass 0.5.
		if (!ScrollMapImage.enabled && ScrollMapAnimation["ScrollOpen"].time > 0.2f) ScrollMapImage.enabled = true;	//scroll far enough open, show the map

		// Reaching alpha above 0.5 ends the fade-in and runs the one-time marker placement below;
		// ScrollMapOpen is cleared first so this block runs once per opening.
		if (ScrollMapImage.enabled && ScrollMapImage.color.a > 0.5f){	//is map fully open
			ScrollMapOpen = false;

			// Large-screen mapping: inset x = (world x + 685) / 1.135 and inset y = (world z +
			// 442) / 1.17; a world origin lands at about (603.5, 377.8). Only the first transform
			// of each animal array is placed.
			if (IpadVersion || OurScreenWidth == 1024){
				
				SetPixelInsetX(MapDilophosaurusImage, (Dilophosaurus[0].position.x+370+315)/1.135f);
				SetPixelInsetY(MapDilophosaurusImage, (Dilophosaurus[0].position.z+260+182)/1.17f);

				SetPixelInsetX(MapPterdactylImage, (Pterdactyl[0].position.x+370+315)/1.135f);
				SetPixelInsetY(MapPterdactylImage, (Pterdactyl[0].position.z+260+182)/1.17f);

				SetPixelInsetX(MapTriceratopsImage, (Triceratops[0].position.x+370+315)/1.135f);
				SetPixelInsetY(MapTriceratopsImage, (Triceratops[0].position.z+260+182)/1.17f);

				SetPixelInsetX(MapParasaurolohusImage, (Parasaurolohus[0].position.x+370+315)/1.135f);
				SetPixelInsetY(MapParasaurolohusImage, (Parasaurolohus[0].position.z+260+182)/1.17f);

				SetPixelInsetX(MapTRexImage, (TRex[0].position.x+370+315)/1.135f);
				SetPixelInsetY(MapTRexImage, (TRex[0].position.z+260+182)/1.17f);

				SetPixelInsetX(MapRaptorImage, (Raptor[0].position.x+370+315)/1.135f);
				SetPixelInsetY(MapRaptorImage, (Raptor[0].position.z+260+182)/1.17f);
				
				SetPixelInsetX(MapMammothImage, (Mammoth[0].position.x+370+315)/1.135f);
				SetPixelInsetY(MapMammothImage, (Mammoth[0].position.z+260+182)/1.17f);
				
				SetPixelInsetX(MapMegalocerosImage, (Megaloceros[0].position.x+370+315)/1.135f);
				SetPixelInsetY(MapMegalocerosImage, (Megaloceros[0].position.z+260+182)/1.17f);
				
				SetPixelInsetX(MapSabertoothImage, (Sabertooth[0].position.x+370+315)/1.135f);
				SetPixelInsetY(MapSabertoothImage, (Sabertooth[0].position.z+260+182)/1.17f);
				
				SetPixelInsetX(MapWoolyRhinoImage, (WoolyRhino[0].position.x+370+315)/1.135f);
				SetPixelInsetY(MapWoolyRhinoImage, (WoolyRhino[0].position.z+260+182)/1.17f);
				
				SetPixelInsetX(MapElephantImage, (Elephant[0].position.x+370+315)/1.135f);
				SetPixelInsetY(MapElephantImage, (Elephant[0].position.z+260+182)/1.17f);
				
				SetPixelInsetX(MapLionImage, (Lioness[0].position.x+370+315)/1.135f);
				SetPixelInsetY(MapLionImage, (Lioness[0].position.z+260+182)/1.17f);
				
				SetPixelInsetX(MapGiraffeImage, (Giraffe[0].position.x+370+315)/1.135f);
				SetPixelInsetY(MapGiraffeImage, (Giraffe[0].position.z+260+182)/1.17f);
				
				SetPixelInsetX(MapZebraImage, (Zebra[0].position.x+370+315)/1.135f);
				SetPixelInsetY(MapZebraImage, (Zebra[0].position.z+260+182)/1.17f);
				
				SetPixelInsetX(MapWildeBeastImage, (WildeBeast[0].position.x+370+315)/1.135f);
				SetPixelInsetY(MapWildeBeastImage, (WildeBeast[0].position.z+260+182)/1.17f);
				
				SetPixelInsetX(MapReedBuckImage, (ReedBuck[0].position.x+370+315)/1.135f);
				SetPixelInsetY(MapReedBuckImage, (ReedBuck[0].position.z+260+182)/1.17f);
				
				SetPixelInsetX(MapRhinoImage, (Rhino[0].position.x+370+315)/1.135f);
				SetPixelInsetY(MapRhinoImage, (Rhino[0].position.z+260+182)/1.17f);
				
				SetPixelInsetX(MapAssassinImage, (AssassinTransform.position.x+370+315)/1.135f);
				SetPixelInsetY(MapAssassinImage, (AssassinTransform.position.z+260+182)/1.17f);
				
			}
			// Small-screen mapping, one pixel per three world units: inset x = (world x + 515) / 3
			// + 100, inset y = (world z + 330) / 3 + 48; a world origin lands at about (271.7,
			// 158). This is a separate if, so when both screen tests hold, these values overwrite
			// the ones above.
			if (IphoneVersion || OurScreenWidth == 480){

				SetPixelInsetX(MapDilophosaurusImage, (Dilophosaurus[0].position.x+370+145)/3+100);
				SetPixelInsetY(MapDilophosaurusImage, (Dilophosaurus[0].position.z+260+70)/3+48);

				SetPixelInsetX(MapPterdactylImage, (Pterdactyl[0].position.x+370+145)/3+100);
				SetPixelInsetY(MapPterdactylImage, (Pterdactyl[0].position.z+260+70)/3+48);

				SetPixelInsetX(MapTriceratopsImage, (Triceratops[0].position.x+370+145)/3+100);
				SetPixelInsetY(MapTriceratopsImage, (Triceratops[0].position.z+260+70)/3+48);

				SetPixelInsetX(MapParasaurolohusImage, (Parasaurolohus[0].position.x+370+145)/3+100);
				SetPixelInsetY(MapParasaurolohusImage, (Parasaurolohus[0].position.z+260+70)/3+48);

				SetPixelInsetX(MapTRexImage, (TRex[0].position.x+370+145)/3+100);
				SetPixelInsetY(MapTRexImage, (TRex[0].position.z+260+70)/3+48);

				SetPixelInsetX(MapRaptorImage, (Raptor[0].position.x+370+145)/3+100);
				SetPixelInsetY(MapRaptorImage, (Raptor[0].position.z+260+70)/3+48);

				SetPixelInsetX(MapMammothImage, (Mammoth[0].position.x+370+145)/3+100);
				SetPixelInsetY(MapMammothImage, (Mammoth[0].position.z+260+70)/3+48);

				SetPixelInsetX(MapMegalocerosImage, (Megaloceros[0].position.x+370+145)/3+100);
				SetPixelInsetY(MapMegalocerosImage, (Megaloceros[0].position.z+260+70)/3+48);

				SetPixelInsetX(MapSabertoothImage, (Sabertooth[0].position.x+370+145)/3+100);
				SetPixelInsetY(MapSabertoothImage, (Sabertooth[0].position.z+260+70)/3+48);

				SetPixelInsetX(MapWoolyRhinoImage, (WoolyRhino[0].position.x+370+145)/3+100);
				SetPixelInsetY(MapWoolyRhinoImage, (WoolyRhino[0].position.z+260+70)/3+48);

				SetPixelInsetX(MapElephantImage, (Elephant[0].position.x+370+145)/3+100);
				SetPixelInsetY(MapElephantImage, (Elephant[0].position.z+260+70)/3+48);

				SetPixelInsetX(MapLionImage, (Lioness[0].position.x+370+145)/3+100);
				SetPixelInsetY(MapLionImage, (Lioness[0].position.z+260+70)/3+48);

				SetPixelInsetX(MapGiraffeImage, (Giraffe[0].position.x+370+145)/3+100);
				SetPixelInsetY(MapGiraffeImage, (Giraffe[0].position.z+260+70)/3+48);

				SetPixelInsetX(MapZebraImage, (Zebra[0].position.x+370+145)/3+100);
				SetPixelInsetY(MapZebraImage, (Zebra[0].position.z+260+70)/3+48);

				SetPixelInsetX(MapWildeBeastImage, (WildeBeast[0].position.x+370+145)/3+100);
				SetPixelInsetY(MapWildeBeastImage, (WildeBeast[0].position.z+260+70)/3+48);

				SetPixelInsetX(MapReedBuckImage, (ReedBuck[0].position.x+370+145)/3+100);
				SetPixelInsetY(MapReedBuckImage, (ReedBuck[0].position.z+260+70)/3+48);

				SetPixelInsetX(MapRhinoImage, (Rhino[0].position.x+370+145)/3+100);
				SetPixelInsetY(MapRhinoImage, (Rhino[0].position.z+260+70)/3+48);

				SetPixelInsetX(MapAssassinImage, (AssassinTransform.position.x+370+145)/3+100);
				SetPixelInsetY(MapAssassinImage, (AssassinTransform.position.z+260+70)/3+48);

			}
			
			//Are animals still alive?  If so show on map
			if (AnimalQuestAlive[1]) MapMammothImage.enabled = true;	
			// Slots 1 to 17 of AnimalQuestAlive each gate one marker, and slot 0 is not read here.
			// Markers are only ever enabled in this block, while the player marker and compass
			// below are always shown.
			if (AnimalQuestAlive[2]) MapSabertoothImage.enabled = true;	
			if (AnimalQuestAlive[3]) MapWoolyRhinoImage.enabled = true;	
			if (AnimalQuestAlive[4]) MapMegalocerosImage.enabled = true;	
			if (AnimalQuestAlive[5]) MapPterdactylImage.enabled = true;	
			if (AnimalQuestAlive[6]) MapTRexImage.enabled = true;	
			if (AnimalQuestAlive[7]) MapRaptorImage.enabled = true;	
			if (AnimalQuestAlive[8]) MapTriceratopsImage.enabled = true;	
			if (AnimalQuestAlive[9]) MapDilophosaurusImage.enabled = true;	
			if (AnimalQuestAlive[10]) MapParasaurolohusImage.enabled = true;	
			if (AnimalQuestAlive[11]) MapElephantImage.enabled = true;	
			if (AnimalQuestAlive[12]) MapLionImage.enabled = true;	
			if (AnimalQuestAlive[13]) MapGiraffeImage.enabled = true;	
			if (AnimalQuestAlive[14]) MapZebraImage.enabled = true;	
			if (AnimalQuestAlive[15]) MapWildeBeastImage.enabled = true;	
			if (AnimalQuestAlive[16]) MapReedBuckImage.enabled = true;	
			if (AnimalQuestAlive[17]) MapRhinoImage.enabled = true;	
			MapAssassinImage.enabled = true;
			ScrollMapCompassImage.enabled = true;
			
			JoyReset();													//reset joypad on iphone
		}
		else if (ScrollMapImage.enabled){								//if map already enabled, keep increasing the opacity
			// Color is a struct, so the alpha is changed on a copy and written back; setting .a
			// straight through the property would not change the image.
			Color fadeInColor = ScrollMapImage.color;
			fadeInColor.a += 0.025f;
			ScrollMapImage.color = fadeInColor;
		}
	}
	
	
	if (ScrollMapClose){
		// Alpha drops by 0.05 per call, twice the fade-in rate; from about 0.525 it takes 11
		// calls. The test comes before the subtraction, so alpha can end slightly below zero.
		if (ScrollMapImage.color.a > 0){
			Color fadeOutColor = ScrollMapImage.color;
			fadeOutColor.a -= 0.05f;
			ScrollMapImage.color = fadeOutColor;
		}
		
		// Finishing depends only on the close clip, not the fade, so if the clip ends first the
		// image is simply disabled part-way through its fade.
		if (!ScrollMapAnimation.isPlaying){						//scroll closing animation has finished
			ScrollMapShow = false;
			ScrollMapClose = false;
			ScrollMapImage.enabled = false;
			ScrollMapObj.SetActiveRecursively(false);			//remove map and all its images
			if (GunAimWasOn) GunSightImage.enabled = true;		//restore gun gight if aiming was on
			OurWeaponStateController.BePaused = false;			//restart weapon state controller
			OurNormalCharacterMotor.BePaused = false;			//Allow character to move around
			OurLegAnimator.BePaused = false;					//Animate legs
			OurNormalCharacterMotor.controller.SimpleMove( Vector3.zero );
			// Same bike restore as the pause close, done here after the controllers are unpaused
			// rather than before them.
			if (AssassinOnBike){
				BikeRigidbody.WakeUp();								//if on bike, restore bike tyre animation
				BikeRigidbody.isKinematic = false;
				BikeTyreMarkRenderer.enabled = true;
			}
		}
	}
}

/// <summary>
/// pixelInset is returned as a Rect struct copy, so one coordinate is set on a local copy and the
/// whole Rect is written back; width, height and y keep their current values.
/// </summary>
private static void SetPixelInsetX (GUITexture image, float x){
	Rect inset = image.pixelInset;
	inset.x = x;
	image.pixelInset = inset;
}

/// <summary>
/// Same copy-modify-assign as the x helper, changing only y and leaving x, width and height as they
/// were.
/// </summary>
private static void SetPixelInsetY (GUITexture image, float y){
	Rect inset = image.pixelInset;
	inset.y = y;
	image.pixelInset = inset;
}

}	//public class DinosaurMainLoop
