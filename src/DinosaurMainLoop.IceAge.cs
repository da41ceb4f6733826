/*
 * Drives one Mammoth, one Megaloceros, one Sabertooth and one WoolyRhino (element 0 of each
 * transform array) relative to AssassinTransform on each call. Every species runs the same
 * pipeline: do nothing at 80 units or more, switch shadows on within 60, move and probe the ground
 * for water or ocean, randomly switch between idle and walk, charge and kill the player when
 * close, then snap to terrain with a smoothed tilt. After that each block handles the
 * dying-to-dead fade-out, the respawn at a distant spawn point and the fade back in. Scratch
 * fields such as AnimalDistance, HitAhead, DinosaurFaceAssassin, RayHitSomething, rndIntNo and
 * temp27 are shared by all four blocks. Within a block the three death stages run in a fixed
 * order, so one call can take an animal from dying to dead and start its fade.
 */
using System;
using UnityEngine;

public partial class DinosaurMainLoop : MonoBehaviour
{
	/// <summary>
	/// Every rate in this method is a fixed step per call: movement by Speed, speed decay 0.005,
	/// fade-out 0.01, fade-in 0.05, idle turn 0.02 degrees and ocean turn 0.5 degrees. These
	/// effects therefore play faster at higher frame rates; only the terrain tilt slerp is scaled
	/// by Time.deltaTime.
	/// </summary>
	public virtual void IceAgeBehaviourUpdate ()
	{
		// Only element 0 of the Mammoth array is measured; this distance gates the whole mammoth
		// block and is reused by every later check in it.
		AnimalDistance = Vector3.Distance(Mammoth[0].position, AssassinTransform.position);
		// Scratch copy for editing one component of a transform's position, since Vector3 is a
		// struct and position returns a copy that must be assigned back.
		Vector3 temp27 = default(Vector3);
		// Scratch copy of a material colour, edited and written back the same way as temp27 so
		// only its alpha changes.
		Color AnimalColor = default(Color);
		// At 80 units or more the mammoth gets no update at all and only its shadow is hidden in
		// the else branch; behaviour resumes once the player is back inside 80.
		if(!(AnimalDistance>=80))
		{
			// Fixed at index 0 and never advanced here, so a single mammoth is simulated.
			MamLoop = 0;
			// The live AI runs only when the mammoth is neither dead nor dying and its fade value
			// has reached 1; while the value is below 1 the fade-in block near the end handles it
			// instead.
			if(!(MammothDead[MamLoop])&&!(MammothDying[MamLoop])&&!(MammothFadeDead[MamLoop]<1))
			{
				// Shadows are switched on only inside 60 units; between 60 and 80 the AI runs but
				// the shadow state is left as it was.
				if(!(AnimalDistance>=60))
				{
					if(HighestVersion)
					{
						// HighestVersion picks the full shadow hierarchy; otherwise only the
						// simple shadow object is activated.
						MammothShadowRealObj[MamLoop].SetActiveRecursively(true);
					}
					else
					{
						MammothShadowObj[MamLoop].active = true;
					}
					// Checked independently of HighestVersion, so the layer is set whenever the
					// real shadow object is active for any reason.
					if(MammothShadowRealObj[MamLoop].active)
					{
						MammothShadowTrans[MamLoop].GetChild(0).gameObject.layer = 14;
					}
				}
				// HitAhead is shared across species, so it is cleared before each animal's own
				// ground probe.
				HitAhead = false;
				// Movement, the water probe, hurt recovery and the ocean slowdown happen only
				// while walking or running.
				if(MammothWalk[MamLoop]||MammothRun[MamLoop])
				{
					// Advances MammothSpeed units along the local forward axis per call; e.g. a
					// speed of 0.1 at 60 calls per second covers 6 units a second.
					Mammoth[MamLoop].position = Mammoth[MamLoop].position+Mammoth[MamLoop].TransformDirection(Vector3.forward*MammothSpeed[MamLoop]);
					DinosaurFaceAssassin = true;
					// Short 10-unit downward ray on all layers, cast after the step, so it tests
					// the ground the animal has just moved onto; it is separate from the
					// terrain-only ray used for height snapping.
					if(Physics.Raycast(Mammoth[MamLoop].position,-Vector3.up,out RayHitSomething,10f))
					{
						// Ocean underfoot marks the animal as blocked: below, it turns 0.5 degrees
						// per call and stops steering toward the player for this call.
						if(RayHitSomething.collider.tag=="Ocean")
						{
							HitAhead = true;
							DinosaurFaceAssassin = false;
						}
						// Water and Ocean both trigger splash effects; the splash objects are
						// single fields per species, not arrays.
						if(RayHitSomething.collider.tag=="Water" || RayHitSomething.collider.tag=="Ocean")
						{
							// Moving and not idle: the standing splash is switched on, and the
							// moving splash is switched on only while running.
							if(!(MammothIdle[MamLoop]))
							{
								if(!(MammothWaterSplashStanding.active))
								{
									MammothWaterSplashStanding.SetActiveRecursively(true);
								}
								if(MammothRun[MamLoop])
								{
									if(!(MammothWaterSplashMove.active))
									{
										MammothWaterSplashMove.SetActiveRecursively(true);
									}
									temp27 = MammothSplashMoveTransform.position;
									// Places the splash 0.01 above the surface the ray hit; e.g. a
									// mammoth at y 12 with a hit distance of 2.4 gives 12 - 2.4 +
									// 0.01 = 9.61.
									temp27.y = Mammoth[MamLoop].position.y-RayHitSomething.distance+0.01f;
									MammothSplashMoveTransform.position = temp27;
								}
								temp27 = MammothSplashStandTransform.position;
								temp27.y = Mammoth[MamLoop].position.y-RayHitSomething.distance+0.01f;
								MammothSplashStandTransform.position = temp27;
							}
							else
							{
								// Idle in water keeps only the standing splash and turns the
								// moving one off.
								if(MammothWaterSplashMove.active)
								{
									MammothWaterSplashMove.SetActiveRecursively(false);
								}
								if(!(MammothWaterSplashStanding.active))
								{
									MammothWaterSplashStanding.SetActiveRecursively(true);
								}
								temp27 = MammothSplashStandTransform.position;
								temp27.y = Mammoth[MamLoop].position.y-RayHitSomething.distance+0.01f;
								MammothSplashStandTransform.position = temp27;
							}
						}
						else
						{
							// On dry ground both splashes are turned off, each checked with active
							// first so it is only toggled when needed.
							if(MammothWaterSplashMove.active)
							{
								MammothWaterSplashMove.SetActiveRecursively(false);
							}
							if(MammothWaterSplashStanding.active)
							{
								MammothWaterSplashStanding.SetActiveRecursively(false);
							}
						}
					}
					// Hurt slows the mammoth by 0.005 per call until speed is clamped to 0. It
					// breaks into a run once the shot animation state has played past 1.1 seconds.
					if(MammothHurt[MamLoop])
					{
						if(MammothSpeed[MamLoop]>0)
						{
							MammothSpeed[MamLoop] = MammothSpeed[MamLoop]-0.005f;
						}
						else
						{
							MammothSpeed[MamLoop] = 0;
						}
						// Reads the time of the MammothShot state directly, so recovery depends on
						// that clip's playback position and not on any counter here.
						if(!(MammothAnimation[MamLoop]["MammothShot"].time<=1.1f))
						{
							MammothSpeed[MamLoop] = MammothRunSpeed;
							MammothAnimation[MamLoop].CrossFade("MammothRun");
							MammothHurt[MamLoop] = false;
						}
					}
					// Walking over ocean sets speed to half the base walk speed; this is reapplied
					// on every call while ocean stays underfoot.
					if(HitAhead&&MammothWalk[MamLoop])
					{
						MammothSpeed[MamLoop] = MammothWalkSpeed/2;
					}
				}
				// The random idle/walk toggle applies only while not running, so a charge is never
				// interrupted by it.
				if(!(MammothRun[MamLoop]))
				{
					// IdleCount counts calls since the last toggle. Once it passes 100 it stops
					// growing and every call rolls for a switch.
					if(MammothIdleCount[MamLoop]>100)
					{
						// Integer Range(0,800) returns 0 to 799, so matching 75 is a 1-in-800
						// chance per call, about 800 calls on average after the 100-call wait.
						rndIntNo = UnityEngine.Random.Range(0,800);
						if(rndIntNo==75)
						{
							// An idle mammoth switches to walking at walk speed; any other state,
							// walking included, switches to idle.
							if(MammothIdle[MamLoop])
							{
								MammothAnimation[MamLoop].CrossFade("MammothWalk");
								MammothIdle[MamLoop] = false;
								MammothRun[MamLoop] = false;
								MammothWalk[MamLoop] = true;
								MammothSpeed[MamLoop] = MammothWalkSpeed;
								MammothIdleCount[MamLoop] = 0;
							}
							else
							{
								MammothAnimation[MamLoop].CrossFade("MammothIdle");
								MammothWalk[MamLoop] = false;
								MammothWalkLook[MamLoop] = false;
								MammothIdle[MamLoop] = true;
								MammothSpeed[MamLoop] = 0;
								MammothIdleCount[MamLoop] = 0;
								// Yields 0, 1 or 2. While idle, 0 keeps the heading still, 1 turns
								// it by +0.02 degrees per call and 2 turns it by -0.02.
								MammothChooseLeft[MamLoop] = UnityEngine.Random.Range(0,3);
							}
						}
					}
					else
					{
						MammothIdleCount[MamLoop] = MammothIdleCount[MamLoop]+1;
					}
				}
				// Charge trigger: closer than this mammoth's attack distance, not already running
				// and the player alive. MammothAttackDist is rerolled on each respawn to an
				// integer from 10 to 34.
				if(!(AnimalDistance>=MammothAttackDist[MamLoop])&&!(MammothRun[MamLoop])&&!(AssassinDie))
				{
					MammothAttack[MamLoop] = true;
					MammothAttackFocus = 0.125f;
					MammothAnimation[MamLoop].CrossFade("MammothRun");
					if(!(MammothDieSound.isPlaying))
					{
						MammothDieSound.Play();
					}
					MammothRun[MamLoop] = true;
					MammothIdle[MamLoop] = false;
					MammothWalk[MamLoop] = false;
					MammothSpeed[MamLoop] = MammothRunSpeed;
					// Seeds the follow target at the look-at helper's own position, so the lerp
					// below starts from the animal's current view and does not jump straight to
					// the player.
					MammothFaceJeep[MamLoop].position = MammothLookAt[MamLoop].position;
				}
				// Giving up: past AnimalSettleDistance a running mammoth drops back to walking and
				// loses attack and hurt. This check runs after the trigger, so if both hold in one
				// call the animal ends that call walking.
				if(!(AnimalDistance<=AnimalSettleDistance)&&MammothRun[MamLoop])
				{
					MammothAnimation[MamLoop].CrossFade("MammothWalk");
					MammothRun[MamLoop] = false;
					MammothAttack[MamLoop] = false;
					MammothIdle[MamLoop] = false;
					MammothWalk[MamLoop] = true;
					MammothHurt[MamLoop] = false;
					MammothSpeed[MamLoop] = MammothWalkSpeed;
				}
				// The mammoth kills at under 5.75 units while attacking: it stops as idle, the
				// player object is hidden and the mammoth kill object is shown.
				if(!(AnimalDistance>=5.75f)&&MammothAttack[MamLoop]&&!(AssassinDie))
				{
					MammothAnimation[MamLoop].CrossFade("MammothShot");
					MammothWalk[MamLoop] = false;
					MammothRun[MamLoop] = false;
					MammothIdle[MamLoop] = true;
					MammothAttack[MamLoop] = false;
					MammothHurt[MamLoop] = false;
					MammothSpeed[MamLoop] = 0;
					BloodSplashSetup();
					AssassinObj.SetActiveRecursively(false);
					MammothAssassinKillObj.SetActiveRecursively(true);
				}
				// Idle drift: the heading creeps in the direction chosen in MammothChooseLeft,
				// then wraps back into 0 to 360; e.g. 0.01 - 0.02 = -0.01 becomes 359.99.
				if(MammothIdle[MamLoop])
				{
					if(MammothChooseLeft[MamLoop]==1)
					{
						MammothDirX[MamLoop] = MammothDirX[MamLoop]+0.02f;
					}
					if(MammothChooseLeft[MamLoop]==2)
					{
						MammothDirX[MamLoop] = MammothDirX[MamLoop]-0.02f;
					}
					if(!(MammothDirX[MamLoop]>=0))
					{
						MammothDirX[MamLoop] = MammothDirX[MamLoop]+360;
					}
					if(!(MammothDirX[MamLoop]<=360))
					{
						MammothDirX[MamLoop] = MammothDirX[MamLoop]-360;
					}
				}
				// Blocked by ocean: the heading turns 0.5 degrees per call with the same wrap
				// until the probe stops hitting ocean; e.g. 100 calls turn it 50 degrees.
				if(HitAhead)
				{
					MammothDirX[MamLoop] = MammothDirX[MamLoop]+0.5f;
					if(!(MammothDirX[MamLoop]>=0))
					{
						MammothDirX[MamLoop] = MammothDirX[MamLoop]+360;
					}
					if(!(MammothDirX[MamLoop]<=360))
					{
						MammothDirX[MamLoop] = MammothDirX[MamLoop]-360;
					}
				}
				// While running, the follow target chases the player. Within 8 units it moves only
				// 2.5 percent of the gap per call instead of 12.5, so turning slows close in.
				if(MammothRun[MamLoop])
				{
					if(!(AnimalDistance>=8))
					{
						MammothAttackFocus = 0.025f;
					}
					else
					{
						MammothAttackFocus = 0.125f;
					}
					// Steering applies only to an attacking mammoth that was not over ocean this
					// call. The heading is copied into MammothDirX so the terrain tilt step below
					// keeps it.
					if(MammothAttack[MamLoop]&&DinosaurFaceAssassin)
					{
						// Lerp moves the target a fraction of the remaining gap; e.g. with the
						// target 10 units from the player and focus 0.125, it moves 1.25 units
						// this call.
						MammothFaceJeep[MamLoop].position = Vector3.Lerp(MammothFaceJeep[MamLoop].position,AssassinTransform.position,MammothAttackFocus);
						MammothLookAt[MamLoop].LookAt(MammothFaceJeep[MamLoop]);
						MammothDirX[MamLoop] = MammothLookAt[MamLoop].eulerAngles.y;
						Mammoth[MamLoop].rotation = Quaternion.Euler(0f,MammothLookAt[MamLoop].eulerAngles.y,0f);
					}
				}
				// Terrain-only ray of up to 20 units; if it misses, height and tilt are left
				// unchanged for this call.
				if(Physics.Raycast(Mammoth[MamLoop].position,-Vector3.up,out RayHitSomething,20f,TerrainLayerMask))
				{
					// Keeps the pivot 2.4 units above the terrain: a hit at 3.0 moves it down 0.6,
					// while a hit at 2.0 gives -0.4 and lifts it 0.4.
					distanceToGround = RayHitSomething.distance-2.4f;
					Mammoth[MamLoop].Translate(-Vector3.up*distanceToGround,Space.World);
					GrdTilt = Quaternion.FromToRotation(Vector3.up,RayHitSomething.normal);
					// Saves the current, possibly tilted, rotation before it is overwritten,
					// because the slerp below needs it as its start.
					TmpTrans.rotation = Mammoth[MamLoop].rotation;
					// Resets to a pure yaw from MammothDirX, so the heading comes from the stored
					// angle and not from the previous tilted rotation.
					Mammoth[MamLoop].rotation = Quaternion.Euler(0f,MammothDirX[MamLoop],0f);
					// Blends toward the ground-aligned yaw by Time.deltaTime * GrdSmooth per call;
					// e.g. with deltaTime 0.02 and GrdSmooth 5 it covers 10 percent of the way.
					Mammoth[MamLoop].rotation = Quaternion.Slerp(TmpTrans.rotation,GrdTilt*Mammoth[MamLoop].rotation,Time.deltaTime*GrdSmooth);
				}
			}
			// Dying becomes dead once the Animation component stops playing, so a looping death
			// clip would keep this from firing. The block swaps in the fade material at full alpha
			// and hides both shadows.
			if(!(MammothDead[MamLoop])&&MammothDying[MamLoop]&&!(MammothAnimation[MamLoop].isPlaying))
			{
				MammothDead[MamLoop] = true;
				MammothDying[MamLoop] = false;
				MammothShadowObj[MamLoop].active = false;
				MammothShadowRealObj[MamLoop].SetActiveRecursively(false);
				MammothRenderer[MamLoop].material = FadeMammothMaterial[MamLoop];
				// Starting at 1 gives full opacity; the fade-out block below runs in the same call
				// and takes it straight to 0.99.
				MammothFadeDead[MamLoop] = 1;
				AnimalColor = FadeMammothMaterial[MamLoop].color;
				AnimalColor.a = MammothFadeDead[MamLoop];
				FadeMammothMaterial[MamLoop].color = AnimalColor;
			}
			// Fade-out runs only while the renderer is enabled; alpha drops 0.01 per call, so it
			// takes about 100 calls to go from 1 to 0.
			if(MammothDead[MamLoop]&&MammothRenderer[MamLoop].enabled)
			{
				if(!(MammothFadeDead[MamLoop]<=0))
				{
					MammothFadeDead[MamLoop] = MammothFadeDead[MamLoop]-0.01f;
				}
				AnimalColor = FadeMammothMaterial[MamLoop].color;
				AnimalColor.a = MammothFadeDead[MamLoop];
				FadeMammothMaterial[MamLoop].color = AnimalColor;
				// When alpha is no longer above 0 the mammoth respawns in this same call.
				// MammothFadeDead is left near 0, which brings in the fade-in block below.
				if(!(FadeMammothMaterial[MamLoop].color.a>0))
				{
					// Hit count, every behaviour flag, the collider object and the shadow are all
					// reset, so the respawned mammoth starts as a plain walker.
					MammothHitCount[MamLoop] = 0;
					MammothRenderer[MamLoop].enabled = true;
					if(HighestVersion)
					{
						MammothShadowRealObj[MamLoop].active = true;
					}
					else
					{
						MammothShadowObj[MamLoop].active = true;
					}
					MammothColObj[MamLoop].active = true;
					MammothWalk[MamLoop] = false;
					MammothRun[MamLoop] = false;
					MammothIdle[MamLoop] = false;
					MammothWalkLook[MamLoop] = false;
					MammothRunLeap[MamLoop] = false;
					MammothAttack[MamLoop] = false;
					MammothHurt[MamLoop] = false;
					MammothDying[MamLoop] = false;
					MammothDead[MamLoop] = false;
					MammothSpeed[MamLoop] = MammothWalkSpeed;
					MammothChooseLeft[MamLoop] = 0;
					MammothAnimation[MamLoop].Play("MammothWalk");
					MammothWalk[MamLoop] = true;
					// Each respawn rerolls the charge radius to an integer from 10 to 34.
					MammothAttackDist[MamLoop] = UnityEngine.Random.Range(10,35);
					// The spawn index runs from 0 to IceAgeSpawnMax - 1, so IceAgeSpawnTransform
					// must hold at least that many entries.
					rndIntNo = UnityEngine.Random.Range(0,IceAgeSpawnMax);
					Mammoth[MamLoop].position = IceAgeSpawnTransform[rndIntNo].position;
					// Rerolls the spawn point until one lies at least 50 units from the player;
					// the loop ends only when such a point is drawn.
					while(Vector3.Distance(Mammoth[MamLoop].position,AssassinTransform.position)<50)
					{
						rndIntNo = UnityEngine.Random.Range(0,IceAgeSpawnMax);
						Mammoth[MamLoop].position = IceAgeSpawnTransform[rndIntNo].position;
					}
					temp27 = Mammoth[MamLoop].position;
					// Then jitters x and z by up to 6 units each, so respawns at the same point
					// land in slightly different places.
					temp27.x = Mammoth[MamLoop].position.x+UnityEngine.Random.Range(-6f,6f);
					Mammoth[MamLoop].position = temp27;
					temp27 = Mammoth[MamLoop].position;
					temp27.z = Mammoth[MamLoop].position.z+UnityEngine.Random.Range(-6f,6f);
					Mammoth[MamLoop].position = temp27;
					// The new heading is the current yaw plus a random 0 to 360 degrees, with
					// pitch kept and roll zeroed. MammothDirX is set to match so later calls steer
					// and tilt from it.
					temp27 = Mammoth[MamLoop].eulerAngles;
					x = temp27.y;
					y = temp27.x;
					x = x+UnityEngine.Random.Range(0f,360f);
					MammothDirX[MamLoop] = x;
					Mammoth[MamLoop].rotation = Quaternion.Euler(y,x,0f);
				}
			}
			// Fade-in: after a respawn the fade value is below 1, so the AI block is skipped. This
			// block moves the mammoth at walk speed, snaps it to terrain and raises alpha 0.05 per
			// call, about 20 calls from 0 to 1.
			if(!(MammothDead[MamLoop])&&!(MammothDying[MamLoop])&&!(MammothFadeDead[MamLoop]>=1))
			{
				Mammoth[MamLoop].position = Mammoth[MamLoop].position+Mammoth[MamLoop].TransformDirection(Vector3.forward*MammothSpeed[MamLoop]);
				if(Physics.Raycast(Mammoth[MamLoop].position,-Vector3.up,out RayHitSomething,20f,TerrainLayerMask))
				{
					distanceToGround = RayHitSomething.distance-2.4f;
					Mammoth[MamLoop].Translate(-Vector3.up*distanceToGround,Space.World);
				}
				if(!(MammothFadeDead[MamLoop]>=1))
				{
					MammothFadeDead[MamLoop] = MammothFadeDead[MamLoop]+0.05f;
				}
				AnimalColor = FadeMammothMaterial[MamLoop].color;
				AnimalColor.a = MammothFadeDead[MamLoop];
				FadeMammothMaterial[MamLoop].color = AnimalColor;
				// At full alpha the renderer gets back the shared MammothMaterial; once
				// MammothFadeDead reaches 1 the AI block takes over on the next call.
				if(!(FadeMammothMaterial[MamLoop].color.a<1))
				{
					MammothRenderer[MamLoop].material = MammothMaterial;
				}
			}
		}
		else
		{
			// Out of range: only the index-0 shadow is hidden, chosen by HighestVersion as on the
			// enable path.
			if(HighestVersion)
			{
				MammothShadowRealObj[0].SetActiveRecursively(false);
			}
			else
			{
				MammothShadowObj[0].active = false;
			}
		}
		// Megaloceros block: same pipeline as the mammoth, reusing the shared scratch fields, but
		// with a 1.3 ground offset, a 2.5 kill range and an extra attack-clip stage.
		AnimalDistance = Vector3.Distance(Megaloceros[0].position,AssassinTransform.position);
		if(!(AnimalDistance>=80))
		{
			MegLoop = 0;
			// As for the mammoth, the AI needs the fade value at 1 or more and the animal neither
			// dead nor dying.
			if(!(MegalocerosDead[MegLoop])&&!(MegalocerosDying[MegLoop])&&!(MegalocerosFadeDead[MegLoop]<1))
			{
				if(!(AnimalDistance>=60))
				{
					if(HighestVersion)
					{
						MegalocerosShadowRealObj[MegLoop].SetActiveRecursively(true);
					}
					else
					{
						MegalocerosShadowObj[MegLoop].active = true;
					}
					if(MegalocerosShadowRealObj[MegLoop].active)
					{
						MegalocerosShadowTrans[MegLoop].GetChild(0).gameObject.layer = 14;
					}
				}
				HitAhead = false;
				if(MegalocerosWalk[MegLoop]||MegalocerosRun[MegLoop])
				{
					Megaloceros[MegLoop].position = Megaloceros[MegLoop].position+Megaloceros[MegLoop].TransformDirection(Vector3.forward*MegalocerosSpeed[MegLoop]);
					DinosaurFaceAssassin = true;
					if(Physics.Raycast(Megaloceros[MegLoop].position,-Vector3.up,out RayHitSomething,10f))
					{
						if(RayHitSomething.collider.tag=="Ocean")
						{
							HitAhead = true;
							DinosaurFaceAssassin = false;
						}
						if(RayHitSomething.collider.tag=="Water" || RayHitSomething.collider.tag=="Ocean")
						{
							if(!(MegalocerosIdle[MegLoop]))
							{
								if(!(MegalocerosWaterSplashStanding.active))
								{
									MegalocerosWaterSplashStanding.SetActiveRecursively(true);
								}
								if(MegalocerosRun[MegLoop])
								{
									if(!(MegalocerosWaterSplashMove.active))
									{
										MegalocerosWaterSplashMove.SetActiveRecursively(true);
									}
									temp27 = MegalocerosSplashMoveTransform.position;
									temp27.y = Megaloceros[MegLoop].position.y-RayHitSomething.distance+0.01f;
									MegalocerosSplashMoveTransform.position = temp27;
								}
								temp27 = MegalocerosSplashStandTransform.position;
								temp27.y = Megaloceros[MegLoop].position.y-RayHitSomething.distance+0.01f;
								MegalocerosSplashStandTransform.position = temp27;
							}
							else
							{
								if(MegalocerosWaterSplashMove.active)
								{
									MegalocerosWaterSplashMove.SetActiveRecursively(false);
								}
								if(!(MegalocerosWaterSplashStanding.active))
								{
									MegalocerosWaterSplashStanding.SetActiveRecursively(true);
								}
								temp27 = MegalocerosSplashStandTransform.position;
								temp27.y = Megaloceros[MegLoop].position.y-RayHitSomething.distance+0.01f;
								MegalocerosSplashStandTransform.position = temp27;
							}
						}
						else
						{
							if(MegalocerosWaterSplashMove.active)
							{
								MegalocerosWaterSplashMove.SetActiveRecursively(false);
							}
							if(MegalocerosWaterSplashStanding.active)
							{
								MegalocerosWaterSplashStanding.SetActiveRecursively(false);
							}
						}
					}
					if(MegalocerosHurt[MegLoop])
					{
						if(MegalocerosSpeed[MegLoop]>0)
						{
							MegalocerosSpeed[MegLoop] = MegalocerosSpeed[MegLoop]-0.005f;
						}
						else
						{
							MegalocerosSpeed[MegLoop] = 0;
						}
						// Hurt recovery waits for the MegalocerosShot state to pass 1.1 seconds
						// before resuming the run.
						if(!(MegalocerosAnimation[MegLoop]["MegalocerosShot"].time<=1.1f))
						{
							MegalocerosSpeed[MegLoop] = MegalocerosRunSpeed;
							MegalocerosAnimation[MegLoop].CrossFade("MegalocerosRun");
							MegalocerosHurt[MegLoop] = false;
						}
					}
					if(HitAhead&&MegalocerosWalk[MegLoop])
					{
						MegalocerosSpeed[MegLoop] = MegalocerosWalkSpeed/2;
					}
				}
				if(!(MegalocerosRun[MegLoop]))
				{
					if(MegalocerosIdleCount[MegLoop]>100)
					{
						rndIntNo = UnityEngine.Random.Range(0,800);
						if(rndIntNo==75)
						{
							if(MegalocerosIdle[MegLoop])
							{
								MegalocerosAnimation[MegLoop].CrossFade("MegalocerosWalk");
								MegalocerosIdle[MegLoop] = false;
								MegalocerosRun[MegLoop] = false;
								MegalocerosWalk[MegLoop] = true;
								MegalocerosSpeed[MegLoop] = MegalocerosWalkSpeed;
								MegalocerosIdleCount[MegLoop] = 0;
							}
							else
							{
								MegalocerosAnimation[MegLoop].CrossFade("MegalocerosIdle");
								MegalocerosWalk[MegLoop] = false;
								MegalocerosWalkLook[MegLoop] = false;
								MegalocerosIdle[MegLoop] = true;
								MegalocerosSpeed[MegLoop] = 0;
								MegalocerosIdleCount[MegLoop] = 0;
								MegalocerosChooseLeft[MegLoop] = UnityEngine.Random.Range(0,3);
							}
						}
					}
					else
					{
						MegalocerosIdleCount[MegLoop] = MegalocerosIdleCount[MegLoop]+1;
					}
				}
				// The charge start mirrors the mammoth's, with MegalocerosAttackDist as this
				// animal's radius, rerolled on respawn.
				if(!(AnimalDistance>=MegalocerosAttackDist[MegLoop])&&!(MegalocerosRun[MegLoop])&&!(AssassinDie))
				{
					MegalocerosAttack[MegLoop] = true;
					MegalocerosAttackFocus = 0.125f;
					MegalocerosAnimation[MegLoop].CrossFade("MegalocerosRun");
					if(!(MegalocerosDieSound.isPlaying))
					{
						MegalocerosDieSound.Play();
					}
					MegalocerosRun[MegLoop] = true;
					MegalocerosIdle[MegLoop] = false;
					MegalocerosWalk[MegLoop] = false;
					MegalocerosSpeed[MegLoop] = MegalocerosRunSpeed;
					MegalocerosFaceJeep[MegLoop].position = MegalocerosLookAt[MegLoop].position;
				}
				// Past AnimalSettleDistance a running megaloceros drops back to walking.
				// MegalocerosCharge is not cleared here, so the attack clip is not replayed until
				// a kill or a respawn clears it.
				if(!(AnimalDistance<=AnimalSettleDistance)&&MegalocerosRun[MegLoop])
				{
					MegalocerosAnimation[MegLoop].CrossFade("MegalocerosWalk");
					MegalocerosRun[MegLoop] = false;
					MegalocerosAttack[MegLoop] = false;
					MegalocerosIdle[MegLoop] = false;
					MegalocerosWalk[MegLoop] = true;
					MegalocerosHurt[MegLoop] = false;
					MegalocerosSpeed[MegLoop] = MegalocerosWalkSpeed;
				}
				// Within 10 units the attack clip is cross-faded in once, guarded by
				// MegalocerosCharge. Only a living player is needed, not MegalocerosAttack or
				// running.
				if(!(AnimalDistance>=10)&&!(MegalocerosCharge[MegLoop])&&!(AssassinDie))
				{
					MegalocerosCharge[MegLoop] = true;
					MegalocerosAnimation[MegLoop].CrossFade("MegalocerosAttack");
				}
				// The kill range is under 2.5 units and requires MegalocerosAttack; the kill also
				// clears MegalocerosCharge, so the next approach can replay the attack clip.
				if(!(AnimalDistance>=2.5f)&&MegalocerosAttack[MegLoop]&&!(AssassinDie))
				{
					MegalocerosWalk[MegLoop] = false;
					MegalocerosRun[MegLoop] = false;
					MegalocerosIdle[MegLoop] = true;
					MegalocerosAttack[MegLoop] = false;
					MegalocerosHurt[MegLoop] = false;
					MegalocerosCharge[MegLoop] = false;
					MegalocerosSpeed[MegLoop] = 0;
					BloodSplashSetup();
					AssassinObj.SetActiveRecursively(false);
					MegalocerosAssassinKillObj.SetActiveRecursively(true);
				}
				if(MegalocerosIdle[MegLoop])
				{
					if(MegalocerosChooseLeft[MegLoop]==1)
					{
						MegalocerosDirX[MegLoop] = MegalocerosDirX[MegLoop]+0.02f;
					}
					if(MegalocerosChooseLeft[MegLoop]==2)
					{
						MegalocerosDirX[MegLoop] = MegalocerosDirX[MegLoop]-0.02f;
					}
					if(!(MegalocerosDirX[MegLoop]>=0))
					{
						MegalocerosDirX[MegLoop] = MegalocerosDirX[MegLoop]+360;
					}
					if(!(MegalocerosDirX[MegLoop]<=360))
					{
						MegalocerosDirX[MegLoop] = MegalocerosDirX[MegLoop]-360;
					}
				}
				if(HitAhead)
				{
					MegalocerosDirX[MegLoop] = MegalocerosDirX[MegLoop]+0.5f;
					if(!(MegalocerosDirX[MegLoop]>=0))
					{
						MegalocerosDirX[MegLoop] = MegalocerosDirX[MegLoop]+360;
					}
					if(!(MegalocerosDirX[MegLoop]<=360))
					{
						MegalocerosDirX[MegLoop] = MegalocerosDirX[MegLoop]-360;
					}
				}
				// Close-in focus matches the mammoth's: 0.025 within 8 units, 0.125 otherwise.
				if(MegalocerosRun[MegLoop])
				{
					if(!(AnimalDistance>=8))
					{
						MegalocerosAttackFocus = 0.025f;
					}
					else
					{
						MegalocerosAttackFocus = 0.125f;
					}
					if(MegalocerosAttack[MegLoop]&&DinosaurFaceAssassin)
					{
						MegalocerosFaceJeep[MegLoop].position = Vector3.Lerp(MegalocerosFaceJeep[MegLoop].position,AssassinTransform.position,MegalocerosAttackFocus);
						MegalocerosLookAt[MegLoop].LookAt(MegalocerosFaceJeep[MegLoop]);
						MegalocerosDirX[MegLoop] = MegalocerosLookAt[MegLoop].eulerAngles.y;
						Megaloceros[MegLoop].rotation = Quaternion.Euler(0f,MegalocerosLookAt[MegLoop].eulerAngles.y,0f);
					}
				}
				if(Physics.Raycast(Megaloceros[MegLoop].position,-Vector3.up,out RayHitSomething,20f,TerrainLayerMask))
				{
					// This species' pivot sits 1.3 above the terrain; e.g. a hit at 2.0 moves it
					// down 0.7.
					distanceToGround = RayHitSomething.distance-1.3f;
					Megaloceros[MegLoop].Translate(-Vector3.up*distanceToGround,Space.World);
					GrdTilt = Quaternion.FromToRotation(Vector3.up,RayHitSomething.normal);
					TmpTrans.rotation = Megaloceros[MegLoop].rotation;
					Megaloceros[MegLoop].rotation = Quaternion.Euler(0f,MegalocerosDirX[MegLoop],0f);
					Megaloceros[MegLoop].rotation = Quaternion.Slerp(TmpTrans.rotation,GrdTilt*Megaloceros[MegLoop].rotation,Time.deltaTime*GrdSmooth);
				}
			}
			// Handles dying to dead exactly as for the mammoth, using the megaloceros fade
			// material.
			if(!(MegalocerosDead[MegLoop])&&MegalocerosDying[MegLoop]&&!(MegalocerosAnimation[MegLoop].isPlaying))
			{
				MegalocerosDead[MegLoop] = true;
				MegalocerosDying[MegLoop] = false;
				MegalocerosShadowObj[MegLoop].active = false;
				MegalocerosShadowRealObj[MegLoop].SetActiveRecursively(false);
				MegalocerosRenderer[MegLoop].material = FadeMegalocerosMaterial[MegLoop];
				MegalocerosFadeDead[MegLoop] = 1;
				AnimalColor = FadeMegalocerosMaterial[MegLoop].color;
				AnimalColor.a = MegalocerosFadeDead[MegLoop];
				FadeMegalocerosMaterial[MegLoop].color = AnimalColor;
			}
			if(MegalocerosDead[MegLoop]&&MegalocerosRenderer[MegLoop].enabled)
			{
				if(!(MegalocerosFadeDead[MegLoop]<=0))
				{
					MegalocerosFadeDead[MegLoop] = MegalocerosFadeDead[MegLoop]-0.01f;
				}
				AnimalColor = FadeMegalocerosMaterial[MegLoop].color;
				AnimalColor.a = MegalocerosFadeDead[MegLoop];
				FadeMegalocerosMaterial[MegLoop].color = AnimalColor;
				// At zero alpha the megaloceros respawns under the mammoth's rules and also clears
				// MegalocerosCharge.
				if(!(FadeMegalocerosMaterial[MegLoop].color.a>0))
				{
					MegalocerosHitCount[MegLoop] = 0;
					MegalocerosRenderer[MegLoop].enabled = true;
					if(HighestVersion)
					{
						MegalocerosShadowRealObj[MegLoop].active = true;
					}
					else
					{
						MegalocerosShadowObj[MegLoop].active = true;
					}
					MegalocerosColObj[MegLoop].active = true;
					MegalocerosWalk[MegLoop] = false;
					MegalocerosRun[MegLoop] = false;
					MegalocerosIdle[MegLoop] = false;
					MegalocerosWalkLook[MegLoop] = false;
					MegalocerosRunLeap[MegLoop] = false;
					MegalocerosAttack[MegLoop] = false;
					MegalocerosHurt[MegLoop] = false;
					MegalocerosCharge[MegLoop] = false;
					MegalocerosDying[MegLoop] = false;
					MegalocerosDead[MegLoop] = false;
					MegalocerosSpeed[MegLoop] = MegalocerosWalkSpeed;
					MegalocerosChooseLeft[MegLoop] = 0;
					MegalocerosAnimation[MegLoop].Play("MegalocerosWalk");
					MegalocerosWalk[MegLoop] = true;
					MegalocerosAttackDist[MegLoop] = UnityEngine.Random.Range(10,35);
					rndIntNo = UnityEngine.Random.Range(0,IceAgeSpawnMax);
					Megaloceros[MegLoop].position = IceAgeSpawnTransform[rndIntNo].position;
					// Same 50-unit minimum distance from the player as the mammoth spawn.
					while(Vector3.Distance(Megaloceros[MegLoop].position,AssassinTransform.position)<50)
					{
						rndIntNo = UnityEngine.Random.Range(0,IceAgeSpawnMax);
						Megaloceros[MegLoop].position = IceAgeSpawnTransform[rndIntNo].position;
					}
					temp27 = Megaloceros[MegLoop].position;
					temp27.x = Megaloceros[MegLoop].position.x+UnityEngine.Random.Range(-6f,6f);
					Megaloceros[MegLoop].position = temp27;
					temp27 = Megaloceros[MegLoop].position;
					temp27.z = Megaloceros[MegLoop].position.z+UnityEngine.Random.Range(-6f,6f);
					Megaloceros[MegLoop].position = temp27;
					temp27 = Megaloceros[MegLoop].eulerAngles;
					x = temp27.y;
					y = temp27.x;
					x = x+UnityEngine.Random.Range(0f,360f);
					MegalocerosDirX[MegLoop] = x;
					Megaloceros[MegLoop].rotation = Quaternion.Euler(y,x,0f);
				}
			}
			// Fade-in for the megaloceros: it moves at the reset walk speed, keeps the 1.3 terrain
			// offset and raises alpha 0.05 per call.
			if(!(MegalocerosDead[MegLoop])&&!(MegalocerosDying[MegLoop])&&!(MegalocerosFadeDead[MegLoop]>=1))
			{
				Megaloceros[MegLoop].position = Megaloceros[MegLoop].position+Megaloceros[MegLoop].TransformDirection(-Vector3.forward*MegalocerosSpeed[MegLoop]);
				if(Physics.Raycast(Megaloceros[MegLoop].position,-Vector3.up,out RayHitSomething,20f,TerrainLayerMask))
				{
					distanceToGround = RayHitSomething.distance-1.3f;
					Megaloceros[MegLoop].Translate(-Vector3.up*distanceToGround,Space.World);
				}
				if(!(MegalocerosFadeDead[MegLoop]>=1))
				{
					MegalocerosFadeDead[MegLoop] = MegalocerosFadeDead[MegLoop]+0.05f;
				}
				AnimalColor = FadeMegalocerosMaterial[MegLoop].color;
				AnimalColor.a = MegalocerosFadeDead[MegLoop];
				FadeMegalocerosMaterial[MegLoop].color = AnimalColor;
				// The material is switched back only once alpha reaches 1.
				if(!(FadeMegalocerosMaterial[MegLoop].color.a<1))
				{
					MegalocerosRenderer[MegLoop].material = MegalocerosMaterial;
				}
			}
		}
		else
		{
			// Out of range hides only the index-0 megaloceros shadow.
			if(HighestVersion)
			{
				MegalocerosShadowRealObj[0].SetActiveRecursively(false);
			}
			else
			{
				MegalocerosShadowObj[0].active = false;
			}
		}
		// Sabertooth block: it has no hurt slowdown, its speed ramps up gradually, and its kill
		// comes from a pounce that sets SabertoothAttack, not from the charge trigger.
		AnimalDistance = Vector3.Distance(Sabertooth[0].position,AssassinTransform.position);
		if(!(AnimalDistance>=80))
		{
			SabLoop = 0;
			if(!(SabertoothDead[SabLoop])&&!(SabertoothDying[SabLoop])&&!(SabertoothFadeDead[SabLoop]<1))
			{
				if(!(AnimalDistance>=60))
				{
					if(HighestVersion)
					{
						SabertoothShadowRealObj[SabLoop].SetActiveRecursively(true);
					}
					else
					{
						SabertoothShadowObj[SabLoop].active = true;
					}
					if(SabertoothShadowRealObj[SabLoop].active)
					{
						SabertoothShadowTrans[SabLoop].GetChild(0).gameObject.layer = 14;
					}
				}
				HitAhead = false;
				if(SabertoothWalk[SabLoop]||SabertoothRun[SabLoop])
				{
					// Walking speed creeps up 0.001 per call until it reaches the walk target;
					// e.g. going from 0 to a walk speed of 0.05 takes 50 calls.
					if(SabertoothWalk[SabLoop]&&!(SabertoothSpeed[SabLoop]>=SabertoothWalkSpeed))
					{
						SabertoothSpeed[SabLoop] = SabertoothSpeed[SabLoop]+0.001f;
					}
					// Running ramps toward SabertoothRunSpeed the same way, which restores speed
					// after a pounce lowers it.
					if(SabertoothRun[SabLoop]&&!(SabertoothSpeed[SabLoop]>=SabertoothRunSpeed))
					{
						SabertoothSpeed[SabLoop] = SabertoothSpeed[SabLoop]+0.001f;
					}
					Sabertooth[SabLoop].position = Sabertooth[SabLoop].position+Sabertooth[SabLoop].TransformDirection(Vector3.forward*SabertoothSpeed[SabLoop]);
					DinosaurFaceAssassin = true;
					if(Physics.Raycast(Sabertooth[SabLoop].position,-Vector3.up,out RayHitSomething,10f))
					{
						if(RayHitSomething.collider.tag=="Ocean")
						{
							HitAhead = true;
							DinosaurFaceAssassin = false;
						}
						if(RayHitSomething.collider.tag=="Water" || RayHitSomething.collider.tag=="Ocean")
						{
							if(!(SabertoothIdle[SabLoop]))
							{
								if(!(SabertoothWaterSplashStanding.active))
								{
									SabertoothWaterSplashStanding.SetActiveRecursively(true);
								}
								if(SabertoothRun[SabLoop])
								{
									if(!(SabertoothWaterSplashMove.active))
									{
										SabertoothWaterSplashMove.SetActiveRecursively(true);
									}
									temp27 = SabertoothSplashMoveTransform.position;
									temp27.y = Sabertooth[SabLoop].position.y-RayHitSomething.distance+0.01f;
									SabertoothSplashMoveTransform.position = temp27;
								}
								temp27 = SabertoothSplashStandTransform.position;
								temp27.y = Sabertooth[SabLoop].position.y-RayHitSomething.distance+0.01f;
								SabertoothSplashStandTransform.position = temp27;
							}
							else
							{
								if(SabertoothWaterSplashMove.active)
								{
									SabertoothWaterSplashMove.SetActiveRecursively(false);
								}
								if(!(SabertoothWaterSplashStanding.active))
								{
									SabertoothWaterSplashStanding.SetActiveRecursively(true);
								}
								temp27 = SabertoothSplashStandTransform.position;
								temp27.y = Sabertooth[SabLoop].position.y-RayHitSomething.distance+0.01f;
								SabertoothSplashStandTransform.position = temp27;
							}
						}
						else
						{
							if(SabertoothWaterSplashMove.active)
							{
								SabertoothWaterSplashMove.SetActiveRecursively(false);
							}
							if(SabertoothWaterSplashStanding.active)
							{
								SabertoothWaterSplashStanding.SetActiveRecursively(false);
							}
						}
					}
					// Ocean underfoot halves the walk speed; the ramp above then raises it again
					// on the next call, and the halving repeats while ocean stays underfoot.
					if(HitAhead&&SabertoothWalk[SabLoop])
					{
						SabertoothSpeed[SabLoop] = SabertoothWalkSpeed/2;
					}
				}
				if(!(SabertoothRun[SabLoop]))
				{
					if(SabertoothIdleCount[SabLoop]>100)
					{
						rndIntNo = UnityEngine.Random.Range(0,800);
						if(rndIntNo==75)
						{
							if(SabertoothIdle[SabLoop])
							{
								SabertoothAnimation[SabLoop].CrossFade("SabertoothWalk");
								SabertoothIdle[SabLoop] = false;
								SabertoothRun[SabLoop] = false;
								SabertoothWalk[SabLoop] = true;
								SabertoothSpeed[SabLoop] = SabertoothWalkSpeed;
								SabertoothIdleCount[SabLoop] = 0;
							}
							else
							{
								SabertoothAnimation[SabLoop].CrossFade("SabertoothIdle");
								SabertoothWalk[SabLoop] = false;
								SabertoothWalkLook[SabLoop] = false;
								SabertoothIdle[SabLoop] = true;
								SabertoothSpeed[SabLoop] = 0;
								SabertoothIdleCount[SabLoop] = 0;
								SabertoothChooseLeft[SabLoop] = UnityEngine.Random.Range(0,3);
							}
						}
					}
					else
					{
						SabertoothIdleCount[SabLoop] = SabertoothIdleCount[SabLoop]+1;
					}
				}
				// The sabertooth charge starts the run but, unlike the other species, leaves
				// SabertoothAttack false, since steering below needs that flag off.
				if(!(AnimalDistance>=SabertoothAttackDist[SabLoop])&&!(SabertoothRun[SabLoop])&&!(AssassinDie))
				{
					SabertoothAttackFocus = 0.125f;
					SabertoothAnimation[SabLoop].CrossFade("SabertoothRun");
					if(!(SabertoothDieSound.isPlaying))
					{
						SabertoothDieSound.Play();
					}
					SabertoothRun[SabLoop] = true;
					SabertoothIdle[SabLoop] = false;
					SabertoothWalk[SabLoop] = false;
					SabertoothSpeed[SabLoop] = SabertoothRunSpeed;
					SabertoothFaceJeep[SabLoop].position = SabertoothLookAt[SabLoop].position;
				}
				// Beyond AnimalSettleDistance a running sabertooth gives up and walks.
				if(!(AnimalDistance<=AnimalSettleDistance)&&SabertoothRun[SabLoop])
				{
					SabertoothAttack[SabLoop] = false;
					SabertoothAnimation[SabLoop].CrossFade("SabertoothWalk");
					SabertoothRun[SabLoop] = false;
					SabertoothAttack[SabLoop] = false;
					SabertoothIdle[SabLoop] = false;
					SabertoothWalk[SabLoop] = true;
					SabertoothHurt[SabLoop] = false;
					SabertoothSpeed[SabLoop] = SabertoothWalkSpeed;
				}
				// The kill needs under 1.5 units with SabertoothAttack true, which in this method
				// only the pounce sets, so the player is caught only during a pounce.
				if(!(AnimalDistance>=1.5f)&&SabertoothAttack[SabLoop]&&!(AssassinDie))
				{
					SabertoothWalk[SabLoop] = false;
					SabertoothRun[SabLoop] = false;
					SabertoothIdle[SabLoop] = true;
					SabertoothAttack[SabLoop] = false;
					SabertoothHurt[SabLoop] = false;
					SabertoothSpeed[SabLoop] = 0;
					BloodSlashSetup();
					AssassinObj.SetActiveRecursively(false);
					SabertoothAssassinKillObj.SetActiveRecursively(true);
				}
				if(SabertoothIdle[SabLoop])
				{
					if(SabertoothChooseLeft[SabLoop]==1)
					{
						SabertoothDirX[SabLoop] = SabertoothDirX[SabLoop]+0.02f;
					}
					if(SabertoothChooseLeft[SabLoop]==2)
					{
						SabertoothDirX[SabLoop] = SabertoothDirX[SabLoop]-0.02f;
					}
					if(!(SabertoothDirX[SabLoop]>=0))
					{
						SabertoothDirX[SabLoop] = SabertoothDirX[SabLoop]+360;
					}
					if(!(SabertoothDirX[SabLoop]<=360))
					{
						SabertoothDirX[SabLoop] = SabertoothDirX[SabLoop]-360;
					}
				}
				if(HitAhead)
				{
					SabertoothDirX[SabLoop] = SabertoothDirX[SabLoop]+0.5f;
					if(!(SabertoothDirX[SabLoop]>=0))
					{
						SabertoothDirX[SabLoop] = SabertoothDirX[SabLoop]+360;
					}
					if(!(SabertoothDirX[SabLoop]<=360))
					{
						SabertoothDirX[SabLoop] = SabertoothDirX[SabLoop]-360;
					}
				}
				// While running, focus is 0.04 within 8 units, a little faster than the 0.025 used
				// by the other species, and 0.125 otherwise.
				if(SabertoothRun[SabLoop])
				{
					if(!(AnimalDistance>=8))
					{
						SabertoothAttackFocus = 0.04f;
					}
					else
					{
						SabertoothAttackFocus = 0.125f;
					}
					// Within 4 units a pounce starts once: it plays SabertoothPounce and drops
					// speed to run speed divided by 1.25; e.g. 0.5 becomes 0.4.
					if(!(AnimalDistance>=4)&&!(SabertoothAttack[SabLoop]))
					{
						SabertoothAttack[SabLoop] = true;
						SabertoothAnimation[SabLoop].CrossFade("SabertoothPounce");
						SabertoothSpeed[SabLoop] = SabertoothRunSpeed/1.25f;
					}
					// When the pounce clip stops playing, the attack flag clears and the run
					// resumes, which allows steering and a later pounce again.
					if(SabertoothAttack[SabLoop]&&!(SabertoothAnimation[SabLoop].isPlaying))
					{
						SabertoothAttack[SabLoop] = false;
						SabertoothAnimation[SabLoop].CrossFade("SabertoothRun");
					}
					// Steering is locked during a pounce, so the leap keeps the heading it had
					// when it began.
					if(!(SabertoothAttack[SabLoop])&&DinosaurFaceAssassin)
					{
						SabertoothFaceJeep[SabLoop].position = Vector3.Lerp(SabertoothFaceJeep[SabLoop].position,AssassinTransform.position,SabertoothAttackFocus);
						SabertoothLookAt[SabLoop].LookAt(SabertoothFaceJeep[SabLoop]);
						SabertoothDirX[SabLoop] = SabertoothLookAt[SabLoop].eulerAngles.y;
						Sabertooth[SabLoop].rotation = Quaternion.Euler(0f,SabertoothLookAt[SabLoop].eulerAngles.y,0f);
					}
				}
				if(Physics.Raycast(Sabertooth[SabLoop].position,-Vector3.up,out RayHitSomething,20f,TerrainLayerMask))
				{
					// The sabertooth pivot sits 0.82 above the terrain hit.
					distanceToGround = RayHitSomething.distance-0.82f;
					Sabertooth[SabLoop].Translate(-Vector3.up*distanceToGround,Space.World);
					GrdTilt = Quaternion.FromToRotation(Vector3.up,RayHitSomething.normal);
					TmpTrans.rotation = Sabertooth[SabLoop].rotation;
					Sabertooth[SabLoop].rotation = Quaternion.Euler(0f,SabertoothDirX[SabLoop],0f);
					Sabertooth[SabLoop].rotation = Quaternion.Slerp(TmpTrans.rotation,GrdTilt*Sabertooth[SabLoop].rotation,Time.deltaTime*GrdSmooth);
				}
			}
			if(!(SabertoothDead[SabLoop])&&SabertoothDying[SabLoop]&&!(SabertoothAnimation[SabLoop].isPlaying))
			{
				SabertoothDead[SabLoop] = true;
				SabertoothDying[SabLoop] = false;
				SabertoothShadowObj[SabLoop].active = false;
				SabertoothShadowRealObj[SabLoop].SetActiveRecursively(false);
				SabertoothRenderer[SabLoop].material = FadeSabertoothMaterial[SabLoop];
				SabertoothFadeDead[SabLoop] = 1;
				AnimalColor = FadeSabertoothMaterial[SabLoop].color;
				AnimalColor.a = SabertoothFadeDead[SabLoop];
				FadeSabertoothMaterial[SabLoop].color = AnimalColor;
			}
			// Fade-out and respawn follow the same rules as for the mammoth.
			if(SabertoothDead[SabLoop]&&SabertoothRenderer[SabLoop].enabled)
			{
				if(!(SabertoothFadeDead[SabLoop]<=0))
				{
					SabertoothFadeDead[SabLoop] = SabertoothFadeDead[SabLoop]-0.01f;
				}
				AnimalColor = FadeSabertoothMaterial[SabLoop].color;
				AnimalColor.a = SabertoothFadeDead[SabLoop];
				FadeSabertoothMaterial[SabLoop].color = AnimalColor;
				if(!(FadeSabertoothMaterial[SabLoop].color.a>0))
				{
					SabertoothHitCount[SabLoop] = 0;
					SabertoothRenderer[SabLoop].enabled = true;
					if(HighestVersion)
					{
						SabertoothShadowRealObj[SabLoop].active = true;
					}
					else
					{
						SabertoothShadowObj[SabLoop].active = true;
					}
					SabertoothColObj[SabLoop].active = true;
					SabertoothWalk[SabLoop] = false;
					SabertoothRun[SabLoop] = false;
					SabertoothIdle[SabLoop] = false;
					SabertoothWalkLook[SabLoop] = false;
					SabertoothRunLeap[SabLoop] = false;
					SabertoothAttack[SabLoop] = false;
					SabertoothHurt[SabLoop] = false;
					SabertoothDying[SabLoop] = false;
					SabertoothDead[SabLoop] = false;
					SabertoothSpeed[SabLoop] = SabertoothWalkSpeed;
					SabertoothChooseLeft[SabLoop] = 0;
					SabertoothAnimation[SabLoop].Play("SabertoothWalk");
					SabertoothWalk[SabLoop] = true;
					SabertoothAttackDist[SabLoop] = UnityEngine.Random.Range(10,35);
					rndIntNo = UnityEngine.Random.Range(0,IceAgeSpawnMax);
					Sabertooth[SabLoop].position = IceAgeSpawnTransform[rndIntNo].position;
					while(Vector3.Distance(Sabertooth[SabLoop].position,AssassinTransform.position)<50)
					{
						rndIntNo = UnityEngine.Random.Range(0,IceAgeSpawnMax);
						Sabertooth[SabLoop].position = IceAgeSpawnTransform[rndIntNo].position;
					}
					temp27 = Sabertooth[SabLoop].position;
					temp27.x = Sabertooth[SabLoop].position.x+UnityEngine.Random.Range(-6f,6f);
					Sabertooth[SabLoop].position = temp27;
					temp27 = Sabertooth[SabLoop].position;
					temp27.z = Sabertooth[SabLoop].position.z+UnityEngine.Random.Range(-6f,6f);
					Sabertooth[SabLoop].position = temp27;
					temp27 = Sabertooth[SabLoop].eulerAngles;
					x = temp27.y;
					y = temp27.x;
					x = x+UnityEngine.Random.Range(0f,360f);
					SabertoothDirX[SabLoop] = x;
					Sabertooth[SabLoop].rotation = Quaternion.Euler(y,x,0f);
				}
			}
			// Fade-in moves the sabertooth along its forward axis at the reset walk speed while
			// alpha rises 0.05 per call.
			if(!(SabertoothDead[SabLoop])&&!(SabertoothDying[SabLoop])&&!(SabertoothFadeDead[SabLoop]>=1))
			{
				Sabertooth[SabLoop].position = Sabertooth[SabLoop].position+Sabertooth[SabLoop].TransformDirection(Vector3.forward*SabertoothSpeed[SabLoop]);
				if(Physics.Raycast(Sabertooth[SabLoop].position,-Vector3.up,out RayHitSomething,20f,TerrainLayerMask))
				{
					distanceToGround = RayHitSomething.distance-0.82f;
					Sabertooth[SabLoop].Translate(-Vector3.up*distanceToGround,Space.World);
				}
				if(!(SabertoothFadeDead[SabLoop]>=1))
				{
					SabertoothFadeDead[SabLoop] = SabertoothFadeDead[SabLoop]+0.05f;
				}
				AnimalColor = FadeSabertoothMaterial[SabLoop].color;
				AnimalColor.a = SabertoothFadeDead[SabLoop];
				FadeSabertoothMaterial[SabLoop].color = AnimalColor;
				if(!(FadeSabertoothMaterial[SabLoop].color.a<1))
				{
					SabertoothRenderer[SabLoop].material = SabertoothMaterial;
				}
			}
		}
		else
		{
			// Out of range hides only the index-0 sabertooth shadow.
			if(HighestVersion)
			{
				SabertoothShadowRealObj[0].SetActiveRecursively(false);
			}
			else
			{
				SabertoothShadowObj[0].active = false;
			}
		}
		// WoolyRhino block: the mammoth pattern with a 1.5 ground offset, a 4.3 kill range and a
		// 1.2-second hurt recovery threshold.
		AnimalDistance = Vector3.Distance(WoolyRhino[0].position,AssassinTransform.position);
		if(!(AnimalDistance>=80))
		{
			WooLoop = 0;
			if(!(WoolyRhinoDead[WooLoop])&&!(WoolyRhinoDying[WooLoop])&&!(WoolyRhinoFadeDead[WooLoop]<1))
			{
				if(!(AnimalDistance>=60))
				{
					if(HighestVersion)
					{
						WoolyRhinoShadowRealObj[WooLoop].SetActiveRecursively(true);
					}
					else
					{
						WoolyRhinoShadowObj[WooLoop].active = true;
					}
					if(WoolyRhinoShadowRealObj[WooLoop].active)
					{
						WoolyRhinoShadowTrans[WooLoop].GetChild(0).gameObject.layer = 14;
					}
				}
				HitAhead = false;
				if(WoolyRhinoWalk[WooLoop]||WoolyRhinoRun[WooLoop])
				{
					WoolyRhino[WooLoop].position = WoolyRhino[WooLoop].position+WoolyRhino[WooLoop].TransformDirection(Vector3.forward*WoolyRhinoSpeed[WooLoop]);
					DinosaurFaceAssassin = true;
					if(Physics.Raycast(WoolyRhino[WooLoop].position,-Vector3.up,out RayHitSomething,10f))
					{
						if(RayHitSomething.collider.tag=="Ocean")
						{
							HitAhead = true;
							DinosaurFaceAssassin = false;
						}
						if(RayHitSomething.collider.tag=="Water" || RayHitSomething.collider.tag=="Ocean")
						{
							if(!(WoolyRhinoIdle[WooLoop]))
							{
								if(!(WoolyRhinoWaterSplashStanding.active))
								{
									WoolyRhinoWaterSplashStanding.SetActiveRecursively(true);
								}
								if(WoolyRhinoRun[WooLoop])
								{
									if(!(WoolyRhinoWaterSplashMove.active))
									{
										WoolyRhinoWaterSplashMove.SetActiveRecursively(true);
									}
									temp27 = WoolyRhinoSplashMoveTransform.position;
									temp27.y = WoolyRhino[WooLoop].position.y-RayHitSomething.distance+0.01f;
									WoolyRhinoSplashMoveTransform.position = temp27;
								}
								temp27 = WoolyRhinoSplashStandTransform.position;
								temp27.y = WoolyRhino[WooLoop].position.y-RayHitSomething.distance+0.01f;
								WoolyRhinoSplashStandTransform.position = temp27;
							}
							else
							{
								if(WoolyRhinoWaterSplashMove.active)
								{
									WoolyRhinoWaterSplashMove.SetActiveRecursively(false);
								}
								if(!(WoolyRhinoWaterSplashStanding.active))
								{
									WoolyRhinoWaterSplashStanding.SetActiveRecursively(true);
								}
								temp27 = WoolyRhinoSplashStandTransform.position;
								temp27.y = WoolyRhino[WooLoop].position.y-RayHitSomething.distance+0.01f;
								WoolyRhinoSplashStandTransform.position = temp27;
							}
						}
						else
						{
							if(WoolyRhinoWaterSplashMove.active)
							{
								WoolyRhinoWaterSplashMove.SetActiveRecursively(false);
							}
							if(WoolyRhinoWaterSplashStanding.active)
							{
								WoolyRhinoWaterSplashStanding.SetActiveRecursively(false);
							}
						}
					}
					// Hurt decays speed as for the mammoth but waits for WoolyRhinoShot to pass
					// 1.2 seconds before running again.
					if(WoolyRhinoHurt[WooLoop])
					{
						if(WoolyRhinoSpeed[WooLoop]>0)
						{
							WoolyRhinoSpeed[WooLoop] = WoolyRhinoSpeed[WooLoop]-0.005f;
						}
						else
						{
							WoolyRhinoSpeed[WooLoop] = 0;
						}
						if(!(WoolyRhinoAnimation[WooLoop]["WoolyRhinoShot"].time<=1.2f))
						{
							WoolyRhinoSpeed[WooLoop] = WoolyRhinoRunSpeed;
							WoolyRhinoAnimation[WooLoop].CrossFade("WoolyRhinoRun");
							WoolyRhinoHurt[WooLoop] = false;
						}
					}
					if(HitAhead&&WoolyRhinoWalk[WooLoop])
					{
						WoolyRhinoSpeed[WooLoop] = WoolyRhinoWalkSpeed/2;
					}
				}
				if(!(WoolyRhinoRun[WooLoop]))
				{
					if(WoolyRhinoIdleCount[WooLoop]>100)
					{
						rndIntNo = UnityEngine.Random.Range(0,800);
						if(rndIntNo==75)
						{
							if(WoolyRhinoIdle[WooLoop])
							{
								WoolyRhinoAnimation[WooLoop].CrossFade("WoolyRhinoWalk");
								WoolyRhinoIdle[WooLoop] = false;
								WoolyRhinoRun[WooLoop] = false;
								WoolyRhinoWalk[WooLoop] = true;
								WoolyRhinoSpeed[WooLoop] = WoolyRhinoWalkSpeed;
								WoolyRhinoIdleCount[WooLoop] = 0;
							}
							else
							{
								WoolyRhinoAnimation[WooLoop].CrossFade("WoolyRhinoIdle");
								WoolyRhinoWalk[WooLoop] = false;
								WoolyRhinoWalkLook[WooLoop] = false;
								WoolyRhinoIdle[WooLoop] = true;
								WoolyRhinoSpeed[WooLoop] = 0;
								WoolyRhinoIdleCount[WooLoop] = 0;
								WoolyRhinoChooseLeft[WooLoop] = UnityEngine.Random.Range(0,3);
							}
						}
					}
					else
					{
						WoolyRhinoIdleCount[WooLoop] = WoolyRhinoIdleCount[WooLoop]+1;
					}
				}
				// The charge trigger sets WoolyRhinoAttack at once, so steering toward the player
				// begins on the same call.
				if(!(AnimalDistance>=WoolyRhinoAttackDist[WooLoop])&&!(WoolyRhinoRun[WooLoop])&&!(AssassinDie))
				{
					WoolyRhinoAttack[WooLoop] = true;
					WoolyRhinoAttackFocus = 0.125f;
					WoolyRhinoAnimation[WooLoop].CrossFade("WoolyRhinoRun");
					if(!(WoolyRhinoDieSound.isPlaying))
					{
						WoolyRhinoDieSound.Play();
					}
					WoolyRhinoRun[WooLoop] = true;
					WoolyRhinoIdle[WooLoop] = false;
					WoolyRhinoWalk[WooLoop] = false;
					WoolyRhinoSpeed[WooLoop] = WoolyRhinoRunSpeed;
					WoolyRhinoFaceJeep[WooLoop].position = WoolyRhinoLookAt[WooLoop].position;
				}
				if(!(AnimalDistance<=AnimalSettleDistance)&&WoolyRhinoRun[WooLoop])
				{
					WoolyRhinoAnimation[WooLoop].CrossFade("WoolyRhinoWalk");
					WoolyRhinoRun[WooLoop] = false;
					WoolyRhinoAttack[WooLoop] = false;
					WoolyRhinoIdle[WooLoop] = false;
					WoolyRhinoWalk[WooLoop] = true;
					WoolyRhinoHurt[WooLoop] = false;
					WoolyRhinoSpeed[WooLoop] = WoolyRhinoWalkSpeed;
				}
				// The rhino kills at under 4.3 units while attacking: it cross-fades to its idle
				// clip and shows its own kill object.
				if(!(AnimalDistance>=4.3f)&&WoolyRhinoAttack[WooLoop]&&!(AssassinDie))
				{
					WoolyRhinoAnimation[WooLoop].CrossFade("WoolyRhinoIdle");
					WoolyRhinoWalk[WooLoop] = false;
					WoolyRhinoRun[WooLoop] = false;
					WoolyRhinoIdle[WooLoop] = true;
					WoolyRhinoAttack[WooLoop] = false;
					WoolyRhinoHurt[WooLoop] = false;
					WoolyRhinoSpeed[WooLoop] = 0;
					BloodSplashSetup();
					AssassinObj.SetActiveRecursively(false);
					WoolyRhinoAssassinKillObj.SetActiveRecursively(true);
				}
				if(WoolyRhinoIdle[WooLoop])
				{
					if(WoolyRhinoChooseLeft[WooLoop]==1)
					{
						WoolyRhinoDirX[WooLoop] = WoolyRhinoDirX[WooLoop]+0.02f;
					}
					if(WoolyRhinoChooseLeft[WooLoop]==2)
					{
						WoolyRhinoDirX[WooLoop] = WoolyRhinoDirX[WooLoop]-0.02f;
					}
					if(!(WoolyRhinoDirX[WooLoop]>=0))
					{
						WoolyRhinoDirX[WooLoop] = WoolyRhinoDirX[WooLoop]+360;
					}
					if(!(WoolyRhinoDirX[WooLoop]<=360))
					{
						WoolyRhinoDirX[WooLoop] = WoolyRhinoDirX[WooLoop]-360;
					}
				}
				if(HitAhead)
				{
					WoolyRhinoDirX[WooLoop] = WoolyRhinoDirX[WooLoop]+0.5f;
					if(!(WoolyRhinoDirX[WooLoop]>=0))
					{
						WoolyRhinoDirX[WooLoop] = WoolyRhinoDirX[WooLoop]+360;
					}
					if(!(WoolyRhinoDirX[WooLoop]<=360))
					{
						WoolyRhinoDirX[WooLoop] = WoolyRhinoDirX[WooLoop]-360;
					}
				}
				if(WoolyRhinoRun[WooLoop])
				{
					if(!(AnimalDistance>=8))
					{
						WoolyRhinoAttackFocus = 0.025f;
					}
					else
					{
						WoolyRhinoAttackFocus = 0.125f;
					}
					if(WoolyRhinoAttack[WooLoop]&&DinosaurFaceAssassin)
					{
						WoolyRhinoFaceJeep[WooLoop].position = Vector3.Lerp(WoolyRhinoFaceJeep[WooLoop].position,AssassinTransform.position,WoolyRhinoAttackFocus);
						WoolyRhinoLookAt[WooLoop].LookAt(WoolyRhinoFaceJeep[WooLoop]);
						WoolyRhinoDirX[WooLoop] = WoolyRhinoLookAt[WooLoop].eulerAngles.y;
						WoolyRhino[WooLoop].rotation = Quaternion.Euler(0f,WoolyRhinoLookAt[WooLoop].eulerAngles.y,0f);
					}
				}
				if(Physics.Raycast(WoolyRhino[WooLoop].position,-Vector3.up,out RayHitSomething,20f,TerrainLayerMask))
				{
					// Keeps the pivot 1.5 above the terrain hit.
					distanceToGround = RayHitSomething.distance-1.5f;
					WoolyRhino[WooLoop].Translate(-Vector3.up*distanceToGround,Space.World);
					GrdTilt = Quaternion.FromToRotation(Vector3.up,RayHitSomething.normal);
					TmpTrans.rotation = WoolyRhino[WooLoop].rotation;
					WoolyRhino[WooLoop].rotation = Quaternion.Euler(0f,WoolyRhinoDirX[WooLoop],0f);
					WoolyRhino[WooLoop].rotation = Quaternion.Slerp(TmpTrans.rotation,GrdTilt*WoolyRhino[WooLoop].rotation,Time.deltaTime*GrdSmooth);
				}
			}
			// Dying becomes dead as for the other species once the Animation component stops
			// playing.
			if(!(WoolyRhinoDead[WooLoop])&&WoolyRhinoDying[WooLoop]&&!(WoolyRhinoAnimation[WooLoop].isPlaying))
			{
				WoolyRhinoDead[WooLoop] = true;
				WoolyRhinoDying[WooLoop] = false;
				WoolyRhinoShadowObj[WooLoop].active = false;
				WoolyRhinoShadowRealObj[WooLoop].SetActiveRecursively(false);
				WoolyRhinoRenderer[WooLoop].material = FadeWoolyRhinoMaterial[WooLoop];
				WoolyRhinoFadeDead[WooLoop] = 1;
				AnimalColor = FadeWoolyRhinoMaterial[WooLoop].color;
				AnimalColor.a = WoolyRhinoFadeDead[WooLoop];
				FadeWoolyRhinoMaterial[WooLoop].color = AnimalColor;
			}
			if(WoolyRhinoDead[WooLoop]&&WoolyRhinoRenderer[WooLoop].enabled)
			{
				if(!(WoolyRhinoFadeDead[WooLoop]<=0))
				{
					WoolyRhinoFadeDead[WooLoop] = WoolyRhinoFadeDead[WooLoop]-0.01f;
				}
				AnimalColor = FadeWoolyRhinoMaterial[WooLoop].color;
				AnimalColor.a = WoolyRhinoFadeDead[WooLoop];
				FadeWoolyRhinoMaterial[WooLoop].color = AnimalColor;
				// The rhino respawns once its alpha is no longer above zero.
				if(!(FadeWoolyRhinoMaterial[WooLoop].color.a>0))
				{
					WoolyRhinoHitCount[WooLoop] = 0;
					WoolyRhinoRenderer[WooLoop].enabled = true;
					if(HighestVersion)
					{
						WoolyRhinoShadowRealObj[WooLoop].active = true;
					}
					else
					{
						WoolyRhinoShadowObj[WooLoop].active = true;
					}
					WoolyRhinoColObj[WooLoop].active = true;
					WoolyRhinoWalk[WooLoop] = false;
					WoolyRhinoRun[WooLoop] = false;
					WoolyRhinoIdle[WooLoop] = false;
					WoolyRhinoWalkLook[WooLoop] = false;
					WoolyRhinoRunLeap[WooLoop] = false;
					WoolyRhinoAttack[WooLoop] = false;
					WoolyRhinoHurt[WooLoop] = false;
					WoolyRhinoDying[WooLoop] = false;
					WoolyRhinoDead[WooLoop] = false;
					WoolyRhinoSpeed[WooLoop] = WoolyRhinoWalkSpeed;
					WoolyRhinoChooseLeft[WooLoop] = 0;
					WoolyRhinoAnimation[WooLoop].Play("WoolyRhinoWalk");
					WoolyRhinoWalk[WooLoop] = true;
					// The rhino's charge radius is rerolled to an integer from 10 to 34, as for
					// the others.
					WoolyRhinoAttackDist[WooLoop] = UnityEngine.Random.Range(10,35);
					rndIntNo = UnityEngine.Random.Range(0,IceAgeSpawnMax);
					WoolyRhino[WooLoop].position = IceAgeSpawnTransform[rndIntNo].position;
					while(Vector3.Distance(WoolyRhino[WooLoop].position,AssassinTransform.position)<50)
					{
						rndIntNo = UnityEngine.Random.Range(0,IceAgeSpawnMax);
						WoolyRhino[WooLoop].position = IceAgeSpawnTransform[rndIntNo].position;
					}
					temp27 = WoolyRhino[WooLoop].position;
					temp27.x = WoolyRhino[WooLoop].position.x+UnityEngine.Random.Range(-6f,6f);
					WoolyRhino[WooLoop].position = temp27;
					temp27 = WoolyRhino[WooLoop].position;
					temp27.z = WoolyRhino[WooLoop].position.z+UnityEngine.Random.Range(-6f,6f);
					WoolyRhino[WooLoop].position = temp27;
					temp27 = WoolyRhino[WooLoop].eulerAngles;
					x = temp27.y;
					y = temp27.x;
					x = x+UnityEngine.Random.Range(0f,360f);
					WoolyRhinoDirX[WooLoop] = x;
					WoolyRhino[WooLoop].rotation = Quaternion.Euler(y,x,0f);
				}
			}
			// Fade-in for the rhino, keeping the 1.5 terrain offset and raising alpha 0.05 per
			// call.
			if(!(WoolyRhinoDead[WooLoop])&&!(WoolyRhinoDying[WooLoop])&&!(WoolyRhinoFadeDead[WooLoop]>=1))
			{
				WoolyRhino[WooLoop].position = WoolyRhino[WooLoop].position+WoolyRhino[WooLoop].TransformDirection(-Vector3.forward*WoolyRhinoSpeed[WooLoop]);
				if(Physics.Raycast(WoolyRhino[WooLoop].position,-Vector3.up,out RayHitSomething,20f,TerrainLayerMask))
				{
					distanceToGround = RayHitSomething.distance-1.5f;
					WoolyRhino[WooLoop].Translate(-Vector3.up*distanceToGround,Space.World);
				}
				if(!(WoolyRhinoFadeDead[WooLoop]>=1))
				{
					WoolyRhinoFadeDead[WooLoop] = WoolyRhinoFadeDead[WooLoop]+0.05f;
				}
				AnimalColor = FadeWoolyRhinoMaterial[WooLoop].color;
				AnimalColor.a = WoolyRhinoFadeDead[WooLoop];
				FadeWoolyRhinoMaterial[WooLoop].color = AnimalColor;
				if(!(FadeWoolyRhinoMaterial[WooLoop].color.a<1))
				{
					WoolyRhinoRenderer[WooLoop].material = WoolyRhinoMaterial;
				}
			}
		}
		else
		{
			// Out of range hides only the index-0 rhino shadow.
			if(HighestVersion)
			{
				WoolyRhinoShadowRealObj[0].SetActiveRecursively(false);
			}
			else
			{
				WoolyRhinoShadowObj[0].active = false;
			}
		}
	}
	
}
