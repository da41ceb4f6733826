using UnityEngine;
public partial class DinosaurMainLoop : MonoBehaviour
{
	public virtual void  Awake (){
		// IosVersion is only ever set to true here, never cleared.
		if (IpadVersion || IphoneVersion)
			IosVersion = true;
	}
	public virtual void  OnApplicationPause (){
	}
	public virtual void  OnApplicationQuit (){
	}
	/// <summary>
	/// Sets the per-device scroll limits and HUD layout, then scales the blood overlays by TScreenX
	/// and TScreenY and stretches the fade image to the screen.
	/// </summary>
	public virtual void  VersionUpdate (){
		Vector3 scale;
		Rect inset;
		Vector2 offset;
		// The two branches are not exclusive. An iPad flag on a 480-wide screen runs both, and the
		// second branch's FPSImage offset wins.
		if(IpadVersion || OurScreenWidth == 1024)
		{
			ScrollMinTouch = 120; //these are the scroll bar limits
			ScrollMaxTouch = 900; //these are the scroll bar limits
			ScrollYTouch = 200; // these are the scroll bar limits
			// Vector3 is a struct and localScale hands back a copy, so each axis is read, edited
			// and assigned back. Setting a field on the property directly would not compile.
			scale = ScrollPauseTransform.localScale;
			scale.x = 0.003f; //this stretches the scroll on x axis
			ScrollPauseTransform.localScale = scale;
			scale = ScrollPauseTransform.localScale;
			scale.y = 0.004f; //this stretches the scroll on y axis
			ScrollPauseTransform.localScale = scale;
			// The same copy-edit-assign pattern applies to the Rect insets and Vector2 offsets
			// below.
			inset = PauseResumeImage.pixelInset;
			inset.x = 440; //these size - position the pause buttons
			PauseResumeImage.pixelInset = inset;
			inset = PauseResumeImage.pixelInset;
			inset.y = 450; //these size - position the pause buttons
			PauseResumeImage.pixelInset = inset;
			inset = PauseQuestImage.pixelInset;
			inset.x = 450; //these size - position the pause buttons
			PauseQuestImage.pixelInset = inset;
			inset = PauseQuestImage.pixelInset;
			inset.y = 390; //these size - position the pause buttons
			PauseQuestImage.pixelInset = inset;
			inset = PauseQuitImage.pixelInset;
			inset.x = 450; //these size - position the pause buttons
			PauseQuitImage.pixelInset = inset;
			inset = PauseQuitImage.pixelInset;
			inset.y = 330; //these size - position the pause buttons
			PauseQuitImage.pixelInset = inset;
			offset = PauseResumeTex.pixelOffset;
			offset.x = 515; //these size - position the pause buttons
			PauseResumeTex.pixelOffset = offset;
			offset = PauseResumeTex.pixelOffset;
			offset.y = 475; //these size - position the pause buttons
			PauseResumeTex.pixelOffset = offset;
			offset = PauseQuestTex.pixelOffset;
			offset.x = 515; //these size - position the pause buttons
			PauseQuestTex.pixelOffset = offset;
			offset = PauseQuestTex.pixelOffset;
			offset.y = 415; //these size - position the pause buttons
			PauseQuestTex.pixelOffset = offset;
			offset = PauseQuitTex.pixelOffset;
			offset.x = 515; //these size - position the pause buttons
			PauseQuitTex.pixelOffset = offset;
			offset = PauseQuitTex.pixelOffset;
			offset.y = 355; //these size - position the pause buttons
			PauseQuitTex.pixelOffset = offset;
			offset = FPSImage.pixelOffset;
			offset.y = 750;
			FPSImage.pixelOffset = offset;
		}
		if (IphoneVersion || OurScreenWidth == 480)
		{
			ScrollMinTouch = 100;//this is not affected by scalling
			ScrollMaxTouch = 380;//this is not affected by scalling
			ScrollYTouch = 100;
			offset = FPSImage.pixelOffset;
			offset.y = 300;
			FPSImage.pixelOffset = offset;
			inset = GunSightImage.pixelInset;
			inset.x = 224; //these size - position the gun sight
			GunSightImage.pixelInset = inset;
			inset = GunSightImage.pixelInset;
			inset.y = 144; //these size - position the gun sight
			GunSightImage.pixelInset = inset;
			inset = GunSightImage.pixelInset;
			inset.width = 32; //these size - position the gun sight
			GunSightImage.pixelInset = inset;
			inset = GunSightImage.pixelInset;
			inset.height = 32; //these size - position the gun sight
			GunSightImage.pixelInset = inset;
			inset = ScrollMapImage.pixelInset;
			inset.x = 140; //these size - position the scroll map
			ScrollMapImage.pixelInset = inset;
			inset = ScrollMapImage.pixelInset;
			inset.y = 56; //these size - position the scroll map
			ScrollMapImage.pixelInset = inset;
			inset = ScrollMapImage.pixelInset;
			inset.width = 212; //these size - position the scroll map
			ScrollMapImage.pixelInset = inset;
			inset = ScrollMapImage.pixelInset;
			inset.height = 212; //these size - position the scroll map
			ScrollMapImage.pixelInset = inset;
			inset = ScrollMapCompassImage.pixelInset;
			inset.x = 110; //these size - position the scroll map
			ScrollMapCompassImage.pixelInset = inset;
			inset = ScrollMapCompassImage.pixelInset;
			inset.y = 200; //these size - position the scroll map
			ScrollMapCompassImage.pixelInset = inset;
			inset = ScrollMapCompassImage.pixelInset;
			inset.width = 64; //these size - position the scroll map
			ScrollMapCompassImage.pixelInset = inset;
			inset = ScrollMapCompassImage.pixelInset;
			inset.height = 64; //these size - position the scroll map
			ScrollMapCompassImage.pixelInset = inset;
			inset = MapDilophosaurusImage.pixelInset;
			inset.width = 32;//same as main map
			MapDilophosaurusImage.pixelInset = inset;
			inset = MapDilophosaurusImage.pixelInset;
			inset.height = 32;//same as main map
			MapDilophosaurusImage.pixelInset = inset;
			inset = MapPterdactylImage.pixelInset;
			inset.width = 32;//same as main map
			MapPterdactylImage.pixelInset = inset;
			inset = MapPterdactylImage.pixelInset;
			inset.height = 32;//same as main map
			MapPterdactylImage.pixelInset = inset;
			inset = MapTriceratopsImage.pixelInset;
			inset.width = 32;//same as main map
			MapTriceratopsImage.pixelInset = inset;
			inset = MapTriceratopsImage.pixelInset;
			inset.height = 32;//same as main map
			MapTriceratopsImage.pixelInset = inset;
			inset = MapParasaurolohusImage.pixelInset;
			inset.width = 32;//same as main map
			MapParasaurolohusImage.pixelInset = inset;
			inset = MapParasaurolohusImage.pixelInset;
			inset.height = 32;//same as main map
			MapParasaurolohusImage.pixelInset = inset;
			inset = MapTRexImage.pixelInset;
			inset.width = 32;//same as main map
			MapTRexImage.pixelInset = inset;
			inset = MapTRexImage.pixelInset;
			inset.height = 32;//same as main map
			MapTRexImage.pixelInset = inset;
			inset = MapRaptorImage.pixelInset;
			inset.width = 32;
			MapRaptorImage.pixelInset = inset;
			inset = MapRaptorImage.pixelInset;
			inset.height = 32;
			MapRaptorImage.pixelInset = inset;
			inset = MapMammothImage.pixelInset;
			inset.width = 32;//same as main map
			MapMammothImage.pixelInset = inset;
			inset = MapMammothImage.pixelInset;
			inset.height = 32;//same as main map
			MapMammothImage.pixelInset = inset;
			inset = MapMegalocerosImage.pixelInset;
			inset.width = 32;//same as main map
			MapMegalocerosImage.pixelInset = inset;
			inset = MapMegalocerosImage.pixelInset;
			inset.height = 32;//same as main map
			MapMegalocerosImage.pixelInset = inset;
			inset = MapSabertoothImage.pixelInset;
			inset.width = 32;//same as main map
			MapSabertoothImage.pixelInset = inset;
			inset = MapSabertoothImage.pixelInset;
			inset.height = 32;//same as main map
			MapSabertoothImage.pixelInset = inset;
			inset = MapWoolyRhinoImage.pixelInset;
			inset.width = 32;//same as main map
			MapWoolyRhinoImage.pixelInset = inset;
			inset = MapWoolyRhinoImage.pixelInset;
			inset.height = 32;//same as main map
			MapWoolyRhinoImage.pixelInset = inset;
			inset = MapElephantImage.pixelInset;
			inset.width = 32;//same as main map
			MapElephantImage.pixelInset = inset;
			inset = MapElephantImage.pixelInset;
			inset.height = 32;//same as main map
			MapElephantImage.pixelInset = inset;
			inset = MapLionImage.pixelInset;
			inset.width = 32;//same as main map
			MapLionImage.pixelInset = inset;
			inset = MapLionImage.pixelInset;
			inset.height = 32;//same as main map
			MapLionImage.pixelInset = inset;
			inset = MapGiraffeImage.pixelInset;
			inset.width = 32;//same as main map
			MapGiraffeImage.pixelInset = inset;
			inset = MapGiraffeImage.pixelInset;
			inset.height = 32;//same as main map
			MapGiraffeImage.pixelInset = inset;
			inset = MapZebraImage.pixelInset;
			inset.width = 32;//same as main map
			MapZebraImage.pixelInset = inset;
			inset = MapZebraImage.pixelInset;
			inset.height = 32;//same as main map
			MapZebraImage.pixelInset = inset;
			inset = MapReedBuckImage.pixelInset;
			inset.width = 32;//same as main map
			MapReedBuckImage.pixelInset = inset;
			inset = MapReedBuckImage.pixelInset;
			inset.height = 32;//same as main map
			MapReedBuckImage.pixelInset = inset;
			inset = MapWildeBeastImage.pixelInset;
			inset.width = 32;//same as main map
			MapWildeBeastImage.pixelInset = inset;
			inset = MapWildeBeastImage.pixelInset;
			inset.height = 32;//same as main map
			MapWildeBeastImage.pixelInset = inset;
			inset = MapRhinoImage.pixelInset;
			inset.width = 32;//same as main map
			MapRhinoImage.pixelInset = inset;
			inset = MapRhinoImage.pixelInset;
			inset.height = 32;//same as main map
			MapRhinoImage.pixelInset = inset;
			inset = MapAssassinImage.pixelInset;
			// The assassin icon is half the 32-pixel size used for the other map icons.
			inset.width = 16;
			MapAssassinImage.pixelInset = inset;
			inset = MapAssassinImage.pixelInset;
			inset.height = 16;
			MapAssassinImage.pixelInset = inset;

		}

		inset = BloodSplashImage.pixelInset;
		// Each call multiplies the current size again, so running VersionUpdate twice scales the
		// blood images twice.
		inset.width = BloodSplashImage.pixelInset.width * TScreenX;
		BloodSplashImage.pixelInset = inset;
		inset = BloodSplashImage.pixelInset;
		inset.height = BloodSplashImage.pixelInset.height * TScreenY;
		BloodSplashImage.pixelInset = inset;
		inset = BloodSplashImage.pixelInset;
		// Width is scaled before this line, so centering uses the new width. For example, width
		// 256 with TScreenX 2 becomes 512, and on a 1024-wide screen x = 512 - 256 = 256.
		inset.x = OurScreenWidth/2 - BloodSplashImage.pixelInset.width/2; // this centers it
		BloodSplashImage.pixelInset = inset;
		inset = BloodSplashImage.pixelInset;
		// y is scaled from its current value, while x is recomputed from the screen width instead
		// of being scaled.
		inset.y = BloodSplashImage.pixelInset.y * TScreenY;
		BloodSplashImage.pixelInset = inset;
		inset = BloodPosionImage.pixelInset;
		inset.width = BloodPosionImage.pixelInset.width * TScreenX;
		BloodPosionImage.pixelInset = inset;
		inset = BloodPosionImage.pixelInset;
		inset.height = BloodPosionImage.pixelInset.height * TScreenY;
		BloodPosionImage.pixelInset = inset;
		inset = BloodPosionImage.pixelInset;
		// Same scale-then-center order as the splash image.
		inset.x = OurScreenWidth/2 - BloodPosionImage.pixelInset.width/2; // this centers it
		BloodPosionImage.pixelInset = inset;
		inset = BloodPosionImage.pixelInset;
		inset.y = BloodPosionImage.pixelInset.y * TScreenY;
		BloodPosionImage.pixelInset = inset;
		inset = BloodSlashImage.pixelInset;
		inset.width = BloodSlashImage.pixelInset.width * TScreenX;
		BloodSlashImage.pixelInset = inset;
		inset = BloodSlashImage.pixelInset;
		inset.height = BloodSlashImage.pixelInset.height * TScreenY;
		BloodSlashImage.pixelInset = inset;
		inset = BloodSlashImage.pixelInset;
		// Same scale-then-center order as the splash image.
		inset.x = OurScreenWidth/2 - BloodSlashImage.pixelInset.width/2; // this centers it
		BloodSlashImage.pixelInset = inset;
		inset = BloodSlashImage.pixelInset;
		inset.y = BloodSlashImage.pixelInset.y * TScreenY;
		BloodSlashImage.pixelInset = inset;
		inset = FadeOutImage.pixelInset;
		// This uses the real Screen size rather than OurScreenWidth, so the fade covers the whole
		// display.
		inset.width = Screen.width;
		FadeOutImage.pixelInset = inset;
		inset = FadeOutImage.pixelInset;
		inset.height = Screen.height;
		FadeOutImage.pixelInset = inset;
	}
	/// <summary>
	/// Builds a layout with one intact shack and one intact supply tent picked at random, pickups
	/// scattered over free slots, and the assassin and bike placed.
	/// </summary>
	public virtual void  SceneSetUp (){

		// The roots are switched on recursively first, which turns every child on. The loops below
		// then switch off the unused pieces, so doing this after them would leave every shack and
		// tent visible.
		ShackAllObj.SetActiveRecursively(true);
		SupplyTentAllObj.SetActiveRecursively(true);
		//starting arrays, collisions etc
		iLoop = 0;
		// Every shack array needs at least 11 entries. All shacks start collapsed and one is
		// restored below.
		while(iLoop < 11)
		{
			ShackObj[iLoop].active = false;
			ShackBarrelColObj[iLoop].active = false;
			ShackBaseColObj[iLoop].active = false;
			ShackBoxesColObj[iLoop].active = false;
			ShackMainColObj[iLoop].active = false;
			ShackPolLeftColObj[iLoop].active = false;
			ShackPolRightColObj[iLoop].active = false;
			
			ShackCollapseObj[iLoop].active = true;
			ShackCollapseColObj[iLoop].active = true;
			iLoop += 1;
		}
		// Random.Range with ints excludes the upper bound, so this gives 0 to 10, one of the 11
		// shacks.
		rndIntNo = Random.Range(0,11);//pick a shack 0-10
		ShackActiveNo = rndIntNo;
		ShackObj[rndIntNo].active = true;
		ShackBarrelColObj[rndIntNo].active = true;
		ShackBaseColObj[rndIntNo].active = true;
		ShackBoxesColObj[rndIntNo].active = true;
		ShackMainColObj[rndIntNo].active = true;
		ShackPolLeftColObj[rndIntNo].active = true;
		ShackPolRightColObj[rndIntNo].active = true;
		
		ShackCollapseObj[rndIntNo].active = false;
		ShackCollapseColObj[rndIntNo].active = false;

		iLoop = 0;
		while(iLoop < 11)
		{

			SupplyTentObj[iLoop].active = false;
			SupplyTentLayer1Obj[iLoop].active = false;
			SupplyTentLayer2Obj[iLoop].active = false;
			SupplyTentRightColObj[iLoop].active = false;
			SupplyTentLeftColObj[iLoop].active = false;

			SupplyTentCollapseObj[iLoop].active = true;
			SupplyCollapseRightColObj[iLoop].active = true;
			SupplyCollapseLeftColObj[iLoop].active = true;
			iLoop += 1;
		}
		rndIntNo = Random.Range(0,11);
		SupplyTentActiveNo = rndIntNo;
		SupplyTentObj[rndIntNo].active = true;
		SupplyTentLayer1Obj[rndIntNo].active = true;
		SupplyTentLayer2Obj[rndIntNo].active = true;
		SupplyTentRightColObj[rndIntNo].active = true;
		SupplyTentLeftColObj[rndIntNo].active = true;
		
		SupplyTentCollapseObj[rndIntNo].active = false;
		SupplyCollapseRightColObj[rndIntNo].active = false;
		SupplyCollapseLeftColObj[rndIntNo].active = false;
		
		//starting pickups
		iLoop = 0;
		// The used flags must be cleared before the placement loop, or slots marked earlier would
		// still count as taken and never be picked.
		while(iLoop < 55)
		{
			ShackCollapseGasCanObj[iLoop].active = false;
			ShackCollapseGunClipObj[iLoop].active = false;
			ShackPickUpPoUsed[iLoop] = false;
			iLoop += 1;
		}
		iLoop = 0;
		while(iLoop < 77)
		{
			SupplyTentGasCanObj[iLoop].active = false;
			SupplyTentGunClipObj[iLoop].active = false;
			TentPickUpPoUsed[iLoop] = false;
			iLoop += 1;
		}
		iLoop = 0;
		// Seven gas cans and seven gun clips are placed, and each starts active.
		while(iLoop < 7)
		{
			PickUpGasCanActive[iLoop] = true;
			PickUpGunClipActive[iLoop] = true;
			PickUpGasCanIsTent[iLoop] = false;
			PickUpGunClipIsTent[iLoop] = false;
			rndIntNo = Random.Range(0,11);
			// Values 0 to 4 out of 0 to 10 pick a tent, so a pair goes to a tent with a chance of
			// 5 in 11. The gas can and gun clip of one index always go to the same kind of place.
			if(rndIntNo < 5)//inside a tent
			{
				PickUpGasCanIsTent[iLoop] = true;
				PickUpGunClipIsTent[iLoop] = true;
				rndIntNo = Random.Range(0,77);
				// Retries until it hits a free slot, so it ends only while free slots remain. At
				// most 14 of the 77 tent slots or 55 shack slots are ever taken, so raising the
				// pickup count past those limits would make this loop forever.
				while(TentPickUpPoUsed[rndIntNo] == true)// that position is already used
				{
					rndIntNo = Random.Range(0,77);
				}
				SupplyTentGasCanObj[rndIntNo].active = true; //object is used
				TentPickUpPoUsed[rndIntNo] = true;//position is used save it
				// The slot index is kept per pickup. Together with PickUpGasCanIsTent it tells
				// whether it indexes the 77 tent slots or the 55 shack slots.
				PickUpGasCanActiveNo[iLoop] = rndIntNo;
				GasCanTrans[iLoop].position = SupplyTentGasCanTrans[rndIntNo].position; // move pickup to pick pick position
				//now do the gun clip
				rndIntNo = Random.Range(0,77);
				while(TentPickUpPoUsed[rndIntNo] == true)// that position is already used
				{
					rndIntNo = Random.Range(0,77);
				}
				SupplyTentGunClipObj[rndIntNo].active = true; //object is used
				TentPickUpPoUsed[rndIntNo] = true;//position is used save it
				PickUpGunClipActiveNo[iLoop] = rndIntNo;
				GunClipTrans[iLoop].position = SupplyTentGunClipTrans[rndIntNo].position; // move pickup to pick pick position

			}
			else//hiden in a shack
			{
				PickUpGasCanIsTent[iLoop] = false;
				PickUpGunClipIsTent[iLoop] = false;
				rndIntNo = Random.Range(0,55);
				while(ShackPickUpPoUsed[rndIntNo] == true)// that position is already used
				{
					rndIntNo = Random.Range(0,55);
				}
				ShackCollapseGasCanObj[rndIntNo].active = true; //object is used
				ShackPickUpPoUsed[rndIntNo] = true;//position is used save it
				PickUpGasCanActiveNo[iLoop] = rndIntNo;
				GasCanTrans[iLoop].position = ShackCollapseGasCanTrans[rndIntNo].position; // move pickup to pick pick position
				//now do the gun clip
				rndIntNo = Random.Range(0,55);
				while(ShackPickUpPoUsed[rndIntNo] == true)// that position is already used
				{
					rndIntNo = Random.Range(0,55);
				}
				ShackCollapseGunClipObj[rndIntNo].active = true; //object is used
				ShackPickUpPoUsed[rndIntNo] = true;//position is used save it
				PickUpGunClipActiveNo[iLoop] = rndIntNo;
				GunClipTrans[iLoop].position = ShackCollapseGunClipTrans[rndIntNo].position; // move pickup to pick pick position
			}
			iLoop += 1;
		}

		//special setups
		AssassinBikeAnimation["AssassinSomersault"].wrapMode = WrapMode.Once;
		AssassinBikeAnimation["AssassinBikeMount"].wrapMode = WrapMode.Once;


		//assassin start point
		rndIntNo = Random.Range(0,16);
		AssassinTransform.position = HumanSpawnTransform[rndIntNo].position;
		AssassinShadowTransform.GetChild(0).gameObject.layer = 8;
		
		SnowObj.active = false;

		BikeAnimation.CrossFade("BikeGround");
		BikeRealShadow.active = true;
		// The bike spawn is indexed by the intact shack. This must run after ShackActiveNo is
		// chosen, and BikeSpawnTransform needs an entry for each of the 11 shacks.
		BikeTransform.position = BikeSpawnTransform[ShackActiveNo].position;
		BikeTransform.rotation = BikeSpawnTransform[ShackActiveNo].rotation;
		BikeShadowTransform.GetChild(0).gameObject.layer = 8;
	}
	/// <summary>
	/// Loads 17 stored award counts, so GetAwardsData must hold indices 0 to 16.
	/// </summary>
	public virtual void  OfflineAwards (){
		GetAwardsData[0] = 0;
		// PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install reads every award
		// count as 0. The key names must match the ones used when saving.
		GetAwardsData[0] = PlayerPrefs.GetInt("AwardsDataAmount0");
		GetAwardsData[1] = 0;
		GetAwardsData[1] = PlayerPrefs.GetInt("AwardsDataAmount1");
		GetAwardsData[2] = 0;
		GetAwardsData[2] = PlayerPrefs.GetInt("AwardsDataAmount2");
		GetAwardsData[3] = 0;
		GetAwardsData[3] = PlayerPrefs.GetInt("AwardsDataAmount3");
		GetAwardsData[4] = 0;
		GetAwardsData[4] = PlayerPrefs.GetInt("AwardsDataAmount4");
		GetAwardsData[5] = 0;
		GetAwardsData[5] = PlayerPrefs.GetInt("AwardsDataAmount5");
		GetAwardsData[6] = 0;
		GetAwardsData[6] = PlayerPrefs.GetInt("AwardsDataAmount6");
		GetAwardsData[7] = 0;
		GetAwardsData[7] = PlayerPrefs.GetInt("AwardsDataAmount7");
		GetAwardsData[8] = 0;
		GetAwardsData[8] = PlayerPrefs.GetInt("AwardsDataAmount8");
		GetAwardsData[9] = 0;
		GetAwardsData[9] = PlayerPrefs.GetInt("AwardsDataAmount9");
		GetAwardsData[10] = 0;
		GetAwardsData[10] = PlayerPrefs.GetInt("AwardsDataAmount10");
		GetAwardsData[11] = 0;
		GetAwardsData[11] = PlayerPrefs.GetInt("AwardsDataAmount11");
		GetAwardsData[12] = 0;
		GetAwardsData[12] = PlayerPrefs.GetInt("AwardsDataAmount12");
		GetAwardsData[13] = 0;
		GetAwardsData[13] = PlayerPrefs.GetInt("AwardsDataAmount13");
		GetAwardsData[14] = 0;
		GetAwardsData[14] = PlayerPrefs.GetInt("AwardsDataAmount14");
		GetAwardsData[15] = 0;
		GetAwardsData[15] = PlayerPrefs.GetInt("AwardsDataAmount15");
		GetAwardsData[16] = 0;
		GetAwardsData[16] = PlayerPrefs.GetInt("AwardsDataAmount16");
	}
}
