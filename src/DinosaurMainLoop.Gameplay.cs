/*
 * Per-call gameplay routines for the main loop: they respawn gun-clip pickups, toggle the gun
 * sight, place water splash effects, run a timed parachute drop, count quest progress, drain bike
 * fuel and play the death blood overlays. Several methods count calls rather than seconds, so
 * their timings depend on how often the caller runs them. The death overlays share BloodAlpha and
 * BloodWait, which the two blood setup methods reset before DeathBloodPoison animates them. Every
 * death overlay ends in GameEnded, which reinitialises the menu and sends MenuRestart to the menu
 * object; GasLevels can also force a dismount through AssasinBikeSomersault.
 */
using UnityEngine;

public partial class DinosaurMainLoop : MonoBehaviour
	{
	//Weapon
	public virtual void  GunClipSpawn ()
		{
		// Random.Range with ints excludes the upper bound, so values 0 to 4 (5 of 11) choose a
		// tent spot and 5 to 10 choose a shack spot.
		rndIntNo = Random.Range(0, 11);
		// Frees the spot the picked-up clip held, so that spot can be rolled again below.
		if(PickUpGunClipIsTent[PickedUpGunClipNo])
			TentPickUpPoUsed[PickUpGunClipActiveNo[PickedUpGunClipNo]] = false;
		else
			ShackPickUpPoUsed[PickUpGunClipActiveNo[PickedUpGunClipNo]] = false;
		if(rndIntNo < 5)
			{
			PickUpGunClipIsTent[PickedUpGunClipNo] = true;
			rndIntNo = Random.Range(0, 77);
			// Re-rolls until an unused tent spot comes up; the used flag keeps two clips from
			// sharing one spot.
			while(TentPickUpPoUsed[rndIntNo] == true)
				rndIntNo = Random.Range(0, 77);
			SupplyTentGunClipObj[rndIntNo].active = true;
			TentPickUpPoUsed[rndIntNo] = true;
			PickUpGunClipActiveNo[iLoop] = rndIntNo;
			GunClipTrans[iLoop].position = SupplyTentGunClipTrans[rndIntNo].position;
			}
		else
			{
			PickUpGunClipIsTent[PickedUpGunClipNo] = false;
			rndIntNo = Random.Range(0, 55);
			while(ShackPickUpPoUsed[rndIntNo] == true)
				rndIntNo = Random.Range(0, 55);
			ShackCollapseGunClipObj[rndIntNo].active = true;
			ShackPickUpPoUsed[rndIntNo] = true;
			PickUpGunClipActiveNo[iLoop] = rndIntNo;
			GunClipTrans[iLoop].position = ShackCollapseGunClipTrans[rndIntNo].position;
			}
		// Marks the clip slot live again once it has been moved to its new spot.
		PickUpGunClipActive[PickedUpGunClipNo] = true;
		}
		
	public virtual void  UnholsterGun ()
		{
		GunSightImage.enabled = true;
		GunAimWasOn = true;
		}
		
	public virtual void  HolsterGun ()
		{
		GunSightImage.enabled = false;
		GunAimWasOn = false;
		}
		
	//WATER DETECT
	public virtual void  WaterSplashUpdate ()
		{
		// Casts down up to 10 units from the detector; if nothing is hit, the splash objects keep
		// their current state.
		if(Physics.Raycast (WaterDetectTransform.position, -Vector3.up, out RayHitSomething, 10))
			{
			if(RayHitSomething.collider.tag == "Water" || RayHitSomething.collider.tag == "Ocean")
				{
				// Above 1 unit per second both the moving and standing splashes show; at or below
				// it only the standing splash shows.
				float Velocity = OurCharacterController.velocity.magnitude;
				if(Velocity > 1)
					{
					if(WaterSplashStanding.active == false)
						WaterSplashStanding.SetActiveRecursively(true);
					if(WaterSplashMove.active == false)
						WaterSplashMove.SetActiveRecursively(true);
					Vector3 TempPosition = WaterSplashMoveTransform.position;
					// Detector height minus hit distance is the height of the hit surface: a
					// detector at y 5 with a hit 3 units below puts the splash at 2.01, just above
					// the water.
					TempPosition.y = WaterDetectTransform.position.y-RayHitSomething.distance+0.01f;
					WaterSplashMoveTransform.position = TempPosition;
					TempPosition = WaterSplashStandTransform.position;
					TempPosition.y = WaterDetectTransform.position.y-RayHitSomething.distance+0.01f;
					WaterSplashStandTransform.position = TempPosition;
					}
				else
					{
					if(WaterSplashMove.active == true)
						WaterSplashMove.SetActiveRecursively(false);
					if(WaterSplashStanding.active == false)
						WaterSplashStanding.SetActiveRecursively(true);
					Vector3 TempPosition = WaterSplashStandTransform.position;
					TempPosition.y = WaterDetectTransform.position.y-RayHitSomething.distance+0.01f;
					WaterSplashStandTransform.position = TempPosition;
					}
				}
			else
				{
				// Any ground that is not tagged Water or Ocean turns both splashes off.
				if(WaterSplashMove.active == true)
					WaterSplashMove.SetActiveRecursively(false);
				if(WaterSplashStanding.active == true)
					WaterSplashStanding.SetActiveRecursively(false);
				}
			}
		//SNOW THINING
		if(Vector3.Distance(WaterDetectTransform.position, SnowCentreTransform.position) < 115)
			SnowObj.active = true;
		else
			SnowObj.active = false;
		}
		
	//PARACHUTE ANIMATION
	public virtual void  ParachuteUpdate ()
		{
		// Runs a cycle of states: hidden and counting down, falling, then landed and counting
		// down, after which it hides again with a new wait.
		if(ParachuteAlive == true)
			{
			if(ParachuteAir == true)
				{
				Vector3 TempPosition = ParachuteTransform.position;
				// Drops 0.1 units per call, so a drop from y 90 takes about 900 calls to fall 90
				// units.
				TempPosition.y = ParachuteTransform.position.y-0.1f;
				ParachuteTransform.position = TempPosition;
				RaycastHit Hit = new RaycastHit();
				// Only terrain within 0.35 units counts as landing; the canopy is hidden and the
				// ground countdown starts, and that countdown already runs in this same call.
				if (Physics.Raycast(ParachuteTransform.position, -Vector3.up, out Hit, 0.35f, TerrainLayerMask))
					{
					ParachuteAir = false;
					ParachuteTopObj.active = false;
					ParachuteGround = true;
					}
				// A parachute that falls below y -30 without landing is removed at once, with no
				// ground stay.
				if(ParachuteTransform.position.y < -30)
					{
					//END CALC
					ParachuteAir = false;
					ParachuteGround = false;
					ParachuteTopObj.active = false;
					ParachuteCreateObj.active = false;
					ParachuteColObj.active = false;
					ParachuteAlive = false;
					// Random.Range with ints returns 500 to 4999 calls before the next drop.
					ParachuteAppearWait = Random.Range(500, 5000);
					}
				}
			if(ParachuteGround == true)
				{
				ParachuteLandWait -= 1;
				if(ParachuteLandWait <= 0)
					{
					ParachuteGround = false;
					ParachuteCreateObj.active = false;
					ParachuteColObj.active = false;
					ParachuteAlive = false;
					ParachuteAppearWait = Random.Range(500, 5000);
					}
				}
			}
		else
			{
			ParachuteAppearWait -= 1;
			if(ParachuteAppearWait <= 0)
				{
				ParachuteAlive = true;
				Vector3 TempPosition = ParachuteTransform.position;
				// Respawns at height 90 at a random x from -140 to 110 and z from -25 to 45.
				TempPosition.y = 90;
				ParachuteTransform.position = TempPosition;
				TempPosition = ParachuteTransform.position;
				TempPosition.z = Random.Range(-25f, 45f);
				ParachuteTransform.position = TempPosition;
				TempPosition = ParachuteTransform.position;
				TempPosition.x = Random.Range(-140f, 110f);
				ParachuteTransform.position = TempPosition;
				ParachuteAir = true;		
				ParachuteGround = false;
				ParachuteTopObj.active = true;
				ParachuteCreateObj.active = true;
				ParachuteColObj.active = true;
				ParachuteLandWait = Random.Range(500, 5000);
				}
			}
		}	
		
	//GAME ENDED
	public virtual void  GameEnded ()
		{
		// MenuInit runs first, and then the menu object gets MenuRestart with the argument 1.
		MenuInit ();
		OurMenuScriptObj.SendMessage("MenuRestart", 1);
		}
		
	//QUEST END CHECK
	public virtual void  QuestEndCheck ()
		{
		// The quest counts are added up again on every call, so the check sees each count's
		// current value.
		QuestAnimalsCount = 0;
		QuestAnimalsCount+= QuestMammouthNo;
		QuestAnimalsCount+= QuestSabertoothNo ;
		QuestAnimalsCount+= QuestWoolyRhinoNo;
		QuestAnimalsCount+= QuestMegalocerosNo;
		QuestAnimalsCount+= QuestPteradactylNo ;
		QuestAnimalsCount+= QuestTRexNo;
		QuestAnimalsCount+= QuestRaptorNo;
		QuestAnimalsCount+= QuestTricertopsNo ;
		QuestAnimalsCount+= QuestDilophosaurusNo;
		QuestAnimalsCount+= QuestParasaurolohusNo;
		QuestAnimalsCount+= QuestElephantNo ;
		QuestAnimalsCount+= QuestLionNo;
		QuestAnimalsCount+= QuestGiraffeNo;
		QuestAnimalsCount+= QuestZebraNo ;
		QuestAnimalsCount+= QuestWildeBeestNo;
		QuestAnimalsCount+= QuestReedBuckNo;
		QuestAnimalsCount+= QuestRhinoNo;
		// QuestComplete keeps the message and sound from firing again on later calls while the
		// total stays zero.
		if(QuestAnimalsCount == 0 && QuestComplete == false)
			{
			// The number of 1800-call blocks counted by QuestTime goes with the completion
			// message.
			OurMenuScriptObj.SendMessage("QuestComplete", QuestTime3MinsCount);
			ScrollQuestCompleteSound.Play();
			if(ScrollQuestShow == false)
				{
				ScrollQuestShow = true;
				ScrollIntoQuest = true;
				// The scroll is only activated and placed at local y -0.345 if it is not already
				// showing.
				ScrollQuestObj.SetActiveRecursively(true);
				Vector3 TempPosition = ScrollQuestTransform.localPosition;
				TempPosition.y = -0.345f;
				ScrollQuestTransform.localPosition = TempPosition;
				}
			QuestComplete = true;
			}
		}
		
	//GUN RELOAD
	public virtual void  GunReload ()
		{
		// The bullet count picks the texture, so GunBulletsTexture needs an entry for every count
		// from zero to the clip size.
		GunBulletsNo = OurWeaponStateController.bullets;
		if(OutOfAmmo == false)
			GunBulletsImage.texture = GunBulletsTexture[GunBulletsNo];	
		}
		
	/// <summary>
	/// While the rider is on the bike, fuel drops 1 point every 31 calls. At zero a can refills it
	/// to 100, and with no cans left the rider is thrown off. The gauge texture follows the level
	/// on every call.
	/// </summary>
	public virtual void  GasLevels ()
		{
		if(AssassinOnBike == true)
			{
			GasLevelCountNo += 1;
			if(GasLevelCountNo > 30)
				{
				GasLevelCountNo = 0;
				if(GasLevelNo > 0)
					{
					GasLevelNo -= 1;
					// The iPad flag or a 1024 width updates the 128 labels, and the iPhone flag or
					// a 480 width updates the small ones; both sets update when both tests pass.
					if(IpadVersion == true || OurScreenWidth == 1024)
						GasLevelNo128Text.text = GasLevelNo.ToString("f0") + "%";
					if(IphoneVersion == true || OurScreenWidth == 480)
						GasLevelNoText.text = GasLevelNo.ToString("f0") + "%";
					}
				else if(GasCansNo > 0)
					{
					GasLevelNo = 100;
					GasCansNo -= 1;
					if(IpadVersion == true || OurScreenWidth == 1024)
						GasCansNo128Text.text = "x" + GasCansNo.ToString("f0");
					if(IphoneVersion == true || OurScreenWidth == 480)
						GasCansNoText.text = "x" + GasCansNo.ToString("f0");	
					}
				else
					{
					// Only starts the somersault if a dismount is not already running, so it is
					// not restarted on later calls.
					if(AssassinOnBike == true && AssassinDismounting == false)	
						AssasinBikeSomersault();
					}
				}
			}
		// Thresholds: above 70 full, 36 to 70 half, 11 to 35 low, 10 and below empty.
		if(GasLevelNo > 70)
			{
			if(IpadVersion == true || OurScreenWidth == 1024)
				GasLevel128Image.texture = GasCanFullTex;
			if(IphoneVersion == true || OurScreenWidth == 480)
				GasLevelImage.texture = GasCanFullTex;
			}
		else if(GasLevelNo > 35)
			{
			if(IpadVersion == true || OurScreenWidth == 1024)
				GasLevel128Image.texture = GasCanHalfTex;
			if(IphoneVersion == true || OurScreenWidth == 480)
				GasLevelImage.texture = GasCanHalfTex;
			}
		else if(GasLevelNo > 10)
			{
			if(IpadVersion == true || OurScreenWidth == 1024)
				GasLevel128Image.texture = GasCanLowTex;
			if(IphoneVersion == true || OurScreenWidth == 480)
				GasLevelImage.texture = GasCanLowTex;
			}
		else
			{
			if(IpadVersion == true || OurScreenWidth == 1024)
				GasLevel128Image.texture = GasCanEmptyTex;
			if(IphoneVersion == true || OurScreenWidth == 480)
				GasLevelImage.texture = GasCanEmptyTex;
			}
		}
		
	public virtual void  AssasinBikeSomersault ()
		{
		// Sets the somersault state and camera distance, plays the dismount animations on bike and
		// rider, and hides the fire button and joystick images.
		SmoothFollowDistance = 5;
		AssassinSomersault = true;
		AssassinFalling = false;
		AssassinSomersaultLand = false;
		AssassinFallingGreatHeight = false;
		if(Physics.Raycast (AssassinTransform.position, -Vector3.up, out RayHitSomething, 100, TerrainLayerMask))
			{
			if(RayHitSomething.distance > 1.8f)
				{
				AssassinFallingGreatHeight = true;
				AssassinSmoothFollowDistance = 5;
				}
			}
		AssassinFallingGreatHeight = true;
		AssassinSmoothFollowDistance = 5;
		BikeSlowingDown = true;
		BikeAnimation.CrossFade("BikeDismount");
		AssassinBikeAnimation.CrossFade("AssassinSomersault");
		AssassinDismounting = true;		
		GunClipImage.enabled = false;
		GunClip128Image.enabled = false;
		GunClipImage.texture = FireButtonTex;
		GunClip128Image.texture = FireButtonTex;
		GunClipNoText.enabled = false;
		JoystickOuterImage.enabled = false;
		JoystickImage.enabled = false;
		JoystickOuter128Image.enabled = false;
		Joystick128Image.enabled = false;
		}
		
	public virtual void  BloodSlashSetup ()
		{
		// Resets the shared alpha and wait counter that DeathBloodPoison raises, and sets a fixed
		// 64 by 64 inset at 240, 160 as the start of the grow animation.
		BloodAlpha = 0;
		Color TempColor = BloodSlashImage.color;
		TempColor.a = 0;
		BloodSlashImage.color = TempColor;		
		BloodSlash = true;
		Rect Inset = BloodSlashImage.pixelInset;
		Inset.x = 240;
		BloodSlashImage.pixelInset = Inset;
		Inset = BloodSlashImage.pixelInset;
		Inset.y = 160;
		BloodSlashImage.pixelInset = Inset;
		Inset = BloodSlashImage.pixelInset;
		Inset.width = 64;
		BloodSlashImage.pixelInset = Inset;
		Inset = BloodSlashImage.pixelInset;
		Inset.height = 64;
		BloodSlashImage.pixelInset = Inset;
		BloodWait = 0;
		DriverDieSound.Play();
		}
		
	public virtual void  BloodSplashSetup ()
		{
		// Same reset as BloodSlashSetup, but for the splash image, so that DeathBloodPoison
		// animates this one instead.
		BloodAlpha = 0;
		Color TempColor = BloodSplashImage.color;
		TempColor.a = 0;
		BloodSplashImage.color = TempColor;		
		BloodSplash = true;
		Rect Inset = BloodSplashImage.pixelInset;
		Inset.x = 240;
		BloodSplashImage.pixelInset = Inset;
		Inset = BloodSplashImage.pixelInset;
		Inset.y = 160;
		BloodSplashImage.pixelInset = Inset;
		Inset = BloodSplashImage.pixelInset;
		Inset.width = 64;
		BloodSplashImage.pixelInset = Inset;
		Inset = BloodSplashImage.pixelInset;
		Inset.height = 64;
		BloodSplashImage.pixelInset = Inset;
		BloodWait = 0;
		DriverDieSound.Play();	
		}
		
	public virtual void QuestTime()
		{
		QuestTimeCount += 1;
		// Every 1800 calls the counter goes back to zero and the block count goes up by one.
		if(QuestTimeCount >= 1800)	
			{
			QuestTimeCount = 0;
			QuestTime3MinsCount = QuestTime3MinsCount + 1;
			}	
		}
		
	/// <summary>
	/// Each active overlay first fades in and grows until its alpha passes 0.35, then slides down
	/// 0.5 pixels per call. After more than 60 sliding calls it turns off and the game ends.
	/// </summary>
	public virtual void DeathBloodPoison()
		{
		if(BloodPosion == true)
			{
			AssassinDie = true;
			BloodPosionImage.enabled = true;
			if(BloodPosionImage.color.a <= 0.35f)
				{
				BloodAlpha += 0.025f;
				Color TempColor = BloodPosionImage.color;
				TempColor.a = BloodAlpha;
				BloodPosionImage.color = TempColor;		
				Rect Inset = BloodPosionImage.pixelInset;
				// Moving x and y back by 20 while adding 50 to width and height grows the image by
				// 30 scaled pixels past its right and top edges on each call.
				Inset.x = BloodPosionImage.pixelInset.x - 20 * TScreenX;
				BloodPosionImage.pixelInset = Inset;	
				Inset = BloodPosionImage.pixelInset;
				Inset.y = BloodPosionImage.pixelInset.y - 20 * TScreenY;
				BloodPosionImage.pixelInset = Inset;
				Inset = BloodPosionImage.pixelInset;
				Inset.width = BloodPosionImage.pixelInset.width + 50 * TScreenX;
				BloodPosionImage.pixelInset = Inset;	
				Inset = BloodPosionImage.pixelInset;
				Inset.height = BloodPosionImage.pixelInset.height + 50 * TScreenY;
				BloodPosionImage.pixelInset = Inset;
				}
			else
				{
				BloodWait += 1;
				Rect Inset = BloodPosionImage.pixelInset;
				Inset.y = BloodPosionImage.pixelInset.y - 0.5f;
				BloodPosionImage.pixelInset = Inset;
				if(BloodWait > 60)
					{
					BloodPosion = false;	
					BloodPosionImage.enabled = false;
					GameEnded();
					}
				}
			}
		if(BloodSlash == true)
			{
			AssassinDie = true;
			BloodSlashImage.enabled = true;
			// Starting from alpha 0 with steps of 0.02, the slash grows for 18 calls; the alpha
			// reaches 0.36 and the slide phase begins.
			if(BloodSlashImage.color.a <= 0.35f)
				{
				BloodAlpha += 0.02f;
				Color TempColor = BloodSlashImage.color;
				TempColor.a = BloodAlpha;
				BloodSlashImage.color = TempColor;	
				Rect Inset = BloodSlashImage.pixelInset;
				Inset.x = BloodSlashImage.pixelInset.x - 20 * TScreenX;
				BloodSlashImage.pixelInset = Inset;	
				Inset = BloodSlashImage.pixelInset;
				Inset.y = BloodSlashImage.pixelInset.y - 20 * TScreenY;
				BloodSlashImage.pixelInset = Inset;
				Inset = BloodSlashImage.pixelInset;
				Inset.width = BloodSlashImage.pixelInset.width + 50 * TScreenX;
				BloodSlashImage.pixelInset = Inset;	
				Inset = BloodSlashImage.pixelInset;
				Inset.height = BloodSlashImage.pixelInset.height + 50 * TScreenY;
				BloodSlashImage.pixelInset = Inset;
				}
			else
				{
				BloodWait += 1;
				Rect Inset = BloodSlashImage.pixelInset;
				Inset.y = BloodSlashImage.pixelInset.y - 0.5f;
				BloodSlashImage.pixelInset = Inset;
				if(BloodWait > 60)
					{
					BloodSlash = false;	
					BloodSlashImage.enabled = false;
					GameEnded();	
					}
				}
			}
		if(BloodSplash == true)
			{
			AssassinDie = true;
			BloodSplashImage.enabled = true;
			if(BloodSplashImage.color.a <= 0.35f)
				{
				BloodAlpha += 0.025f;
				Color TempColor = BloodSplashImage.color;
				TempColor.a = BloodAlpha;
				BloodSplashImage.color = TempColor;	
				Rect Inset = BloodSplashImage.pixelInset;
				Inset.x = BloodSplashImage.pixelInset.x - 20 * TScreenX;
				BloodSplashImage.pixelInset = Inset;	
				Inset = BloodSplashImage.pixelInset;
				Inset.y = BloodSplashImage.pixelInset.y - 20 * TScreenY;
				BloodSplashImage.pixelInset = Inset;
				Inset = BloodSplashImage.pixelInset;
				Inset.width = BloodSplashImage.pixelInset.width + 50 * TScreenX;
				BloodSplashImage.pixelInset = Inset;	
				Inset = BloodSplashImage.pixelInset;
				Inset.height = BloodSplashImage.pixelInset.height + 50 * TScreenY;
				BloodSplashImage.pixelInset = Inset;
				}
			else
				{
				BloodWait += 1;
				Rect Inset = BloodSplashImage.pixelInset;
				Inset.y = BloodSplashImage.pixelInset.y - 0.5f;
				BloodSplashImage.pixelInset = Inset;
				if(BloodWait > 60)
					{
					BloodSplash = false;	
					BloodSplashImage.enabled = false;
					GameEnded();	
					}
				}
			}
		}
		
	/// <summary>
	/// Removes the part of v along the normal: v (1,2,0) with normal (0,1,0) gives (1,0,0).
	/// </summary>
	public virtual Vector3 ProjectOntoPlane(Vector3 v, Vector3 normal)
		{
		return v - Vector3.Project(v, normal);
		}
		
	public virtual Vector3 ConstantSlerp(Vector3 from, Vector3 to, float angle)
		{
		// The fraction is capped at 1, so the result turns at most angle degrees toward to; for
		// vectors 90 degrees apart and angle 30 the fraction is one third.
		float value = Mathf.Min(1.0f, angle / Vector3.Angle(from, to));
		return Vector3.Slerp(from, to, value);
		}
		
	public virtual void  Main ()
		{
		
		}
	}
