/*
 * Handles one shot from the player's gun. It first settles ammunition, then casts a ray toward the
 * aim target and damages the first living animal whose collider transform matches the hit. Species
 * are checked in a fixed order. A match spawns hit particles, raises that animal's hit count, and
 * either kills it or reacts to the wound, mostly by switching it to running. It then returns, so
 * no later species is checked. A kill raises an award counter saved through PlayerPrefs, turns off
 * the animal's collider object, lowers the matching quest counter and calls QuestEndCheck; all
 * this state lives in fields and persists between calls.
 */
using UnityEngine;

public partial class DinosaurMainLoop : MonoBehaviour
{
	/// <summary>
	/// Each call is one shot. The method reads the live bullet count, updates the clip display,
	/// then resolves at most one hit against the animal arrays and exits early on the first match.
	/// </summary>
	public void OnFire ()
	{
		// The bullet count comes from the weapon controller, which owns it. This method only
		// mirrors the value for the clip logic and the texture lookup below.
		GunBulletsNo = OurWeaponStateController.bullets;

		// An empty magazine either spends one spare clip or, with none left, flags out of ammo.
		// The shot is still traced below in both cases.
		if (GunBulletsNo == 0)
		{
			// The clip count never goes below zero. For example, with GunClipNo at 1 and zero
			// bullets, it drops to 0, and the next empty shot takes the else branch instead.
			if (GunClipNo > 0)
			{
				GunClipNo = GunClipNo - 1;
				
				// The phone and tablet labels are updated independently, so a device that meets
				// both conditions gets both labels refreshed. Formatting with "f0" prints the
				// integer without decimals.
				if (IphoneVersion || OurScreenWidth == 480)
					GunClipNoText.text = GunClipNo.ToString("f0");
					
				if (IpadVersion || OurScreenWidth == 1024)
					GunClipNo128Text.text = GunClipNo.ToString("f0");
			}
			else
			{
				// The weapon controller and this class each keep their own out-of-ammo flag, so
				// both are set together to stay in step.
				OurWeaponStateController.ChangeOutOfAmmoTrue();
				OutOfAmmo = true;
			}
		}
		
		// The bullet count is used directly as an array index. GunBulletsTexture needs an entry
		// for every value from 0 up to the largest count the controller can report.
		GunBulletsImage.texture = GunBulletsTexture[GunBulletsNo];
			
		RaycastHit hit;
    	
		// The aim transform must be turned toward aimTarget before the ray is built. The ray takes
		// its direction from this transform's forward axis.
		FireAimTargetTrans.LookAt(aimTarget);
	
		// The ray reaches at most 70 units and only hits layers in GunFireLayerMask. A miss skips
		// all damage, although the ammo bookkeeping above has already run.
		if(Physics.Raycast(FireAimTargetTrans.position, FireAimTargetTrans.TransformDirection(Vector3.forward), out hit, 70, GunFireLayerMask ))
		{
			// This local iLoop hides a class field of the same name. The raptor block uses
			// this.iLoop for its inner loop so it does not disturb this index.
			int iLoop;
			GameObject cloneGO;

			// Each species block loops over its own instances; every block here runs once except
			// the raptor block, which covers three.
			for (iLoop = 0 ; iLoop < 1 ; iLoop++)
			{	
				// Dead or dying animals are skipped, so a shot that lands on a collider during a
				// death animation changes nothing.
				if(SabertoothDead[iLoop] == false && SabertoothDying[iLoop] == false)
				{
					if(hit.transform == SabertoothColTrans[iLoop].transform)
					{
						// The particles are spawned at the hit object's own position and rotation,
						// not at the exact ray hit point.
						cloneGO = (GameObject)Instantiate(HitParticles, hit.transform.position, hit.transform.rotation);
						// Parenting the particles to the collider makes the effect move with the
						// animal.
						cloneGO.transform.parent = SabertoothColTrans[iLoop].transform;

						// The sabertooth count rises before the threshold test. Starting from 0,
						// the fifth hit reaches 5 and kills it.
						SabertoothHitCount[iLoop]++;
						SabertoothDieSound.Play ();
						
						// GunType 2 kills any sabertooth in one hit, whatever its count.
						if (SabertoothHitCount[iLoop] >= 5 || GunType == 2)
						{
							// Award slot 8 counts sabertooth kills, and it is written to
							// PlayerPrefs straight away under a key ending in the same index.
							GetAwardsData[8] += 1;
							PlayerPrefs.SetInt ("AwardsDataAmount8", GetAwardsData[8]);
							
							// The death clip depends on whether the animal was running when
							// killed.
							if (SabertoothRun[iLoop] == false)
								SabertoothAnimation[iLoop].CrossFade("SabertoothDie");
							else
								SabertoothAnimation[iLoop].CrossFade("SabertoothRollDie");
							
							// Dying is set before the collider object is turned off. The guard
							// above then blocks any further hit on this animal.
							SabertoothDying[iLoop] = true;
							// Deactivating the collider's GameObject takes it out of later
							// raycasts.
							SabertoothColObj[iLoop].active = false;

							// Quest counters stop at zero, so kills beyond the quest target never
							// push them negative.
							if(QuestSabertoothNo > 0)
								QuestSabertoothNo--;
								
							// QuestEndCheck is called after every kill, whichever species it was.
							QuestEndCheck();
						}
						else
						{						
							// A wounded sabertooth that is already running only gains a hit. No
							// hurt animation is played.
							if (SabertoothRun[iLoop] == false)
							{
								SabertoothAnimation[iLoop].CrossFade("SabertoothRun");
									
								SabertoothRun[iLoop] = true;
								SabertoothSpeed[iLoop] = SabertoothRunSpeed;
								SabertoothIdle[iLoop] = false;
								SabertoothWalkLook[iLoop] = false;
								SabertoothWalk[iLoop] = false;
								SabertoothRunLeap[iLoop] = false;
							
								// The FaceJeep marker is moved to the LookAt marker's current
								// position, and the animal's running target comes from that
								// marker.
								SabertoothFaceJeep[iLoop].position = SabertoothLookAt[iLoop].position;
							}
						}
						
						// Returning here ends the shot, so no other species is tested against the
						// same hit.
						return;
					}
				}
			}
		
			// Mammoths need more hits: with the count rising first, the eighth hit reaches 8 and
			// kills.
			for (iLoop = 0 ; iLoop < 1 ; iLoop++)
			{	
				if(MammothDead[iLoop] == false && MammothDying[iLoop] == false)
				{
					if(hit.transform == MammothColTrans[iLoop].transform)
					{
						cloneGO = (GameObject)Instantiate(HitParticles, hit.transform.position, hit.transform.rotation);
						cloneGO.transform.parent = MammothColTrans[iLoop].transform;

						// The death sound also plays on non-fatal hits.
						MammothHitCount[iLoop]++;
						MammothDieSound.Play ();
						
						if (MammothHitCount[iLoop] >= 8 || GunType == 2)
						{
							GetAwardsData[6] += 1;
							PlayerPrefs.SetInt ("AwardsDataAmount6", GetAwardsData[6]);
							
							MammothAnimation[iLoop].CrossFade("MammothDie");
							MammothDying[iLoop] = true;
							MammothColObj[iLoop].active = false;

							if(QuestMammouthNo > 0)
								QuestMammouthNo--;
								
							QuestEndCheck();
						}
						else
						{
							// A first wound sends the mammoth running. A wound while it is already
							// running plays the shot clip and sets MammothHurt.
							if (MammothRun[iLoop] == false)
							{
								MammothAnimation[iLoop].CrossFade("MammothRun");
									
								MammothRun[iLoop] = true;
								MammothSpeed[iLoop] = MammothRunSpeed;
								MammothIdle[iLoop] = false;
								MammothWalkLook[iLoop] = false;
								MammothWalk[iLoop] = false;
								MammothRunLeap[iLoop] = false;
							
								MammothFaceJeep[iLoop].position = MammothLookAt[iLoop].position;
							}
							else
							{
								MammothHurt[iLoop] = true;
								MammothAnimation[iLoop].CrossFade("MammothShot");
							}
						}
						
						return;
					}
				}
			}
		
			// The woolly rhino block follows the mammoth's pattern, with a threshold of 5 and
			// award slot 9.
			for (iLoop = 0 ; iLoop < 1 ; iLoop++)
			{	
				if(WoolyRhinoDead[iLoop] == false && WoolyRhinoDying[iLoop] == false)
				{
					if(hit.transform == WoolyRhinoColTrans[iLoop].transform)
					{
						cloneGO = (GameObject)Instantiate(HitParticles, hit.transform.position, hit.transform.rotation);
						cloneGO.transform.parent = WoolyRhinoColTrans[iLoop].transform;

						WoolyRhinoHitCount[iLoop]++;
						WoolyRhinoDieSound.Play ();
						
						if (WoolyRhinoHitCount[iLoop] >= 5 || GunType == 2)
						{
							GetAwardsData[9] += 1;
							PlayerPrefs.SetInt ("AwardsDataAmount9", GetAwardsData[9]);
							
							WoolyRhinoAnimation[iLoop].CrossFade("WoolyRhinoDie");
							WoolyRhinoDying[iLoop] = true;
							WoolyRhinoColObj[iLoop].active = false;

							if(QuestWoolyRhinoNo > 0)
								QuestWoolyRhinoNo--;
								
							QuestEndCheck();
						}
						else
						{
							// As with the mammoth, the first wound sends the woolly rhino running.
							// A later wound plays the shot clip and sets the hurt flag.
							if (WoolyRhinoRun[iLoop] == false)
							{
								WoolyRhinoAnimation[iLoop].CrossFade("WoolyRhinoRun");							
								WoolyRhinoRun[iLoop] = true;
								WoolyRhinoSpeed[iLoop] = WoolyRhinoRunSpeed;
								WoolyRhinoIdle[iLoop] = false;
								WoolyRhinoWalkLook[iLoop] = false;
								WoolyRhinoWalk[iLoop] = false;
								WoolyRhinoRunLeap[iLoop] = false;
							
								WoolyRhinoFaceJeep[iLoop].position = WoolyRhinoLookAt[iLoop].position;
							}
							else
							{
								WoolyRhinoHurt[iLoop] = true;
								WoolyRhinoAnimation[iLoop].CrossFade("WoolyRhinoShot");
							}
						}
						
						return;
					}
				}
			}
		
			// The megaloceros block dies at a count of 4 and uses award slot 7.
			for (iLoop = 0 ; iLoop < 1 ; iLoop++)
			{	
				if(MegalocerosDead[iLoop] == false && MegalocerosDying[iLoop] == false)
				{
					if(hit.transform == MegalocerosColTrans[iLoop].transform)
					{
						cloneGO = (GameObject)Instantiate(HitParticles, hit.transform.position, hit.transform.rotation);
						cloneGO.transform.parent = MegalocerosColTrans[iLoop].transform;

						MegalocerosHitCount[iLoop]++;
						MegalocerosDieSound.Play ();
						
						if (MegalocerosHitCount[iLoop] >= 4 || GunType == 2)
						{
							GetAwardsData[7] += 1;
							PlayerPrefs.SetInt ("AwardsDataAmount7", GetAwardsData[7]);
							
							// The standing or running death clip is chosen by the run flag at the
							// moment of death.
							if (MegalocerosRun[iLoop] == false)
								MegalocerosAnimation[iLoop].CrossFade("MegalocerosStandDie");
							else
								MegalocerosAnimation[iLoop].CrossFade("MegalocerosRunDie");
							
							MegalocerosDying[iLoop] = true;
							MegalocerosColObj[iLoop].active = false;

							if(QuestMegalocerosNo > 0)
								QuestMegalocerosNo--;
								
							QuestEndCheck();
						}
						else
						{
							if (MegalocerosRun[iLoop] == false)
							{
								MegalocerosAnimation[iLoop].CrossFade("MegalocerosRun");
									
								MegalocerosRun[iLoop] = true;
								MegalocerosSpeed[iLoop] = MegalocerosRunSpeed;
								MegalocerosIdle[iLoop] = false;
								MegalocerosWalkLook[iLoop] = false;
								MegalocerosWalk[iLoop] = false;
								MegalocerosRunLeap[iLoop] = false;
							
								MegalocerosFaceJeep[iLoop].position = MegalocerosLookAt[iLoop].position;
							}
							else
							{
								MegalocerosHurt[iLoop] = true;
								MegalocerosAnimation[iLoop].CrossFade("MegalocerosShot");
							}
						}
						
						return;
					}
				}
			}

			// The pterodactyl is checked only while PterdactylFadeDead is at least 1, on top of
			// the usual dead and dying guards.
			for (iLoop = 0 ; iLoop < 1 ; iLoop++)
			{
				if(PterdactylDead[iLoop] == false && PterdactylDying[iLoop] == false && PterdactylFadeDead[iLoop] >= 1)
				{
					if(hit.transform == PterdactylColTrans[iLoop].transform)
					{
						cloneGO = (GameObject)Instantiate(HitParticles, hit.transform.position, hit.transform.rotation);
						cloneGO.transform.parent = PterdactylColTrans[iLoop].transform;

						// Here the count is tested before it is raised. Starting from 0, hits one
						// to three bring it to 3, and the fourth hit kills.
						if (PterdactylHitCount[iLoop] >= 3 || GunType == 2)
						{
							GetAwardsData[5] += 1;
							PlayerPrefs.SetInt ("AwardsDataAmount5", GetAwardsData[5]);
						
							// The ray reuses the hit variable, which is safe only because the
							// method returns right after this block. It measures height above
							// terrain within 50 units, so a bird 25 units up gets a fall speed of
							// 0.5. On a miss, the previous fall speed is kept.
							if (Physics.Raycast(Pterdactyl[iLoop].position, -Vector3.up, out hit, 50, TerrainLayerMask) )
						  		PterdactylDieFallSpeed[iLoop] = hit.distance / 50;

							PterdactylAnimation[iLoop].CrossFade("PteradactylDie");
							PterdactylDying[iLoop] = true;
							PterdactylScreamSound[iLoop].Play ();
							PterdactylColObj[iLoop].active = false;

							if(QuestPteradactylNo > 0)
								QuestPteradactylNo--;
								
							QuestEndCheck();
						}
						else
						{
							// Non-fatal pterodactyl hits only raise the count; the bird's movement
							// state is untouched.
							PterdactylHitCount[iLoop]++;
						}
						
						return;
					}
				}
			}

			// Three raptors share this block. The first one whose collider matches the hit takes
			// the damage.
			for (iLoop = 0 ; iLoop < 3 ; iLoop++)
			{
				if(RaptorDead[iLoop] == false && RaptorDying[iLoop] == false)
				{
					if(hit.transform == RaptorColTrans[iLoop].transform)
					{
						cloneGO = (GameObject)Instantiate(HitParticles, hit.transform.position, hit.transform.rotation);
						cloneGO.transform.parent = RaptorColTrans[iLoop].transform;

						// The raptor count is tested before it is raised, so starting from 0 the
						// fifth hit kills. GunType 2 still kills at once.
						if (RaptorHitCount[iLoop] >= 4 || GunType == 2)
						{
							GetAwardsData[0] += 1;
							PlayerPrefs.SetInt ("AwardsDataAmount0", GetAwardsData[0]);
							
							if (RaptorRun[iLoop] == false)
								RaptorAnimation[iLoop].CrossFade("RaptorDie");
							else
								RaptorAnimation[iLoop].CrossFade("RaptorRollDie");
							
							RaptorDying[iLoop] = true;
							
							// Both the call and the death sound play on a kill.
							RaptorCallSound[iLoop].Play();
							RaptorDieSound[iLoop].Play ();
							RaptorColObj[iLoop].active = false;
							
							if(QuestRaptorNo > 0)
								QuestRaptorNo--;
								
							QuestEndCheck();
							
							// After a kill, every raptor that is alive, not dying and not yet
							// running is switched to running. The dead raptor is skipped because
							// Dying was just set.
							for (this.iLoop = 0 ; this.iLoop < 3 ; this.iLoop++)
							{					
								if(RaptorRun[this.iLoop] == false && RaptorDying[this.iLoop] == false && RaptorDead[this.iLoop] == false)
								{								
									RaptorAnimation[this.iLoop].CrossFade("RaptorRun");
									RaptorRun[this.iLoop] = true;
									RaptorSpeed[this.iLoop] = RaptorRunSpeed;
									RaptorIdle[this.iLoop] = false;
									RaptorWalkLook[this.iLoop] = false;
									RaptorWalk[this.iLoop] = false;
									RaptorRunLeap[this.iLoop] = false;
															
									RaptorFaceJeep[this.iLoop].position = RaptorLookAt[this.iLoop].position;
								}
							}
						}
						else
						{
							// A wounded raptor calls out, and the same pack-wide switch to running
							// follows. On this path it also sets RaptorAttackFocus.
							RaptorHitCount[iLoop]++;
							RaptorCallSound[iLoop].Play();
							
							// This loop uses the field this.iLoop, leaving the local index that
							// picked the wounded raptor unchanged.
							for (this.iLoop = 0 ; this.iLoop < 3 ; this.iLoop++)
							{					
								if(RaptorRun[this.iLoop] == false && RaptorDying[this.iLoop] == false && RaptorDead[this.iLoop] == false)
								{
									// RaptorAttackFocus is a single shared value. It is set again
									// for each raptor that starts running, always to the same
									// number.
									RaptorAttackFocus = 0.125f;
									RaptorAnimation[this.iLoop].CrossFade("RaptorRun");
									RaptorRun[this.iLoop] = true;
									RaptorIdle[this.iLoop] = false;
									RaptorWalkLook[this.iLoop] = false;
									RaptorWalk[this.iLoop] = false;
									RaptorRunLeap[this.iLoop] = false;
									RaptorSpeed[this.iLoop] = RaptorRunSpeed;
									RaptorFaceJeep[this.iLoop].position = RaptorLookAt[this.iLoop].position;
								}
							}
						}
						
						return;
					}
				}
			}
			
			// The dilophosaurus dies when its count, tested before it is raised, is at least 4, or
			// at once with GunType 2.
			for (iLoop = 0 ; iLoop < 1 ; iLoop++)
			{
				if(DilophosaurusDead[iLoop] == false && DilophosaurusDying[iLoop] == false)
				{				
					if(hit.transform == DilophosaurusColTrans[iLoop].transform)
					{
						cloneGO = (GameObject)Instantiate(HitParticles, hit.transform.position, hit.transform.rotation);
						cloneGO.transform.parent = DilophosaurusColTrans[iLoop].transform;

						if (DilophosaurusHitCount[iLoop] >= 4 || GunType == 2)
						{
							GetAwardsData[3] += 1;
							PlayerPrefs.SetInt ("AwardsDataAmount3", GetAwardsData[3]);
							
							if (DilophosaurusRun[iLoop] == false)
								DilophosaurusAnimation[iLoop].CrossFade("DilophosaurusDie");
							else
								DilophosaurusAnimation[iLoop].CrossFade("DilophosaurusRollDie");
							
							DilophosaurusDying[iLoop] = true;
							DilophosaurusDieSound.Play();
							// On death, the poison object is turned off together with the collider
							// object.
							DilophosaurusPosionObj[iLoop].active = false;
							DilophosaurusColObj[iLoop].active = false;

							if(QuestDilophosaurusNo > 0)
								QuestDilophosaurusNo--;
								
							QuestEndCheck();
						}
						else
						{
							DilophosaurusHitCount[iLoop]++;
							DilophosaurusDieSound.Play();
							
							// A running dilophosaurus answers a hit with its run-attack clip.
							// Otherwise it starts running toward its FaceJeep marker.
							if (DilophosaurusRun[iLoop] == true)
								DilophosaurusAnimation[iLoop].CrossFade("DilophosaurusRunAttack");
							else
							{
								if (DilophosaurusRun[iLoop] == false)
								{
									DilophosaurusAnimation[iLoop].CrossFade("DilophosaurusRun");
									DilophosaurusRun[iLoop] = true;
									DilophosaurusIdle[iLoop] = false;
									DilophosaurusWalkLook[iLoop] = false;
									DilophosaurusWalk[iLoop] = false;
									DilophosaurusRunLeap[iLoop] = false;
									DilophosaurusSpeed[iLoop] = DilophosaurusRunSpeed;
									DilophosaurusFaceJeep[iLoop].position = DilophosaurusLookAt[iLoop].position;
								}
							}
						}
						
						return;
					}
				}
			}

			// The triceratops block dies at a count of 5, tested before the increment, and uses
			// award slot 2.
			for (iLoop = 0 ; iLoop < 1 ; iLoop++)
			{
				if(TriceratopsDead[iLoop] == false && TriceratopsDying[iLoop] == false)
				{
					if(hit.transform == TriceratopsColTrans[iLoop].transform)
					{
						cloneGO = (GameObject)Instantiate(HitParticles, hit.transform.position, hit.transform.rotation);
						cloneGO.transform.parent = TriceratopsColTrans[iLoop].transform;

						if (TriceratopsHitCount[iLoop] >= 5 || GunType == 2)
						{
							GetAwardsData[2] += 1;
							PlayerPrefs.SetInt ("AwardsDataAmount2", GetAwardsData[2]);
							
							TriceratopsAnimation[iLoop].CrossFade("TriceratopsDie");
							TriceratopsDying[iLoop] = true;
							TriceratopsDieSound.Play();
							TriceratopsColObj[iLoop].active = false;
							
							// On death, the body is raised 0.1 units on the y axis. Since Vector3
							// is a value type, it is copied, changed and assigned back.
							Vector3 triceratopsPosition = Triceratops[iLoop].position;
							triceratopsPosition.y = triceratopsPosition.y + 0.1f;
							Triceratops[iLoop].position = triceratopsPosition;
							
							if(QuestTricertopsNo > 0)
								QuestTricertopsNo--;
								
							QuestEndCheck();
						}
						else
						{
							TriceratopsHitCount[iLoop]++;
							TriceratopsDieSound.Play();
							
							// The first wound starts the run clip at normal playback speed and
							// sets the shared TriceratopsAttackFocus.
							if (TriceratopsRun[iLoop] == false)
							{
								TriceratopsAnimation[iLoop].CrossFade("TriceratopsRun");
								TriceratopsRun[iLoop] = true;
								TriceratopsAttackFocus = 0.125f;
								TriceratopsAnimation[iLoop]["TriceratopsRun"].speed = 1;
								TriceratopsSpeed[iLoop] = TriceratopsRunSpeed;
								TriceratopsIdle[iLoop] = false;
								TriceratopsWalkLook[iLoop] = false;
								TriceratopsWalk[iLoop] = false;
								TriceratopsFaceJeep[iLoop].position = TriceratopsLookAt[iLoop].position;
							}
							else
							{
								// When already running, a hit restarts the idle clip 11.1 seconds
								// in and marks the triceratops as hurt.
								TriceratopsAnimation[iLoop]["TriceratopsIdle"].time = 11.1f;
								TriceratopsAnimation[iLoop].CrossFade("TriceratopsIdle");
								TriceratopsHurt[iLoop] = true;
							}
						}
						
						return;
					}
				}
			}

			// The T. rex has no one-shot kill, so GunType 2 only speeds up the hit count below.
			for (iLoop = 0 ; iLoop < 1 ; iLoop++)
			{
				if(TRexDead[iLoop] == false && TRexDying[iLoop] == false)
				{
					if(hit.transform == TRexColTrans[iLoop].transform)
					{
						cloneGO = (GameObject)Instantiate(HitParticles, hit.transform.position, hit.transform.rotation);
						cloneGO.transform.parent = TRexColTrans[iLoop].transform;
						
						// The count is tested before it is raised. With GunType 2, a count
						// starting at 0 goes to 3 and then 6, and the third hit kills; other guns
						// need seven hits.
						if (TRexHitCount[iLoop] >= 6)
						{
							GetAwardsData[1] += 1;
							PlayerPrefs.SetInt ("AwardsDataAmount1", GetAwardsData[1]);
								
							TRexAnimation[iLoop].CrossFade("TRexDie");
							// The run and walk loops are stopped so they do not keep playing over
							// the death sound.
							TRexRunSound.Stop();
							TRexWalkSound.Stop();
							TRexDieSound.Play();
							TRexDying[iLoop] = true;
							TRexColObj[iLoop].active = false;
							
							Vector3 tRexPosition = TRex[iLoop].position;
							tRexPosition.y = tRexPosition.y + 0.1f;
							TRex[iLoop].position = tRexPosition;
							
							if(QuestTRexNo > 0)
								QuestTRexNo--;
								
							QuestEndCheck();
						}
						else
						{
							if (GunType == 2)
								TRexHitCount[iLoop] += 3;
							else
								TRexHitCount[iLoop]++;
								
							if (TRexRun[iLoop] == false)
							{
								// Starting to run stops the walk loop. The run sound and roar are
								// started only if they are not already playing, so repeated hits
								// do not restart them.
								TRexWalkSound.Stop();
								
								if (TRexRunSound.isPlaying == false)
									TRexRunSound.Play();
								
								TRexAnimation[iLoop].CrossFade("TRexRun");
								TRexAttackFocus = 0.125f;
								TRexRun[iLoop] = true;
								TRexAnimation[iLoop]["TRexRun"].speed = 1;
								TRexSpeed[iLoop] = TRexRunSpeed;
								TRexIdle[iLoop] = false;
								TRexWalkLook[iLoop] = false;
								TRexWalk[iLoop] = false;
								TRexFaceJeep[iLoop].position = TRexLookAt[iLoop].position;
								
								if (TRexRunRoarSound.isPlaying == false)
									TRexRunRoarSound.Play();
							}
							else
							{
								// Hits on a T. rex that is already running play the hurt clip and
								// set TRexHurt, with no change to speed.
								TRexAnimation[iLoop].CrossFade("TRexRunHurt");
								TRexHurt[iLoop] = true;
							}
						}
						
						return;
					}
				}
			}
			
			// The parasaurolophus block dies at a count of 5, tested before it is raised, and uses
			// award slot 4.
			for (iLoop = 0 ; iLoop < 1 ; iLoop++)
			{
				if(ParasaurolohusDead[iLoop] == false && ParasaurolohusDying[iLoop] == false)
				{
					if(hit.transform == ParasaurolohusColTrans[iLoop].transform)
					{
						cloneGO = (GameObject)Instantiate(HitParticles, hit.transform.position, hit.transform.rotation);
						cloneGO.transform.parent = ParasaurolohusColTrans[iLoop].transform;

						if (ParasaurolohusHitCount[iLoop] >= 5 || GunType == 2)
						{
							GetAwardsData[4] += 1;
							PlayerPrefs.SetInt ("AwardsDataAmount4", GetAwardsData[4]);
							
							ParasaurolohusAnimation[iLoop].CrossFade("ParasaurolohusDie");
							ParasaurolohusDying[iLoop] = true;
							ParasaurolohusColObj[iLoop].active = false;
							ParasaurolohusDieSound.Play();

							if(QuestParasaurolohusNo > 0)
								QuestParasaurolohusNo--;
								
							QuestEndCheck();
						}
						else
						{
							ParasaurolohusHitCount[iLoop]++;
							
							if (ParasaurolohusRun[iLoop] == false)
							{
								ParasaurolohusAnimation[iLoop].CrossFade("ParasaurolohusRun");
								ParasaurolohusRun[iLoop] = true;
								// Its attack focus is set to 0.15, unlike the 0.075 used by the
								// savanna animals below.
								ParasaurolohusAttackFocus = 0.15f;
								ParasaurolohusAnimation[iLoop]["ParasaurolohusRun"].speed = 1;
								ParasaurolohusSpeed[iLoop] = ParasaurolohusRunSpeed;
								ParasaurolohusIdle[iLoop] = false;
								ParasaurolohusWalk[iLoop] = false;
								ParasaurolohusFaceJeep[iLoop].position = ParasaurolohusLookAt[iLoop].position;
								// The death sound doubles as the alarm call here, played once when
								// the animal starts to run.
								ParasaurolohusDieSound.Play();
							}
						}
						
						return;
					}
				}
			}

			// The elephant block dies at a count of 5 and uses award slot 12.
			for (iLoop = 0 ; iLoop < 1 ; iLoop++)
			{
				if(ElephantDead[iLoop] == false && ElephantDying[iLoop] == false)
				{
					if(hit.transform == ElephantColTrans[iLoop].transform)
					{
						cloneGO = (GameObject)Instantiate(HitParticles, hit.transform.position, hit.transform.rotation);
						cloneGO.transform.parent = ElephantColTrans[iLoop].transform;

						if (ElephantHitCount[iLoop] >= 5 || GunType == 2)
						{
							GetAwardsData[12] += 1;
							PlayerPrefs.SetInt ("AwardsDataAmount12", GetAwardsData[12]);
							
							ElephantAnimation[iLoop].CrossFade("ElephantDie");
							ElephantDying[iLoop] = true;
							ElephantDieSound.Play();
							ElephantColObj[iLoop].active = false;

							if(QuestElephantNo > 0)
								QuestElephantNo--;
								
							QuestEndCheck();
						}
						else
						{
							ElephantHitCount[iLoop]++;
							
							if (ElephantRun[iLoop] == false)
							{
								// The alarm sound is played only if it is not already playing, so
								// it is not cut off and restarted.
								if (ElephantDieSound.isPlaying == false)
									ElephantDieSound.Play();
								
								ElephantAnimation[iLoop].CrossFade("ElephantRun");
								// The integer overload of Random.Range excludes its upper bound,
								// so the attack distance is drawn from 5 to 34.
								ElephantAttackDist[iLoop] = Random.Range(5,35);
								ElephantAttackFocus = 0.075f;
								ElephantRun[iLoop] = true;
								ElephantIdle[iLoop] = false;
								ElephantWalk[iLoop] = false;
								ElephantSpeed[iLoop] = ElephantRunSpeed;
								ElephantFaceJeep[iLoop].position = ElephantLookAt[iLoop].position;
							}
						}
						
						return;
					}
				}
			}

			// The lioness block dies at a count of 3, tested before the increment, and uses award
			// slot 10 with the LionDieSound clip.
			for (iLoop = 0 ; iLoop < 1 ; iLoop++)
			{
				if(LionessDead[iLoop] == false && LionessDying[iLoop] == false)
				{
					if(hit.transform == LionessColTrans[iLoop].transform)
					{
						cloneGO = (GameObject)Instantiate(HitParticles, hit.transform.position, hit.transform.rotation);
						cloneGO.transform.parent = LionessColTrans[iLoop].transform;

						if (LionessHitCount[iLoop] >= 3 || GunType == 2)
						{
							GetAwardsData[10] += 1;
							PlayerPrefs.SetInt ("AwardsDataAmount10", GetAwardsData[10]);
							
							LionessAnimation[iLoop].CrossFade("LionessDie");
							LionessDying[iLoop] = true;
							LionDieSound.Play();
							LionessColObj[iLoop].active = false;

							if(QuestLionNo > 0)
								QuestLionNo--;
								
							QuestEndCheck();
						}
						else
						{
							LionessHitCount[iLoop]++;
							
							if (LionessRun[iLoop] == false)
							{
								if (LionDieSound.isPlaying == false)
									LionDieSound.Play();
								
								LionessAnimation[iLoop].CrossFade("LionessRun");
								// Each newly running lioness gets a fresh random attack distance
								// from 5 to 34.
								LionessAttackDist[iLoop] = Random.Range(5,35);
								LionessAttackFocus = 0.075f;
								LionessRun[iLoop] = true;
								LionessIdle[iLoop] = false;
								LionessWalk[iLoop] = false;
								LionessSpeed[iLoop] = LionessRunSpeed;
								LionessFaceJeep[iLoop].position = LionessLookAt[iLoop].position;
							}
						}
						
						return;
					}
				}
			}
			
			// The rhino block dies at a count of 5 and uses award slot 14, separate from the
			// woolly rhino's slot 9.
			for (iLoop = 0 ; iLoop < 1 ; iLoop++)
			{
				if(RhinoDead[iLoop] == false && RhinoDying[iLoop] == false)
				{
					if(hit.transform == RhinoColTrans[iLoop].transform)
					{
						cloneGO = (GameObject)Instantiate(HitParticles, hit.transform.position, hit.transform.rotation);
						cloneGO.transform.parent = RhinoColTrans[iLoop].transform;

						if (RhinoHitCount[iLoop] >= 5 || GunType == 2)
						{
							GetAwardsData[14] += 1;
							PlayerPrefs.SetInt ("AwardsDataAmount14", GetAwardsData[14]);
							
							RhinoAnimation[iLoop].CrossFade("RhinoDie");
							RhinoDying[iLoop] = true;
							RhinoDieSound.Play();
							RhinoColObj[iLoop].active = false;

							if(QuestRhinoNo > 0)
								QuestRhinoNo--;
								
							QuestEndCheck();
						}
						else
						{
							RhinoHitCount[iLoop]++;
							
							if (RhinoRun[iLoop] == false)
							{
								if (RhinoDieSound.isPlaying == false)
									RhinoDieSound.Play();
								
								RhinoAnimation[iLoop].CrossFade("RhinoRun");
								RhinoAttackDist[iLoop] = Random.Range(5,35);
								RhinoAttackFocus = 0.075f;
								RhinoRun[iLoop] = true;
								RhinoIdle[iLoop] = false;
								RhinoWalk[iLoop] = false;
								RhinoSpeed[iLoop] = RhinoRunSpeed;
								RhinoFaceJeep[iLoop].position = RhinoLookAt[iLoop].position;
							}
						}
						
						return;
					}
				}
			}

			// The giraffe block dies at a count of 4, tested before the increment, and uses award
			// slot 13.
			for (iLoop = 0 ; iLoop < 1 ; iLoop++)
			{
				if(GiraffeDead[iLoop] == false && GiraffeDying[iLoop] == false)
				{
					if(hit.transform == GiraffeColTrans[iLoop].transform)
					{
						cloneGO = (GameObject)Instantiate(HitParticles, hit.transform.position, hit.transform.rotation);
						cloneGO.transform.parent = GiraffeColTrans[iLoop].transform;

						if (GiraffeHitCount[iLoop] >= 4 || GunType == 2)
						{
							GetAwardsData[13] += 1;
							PlayerPrefs.SetInt ("AwardsDataAmount13", GetAwardsData[13]);
							
							GiraffeAnimation[iLoop].CrossFade("GiraffeDie");
							GiraffeDying[iLoop] = true;
							GiraffeDieSound.Play();
							GiraffeColObj[iLoop].active = false;

							if(QuestGiraffeNo > 0)
								QuestGiraffeNo--;
								
							QuestEndCheck();
						}
						else
						{
							GiraffeHitCount[iLoop]++;
							
							if (GiraffeRun[iLoop] == false)
							{
								// The sound is started only when it is silent, matching the other
								// savanna animals.
								if (GiraffeDieSound.isPlaying == false)
									GiraffeDieSound.Play();
								
								GiraffeAnimation[GfLoop].CrossFade("GiraffeRun");
								GiraffeAttackDist[GfLoop] = Random.Range(5,35);
								GiraffeAttackFocus = 0.075f;
								GiraffeRun[GfLoop] = true;
								GiraffeIdle[GfLoop] = false;
								GiraffeWalk[GfLoop] = false;
								GiraffeSpeed[GfLoop] = GiraffeRunSpeed;
								GiraffeFaceJeep[GfLoop].position = GiraffeLookAt[GfLoop].position;
							}
						}
						
						return;
					}
				}
			}
			
			// The reedbuck block dies at a count of 3 and uses award slot 11.
			for (iLoop = 0 ; iLoop < 1 ; iLoop++)
			{
				if(ReedBuckDead[iLoop] == false && ReedBuckDying[iLoop] == false)
				{
					if(hit.transform == ReedBuckColTrans[iLoop].transform)
					{
						cloneGO = (GameObject)Instantiate(HitParticles, hit.transform.position, hit.transform.rotation);
						cloneGO.transform.parent = ReedBuckColTrans[iLoop].transform;

						if (ReedBuckHitCount[iLoop] >= 3 || GunType == 2)
						{
							GetAwardsData[11] += 1;
							PlayerPrefs.SetInt ("AwardsDataAmount11", GetAwardsData[11]);
							
							ReedBuckAnimation[iLoop].CrossFade("ReedBuckDie");
							ReedBuckDying[iLoop] = true;
							ReedBuckDieSound.Play();
							ReedBuckColObj[iLoop].active = false;

							if(QuestReedBuckNo > 0)
								QuestReedBuckNo--;
								
							QuestEndCheck();
						}
						else
						{
							ReedBuckHitCount[iLoop]++;
							
							if (ReedBuckRun[iLoop] == false)
							{
								if (ReedBuckDieSound.isPlaying == false)
									ReedBuckDieSound.Play();
								
								ReedBuckAnimation[iLoop].CrossFade("ReedBuckRun");
								ReedBuckAttackDist[iLoop] = Random.Range(5,35);
								ReedBuckAttackFocus = 0.075f;
								ReedBuckRun[iLoop] = true;
								ReedBuckIdle[iLoop] = false;
								ReedBuckWalk[iLoop] = false;
								ReedBuckSpeed[iLoop] = ReedBuckRunSpeed;
								ReedBuckFaceJeep[iLoop].position = ReedBuckLookAt[iLoop].position;
							}
						}
						
						return;
					}
				}
			}

			// The zebra block dies at a count of 3 and uses award slot 15.
			for (iLoop = 0 ; iLoop < 1 ; iLoop++)
			{
				if(ZebraDead[iLoop] == false && ZebraDying[iLoop] == false)
				{
					if(hit.transform == ZebraColTrans[iLoop].transform)
					{
						cloneGO = (GameObject)Instantiate(HitParticles, hit.transform.position, hit.transform.rotation);
						cloneGO.transform.parent = ZebraColTrans[iLoop].transform;

						if (ZebraHitCount[iLoop] >= 3 || GunType == 2)
						{
							GetAwardsData[15] += 1;
							PlayerPrefs.SetInt ("AwardsDataAmount15", GetAwardsData[15]);
							
							ZebraAnimation[iLoop].CrossFade("ZebraDie");
							ZebraDying[iLoop] = true;
							ZebraDieSound.Play();
							ZebraColObj[iLoop].active = false;

							if(QuestZebraNo > 0)
								QuestZebraNo--;
								
							QuestEndCheck();
						}
						else
						{
							ZebraHitCount[iLoop]++;
							
							if (ZebraRun[iLoop] == false)
							{
								if (ZebraDieSound.isPlaying == false)
									ZebraDieSound.Play();
								
								ZebraAnimation[iLoop].CrossFade("ZebraRun");
								ZebraAttackDist[iLoop] = Random.Range(5,35);
								ZebraAttackFocus = 0.075f;
								ZebraRun[iLoop] = true;
								ZebraIdle[iLoop] = false;
								ZebraWalk[iLoop] = false;
								ZebraSpeed[iLoop] = ZebraRunSpeed;
								ZebraFaceJeep[iLoop].position = ZebraLookAt[iLoop].position;
							}
						}
						
						return;
					}
				}
			}

			// The wildebeest block, checked last, dies at a count of 3 and uses award slot 16. Its
			// sound field is spelled WildeBeest while its state arrays use WildeBeast.
			for (iLoop = 0 ; iLoop < 1 ; iLoop++)
			{
				if(WildeBeastDead[iLoop] == false && WildeBeastDying[iLoop] == false)
				{
					if(hit.transform == WildeBeastColTrans[iLoop].transform)
					{
						cloneGO = (GameObject)Instantiate(HitParticles, hit.transform.position, hit.transform.rotation);
						cloneGO.transform.parent = WildeBeastColTrans[iLoop].transform;

						if (WildeBeastHitCount[iLoop] >= 3 || GunType == 2)
						{
							GetAwardsData[16] += 1;
							PlayerPrefs.SetInt ("AwardsDataAmount16", GetAwardsData[16]);
							
							WildeBeastAnimation[iLoop].CrossFade("WildeBeastDie");
							WildeBeastDying[iLoop] = true;
							WildeBeestDieSound.Play();
							WildeBeastColObj[iLoop].active = false;

							if(QuestWildeBeestNo > 0)
								QuestWildeBeestNo--;
								
							QuestEndCheck();
						}
						else
						{
							WildeBeastHitCount[iLoop]++;
							
							if (WildeBeastRun[iLoop] == false)
							{
								if (WildeBeestDieSound.isPlaying == false)
									WildeBeestDieSound.Play();
								
								WildeBeastAnimation[WiLoop].CrossFade("WildeBeastRun");
								WildeBeastAttackDist[WiLoop] = Random.Range(5,35);
								WildeBeastRun[WiLoop] = true;
								WildeBeastAttackFocus = 0.075f;
								WildeBeastIdle[WiLoop] = false;
								WildeBeastWalk[WiLoop] = false;
								WildeBeastSpeed[WiLoop] = WildeBeastRunSpeed;
								WildeBeastFaceJeep[WiLoop].position = WildeBeastLookAt[WiLoop].position;
							}
						}
						
						return;
					}
				}
			}
		}
	}
}
