using UnityEngine;

public partial class DinosaurMainLoop : MonoBehaviour 
{
	/// <summary>
	/// Runs one step for every creature in a fixed order: pterodactyl, triceratops, TRex, raptors,
	/// dilophosaurus, then parasaurolohus. Each species block reads and writes only its own arrays
	/// plus the shared scratch fields, so the blocks can be reordered without effect, except that
	/// the kill branches all switch off AssassinObj.
	/// </summary>
	public virtual void DinosaurBehaviourUpdate ()
	{
	// These locals exist because Unity's position, eulerAngles, color and pixelInset return struct
	// copies. A single component such as y or alpha can only be changed by copying the struct,
	// editing the copy and assigning it back.
	Vector3 Rot;
	float RotY;
	float RotX;
	Quaternion AnimalRot;
	float PterdactylMoveY;
	Vector3 PterdactylMove;
	float AnimalAlpha;
	Color AnimalColor;
	float DinoWaterMoveY;
	Vector3 DinoWaterSplashMove;
	Vector3 DinoWaterSplash;
	float AssassinBlurAlpha;
	Color AssassinImageColor;
	int PixelInsetX;
	int PixelInsetY;
	Rect AssassinImageRect;
	float RaptorMoveX;
	float RaptorMoveZ;
	Vector3 RaptorMove;
	// The bound of 1 means only Pterdactyl[0] is processed, although every access is written
	// through the index i.
	for (int i=0; i<1; i++)
	{
	// For the pterodactyl, distance only decides shadow visibility. Unlike the ground species, its
	// flight, death and fade logic below run at any distance.
	AnimalDistance = Vector3.Distance(Pterdactyl[i].position, AssassinTransform.position);
	if (AnimalDistance<60)
	{
	// The shadow is shown only while the bird is fully alive and fully faded in (FadeDead at 1 or
	// more). HighestVersion selects the real shadow object, which is activated together with its
	// children, over the simple shadow object.
	if (PterdactylDead[i]==false && PterdactylDying[i]==false && PterdactylFadeDead[i]>=1)
	{
	if (HighestVersion==true)
	{
	PterdactylShadowRealObj[i].SetActiveRecursively(true);
	}
	else
	{
	PterdactylShadowObj[i].active=true;
	}
	// This check always reads the real shadow object, even when HighestVersion is false, so the
	// layer change only happens when that object is active.
	if (PterdactylShadowRealObj[i].active==true)
	{
	PterdactylShadowTrans[i].GetChild(0).gameObject.layer=14;
	}
	}
	}
	else
	{
	if (HighestVersion==true)
	{
	PterdactylShadowRealObj[i].SetActiveRecursively(false);
	}
	else
	{
	PterdactylShadowObj[i].active=false;
	}
	}
	// Live flight runs only when the bird is neither dead nor dying and has finished fading in.
	// While FadeDead is still below 1, the block near the end of this loop moves the bird instead.
	if (PterdactylDead[i]==false && PterdactylDying[i]==false && PterdactylFadeDead[i]>=1)
	{
	if (PterdactylFlap[i]==true || PterdactylGlide[i]==true || PterdactylSwoop[i]==true || PterdactylAttack[i]==true)
	{
	if (AssassinDie==false)
	{
	// Moves PterdactylSpeed units per call along the bird's facing. The bird holds its position
	// while AssassinDie is true, but turning and state changes still run.
	Pterdactyl[i].position=Pterdactyl[i].position+(Pterdactyl[i].TransformDirection(Vector3.forward)*PterdactylSpeed[i]);
	}
	// Outside the box x from -200 to 50 and z from -80 to 60, yaw grows by 0.5 degrees per call
	// while pitch is kept and roll is zeroed. A full 180-degree turn back therefore takes 360
	// calls.
	if (Pterdactyl[i].position.z<-80 || Pterdactyl[i].position.z>60 || Pterdactyl[i].position.x<-200 || Pterdactyl[i].position.x>50)
	{
	Rot=Pterdactyl[i].eulerAngles;
	RotY=Rot.y;
	RotX=Rot.x;
	RotY=RotY+0.5f;
	AnimalRot=Quaternion.Euler(RotX, RotY, 0);
	Pterdactyl[i].rotation=AnimalRot;
	}
	// The int overload of Random.Range excludes its upper bound, so this is a 1 in 500 chance per
	// call (values 0 to 499). On that roll the bird toggles between flap and glide, each with its
	// own speed. The toggle is skipped while swooping.
	rndNo=Random.Range(0, 500);
	if (rndNo==75 && PterdactylSwoop[i]==false)
	{
	if (PterdactylFlap[i]==true)
	{
	PterdactylAnimation[i].CrossFade("PteradactylGlide");
	PterdactylSpeed[i]=PterdactylGlideSpeed;
	PterdactylFlap[i]=false;
	PterdactylGlide[i]=true;
	}
	else
	{
	PterdactylAnimation[i].CrossFade("PteradactylFlap");
	PterdactylSpeed[i]=PterdactylFlySpeed;
	PterdactylFlap[i]=true;
	PterdactylGlide[i]=false;
	}
	}
	// A swoop starts within 45 units. PterdactylFaceJeep is first snapped to the bird's own LookAt
	// point, so the aim then slides toward the player from the bird's head instead of jumping from
	// wherever it was last left.
	if (Vector3.Distance(Pterdactyl[i].position, AssassinTransform.position)<45 && PterdactylSwoop[i]==false && PterdactylAttack[i]==false && AssassinDie==false && PterdactylSwoop[i]==false)
	{
	PterdactylAnimation[i].CrossFade("PteradactylFlap");
	PterdactylAttackFocus=0.125f;
	PterdactylSwoop[i]=true;
	PterdactylSpeed[i]=PterdactylSwoopSpeed;
	PterdactylFlap[i]=false;
	PterdactylFaceJeep[i].position=PterdactylLookAt[i].position;
	PterdactylScreamSound[i].Play();
	}
	}
	// Swoop sub-states: within 5 units the bird switches to attack with a random speed. The float
	// overload of Random.Range includes both ends, so the speed falls between 0.075 and 0.2.
	if (PterdactylSwoop[i]==true)
	{
	if (Vector3.Distance(Pterdactyl[i].position, AssassinTransform.position)<5 && AssassinDie==false && PterdactylAttack[i]==false)
	{
	PterdactylAttack[i]=true;
	PterdactylAnimation[i].CrossFade("PteradactylAttack");
	PterdactylScreamSound[i].Play();
	PterdactylSpeed[i]=Random.Range(0.075f, 0.2f);
	}
	// While attacking, there is a 1 in 125 chance per call to re-roll the speed to between 0.16
	// and 0.3, which makes the approach speed vary.
	if (PterdactylAttack[i]==true)
	{
	rndNo=Random.Range(0, 125);
	if (rndNo==55)
	{
	PterdactylSpeed[i]=Random.Range(0.16f, 0.3f);
	}
	// A 1 in 600 chance to scream, only if the scream sound is not already playing, so a clip is
	// never restarted halfway through.
	rndNo=Random.Range(0, 600);
	if (rndNo==75 && PterdactylScreamSound[i].isPlaying==false)
	{
	PterdactylScreamSound[i].Play();
	}
	// At under 1.6 units the kill happens. Speed drops to 0 so the bird stays at the player,
	// BloodSplashSetup runs, AssassinObj is switched off and the pterodactyl kill object is
	// switched on.
	if (Vector3.Distance(Pterdactyl[i].position, AssassinTransform.position)<1.6f && AssassinDie==false)
	{
	PterdactylSpeed[i]=0;
	BloodSplashSetup();
	AssassinObj.SetActiveRecursively(false);
	PterdactylAssassinKillObj.SetActiveRecursively(true);
	}
	}
	else
	{
	// A swooping bird that has not yet reached attack range sinks 0.01 units per call, for example
	// 1 unit over 100 calls. The terrain floor check below stops it from sinking into the ground.
	PterdactylMoveY=Pterdactyl[i].position.y-0.01f;
	PterdactylMove=Pterdactyl[i].position;
	PterdactylMove.y=PterdactylMoveY;
	Pterdactyl[i].position=PterdactylMove;
	}
	if (AssassinDie==false)
	{
	// The focus value is the lerp fraction applied to the aim point each call. At 0.125 a 10-unit
	// gap shrinks to 8.75 after one call. At 0.04, used within 8 units, it only shrinks to 9.6, so
	// the bird turns more slowly at close range.
	if (AnimalDistance<8)
	{
	PterdactylAttackFocus=0.04f;
	}
	else
	{
	PterdactylAttackFocus=0.125f;
	}
	// The aim point chases the player, the LookAt helper turns toward the aim point, and the bird
	// copies that helper's pitch and yaw with roll forced to 0.
	PterdactylFaceJeep[i].position=Vector3.Lerp(PterdactylFaceJeep[i].position, AssassinTransform.position, PterdactylAttackFocus);
	PterdactylLookAt[i].LookAt(PterdactylFaceJeep[i]);
	Pterdactyl[i].rotation=Quaternion.Euler(PterdactylLookAt[i].eulerAngles.x, PterdactylLookAt[i].eulerAngles.y, 0);
	}
	}
	// This is a floor, not ground snapping. The ray is only 1.4 long, so it has no effect higher
	// up. A hit at 0.9 gives distanceToGround -0.5, and translating by minus that lifts the bird
	// 0.5, leaving it exactly 1.4 above TerrainLayerMask surfaces.
	if (Physics.Raycast(Pterdactyl[i].position, -Vector3.up, out RayHitSomething, 1.4f, TerrainLayerMask))
	{
	distanceToGround = RayHitSomething.distance - 1.4f;
	Pterdactyl[i].Translate(-Vector3.up * distanceToGround, Space.World);
	}
	}
	// A dying bird falls by its own PterdactylDieFallSpeed each call. When its animation stops
	// playing, it becomes dead: both shadows go off, the renderer switches to the per-instance
	// fade material, and that material's alpha starts at 1.
	if (PterdactylDead[i]==false)
	{
	if (PterdactylDying[i]==true)
	{
	PterdactylMoveY=Pterdactyl[i].position.y-PterdactylDieFallSpeed[i];
	PterdactylMove=Pterdactyl[i].position;
	PterdactylMove.y=PterdactylMoveY;
	Pterdactyl[i].position=PterdactylMove;
	if (PterdactylAnimation[i].isPlaying==false)
	{
	PterdactylDead[i]=true;
	PterdactylDying[i]=false;
	PterdactylShadowObj[i].active=false;
	PterdactylShadowRealObj[i].SetActiveRecursively(false);
	PterdactylRenderer[i].material=FadePterdactylMaterial[i];
	PterdactylFadeDead[i]=1;
	AnimalAlpha=PterdactylFadeDead[i];
	AnimalColor=FadePterdactylMaterial[i].color;
	AnimalColor.a=AnimalAlpha;
	FadePterdactylMaterial[i].color=AnimalColor;
	}
	}
	}
	// The fade-out only runs while the renderer is enabled. FadeDead drops 0.01 per call, so going
	// from 1 to 0 takes about 100 calls. The alpha is copied into the fade material each call.
	if (PterdactylDead[i]==true)
	{
	if (PterdactylRenderer[i].enabled==true)
	{
	if (PterdactylFadeDead[i]>0)
	{
	PterdactylFadeDead[i]=PterdactylFadeDead[i]-0.01f;
	}
	AnimalAlpha=PterdactylFadeDead[i];
	AnimalColor=FadePterdactylMaterial[i].color;
	AnimalColor.a=AnimalAlpha;
	FadePterdactylMaterial[i].color=AnimalColor;
	// Once the alpha reaches 0, every state flag is cleared and the bird restarts flapping at
	// PterdactylFlySpeed with its collider and one shadow object enabled. FadeDead is left near 0,
	// which sends the next calls into the fade-in block.
	if (FadePterdactylMaterial[i].color.a<=0)
	{
	PterdactylHitCount[i]=0;
	PterdactylFlap[i]=false;
	PterdactylGlide[i]=false;
	PterdactylAttack[i]=false;
	PterdactylSwoop[i]=false;
	PterdactylFlyLeft[i]=false;
	PterdactylFlyRight[i]=false;
	PterdactylTurnAm[i]=0;
	PterdactylFlUp[i]=false;
	PterdactylFlyDown[i]=false;
	PterdactylHeightAm[i]=0;
	PterdactylDying[i]=false;
	PterdactylDead[i]=false;
	PterdactylColObj[i].active=true;
	PterdactylRenderer[i].enabled=true;
	if (HighestVersion==true)
	{
	PterdactylShadowRealObj[i].active=true;
	}
	else
	{
	PterdactylShadowObj[i].active=true;
	}
	PterdactylSpeed[i]=PterdactylFlySpeed;
	PterdactylAnimation[i].Play("PteradactylFlap");
	PterdactylFlap[i]=true;
	// This picks a random spawn point and retries until it is at least 50 units from the player.
	// At least one DinoSpawnTransform must lie 50 or more away, otherwise the while loop keeps
	// retrying and never returns.
	rndNo=Random.Range(0, DinoSpawnMax);
	Pterdactyl[i].position=DinoSpawnTransform[(int)rndNo].position;
	AnimalDistance = Vector3.Distance(Pterdactyl[i].position, AssassinTransform.position);
	while (AnimalDistance<50)
	{
	rndNo=Random.Range(0, DinoSpawnMax);
	Pterdactyl[i].position=DinoSpawnTransform[(int)rndNo].position;
	AnimalDistance = Vector3.Distance(Pterdactyl[i].position, AssassinTransform.position);
	}
	Pterdactyl[i].position=DinoSpawnTransform[(int)rndNo].position;
	// The respawn height is forced to 14 whatever the spawn point's own height is. Yaw is the
	// current yaw plus a random 0 to 360 degrees, and roll is zeroed.
	PterdactylMoveY=14;
	PterdactylMove=Pterdactyl[i].position;
	PterdactylMove.y=PterdactylMoveY;
	Pterdactyl[i].position=PterdactylMove;
	Rot=Pterdactyl[i].eulerAngles;
	RotY=Rot.y;
	RotX=Rot.x;
	RotY=RotY+Random.Range(0f, 360f);
	AnimalRot=Quaternion.Euler(RotX, RotY, 0);
	Pterdactyl[i].rotation=AnimalRot;
	}
	}
	}
	// Fade-in: while FadeDead is below 1 the bird only flies straight ahead. FadeDead rises 0.05
	// per call, so from 0 it takes 20 calls. Once alpha reaches 1, the shared PterdactylMaterial
	// replaces the fade material, and the live block takes over on the next call.
	if (PterdactylDead[i]==false && PterdactylDying[i]==false && PterdactylFadeDead[i]<1)
	{
	Pterdactyl[i].position=Pterdactyl[i].position+(Pterdactyl[i].TransformDirection(Vector3.forward)*PterdactylSpeed[i]);
	if (PterdactylFadeDead[i]<1)
	{
	PterdactylFadeDead[i]=PterdactylFadeDead[i]+0.05f;
	}
	AnimalAlpha=PterdactylFadeDead[i];
	AnimalColor=FadePterdactylMaterial[i].color;
	AnimalColor.a=AnimalAlpha;
	FadePterdactylMaterial[i].color=AnimalColor;
	if (FadePterdactylMaterial[i].color.a>=1)
	{
	PterdactylRenderer[i].material=PterdactylMaterial;
	}
	}
	}
	// Ground species are gated at 80 units. Live behaviour, dying, fading and respawn all sit
	// inside this check, so a triceratops farther away is frozen in its current state and only its
	// shadow is hidden by the else branch.
	AnimalDistance = Vector3.Distance(Triceratops[0].position, AssassinTransform.position);
	if (AnimalDistance<80)
	{
	// TctLoop is fixed at 0, so only the first triceratops is handled. Other code indexes the same
	// arrays through this shared field.
	TctLoop=0;
	if (TriceratopsDead[TctLoop]==false && TriceratopsDying[TctLoop]==false && TriceratopsFadeDead[TctLoop]>=1)
	{
	if (AnimalDistance<60)
	{
	if (HighestVersion==true)
	{
	TriceratopsShadowRealObj[TctLoop].SetActiveRecursively(true);
	}
	else
	{
	TriceratopsShadowObj[TctLoop].active=true;
	}
	if (TriceratopsShadowRealObj[TctLoop].active==true)
	{
	TriceratopsShadowTrans[TctLoop].GetChild(0).gameObject.layer=14;
	}
	}
	// HitAhead is cleared at the start of each live update and set only when the downward ray
	// lands on something tagged Ocean. The turn-away logic further down depends on it.
	HitAhead=false;
	if (TriceratopsWalk[TctLoop]==true || TriceratopsRun[TctLoop]==true)
	{
	// Walking accelerates by 0.001 per call up to TriceratopsWalkSpeed. Running adds 0.001 here
	// and another 0.0025 in the run block below, so a running triceratops gains 0.0035 per call
	// until it reaches TriceratopsRunSpeed.
	if (TriceratopsWalk[TctLoop]==true && TriceratopsSpeed[TctLoop]<TriceratopsWalkSpeed)
	{
	TriceratopsSpeed[TctLoop]=TriceratopsSpeed[TctLoop]+0.001f;
	}
	if (TriceratopsRun[TctLoop]==true && TriceratopsSpeed[TctLoop]<TriceratopsRunSpeed)
	{
	TriceratopsSpeed[TctLoop]=TriceratopsSpeed[TctLoop]+0.001f;
	}
	Triceratops[TctLoop].position=Triceratops[TctLoop].position+(Triceratops[TctLoop].TransformDirection(Vector3.forward)*TriceratopsSpeed[TctLoop]);
	// Facing the player is allowed by default. An Ocean hit below clears DinosaurFaceAssassin so
	// the chase rotation further down cannot cancel the turn away from the water.
	DinosaurFaceAssassin=true;
	// The ray is 10 long with no layer mask, so the first collider of any layer counts, and only
	// its tag is compared.
	if (Physics.Raycast(Triceratops[TctLoop].position, -Vector3.up, out RayHitSomething, 10))
	{
	if (RayHitSomething.collider.tag=="Ocean")
	{
	HitAhead=true;
	DinosaurFaceAssassin=false;
	}
	// Splash effects: on Water or Ocean while moving, the standing splash is shown, and the moving
	// splash is added while running. When idle in water, only the standing splash shows. When the
	// hit is something else, both are hidden. If the ray hits nothing, both are left as they were.
	if (RayHitSomething.collider.tag=="Water" || RayHitSomething.collider.tag=="Ocean")
	{
	if (TriceratopsIdle[TctLoop]==false)
	{
	if (TriceratopsWaterSplashStanding.active==false)
	{
	TriceratopsWaterSplashStanding.SetActiveRecursively(true);
	}
	if (TriceratopsRun[TctLoop]==true)
	{
	if (TriceratopsWaterSplashMove.active==false)
	{
	TriceratopsWaterSplashMove.SetActiveRecursively(true);
	}
	// y minus the hit distance is the hit point's height, and 0.01 is added. For example, a body
	// at y 5 with the surface 3.2 below puts the splash at 1.81, just above the water.
	DinoWaterMoveY=Triceratops[TctLoop].position.y-RayHitSomething.distance+0.01f;
	DinoWaterSplashMove=TriceratopsSplashMoveTransform.position;
	DinoWaterSplashMove.y=DinoWaterMoveY;
	TriceratopsSplashMoveTransform.position=DinoWaterSplashMove;
	}
	DinoWaterMoveY=Triceratops[TctLoop].position.y-RayHitSomething.distance+0.01f;
	DinoWaterSplash=TriceratopsSplashStandTransform.position;
	DinoWaterSplash.y=DinoWaterMoveY;
	TriceratopsSplashStandTransform.position=DinoWaterSplash;
	}
	else
	{
	if (TriceratopsWaterSplashMove.active==true)
	{
	TriceratopsWaterSplashMove.SetActiveRecursively(false);
	}
	if (TriceratopsWaterSplashStanding.active==false)
	{
	TriceratopsWaterSplashStanding.SetActiveRecursively(true);
	}
	DinoWaterMoveY=Triceratops[TctLoop].position.y-RayHitSomething.distance+0.01f;
	DinoWaterSplash=TriceratopsSplashStandTransform.position;
	DinoWaterSplash.y=DinoWaterMoveY;
	TriceratopsSplashStandTransform.position=DinoWaterSplash;
	}
	}
	else
	{
	if (TriceratopsWaterSplashMove.active==true)
	{
	TriceratopsWaterSplashMove.SetActiveRecursively(false);
	}
	if (TriceratopsWaterSplashStanding.active==true)
	{
	TriceratopsWaterSplashStanding.SetActiveRecursively(false);
	}
	}
	}
	// Walking over the ocean sets the speed to half of walk speed on every call, so the 0.001
	// acceleration above cannot build it back up until the ocean is left behind.
	if (HitAhead==true && TriceratopsWalk[TctLoop]==true)
	{
	TriceratopsSpeed[TctLoop]=TriceratopsWalkSpeed/2;
	}
	}
	// The run block handles the stomp attack, recovery from being hurt, and the occasional call
	// sound while chasing. Acceleration is paused while TriceratopsHurt is set.
	if (TriceratopsRun[TctLoop]==true)
	{
	if (TriceratopsSpeed[TctLoop]<TriceratopsRunSpeed && TriceratopsHurt[TctLoop]==false)
	{
	TriceratopsSpeed[TctLoop]=TriceratopsSpeed[TctLoop]+0.0025f;
	}
	// After a stomp, the triceratops goes back to walking at TriceratopsWalkSpeed with the chase,
	// roar, attack and hurt flags cleared once the current animation finishes.
	if (TriceratopsAttack[TctLoop]==true)
	{
	if (TriceratopsAnimation[RapLoop].isPlaying==false)
	{
	TriceratopsAnimation[TctLoop].CrossFade("TriceratopsWalk");
	TriceratopsWalk[TctLoop]=true;
	TriceratopsRun[TctLoop]=false;
	TriceratopsIdle[TctLoop]=true;
	TriceratopsWalkLook[TctLoop]=false;
	TriceratopsRunRoar[TctLoop]=false;
	TriceratopsRoar[TctLoop]=false;
	TriceratopsAttack[TctLoop]=false;
	TriceratopsHurt[TctLoop]=false;
	TriceratopsSpeed[TctLoop]=TriceratopsWalkSpeed;
	}
	}
	else
	{
	// The run clip's playback speed recovers by 0.01 per call up to 1. After hurt recovery sets it
	// to 0.25, it takes 75 calls to return to normal pace.
	if (TriceratopsAnimation[TctLoop]["TriceratopsRun"].speed<1)
	{
	TriceratopsAnimation[TctLoop]["TriceratopsRun"].speed=TriceratopsAnimation[TctLoop]["TriceratopsRun"].speed+0.01f;
	}
	// Within 1.5 units the triceratops stomps. It faces CameraTransform rather than the player
	// transform, creeps forward at 0.03 and marks the attack.
	if (Vector3.Distance(Triceratops[TctLoop].position, AssassinTransform.position)<1.5f && AssassinDie==false)
	{
	TriceratopsAnimation[TctLoop].CrossFade("TriceratopsStomp");
	Triceratops[TctLoop].LookAt(CameraTransform);
	TriceratopsSpeed[TctLoop]=0.03f;
	TriceratopsAttack[TctLoop]=true;
	TriceratopsDieSound.Play();
	}
	else
	{
	// While hurt, speed drops 0.0025 per call and is clamped to 0. Recovery waits on the play time
	// of the clip named TriceratopsIdle passing 14.2, then restarts the run clip at a quarter
	// speed.
	if (TriceratopsHurt[TctLoop]==true)
	{
	if (TriceratopsSpeed[TctLoop]>0)
	{
	TriceratopsSpeed[TctLoop]=TriceratopsSpeed[TctLoop]-0.0025f;
	}
	else
	{
	TriceratopsSpeed[TctLoop]=0;
	}
	if (TriceratopsAnimation[TctLoop]["TriceratopsIdle"].time>14.2f)
	{
	TriceratopsAnimation[TctLoop]["TriceratopsRun"].speed=0.25f;
	TriceratopsAnimation[TctLoop].CrossFade("TriceratopsRun");
	TriceratopsHurt[TctLoop]=false;
	}
	}
	// A 1 in 500 chance per call to replay the sound while chasing, skipped if it is already
	// playing.
	rndNo=Random.Range(0, 500);
	if (rndNo==100 && TriceratopsDieSound.isPlaying==false)
	{
	TriceratopsDieSound.Play();
	}
	}
	}
	}
	// Wander timer for a triceratops that is not running. The count climbs by 1 per call until it
	// passes 100. After that, each call has a 1 in 800 chance to toggle between idle and walk, and
	// the toggle resets the count, so toggles are always at least 101 calls apart.
	if (TriceratopsRun[TctLoop]==false)
	{
	if (TriceratopsIdleCount[TctLoop]>100)
	{
	rndIntNo=Random.Range(0, 800);
	if (rndIntNo==75)
	{
	if (TriceratopsIdle[TctLoop]==true)
	{
	TriceratopsAnimation[TctLoop].CrossFade("TriceratopsWalk");
	TriceratopsIdle[TctLoop]=false;
	TriceratopsRun[TctLoop]=false;
	TriceratopsWalk[TctLoop]=true;
	TriceratopsSpeed[TctLoop]=TriceratopsWalkSpeed;
	TriceratopsIdleCount[TctLoop]=0;
	RayLengthTimes=1;
	}
	else
	{
	TriceratopsAnimation[TctLoop].CrossFade("TriceratopsIdle");
	TriceratopsWalk[TctLoop]=false;
	TriceratopsWalkLook[TctLoop]=false;
	TriceratopsIdle[TctLoop]=true;
	TriceratopsSpeed[TctLoop]=0;
	TriceratopsIdleCount[TctLoop]=0;
	// Random.Range(0, 3) yields 0, 1 or 2. The idle block below turns one way for 1, the other way
	// for 2, and keeps the heading for 0.
	TriceratopsChooseLeft[TctLoop]=Random.Range(0, 3);
	}
	}
	}
	else
	{
	TriceratopsIdleCount[TctLoop]=TriceratopsIdleCount[TctLoop]+1;
	}
	}
	// Close to the player while running, the aim lerp slows from 0.125 to 0.04 per call, so the
	// turn toward the player becomes gentler.
	if (AnimalDistance<8 && TriceratopsRun[TctLoop]==true)
	{
	TriceratopsAttackFocus=0.04f;
	}
	// Each triceratops has its own trigger range, TriceratopsAttackDist, re-rolled on respawn.
	// Crossing it starts a run at full run speed, and the aim point restarts from the animal's own
	// LookAt point.
	if (AnimalDistance<TriceratopsAttackDist[TctLoop] && TriceratopsRun[TctLoop]==false && AssassinDie==false)
	{
	TriceratopsAnimation[TctLoop].CrossFade("TriceratopsRun");
	TriceratopsRun[TctLoop]=true;
	TriceratopsAttackFocus=0.125f;
	TriceratopsAnimation[TctLoop]["TriceratopsRun"].speed=1;
	TriceratopsSpeed[TctLoop]=TriceratopsRunSpeed;
	TriceratopsIdle[TctLoop]=false;
	TriceratopsWalkLook[TctLoop]=false;
	TriceratopsWalk[TctLoop]=false;
	TriceratopsFaceJeep[TctLoop].position=TriceratopsLookAt[TctLoop].position;
	TriceratopsDieSound.Play();
	}
	// Beyond AnimalSettleDistance a running triceratops gives up and walks. This uses
	// AnimalDistance measured before this call's movement.
	if (AnimalDistance>AnimalSettleDistance && TriceratopsRun[TctLoop]==true)
	{
	TriceratopsAnimation[TctLoop].CrossFade("TriceratopsWalk");
	TriceratopsRun[TctLoop]=false;
	TriceratopsAttack[TctLoop]=false;
	TriceratopsIdle[TctLoop]=false;
	TriceratopsWalk[TctLoop]=true;
	TriceratopsSpeed[TctLoop]=TriceratopsWalkSpeed;
	}
	// Within 5 units the kill runs, using the same sequence as the other species: the animal stops
	// idle, BloodSplashSetup runs, AssassinObj is disabled and the triceratops kill object is
	// enabled.
	if (AnimalDistance<5 && AssassinDie==false)
	{
	TriceratopsAnimation[TctLoop].CrossFade("TriceratopsIdle");
	TriceratopsWalk[TctLoop]=false;
	TriceratopsRun[TctLoop]=false;
	TriceratopsIdle[TctLoop]=true;
	TriceratopsWalkLook[TctLoop]=false;
	TriceratopsRunRoar[TctLoop]=false;
	TriceratopsRoar[TctLoop]=false;
	TriceratopsAttack[TctLoop]=false;
	TriceratopsHurt[TctLoop]=false;
	TriceratopsSpeed[TctLoop]=0;
	BloodSplashSetup();
	AssassinObj.SetActiveRecursively(false);
	TriceratopsAssassinKillObj.SetActiveRecursively(true);
	}
	// An idle animal slowly turns in place by 0.02 degrees per call, or a full circle in 18000
	// calls. DirX is wrapped back into 0 to 360 after each change.
	if (TriceratopsIdle[TctLoop]==true)
	{
	if (TriceratopsChooseLeft[TctLoop]==1)
	{
	TriceratopsDirX[TctLoop]=TriceratopsDirX[TctLoop]+0.02f;
	}
	if (TriceratopsChooseLeft[TctLoop]==2)
	{
	TriceratopsDirX[TctLoop]=TriceratopsDirX[TctLoop]-0.02f;
	}
	if (TriceratopsDirX[TctLoop]<0)
	{
	TriceratopsDirX[TctLoop]=TriceratopsDirX[TctLoop]+360;
	}
	if (TriceratopsDirX[TctLoop]>360)
	{
	TriceratopsDirX[TctLoop]=TriceratopsDirX[TctLoop]-360;
	}
	}
	// Over the ocean, the heading turns 2.5 degrees per call, so a 180-degree turn away takes 72
	// calls. It is wrapped the same way as the idle turn.
	if (HitAhead==true)
	{
	TriceratopsDirX[TctLoop]=TriceratopsDirX[TctLoop]+2.5f;
	if (TriceratopsDirX[TctLoop]<0)
	{
	TriceratopsDirX[TctLoop]=TriceratopsDirX[TctLoop]+360;
	}
	if (TriceratopsDirX[TctLoop]>360)
	{
	TriceratopsDirX[TctLoop]=TriceratopsDirX[TctLoop]-360;
	}
	}
	// While chasing, the same aim-point lerp as the pterodactyl is used, but only yaw is copied,
	// so the body stays upright before the ground tilt is applied.
	if (TriceratopsRun[TctLoop]==true && TriceratopsAttack[TctLoop]==false && DinosaurFaceAssassin==true)
	{
	TriceratopsFaceJeep[TctLoop].position=Vector3.Lerp(TriceratopsFaceJeep[TctLoop].position, AssassinTransform.position, TriceratopsAttackFocus);
	TriceratopsLookAt[TctLoop].LookAt(TriceratopsFaceJeep[TctLoop]);
	Triceratops[TctLoop].rotation=Quaternion.Euler(0, TriceratopsLookAt[TctLoop].eulerAngles.y, 0);
	}
	// The triceratops is snapped so its pivot sits 2.1 above the terrain hit. GrdTilt rotates
	// world up onto the surface normal. TmpTrans keeps the rotation from earlier in this call,
	// including any chase facing, and the slerp moves from it toward DirX yaw tilted to the slope
	// by Time.deltaTime * GrdSmooth.
	if (Physics.Raycast(Triceratops[TctLoop].position, -Vector3.up, out RayHitSomething, 20, TerrainLayerMask))
	{
	distanceToGround = RayHitSomething.distance - 2.1f;
	Triceratops[TctLoop].Translate(-Vector3.up * distanceToGround, Space.World);
	GrdTilt = Quaternion.FromToRotation(Vector3.up, RayHitSomething.normal);
	TmpTrans.rotation = Triceratops[TctLoop].rotation;
	Triceratops[TctLoop].rotation = Quaternion.Euler (0, TriceratopsDirX[TctLoop], 0);
	Triceratops[TctLoop].rotation = Quaternion.Slerp(TmpTrans.rotation, GrdTilt * Triceratops[TctLoop].rotation, Time.deltaTime * GrdSmooth);
	}
	}
	// A dying triceratops only waits for its death animation to end, then becomes dead, switches
	// to its fade material at full alpha and hides both shadows.
	if (TriceratopsDead[TctLoop]==false && TriceratopsDying[TctLoop]==true)
	{
	if (TriceratopsAnimation[TctLoop].isPlaying==false)
	{
	TriceratopsDead[TctLoop]=true;
	TriceratopsDying[TctLoop]=false;
	TriceratopsShadowObj[TctLoop].active=false;
	TriceratopsShadowRealObj[TctLoop].SetActiveRecursively(false);
	TriceratopsRenderer[TctLoop].material=FadeTriceratopsMaterial[TctLoop];
	TriceratopsFadeDead[TctLoop]=1;
	AnimalAlpha=TriceratopsFadeDead[TctLoop];
	AnimalColor=FadeTriceratopsMaterial[TctLoop].color;
	AnimalColor.a=AnimalAlpha;
	FadeTriceratopsMaterial[TctLoop].color=AnimalColor;
	}
	}
	// The fade-out mirrors the pterodactyl: minus 0.01 per call, then a full reset. Respawn also
	// re-rolls the attack range, restarts the walk clip, stores the new random yaw in
	// TriceratopsDirX so the ground-tilt step keeps it, and requires a spawn point at least 65
	// units away.
	if (TriceratopsDead[TctLoop]==true)
	{
	if (TriceratopsRenderer[TctLoop].enabled==true)
	{
	if (TriceratopsFadeDead[TctLoop]>0)
	{
	TriceratopsFadeDead[TctLoop]=TriceratopsFadeDead[TctLoop]-0.01f;
	}
	AnimalAlpha=TriceratopsFadeDead[TctLoop];
	AnimalColor=FadeTriceratopsMaterial[TctLoop].color;
	AnimalColor.a=AnimalAlpha;
	FadeTriceratopsMaterial[TctLoop].color=AnimalColor;
	if (FadeTriceratopsMaterial[TctLoop].color.a<=0)
	{
	TriceratopsHitCount[TctLoop]=0;
	TriceratopsWalk[TctLoop]=false;
	TriceratopsRun[TctLoop]=false;
	TriceratopsIdle[TctLoop]=false;
	TriceratopsWalkLook[TctLoop]=false;
	TriceratopsRunRoar[TctLoop]=false;
	TriceratopsRoar[TctLoop]=false;
	TriceratopsAttack[TctLoop]=false;
	TriceratopsHurt[TctLoop]=false;
	TriceratopsDying[TctLoop]=false;
	TriceratopsDead[TctLoop]=false;
	if (HighestVersion==true)
	{
	TriceratopsShadowRealObj[TctLoop].active=true;
	}
	else
	{
	TriceratopsShadowObj[TctLoop].active=true;
	}
	TriceratopsColObj[TctLoop].active=true;
	TriceratopsFrameSpeed[TctLoop]=1;
	TriceratopsSpeed[TctLoop]=TriceratopsWalkSpeed;
	TriceratopsChooseLeft[TctLoop]=0;
	TriceratopsAnimation[TctLoop].Play("TriceratopsWalk");
	TriceratopsWalk[TctLoop]=true;
	// The int overload gives an attack range from 10 to 34 inclusive.
	TriceratopsAttackDist[TctLoop]=Random.Range(10, 35);
	rndIntNo=Random.Range(0, DinoSpawnMax);
	Triceratops[TctLoop].position=DinoSpawnTransform[rndIntNo].position;
	AnimalDistance = Vector3.Distance(Triceratops[TctLoop].position, AssassinTransform.position);
	while (AnimalDistance<65)
	{
	rndIntNo=Random.Range(0, DinoSpawnMax);
	Triceratops[TctLoop].position=DinoSpawnTransform[rndIntNo].position;
	AnimalDistance = Vector3.Distance(Triceratops[TctLoop].position, AssassinTransform.position);
	}
	Triceratops[TctLoop].position=DinoSpawnTransform[rndIntNo].position;
	Rot=Triceratops[TctLoop].eulerAngles;
	RotY=Rot.y;
	RotX=Rot.x;
	RotY=RotY+Random.Range(0f, 360f);
	TriceratopsDirX[TctLoop]=RotY;
	AnimalRot=Quaternion.Euler(RotX, RotY, 0);
	Triceratops[TctLoop].rotation=AnimalRot;
	}
	}
	}
	// During fade-in the triceratops walks straight at its current speed and stays 2.1 above the
	// terrain. After about 20 calls at plus 0.05, alpha reaches 1 and TriceratopsMaterial is
	// restored.
	if (TriceratopsDead[TctLoop]==false && TriceratopsDying[TctLoop]==false && TriceratopsFadeDead[TctLoop]<1)
	{
	Triceratops[TctLoop].position=Triceratops[TctLoop].position+(Triceratops[TctLoop].TransformDirection(Vector3.forward)*TriceratopsSpeed[TctLoop]);
	if (Physics.Raycast(Triceratops[TctLoop].position, -Vector3.up, out RayHitSomething, 20, TerrainLayerMask))
	{
	distanceToGround = RayHitSomething.distance - 2.1f;
	Triceratops[TctLoop].Translate(-Vector3.up * distanceToGround, Space.World);
	}
	if (TriceratopsFadeDead[TctLoop]<1)
	{
	TriceratopsFadeDead[TctLoop]=TriceratopsFadeDead[TctLoop]+0.05f;
	}
	AnimalAlpha=TriceratopsFadeDead[TctLoop];
	AnimalColor=FadeTriceratopsMaterial[TctLoop].color;
	AnimalColor.a=AnimalAlpha;
	FadeTriceratopsMaterial[TctLoop].color=AnimalColor;
	if (FadeTriceratopsMaterial[TctLoop].color.a>=1)
	{
	TriceratopsRenderer[TctLoop].material=TriceratopsMaterial;
	}
	}
	}
	else
	{
	// Beyond 80 units only the shadow for index 0 is hidden. Nothing else about the triceratops
	// changes until the player comes back within range.
	if (HighestVersion==true)
	{
	TriceratopsShadowRealObj[0].SetActiveRecursively(false);
	}
	else
	{
	TriceratopsShadowObj[0].active=false;
	}
	}
	// The TRex follows the triceratops pattern with an extra look-walk state, a roar during chases
	// and a separate hurt clip. TrxLoop is fixed at 0.
	AnimalDistance = Vector3.Distance(TRex[0].position, AssassinTransform.position);
	if (AnimalDistance<80)
	{
	TrxLoop=0;
	if (TRexDead[TrxLoop]==false && TRexDying[TrxLoop]==false && TRexFadeDead[TrxLoop]>=1)
	{
	if (AnimalDistance<60)
	{
	if (HighestVersion==true)
	{
	TRexShadowRealObj[TrxLoop].SetActiveRecursively(true);
	}
	else
	{
	TRexShadowObj[TrxLoop].active=true;
	}
	if (TRexShadowRealObj[TrxLoop].active==true)
	{
	TRexShadowTrans[TrxLoop].GetChild(0).gameObject.layer=14;
	}
	}
	HitAhead=false;
	// Look-walking counts as moving, so it accelerates toward TRexWalkSpeed the same way as
	// walking.
	if (TRexWalk[TrxLoop]==true || TRexRun[TrxLoop]==true || TRexWalkLook[TrxLoop]==true)
	{
	if (TRexWalk[TrxLoop]==true && TRexSpeed[TrxLoop]<TRexWalkSpeed)
	{
	TRexSpeed[TrxLoop]=TRexSpeed[TrxLoop]+0.001f;
	}
	if (TRexWalkLook[TrxLoop]==true && TRexSpeed[TrxLoop]<TRexWalkSpeed)
	{
	TRexSpeed[TrxLoop]=TRexSpeed[TrxLoop]+0.001f;
	}
	if (TRexRun[TrxLoop]==true && TRexSpeed[TrxLoop]<TRexRunSpeed)
	{
	TRexSpeed[TrxLoop]=TRexSpeed[TrxLoop]+0.001f;
	}
	TRex[TrxLoop].position=TRex[TrxLoop].position+(TRex[TrxLoop].TransformDirection(Vector3.forward)*TRexSpeed[TrxLoop]);
	DinosaurFaceAssassin=true;
	if (Physics.Raycast(TRex[TrxLoop].position, -Vector3.up, out RayHitSomething, 10))
	{
	if (RayHitSomething.collider.tag=="Ocean")
	{
	HitAhead=true;
	DinosaurFaceAssassin=false;
	}
	if (RayHitSomething.collider.tag=="Water" || RayHitSomething.collider.tag=="Ocean")
	{
	if (TRexIdle[TrxLoop]==false)
	{
	if (TRexWaterSplashStanding.active==false)
	{
	TRexWaterSplashStanding.SetActiveRecursively(true);
	}
	if (TRexRun[TrxLoop]==true)
	{
	if (TRexWaterSplashMove.active==false)
	{
	TRexWaterSplashMove.SetActiveRecursively(true);
	}
	DinoWaterMoveY=TRex[TrxLoop].position.y-RayHitSomething.distance+0.01f;
	DinoWaterSplashMove=TRexSplashMoveTransform.position;
	DinoWaterSplashMove.y=DinoWaterMoveY;
	TRexSplashMoveTransform.position=DinoWaterSplashMove;
	}
	DinoWaterMoveY=TRex[TrxLoop].position.y-RayHitSomething.distance+0.01f;
	DinoWaterSplash=TRexSplashStandTransform.position;
	DinoWaterSplash.y=DinoWaterMoveY;
	TRexSplashStandTransform.position=DinoWaterSplash;
	}
	else
	{
	if (TRexWaterSplashMove.active==true)
	{
	TRexWaterSplashMove.SetActiveRecursively(false);
	}
	if (TRexWaterSplashStanding.active==false)
	{
	TRexWaterSplashStanding.SetActiveRecursively(true);
	}
	DinoWaterMoveY=TRex[TrxLoop].position.y-RayHitSomething.distance+0.01f;
	DinoWaterSplash=TRexSplashStandTransform.position;
	DinoWaterSplash.y=DinoWaterMoveY;
	TRexSplashStandTransform.position=DinoWaterSplash;
	}
	}
	else
	{
	if (TRexWaterSplashMove.active==true)
	{
	TRexWaterSplashMove.SetActiveRecursively(false);
	}
	if (TRexWaterSplashStanding.active==true)
	{
	TRexWaterSplashStanding.SetActiveRecursively(false);
	}
	}
	}
	}
	// The run block picks one branch per call, in priority order: attacking, close enough to start
	// an attack, hurt, roaring, or a random roar roll.
	if (TRexRun[TrxLoop]==true)
	{
	if (TRexSpeed[TrxLoop]<TRexRunSpeed && TRexHurt[TrxLoop]==false)
	{
	TRexSpeed[TrxLoop]=TRexSpeed[TrxLoop]+0.0025f;
	}
	if (TRexAttack[TrxLoop]==true)
	{
	// While the attack animation plays, being within 10 units kills the player. The TRex stops
	// idle, its walk and run sounds stop, and the TRex kill object is enabled.
	if (Vector3.Distance(TRex[TrxLoop].position, AssassinTransform.position)<10 && AssassinDie==false)
	{
	TRexWalkSound.Stop();
	TRexAnimation[TrxLoop].CrossFade("TRexIdle");
	TRexRunSound.Stop();
	TRexWalkSound.Stop();
	TRexWalk[TrxLoop]=false;
	TRexRun[TrxLoop]=false;
	TRexIdle[TrxLoop]=true;
	TRexWalkLook[TrxLoop]=false;
	TRexRunRoar[TrxLoop]=false;
	TRexRoar[TrxLoop]=false;
	TRexAttack[TrxLoop]=false;
	TRexHurt[TrxLoop]=false;
	TRexSpeed[TrxLoop]=0;
	BloodSlashSetup();
	AssassinObj.SetActiveRecursively(false);
	TRexAssassinKillObj.SetActiveRecursively(true);
	}
	// If the attack finishes without a kill, the TRex goes back to its run clip and keeps chasing.
	if (TRexAnimation[TrxLoop].isPlaying==false)
	{
	TRexAnimation[TrxLoop].CrossFade("TRexRun");
	TRexAttack[TrxLoop]=false;
	}
	}
	else
	{
	if (TRexAnimation[TrxLoop]["TRexRun"].speed<1)
	{
	TRexAnimation[TrxLoop]["TRexRun"].speed=TRexAnimation[TrxLoop]["TRexRun"].speed+0.01f;
	}
	// An attack starts within 5 units: the attack clip plays, the TRex faces CameraTransform,
	// moves forward slowly at 0.03 and roars.
	if (Vector3.Distance(TRex[TrxLoop].position, AssassinTransform.position)<5 && AssassinDie==false)
	{
	TRexAnimation[TrxLoop].CrossFade("TRexAttack");
	TRex[TrxLoop].LookAt(CameraTransform);
	TRexSpeed[TrxLoop]=0.03f;
	TRexAttack[TrxLoop]=true;
	TRexRunRoarSound.Play();
	}
	else if (TRexHurt[TrxLoop]==true)
	{
	if (TRexSpeed[TrxLoop]>0)
	{
	TRexSpeed[TrxLoop]=TRexSpeed[TrxLoop]-0.0025f;
	}
	else
	{
	TRexSpeed[TrxLoop]=0;
	}
	if (TRexAnimation[TrxLoop]["TRexRunHurt"].time>2.7f)
	{
	TRexAnimation[TrxLoop]["TRexRun"].speed=0.25f;
	TRexAnimation[TrxLoop].CrossFade("TRexRun");
	TRexHurt[TrxLoop]=false;
	}
	}
	else if (TRexRunRoar[TrxLoop]==true)
	{
	if (TRexRunRoarSound.isPlaying==false)
	{
	TRexAnimation[TrxLoop].CrossFade("TRexRun");
	TRexRunRoar[TrxLoop]=false;
	}
	}
	else
	{
	// A 1 in 175 chance per call to start a run roar, skipped while the roar sound is still
	// playing.
	rndIntNo=Random.Range(0, 175);
	if (rndIntNo==100 && TRexRunRoarSound.isPlaying==false)
	{
	TRexAnimation[TrxLoop].CrossFade("TRexRunRoar");
	TRexRunRoar[TrxLoop]=true;
	TRexRunRoarSound.Play();
	}
	}
	}
	}
	// Idle and walk cycling while not running. Unlike the triceratops, the count only grows while
	// idle, and once it passes 100, a 1 in 800 roll per call starts a walk with the walk sound.
	if (TRexRun[TrxLoop]==false)
	{
	if (TRexIdle[TrxLoop]==true)
	{
	if (TRexIdleCount[TrxLoop]>100)
	{
	rndIntNo=Random.Range(0, 800);
	if (rndIntNo==75)
	{
	TRexWalkSound.Play();
	TRexRunSound.Stop();
	TRexAnimation[TrxLoop].CrossFade("TRexWalk");
	TRexIdle[TrxLoop]=false;
	TRexRun[TrxLoop]=false;
	TRexWalk[TrxLoop]=true;
	TRexSpeed[TrxLoop]=TRexWalkSpeed;
	}
	}
	else
	{
	TRexIdleCount[TrxLoop]=TRexIdleCount[TrxLoop]+1;
	}
	}
	// A single roll per call serves both transitions: 75 stops to idle and resets the count, 76
	// toggles between walk and look-walk. Both can never happen in the same call.
	if (TRexWalk[TrxLoop]==true || TRexWalkLook[TrxLoop]==true)
	{
	rndIntNo=Random.Range(0, 800);
	if (rndIntNo==75)
	{
	TRexWalkSound.Stop();
	TRexRunSound.Stop();
	TRexAnimation[TrxLoop].CrossFade("TRexIdle");
	TRexWalk[TrxLoop]=false;
	TRexWalkLook[TrxLoop]=false;
	TRexIdle[TrxLoop]=true;
	TRexSpeed[TrxLoop]=0;
	TRexIdleCount[TrxLoop]=0;
	TRexChooseLeft[TrxLoop]=Random.Range(0, 3);
	}
	if (rndIntNo==76)
	{
	if (TRexWalkLook[TrxLoop]==true)
	{
	TRexAnimation[TrxLoop].CrossFade("TRexWalk");
	TRexWalkLook[TrxLoop]=false;
	TRexWalk[TrxLoop]=true;
	TRexIdleCount[TrxLoop]=0;
	}
	else
	{
	TRexAnimation[TrxLoop].CrossFade("TRexLookWalk");
	TRexWalkLook[TrxLoop]=true;
	TRexWalk[TrxLoop]=false;
	TRexIdleCount[TrxLoop]=0;
	}
	}
	}
	}
	if (AnimalDistance<8 && TRexRun[TrxLoop]==true)
	{
	TRexAttackFocus=0.04f;
	}
	// Crossing TRexAttackDist starts the chase: the walk sound stops, the run sound and run roar
	// play, the run clip is reset to full speed, and the aim point restarts at the TRex's LookAt
	// point.
	if (AnimalDistance<TRexAttackDist[TrxLoop] && TRexRun[TrxLoop]==false && AssassinDie==false)
	{
	TRexWalkSound.Stop();
	TRexRunSound.Play();
	if (TRexRunSound.isPlaying==false)
	{
	TRexRunSound.Play();
	}
	TRexAnimation[TrxLoop].CrossFade("TRexRun");
	TRexAttackFocus=0.125f;
	TRexRun[TrxLoop]=true;
	TRexAnimation[TrxLoop]["TRexRun"].speed=1;
	TRexSpeed[TrxLoop]=TRexRunSpeed;
	TRexIdle[TrxLoop]=false;
	TRexWalkLook[TrxLoop]=false;
	TRexWalk[TrxLoop]=false;
	TRexFaceJeep[TrxLoop].position=TRexLookAt[TrxLoop].position;
	TRexRunRoarSound.Play();
	}
	// Beyond AnimalSettleDistance the TRex drops back to walking at TRexWalkSpeed. This is checked
	// after the chase start, so it reads the same AnimalDistance value.
	if (AnimalDistance>AnimalSettleDistance && TRexRun[TrxLoop]==true)
	{
	TRexAnimation[TrxLoop].CrossFade("TRexWalk");
	TRexRun[TrxLoop]=false;
	TRexIdle[TrxLoop]=false;
	TRexWalk[TrxLoop]=true;
	TRexSpeed[TrxLoop]=TRexWalkSpeed;
	}
	// Idle turning and ocean turning for the TRex use the same step sizes as the triceratops: 0.02
	// degrees while idle, 2.5 degrees over ocean, wrapped into 0 to 360.
	if (TRexIdle[TrxLoop]==true)
	{
	if (TRexChooseLeft[TrxLoop]==1)
	{
	TRexDirX[TrxLoop]=TRexDirX[TrxLoop]+0.02f;
	}
	if (TRexChooseLeft[TrxLoop]==2)
	{
	TRexDirX[TrxLoop]=TRexDirX[TrxLoop]-0.02f;
	}
	if (TRexDirX[TrxLoop]<0)
	{
	TRexDirX[TrxLoop]=TRexDirX[TrxLoop]+360;
	}
	if (TRexDirX[TrxLoop]>360)
	{
	TRexDirX[TrxLoop]=TRexDirX[TrxLoop]-360;
	}
	}
	if (HitAhead==true)
	{
	TRexDirX[TrxLoop]=TRexDirX[TrxLoop]+2.5f;
	if (TRexDirX[TrxLoop]<0)
	{
	TRexDirX[TrxLoop]=TRexDirX[TrxLoop]+360;
	}
	if (TRexDirX[TrxLoop]>360)
	{
	TRexDirX[TrxLoop]=TRexDirX[TrxLoop]-360;
	}
	}
	if (TRexRun[TrxLoop]==true && TRexAttack[TrxLoop]==false && DinosaurFaceAssassin==true)
	{
	TRexFaceJeep[TrxLoop].position=Vector3.Lerp(TRexFaceJeep[TrxLoop].position, AssassinTransform.position, TRexAttackFocus);
	TRexLookAt[TrxLoop].LookAt(TRexFaceJeep[TrxLoop]);
	TRex[TrxLoop].rotation=Quaternion.Euler(0, TRexLookAt[TrxLoop].eulerAngles.y, 0);
	}
	// Ground snapping and slope tilt as for the triceratops, with the pivot held 2.45 above the
	// terrain.
	if (Physics.Raycast(TRex[TrxLoop].position, -Vector3.up, out RayHitSomething, 20, TerrainLayerMask))
	{
	distanceToGround = RayHitSomething.distance - 2.45f;
	TRex[TrxLoop].Translate(-Vector3.up * distanceToGround, Space.World);
	GrdTilt = Quaternion.FromToRotation(Vector3.up, RayHitSomething.normal);
	TmpTrans.rotation = TRex[TrxLoop].rotation;
	TRex[TrxLoop].rotation = Quaternion.Euler (0, TRexDirX[TrxLoop], 0);
	TRex[TrxLoop].rotation = Quaternion.Slerp(TmpTrans.rotation, GrdTilt * TRex[TrxLoop].rotation, Time.deltaTime * GrdSmooth);
	}
	}
	// Unlike the triceratops, a dying TRex is kept snapped to the terrain until its death
	// animation ends.
	if (TRexDead[TrxLoop]==false && TRexDying[TrxLoop]==true)
	{
	if (Physics.Raycast(TRex[TrxLoop].position, -Vector3.up, out RayHitSomething, 20, TerrainLayerMask))
	{
	distanceToGround = RayHitSomething.distance - 2.45f;
	TRex[TrxLoop].Translate(-Vector3.up * distanceToGround, Space.World);
	}
	if (TRexAnimation[TrxLoop].isPlaying==false)
	{
	TRexDead[TrxLoop]=true;
	TRexDying[TrxLoop]=false;
	TRexShadowObj[TrxLoop].active=false;
	TRexShadowRealObj[TrxLoop].SetActiveRecursively(false);
	TRexRenderer[TrxLoop].material=FadeTRexMaterial[TrxLoop];
	TRexFadeDead[TrxLoop]=1;
	AnimalAlpha=TRexFadeDead[TrxLoop];
	AnimalColor=FadeTRexMaterial[TrxLoop].color;
	AnimalColor.a=AnimalAlpha;
	FadeTRexMaterial[TrxLoop].color=AnimalColor;
	}
	}
	// Fade-out, full reset and respawn at a point at least 50 units away, with a fresh attack
	// range of 10 to 34 and a random yaw stored in TRexDirX.
	if (TRexDead[TrxLoop]==true)
	{
	if (TRexRenderer[TrxLoop].enabled==true)
	{
	if (TRexFadeDead[TrxLoop]>0)
	{
	TRexFadeDead[TrxLoop]=TRexFadeDead[TrxLoop]-0.01f;
	}
	AnimalAlpha=TRexFadeDead[TrxLoop];
	AnimalColor=FadeTRexMaterial[TrxLoop].color;
	AnimalColor.a=AnimalAlpha;
	FadeTRexMaterial[TrxLoop].color=AnimalColor;
	if (FadeTRexMaterial[TrxLoop].color.a<=0)
	{
	TRexHitCount[TrxLoop]=0;
	TRexWalk[TrxLoop]=false;
	TRexRun[TrxLoop]=false;
	TRexIdle[TrxLoop]=false;
	TRexWalkLook[TrxLoop]=false;
	TRexRunRoar[TrxLoop]=false;
	TRexRoar[TrxLoop]=false;
	TRexAttack[TrxLoop]=false;
	TRexHurt[TrxLoop]=false;
	TRexDying[TrxLoop]=false;
	TRexDead[TrxLoop]=false;
	TRexColObj[TrxLoop].active=true;
	if (HighestVersion==true)
	{
	TRexShadowRealObj[TrxLoop].active=true;
	}
	else
	{
	TRexShadowObj[TrxLoop].active=true;
	}
	TRexFrameSpeed[TrxLoop]=1;
	TRexSpeed[TrxLoop]=TRexWalkSpeed;
	TRexChooseLeft[TrxLoop]=0;
	TRexAnimation[TrxLoop].Play("TRexWalk");
	TRexWalk[TrxLoop]=true;
	TRexAttackDist[TrxLoop]=Random.Range(10, 35);
	rndIntNo=Random.Range(0, DinoSpawnMax);
	TRex[TrxLoop].position=DinoSpawnTransform[rndIntNo].position;
	AnimalDistance = Vector3.Distance(TRex[TrxLoop].position, AssassinTransform.position);
	while (AnimalDistance<50)
	{
	rndIntNo=Random.Range(0, DinoSpawnMax);
	TRex[TrxLoop].position=DinoSpawnTransform[rndIntNo].position;
	AnimalDistance = Vector3.Distance(TRex[TrxLoop].position, AssassinTransform.position);
	}
	TRex[TrxLoop].position=DinoSpawnTransform[rndIntNo].position;
	Rot=TRex[TrxLoop].eulerAngles;
	RotY=Rot.y;
	RotX=Rot.x;
	RotY=RotY+Random.Range(0f, 360f);
	TRexDirX[TrxLoop]=RotY;
	AnimalRot=Quaternion.Euler(RotX, RotY, 0);
	TRex[TrxLoop].rotation=AnimalRot;
	}
	}
	}
	// Fade-in: the TRex moves straight, stays 2.45 above the terrain, and gets TRexMaterial back
	// once alpha reaches 1, after about 20 calls.
	if (TRexDead[TrxLoop]==false && TRexDying[TrxLoop]==false && TRexFadeDead[TrxLoop]<1)
	{
	TRex[TrxLoop].position=TRex[TrxLoop].position+(TRex[TrxLoop].TransformDirection(Vector3.forward)*TRexSpeed[TrxLoop]);
	if (Physics.Raycast(TRex[TrxLoop].position, -Vector3.up, out RayHitSomething, 20, TerrainLayerMask))
	{
	distanceToGround = RayHitSomething.distance - 2.45f;
	TRex[TrxLoop].Translate(-Vector3.up * distanceToGround, Space.World);
	}
	if (TRexFadeDead[TrxLoop]<1)
	{
	TRexFadeDead[TrxLoop]=TRexFadeDead[TrxLoop]+0.05f;
	}
	AnimalAlpha=TRexFadeDead[TrxLoop];
	AnimalColor=FadeTRexMaterial[TrxLoop].color;
	AnimalColor.a=AnimalAlpha;
	FadeTRexMaterial[TrxLoop].color=AnimalColor;
	if (FadeTRexMaterial[TrxLoop].color.a>=1)
	{
	TRexRenderer[TrxLoop].material=TRexMaterial;
	}
	}
	}
	else
	{
	// Beyond 80 units the TRex is frozen and only its index 0 shadow is hidden.
	if (HighestVersion==true)
	{
	TRexShadowRealObj[0].SetActiveRecursively(false);
	}
	else
	{
	TRexShadowObj[0].active=false;
	}
	}
	// The three raptors share one loop. Within it, a leap by one raptor can alert the others, and
	// respawning waits until all three have faded out.
	for (int i=0; i<3; i++)
	{
	AnimalDistance = Vector3.Distance(Raptor[i].position, AssassinTransform.position);
	if (AnimalDistance<80)
	{
	if (RaptorDead[i]==false && RaptorDying[i]==false && RaptorFadeDead[i]>=1)
	{
	if (AnimalDistance<60)
	{
	if (HighestVersion==true)
	{
	RaptorShadowRealObj[i].SetActiveRecursively(true);
	}
	else
	{
	RaptorShadowObj[i].active=true;
	}
	if (RaptorShadowRealObj[i].active==true)
	{
	RaptorShadowTrans[i].GetChild(0).gameObject.layer=14;
	}
	}
	HitAhead=false;
	// Walking, look-walking and running accelerate by 0.001 per call, but not while attacking, so
	// the attack's deceleration below is not undone.
	if (RaptorWalk[i]==true || RaptorRun[i]==true || RaptorWalkLook[i]==true)
	{
	if (RaptorAttack[i]==false)
	{
	if (RaptorWalk[i]==true && RaptorSpeed[i]<RaptorWalkSpeed)
	{
	RaptorSpeed[i]=RaptorSpeed[i]+0.001f;
	}
	if (RaptorWalkLook[i]==true && RaptorSpeed[i]<RaptorWalkSpeed)
	{
	RaptorSpeed[i]=RaptorSpeed[i]+0.001f;
	}
	if (RaptorRun[i]==true && RaptorSpeed[i]<RaptorRunSpeed)
	{
	RaptorSpeed[i]=RaptorSpeed[i]+0.001f;
	}
	Raptor[i].position=Raptor[i].position+(Raptor[i].TransformDirection(Vector3.forward)*RaptorSpeed[i]);
	DinosaurFaceAssassin=true;
	if (Physics.Raycast(Raptor[i].position, -Vector3.up, out RayHitSomething, 10))
	{
	if (RayHitSomething.collider.tag=="Ocean")
	{
	HitAhead=true;
	DinosaurFaceAssassin=false;
	}
	if (RayHitSomething.collider.tag=="Water" || RayHitSomething.collider.tag=="Ocean")
	{
	if (RaptorIdle[i]==false)
	{
	if (RaptorWaterSplashStanding[i].active==false)
	{
	RaptorWaterSplashStanding[i].SetActiveRecursively(true);
	}
	if (RaptorRun[i]==true)
	{
	if (RaptorWaterSplashMove[i].active==false)
	{
	RaptorWaterSplashMove[i].SetActiveRecursively(true);
	}
	DinoWaterMoveY=Raptor[i].position.y-RayHitSomething.distance+0.01f;
	DinoWaterSplashMove=RaptorSplashMoveTransform[i].position;
	DinoWaterSplashMove.y=DinoWaterMoveY;
	RaptorSplashMoveTransform[i].position=DinoWaterSplashMove;
	}
	DinoWaterMoveY=Raptor[i].position.y-RayHitSomething.distance+0.01f;
	DinoWaterSplash=RaptorSplashStandTransform[i].position;
	DinoWaterSplash.y=DinoWaterMoveY;
	RaptorSplashStandTransform[i].position=DinoWaterSplash;
	}
	else
	{
	if (RaptorWaterSplashMove[i].active==true)
	{
	RaptorWaterSplashMove[i].SetActiveRecursively(false);
	}
	if (RaptorWaterSplashStanding[i].active==false)
	{
	RaptorWaterSplashStanding[i].SetActiveRecursively(true);
	}
	DinoWaterMoveY=Raptor[i].position.y-RayHitSomething.distance+0.01f;
	DinoWaterSplash=RaptorSplashStandTransform[i].position;
	DinoWaterSplash.y=DinoWaterMoveY;
	RaptorSplashStandTransform[i].position=DinoWaterSplash;
	}
	}
	else
	{
	if (RaptorWaterSplashMove[i].active==true)
	{
	RaptorWaterSplashMove[i].SetActiveRecursively(false);
	}
	if (RaptorWaterSplashStanding[i].active==true)
	{
	RaptorWaterSplashStanding[i].SetActiveRecursively(false);
	}
	}
	}
	if (HitAhead==true && RaptorWalk[i]==true)
	{
	RaptorSpeed[i]=RaptorWalkSpeed/2;
	}
	}
	}
	// The run branches are mutually exclusive in priority order: leaping, attacking, close-range
	// attack roll, or random leap. A running raptor also gains 0.0025 per call up to
	// RaptorRunSpeed.
	if (RaptorRun[i]==true)
	{
	if (RaptorSpeed[i]<RaptorRunSpeed)
	{
	RaptorSpeed[i]=RaptorSpeed[i]+0.0025f;
	}
	if (RaptorRunLeap[i]==true)
	{
	// After 0.7 seconds of the leap clip, speed drops 0.001 per call. That offsets part of the
	// 0.0025 gain, so the raptor accelerates more slowly for the rest of the leap.
	if (RaptorAnimation[i]["RaptorRunLeap"].time>0.7f)
	{
	RaptorSpeed[i]=RaptorSpeed[i]-0.001f;
	}
	if (RaptorAnimation[i].isPlaying==false)
	{
	RaptorAnimation[i].CrossFade("RaptorRun");
	RaptorRunLeap[i]=false;
	}
	}
	else if (RaptorAttack[i]==true)
	{
	// The attack lunge slows by 0.00075 per call, by a further 0.0025 once the clip passes 0.5
	// seconds, and stops at 2.5 seconds. It is clamped at 0 so the raptor never backs up. For
	// example, starting at 0.1, it reaches 0 about 31 calls after the 0.5-second mark.
	RaptorSpeed[i]=RaptorSpeed[i]-0.00075f;
	if (RaptorAnimation[i]["RaptorAttack"].time>0.5f)
	{
	RaptorSpeed[i]=RaptorSpeed[i]-0.0025f;
	}
	if (RaptorAnimation[i]["RaptorAttack"].time>2.5f)
	{
	RaptorSpeed[i]=0;
	}
	if (RaptorSpeed[i]<=0)
	{
	RaptorSpeed[i]=0;
	}
	// An attacking raptor is skipped by the main move step, so it moves and snaps to the terrain
	// here, 1.3 above the hit.
	Raptor[i].position=Raptor[i].position+(Raptor[i].TransformDirection(Vector3.forward)*RaptorSpeed[i]);
	if (Physics.Raycast(Raptor[i].position, -Vector3.up, out RayHitSomething, 20, TerrainLayerMask))
	{
	distanceToGround = RayHitSomething.distance - 1.3f;
	Raptor[i].Translate(-Vector3.up * distanceToGround, Space.World);
	}
	if (RaptorAnimation[i].isPlaying==false)
	{
	RaptorAnimation[i].CrossFade("RaptorRun");
	RaptorAttack[i]=false;
	}
	}
	else
	{
	// Within 7 units there is a 1 in 15 chance per call to attack. A raptor in range usually
	// attacks within a few calls rather than instantly.
	if (Vector3.Distance(Raptor[i].position, AssassinTransform.position)<7 && AssassinDie==false)
	{
	rndIntNo=Random.Range(0, 15);
	if (rndIntNo==7)
	{
	RaptorAnimation[i].CrossFade("RaptorAttack");
	RaptorAttack[i]=true;
	RaptorCallSound[i].Play();
	}
	}
	else
	{
	// On a 1 in 175 roll a chasing raptor leaps and calls out. Every other raptor that is alive
	// and not already running is switched to running at once, with its aim point reset to its own
	// LookAt point.
	rndIntNo=Random.Range(0, 175);
	if (rndIntNo==100)
	{
	RaptorAnimation[i].CrossFade("RaptorRunLeap");
	RaptorRunLeap[i]=true;
	RaptorCallSound[i].Play();
	for (iLoop=0; iLoop<3; iLoop++)
	{
	if (RaptorRun[iLoop]==false && RaptorDead[iLoop]==false && RaptorDying[iLoop]==false)
	{
	RaptorAnimation[iLoop].CrossFade("RaptorRun");
	RaptorRun[iLoop]=true;
	RayLengthTimes=4;
	RaptorIdle[iLoop]=false;
	RaptorWalkLook[iLoop]=false;
	RaptorWalk[iLoop]=false;
	RaptorRunLeap[iLoop]=false;
	RaptorFaceJeep[iLoop].position=RaptorLookAt[iLoop].position;
	}
	}
	}
	}
	}
	}
	// Idle and walk cycling matches the TRex: the idle count must pass 100 before a 1 in 800 roll
	// starts a walk, and while walking, roll 75 stops to idle and roll 76 toggles look-walk.
	if (RaptorRun[i]==false)
	{
	if (RaptorIdle[i]==true)
	{
	if (RaptorIdleCount[i]>100)
	{
	rndIntNo=Random.Range(0, 800);
	if (rndIntNo==75)
	{
	RaptorAnimation[i].CrossFade("RaptorWalk");
	RaptorIdle[i]=false;
	RaptorRun[i]=false;
	RaptorWalk[i]=true;
	RaptorSpeed[i]=RaptorWalkSpeed;
	}
	}
	else
	{
	RaptorIdleCount[i]=RaptorIdleCount[i]+1;
	}
	}
	if (RaptorWalk[i]==true || RaptorWalkLook[i]==true)
	{
	rndIntNo=Random.Range(0, 800);
	if (rndIntNo==75)
	{
	RaptorAnimation[i].CrossFade("RaptorIdle");
	RaptorWalk[i]=false;
	RaptorWalkLook[i]=false;
	RaptorIdle[i]=true;
	RaptorSpeed[i]=0;
	RaptorIdleCount[i]=0;
	RaptorChooseLeft[i]=Random.Range(0, 3);
	}
	if (rndIntNo==76)
	{
	if (RaptorWalkLook[i]==true)
	{
	RaptorAnimation[i].CrossFade("RaptorWalk");
	RaptorWalkLook[i]=false;
	RaptorWalk[i]=true;
	RaptorIdleCount[i]=0;
	}
	else
	{
	RaptorAnimation[i].CrossFade("RaptorLookWalk");
	RaptorWalkLook[i]=true;
	RaptorWalk[i]=false;
	RaptorIdleCount[i]=0;
	}
	}
	}
	}
	// Aim lerp by range: 0.04 within 8, then 0.5 within 5. The second check overrides the first,
	// so at 4 units half of the gap to the player is closed each call and the raptor turns sharply
	// near the player.
	if (AnimalDistance<8 && RaptorRun[i]==true)
	{
	RaptorAttackFocus=0.04f;
	}
	if (AnimalDistance<5 && RaptorRun[i]==true)
	{
	RaptorAttackFocus=0.5f;
	}
	// A raptor crossing its own RaptorAttackDist starts running at full run speed with a call
	// sound, independently of the pack alert.
	if (AnimalDistance<RaptorAttackDist[i] && RaptorRun[i]==false && AssassinDie==false)
	{
	RaptorAttackFocus=0.125f;
	RaptorAnimation[i].CrossFade("RaptorRun");
	RaptorDieSound[i].Play();
	RaptorRun[i]=true;
	RaptorIdle[i]=false;
	RaptorWalkLook[i]=false;
	RaptorWalk[i]=false;
	RaptorRunLeap[i]=false;
	RaptorSpeed[i]=RaptorRunSpeed;
	RaptorFaceJeep[i].position=RaptorLookAt[i].position;
	}
	// Beyond AnimalSettleDistance a running raptor walks again at RaptorWalkSpeed.
	if (AnimalDistance>AnimalSettleDistance && RaptorRun[i]==true)
	{
	RaptorAnimation[i].CrossFade("RaptorWalk");
	RaptorRun[i]=false;
	RaptorIdle[i]=false;
	RaptorWalk[i]=true;
	RaptorSpeed[i]=RaptorWalkSpeed;
	}
	// At under 2.5 units the kill runs: the raptor stops idle and this raptor's own entry in
	// RaptorAssassinKillObj is enabled.
	if (AnimalDistance<2.5f && AssassinDie==false)
	{
	RaptorAnimation[i].CrossFade("RaptorIdle");
	RaptorWalk[i]=false;
	RaptorRun[i]=false;
	RaptorIdle[i]=true;
	RaptorWalkLook[i]=false;
	RaptorRunLeap[i]=false;
	RaptorAttack[i]=false;
	RaptorSpeed[i]=0;
	BloodSlashSetup();
	AssassinObj.SetActiveRecursively(false);
	RaptorAssassinKillObj[i].SetActiveRecursively(true);
	}
	// Idle and ocean turning are the same as for the other ground species: 0.02 and 2.5 degrees
	// per call, wrapped into 0 to 360.
	if (RaptorIdle[i]==true)
	{
	if (RaptorChooseLeft[i]==1)
	{
	RaptorDirX[i]=RaptorDirX[i]+0.02f;
	}
	if (RaptorChooseLeft[i]==2)
	{
	RaptorDirX[i]=RaptorDirX[i]-0.02f;
	}
	if (RaptorDirX[i]<0)
	{
	RaptorDirX[i]=RaptorDirX[i]+360;
	}
	if (RaptorDirX[i]>360)
	{
	RaptorDirX[i]=RaptorDirX[i]-360;
	}
	}
	if (HitAhead==true)
	{
	RaptorDirX[i]=RaptorDirX[i]+2.5f;
	if (RaptorDirX[i]<0)
	{
	RaptorDirX[i]=RaptorDirX[i]+360;
	}
	if (RaptorDirX[i]>360)
	{
	RaptorDirX[i]=RaptorDirX[i]-360;
	}
	}
	if (RaptorRun[i]==true && RaptorAttack[i]==false && DinosaurFaceAssassin==true)
	{
	RaptorFaceJeep[i].position=Vector3.Lerp(RaptorFaceJeep[i].position, AssassinTransform.position, RaptorAttackFocus);
	RaptorLookAt[i].LookAt(RaptorFaceJeep[i]);
	Raptor[i].rotation=Quaternion.Euler(0, RaptorLookAt[i].eulerAngles.y, 0);
	}
	// The raptor is snapped 1.3 above the terrain and tilted to the slope toward RaptorDirX, using
	// the same slerp as the other ground species.
	if (Physics.Raycast(Raptor[i].position, -Vector3.up, out RayHitSomething, 20, TerrainLayerMask))
	{
	distanceToGround = RayHitSomething.distance - 1.3f;
	Raptor[i].Translate(-Vector3.up * distanceToGround, Space.World);
	GrdTilt = Quaternion.FromToRotation(Vector3.up, RayHitSomething.normal);
	TmpTrans.rotation = Raptor[i].rotation;
	Raptor[i].rotation = Quaternion.Euler (0, RaptorDirX[i], 0);
	Raptor[i].rotation = Quaternion.Slerp(TmpTrans.rotation, GrdTilt * Raptor[i].rotation, Time.deltaTime * GrdSmooth);
	}
	}
	// A dying raptor stays grounded. When its death animation ends, it becomes dead and switches
	// to its fade material at alpha 1.
	if (RaptorDead[i]==false && RaptorDying[i]==true)
	{
	if (Physics.Raycast(Raptor[i].position, -Vector3.up, out RayHitSomething, 20, TerrainLayerMask))
	{
	distanceToGround = RayHitSomething.distance - 1.3f;
	Raptor[i].Translate(-Vector3.up * distanceToGround, Space.World);
	}
	if (RaptorAnimation[i].isPlaying==false)
	{
	RaptorDead[i]=true;
	RaptorDying[i]=false;
	RaptorShadowObj[i].active=false;
	RaptorShadowRealObj[i].SetActiveRecursively(false);
	RaptorRenderer[i].material=FadeRaptorMaterial[i];
	RaptorFadeDead[i]=1;
	AnimalAlpha=RaptorFadeDead[i];
	AnimalColor=FadeRaptorMaterial[i].color;
	AnimalColor.a=AnimalAlpha;
	FadeRaptorMaterial[i].color=AnimalColor;
	}
	}
	// Unlike the other species, a faded raptor is not respawned on its own. Its renderer is
	// disabled, which ends this fade block and marks it as waiting for the group respawn below.
	if (RaptorDead[i]==true && RaptorRenderer[i].enabled==true)
	{
	if (RaptorFadeDead[i]>0)
	{
	RaptorFadeDead[i]=RaptorFadeDead[i]-0.01f;
	}
	AnimalAlpha=RaptorFadeDead[i];
	AnimalColor=FadeRaptorMaterial[i].color;
	AnimalColor.a=AnimalAlpha;
	FadeRaptorMaterial[i].color=AnimalColor;
	if (FadeRaptorMaterial[i].color.a<=0)
	{
	RaptorRenderer[i].enabled=false;
	}
	}
	// Fade-in for a respawned raptor: it moves straight, stays 1.3 above the terrain, and
	// RaptorMaterial returns once alpha reaches 1.
	if (RaptorDead[i]==false && RaptorDying[i]==false && RaptorFadeDead[i]<1)
	{
	Raptor[i].position=Raptor[i].position+(Raptor[i].TransformDirection(Vector3.forward)*RaptorSpeed[i]);
	if (Physics.Raycast(Raptor[i].position, -Vector3.up, out RayHitSomething, 20, TerrainLayerMask))
	{
	distanceToGround = RayHitSomething.distance - 1.3f;
	Raptor[i].Translate(-Vector3.up * distanceToGround, Space.World);
	}
	if (RaptorFadeDead[i]<1)
	{
	RaptorFadeDead[i]=RaptorFadeDead[i]+0.05f;
	}
	AnimalAlpha=RaptorFadeDead[i];
	AnimalColor=FadeRaptorMaterial[i].color;
	AnimalColor.a=AnimalAlpha;
	FadeRaptorMaterial[i].color=AnimalColor;
	if (FadeRaptorMaterial[i].color.a>=1)
	{
	RaptorRenderer[i].material=RaptorMaterial;
	}
	}
	}
	else
	{
	// Beyond 80 units only this raptor's shadow is hidden, and its state is left untouched.
	if (HighestVersion==true)
	{
	RaptorShadowRealObj[i].SetActiveRecursively(false);
	}
	else
	{
	RaptorShadowObj[i].active=false;
	}
	}
	// The group respawn happens only when all three raptors are dead and all three renderers are
	// disabled, so one raptor still fading keeps the others waiting.
	if (RaptorRenderer[0].enabled==false && RaptorRenderer[1].enabled==false && RaptorRenderer[2].enabled==false)
	{
	if (RaptorDead[0]==true && RaptorDead[1]==true && RaptorDead[2]==true)
	{
	// Raptor[0] is used as a probe to find a spawn point at least 50 units from the player. The
	// same precondition as the other respawns applies: the loop only ends once such a point
	// exists.
	rndIntNo=Random.Range(0, DinoSpawnMax);
	Raptor[0].position=DinoSpawnTransform[rndIntNo].position;
	AnimalDistance = Vector3.Distance(Raptor[0].position, AssassinTransform.position);
	while (AnimalDistance<50)
	{
	rndIntNo=Random.Range(0, DinoSpawnMax);
	Raptor[0].position=DinoSpawnTransform[rndIntNo].position;
	AnimalDistance = Vector3.Distance(Raptor[0].position, AssassinTransform.position);
	}
	// The reset loop reuses the outer loop's i. Saving it and restoring it afterwards keeps the
	// outer raptor loop on the right index. Without this, i would be left at 3 and the remaining
	// raptors would be skipped for this call.
	int RaptorNo=i;
	for (i=0; i<3; i++)
	{
	RaptorHitCount[i]=0;
	RaptorRenderer[i].enabled=true;
	if (HighestVersion==true)
	{
	RaptorShadowRealObj[i].active=true;
	}
	else
	{
	RaptorShadowObj[i].active=true;
	}
	RaptorColObj[i].active=true;
	RaptorWalk[i]=false;
	RaptorRun[i]=false;
	RaptorIdle[i]=false;
	RaptorWalkLook[i]=false;
	RaptorRunLeap[i]=false;
	RaptorAttack[i]=false;
	RaptorDying[i]=false;
	RaptorDead[i]=false;
	RaptorFrameSpeed[i]=1;
	RaptorSpeed[i]=RaptorWalkSpeed;
	RaptorHitCount[i]=0;
	RaptorChooseLeft[i]=0;
	RaptorAnimation[i].Play("RaptorWalk");
	RaptorWalk[i]=true;
	RayLengthTimes=1;
	RaptorAttackDist[i]=Random.Range(10, 35);
	// All three raptors start at the chosen point, each shifted by a random amount from -1 to 1 on
	// x and z so they do not overlap exactly. Each also gets its own random yaw, stored in
	// RaptorDirX.
	Raptor[i].position=DinoSpawnTransform[rndIntNo].position;
	RaptorMoveX=Raptor[i].position.x+Random.Range(-1f, 1f);
	RaptorMove=Raptor[i].position;
	RaptorMove.x=RaptorMoveX;
	Raptor[i].position=RaptorMove;
	RaptorMoveZ=Raptor[i].position.z+Random.Range(-1f, 1f);
	RaptorMove=Raptor[i].position;
	RaptorMove.z=RaptorMoveZ;
	Raptor[i].position=RaptorMove;
	Rot=Raptor[i].eulerAngles;
	RotY=Rot.y;
	RotX=Rot.x;
	RotY=RotY+Random.Range(0f, 360f);
	RaptorDirX[i]=RotY;
	AnimalRot=Quaternion.Euler(RotX, RotY, 0);
	Raptor[i].rotation=AnimalRot;
	}
	i=RaptorNo;
	}
	}
	}
	// The dilophosaurus follows the raptor pattern, adding a poison effect during its attack and a
	// poison overlay on the kill. DilLoop is fixed at 0.
	AnimalDistance = Vector3.Distance(Dilophosaurus[0].position, AssassinTransform.position);
	if (AnimalDistance<80)
	{
	DilLoop=0;
	if (DilophosaurusDead[DilLoop]==false && DilophosaurusDying[DilLoop]==false && DilophosaurusFadeDead[DilLoop]>=1)
	{
	if (AnimalDistance<60)
	{
	if (HighestVersion==true)
	{
	DilophosaurusShadowRealObj[DilLoop].SetActiveRecursively(true);
	}
	else
	{
	DilophosaurusShadowObj[DilLoop].active=true;
	}
	if (DilophosaurusShadowRealObj[DilLoop].active==true)
	{
	DilophosaurusShadowTrans[DilLoop].GetChild(0).gameObject.layer=14;
	}
	}
	HitAhead=false;
	// Acceleration is paused while attacking. Running gains 0.002 here plus 0.0025 in the run
	// block, or 0.0045 per call in total.
	if (DilophosaurusWalk[DilLoop]==true || DilophosaurusWalkLook[DilLoop]==true || DilophosaurusRun[DilLoop]==true)
	{
	if (DilophosaurusAttack[DilLoop]==false)
	{
	if (DilophosaurusWalk[DilLoop]==true && DilophosaurusSpeed[DilLoop]<DilophosaurusWalkSpeed)
	{
	DilophosaurusSpeed[DilLoop]=DilophosaurusSpeed[DilLoop]+0.001f;
	}
	if (DilophosaurusWalkLook[DilLoop]==true && DilophosaurusSpeed[DilLoop]<DilophosaurusWalkSpeed)
	{
	DilophosaurusSpeed[DilLoop]=DilophosaurusSpeed[DilLoop]+0.001f;
	}
	if (DilophosaurusRun[DilLoop]==true && DilophosaurusSpeed[DilLoop]<DilophosaurusRunSpeed)
	{
	DilophosaurusSpeed[DilLoop]=DilophosaurusSpeed[DilLoop]+0.002f;
	}
	Dilophosaurus[DilLoop].position=Dilophosaurus[DilLoop].position+(Dilophosaurus[DilLoop].TransformDirection(Vector3.forward)*DilophosaurusSpeed[DilLoop]);
	DinosaurFaceAssassin=true;
	if (Physics.Raycast(Dilophosaurus[DilLoop].position, -Vector3.up, out RayHitSomething, 10))
	{
	if (RayHitSomething.collider.tag=="Ocean")
	{
	HitAhead=true;
	DinosaurFaceAssassin=false;
	}
	if (RayHitSomething.collider.tag=="Water" || RayHitSomething.collider.tag=="Ocean")
	{
	if (DilophosaurusIdle[DilLoop]==false)
	{
	if (DilophosaurusWaterSplashStanding.active==false)
	{
	DilophosaurusWaterSplashStanding.SetActiveRecursively(true);
	}
	if (DilophosaurusRun[DilLoop]==true)
	{
	if (DilophosaurusWaterSplashMove.active==false)
	{
	DilophosaurusWaterSplashMove.SetActiveRecursively(true);
	}
	DinoWaterMoveY=Dilophosaurus[DilLoop].position.y-RayHitSomething.distance+0.01f;
	DinoWaterSplashMove=DilophosaurusSplashMoveTransform.position;
	DinoWaterSplashMove.y=DinoWaterMoveY;
	DilophosaurusSplashMoveTransform.position=DinoWaterSplashMove;
	}
	DinoWaterMoveY=Dilophosaurus[DilLoop].position.y-RayHitSomething.distance+0.01f;
	DinoWaterSplash=DilophosaurusSplashStandTransform.position;
	DinoWaterSplash.y=DinoWaterMoveY;
	DilophosaurusSplashStandTransform.position=DinoWaterSplash;
	}
	else
	{
	if (DilophosaurusWaterSplashMove.active==true)
	{
	DilophosaurusWaterSplashMove.SetActiveRecursively(false);
	}
	if (DilophosaurusWaterSplashStanding.active==false)
	{
	DilophosaurusWaterSplashStanding.SetActiveRecursively(true);
	}
	DinoWaterMoveY=Dilophosaurus[DilLoop].position.y-RayHitSomething.distance+0.01f;
	DinoWaterSplash=DilophosaurusSplashStandTransform.position;
	DinoWaterSplash.y=DinoWaterMoveY;
	DilophosaurusSplashStandTransform.position=DinoWaterSplash;
	}
	}
	else
	{
	if (DilophosaurusWaterSplashMove.active==true)
	{
	DilophosaurusWaterSplashMove.SetActiveRecursively(false);
	}
	if (DilophosaurusWaterSplashStanding.active==true)
	{
	DilophosaurusWaterSplashStanding.SetActiveRecursively(false);
	}
	}
	}
	if (HitAhead==true && DilophosaurusWalk[DilLoop]==true)
	{
	DilophosaurusSpeed[DilLoop]=DilophosaurusWalkSpeed/2;
	}
	}
	}
	if (DilophosaurusRun[DilLoop]==true)
	{
	if (DilophosaurusSpeed[DilLoop]<DilophosaurusRunSpeed)
	{
	DilophosaurusSpeed[DilLoop]=DilophosaurusSpeed[DilLoop]+0.0025f;
	}
	if (DilophosaurusRunLeap[DilLoop]==true)
	{
	if (DilophosaurusAnimation[DilLoop]["DilophosaurusRunLeap"].time>0.7f)
	{
	DilophosaurusSpeed[DilLoop]=DilophosaurusSpeed[DilLoop]-0.001f;
	}
	if (DilophosaurusAnimation[DilLoop].isPlaying==false)
	{
	DilophosaurusAnimation[DilLoop].CrossFade("DilophosaurusRun");
	DilophosaurusRunLeap[DilLoop]=false;
	}
	}
	else if (DilophosaurusAttack[DilLoop]==true)
	{
	// The poison object is shown from the start of the attack until the attack clip passes 1.75
	// seconds, or until the clip ends, whichever comes first.
	DilophosaurusPosionObj[DilLoop].active=true;
	DilophosaurusSpeed[DilLoop]=DilophosaurusSpeed[DilLoop]-0.00075f;
	if (DilophosaurusAnimation[DilLoop]["DilophosaurusAttack"].time>0.5f)
	{
	DilophosaurusSpeed[DilLoop]=DilophosaurusSpeed[DilLoop]-0.0025f;
	}
	if (DilophosaurusAnimation[DilLoop]["DilophosaurusAttack"].time>1.75f)
	{
	DilophosaurusPosionObj[DilLoop].active=false;
	}
	if (DilophosaurusAnimation[DilLoop]["DilophosaurusAttack"].time>2.5f)
	{
	DilophosaurusSpeed[DilLoop]=0;
	}
	if (DilophosaurusSpeed[DilLoop]<=0)
	{
	DilophosaurusSpeed[DilLoop]=0;
	}
	Dilophosaurus[DilLoop].position=Dilophosaurus[DilLoop].position+(Dilophosaurus[DilLoop].TransformDirection(Vector3.forward)*DilophosaurusSpeed[DilLoop]);
	// While attacking, this ray has no layer mask and uses a 0.63 offset, so the body is held 0.63
	// above whatever collider lies below. That is lower than the 1.6 used for terrain-only
	// snapping elsewhere.
	if (Physics.Raycast(Dilophosaurus[DilLoop].position, -Vector3.up, out RayHitSomething, 20))
	{
	distanceToGround = RayHitSomething.distance - 0.63f;
	Dilophosaurus[DilLoop].Translate(-Vector3.up * distanceToGround, Space.World);
	}
	if (DilophosaurusAnimation[DilLoop].isPlaying==false)
	{
	DilophosaurusAnimation[DilLoop].CrossFade("DilophosaurusRun");
	DilophosaurusAttack[DilLoop]=false;
	DilophosaurusPosionObj[DilLoop].active=false;
	}
	// This kill at under 1 unit only happens during an attack. It resets BloodPosionImage to alpha
	// 0 with a 64 by 64 pixel inset at 240, 160, sets BloodPosion and BloodWait, disables
	// AssassinObj and enables the dilophosaurus kill object.
	if (Vector3.Distance(Dilophosaurus[DilLoop].position, AssassinTransform.position)<1)
	{
	DilophosaurusAnimation[DilLoop].CrossFade("DilophosaurusIdle");
	DilophosaurusPosionObj[DilLoop].active=false;
	DilophosaurusWalk[DilLoop]=false;
	DilophosaurusRun[DilLoop]=false;
	DilophosaurusIdle[DilLoop]=true;
	DilophosaurusWalkLook[DilLoop]=false;
	DilophosaurusRunLeap[DilLoop]=false;
	DilophosaurusAttack[DilLoop]=false;
	DilophosaurusSpeed[DilLoop]=0;
	BloodAlpha=0;
	AssassinBlurAlpha=0;
	AssassinImageColor=BloodPosionImage.color;
	AssassinImageColor.a=AssassinBlurAlpha;
	BloodPosionImage.color=AssassinImageColor;
	BloodPosion=true;
	PixelInsetX=240;
	AssassinImageRect=BloodPosionImage.pixelInset;
	AssassinImageRect.x=PixelInsetX;
	BloodPosionImage.pixelInset=AssassinImageRect;
	PixelInsetY=160;
	AssassinImageRect=BloodPosionImage.pixelInset;
	AssassinImageRect.y=PixelInsetY;
	BloodPosionImage.pixelInset=AssassinImageRect;
	PixelInsetX=64;
	AssassinImageRect=BloodPosionImage.pixelInset;
	AssassinImageRect.width=PixelInsetX;
	BloodPosionImage.pixelInset=AssassinImageRect;
	PixelInsetY=64;
	AssassinImageRect=BloodPosionImage.pixelInset;
	AssassinImageRect.height=PixelInsetY;
	BloodPosionImage.pixelInset=AssassinImageRect;
	BloodWait=0;
	AssassinObj.SetActiveRecursively(false);
	DilophosaurusAssassinKillObj.SetActiveRecursively(true);
	DriverDieSound.Play();
	}
	}
	else
	{
	// Within 2.5 units while chasing, the attack starts. Otherwise a 1 in 175 roll triggers a
	// leap, but unlike the raptors the leap does not alert any other animal.
	if (Vector3.Distance(Dilophosaurus[DilLoop].position, AssassinTransform.position)<2.5f && AssassinDie==false)
	{
	DilophosaurusAnimation[DilLoop].CrossFade("DilophosaurusAttack");
	DilophosaurusAttack[DilLoop]=true;
	DilophosaurusDieSound.Play();
	}
	else
	{
	rndIntNo=Random.Range(0, 175);
	if (rndIntNo==100)
	{
	DilophosaurusAnimation[DilLoop].CrossFade("DilophosaurusRunLeap");
	DilophosaurusRunLeap[DilLoop]=true;
	}
	}
	}
	}
	// Idle and walk cycling uses the same counts and rolls as the raptors and the TRex.
	if (DilophosaurusRun[DilLoop]==false)
	{
	if (DilophosaurusIdle[DilLoop]==true)
	{
	if (DilophosaurusIdleCount[DilLoop]>100)
	{
	rndIntNo=Random.Range(0, 800);
	if (rndIntNo==75)
	{
	DilophosaurusAnimation[DilLoop].CrossFade("DilophosaurusWalk");
	DilophosaurusIdle[DilLoop]=false;
	DilophosaurusRun[DilLoop]=false;
	DilophosaurusWalk[DilLoop]=true;
	DilophosaurusSpeed[DilLoop]=DilophosaurusWalkSpeed;
	}
	}
	else
	{
	DilophosaurusIdleCount[DilLoop]=DilophosaurusIdleCount[DilLoop]+1;
	}
	}
	if (DilophosaurusWalk[DilLoop]==true || DilophosaurusWalkLook[DilLoop]==true)
	{
	rndIntNo=Random.Range(0, 800);
	if (rndIntNo==75)
	{
	DilophosaurusAnimation[DilLoop].CrossFade("DilophosaurusIdle");
	DilophosaurusWalk[DilLoop]=false;
	DilophosaurusWalkLook[DilLoop]=false;
	DilophosaurusIdle[DilLoop]=true;
	DilophosaurusSpeed[DilLoop]=0;
	DilophosaurusIdleCount[DilLoop]=0;
	DilophosaurusChooseLeft[DilLoop]=Random.Range(0, 3);
	}
	if (rndIntNo==76)
	{
	if (DilophosaurusWalkLook[DilLoop]==true)
	{
	DilophosaurusAnimation[DilLoop].CrossFade("DilophosaurusWalk");
	DilophosaurusWalkLook[DilLoop]=false;
	DilophosaurusWalk[DilLoop]=true;
	DilophosaurusIdleCount[DilLoop]=0;
	}
	else
	{
	DilophosaurusAnimation[DilLoop].CrossFade("DilophosaurusLookWalk");
	DilophosaurusWalkLook[DilLoop]=true;
	DilophosaurusWalk[DilLoop]=false;
	DilophosaurusIdleCount[DilLoop]=0;
	}
	}
	}
	}
	// The distance is measured again after this call's movement, so the chase, settle and focus
	// checks below see the current position rather than the one at the start of the block.
	AnimalDistance = Vector3.Distance(Dilophosaurus[DilLoop].position, AssassinTransform.position);
	if (AnimalDistance<8 && DilophosaurusRun[DilLoop]==true)
	{
	DilophosaurusAttackFocus=0.04f;
	}
	// Crossing DilophosaurusAttackDist starts a chase at full run speed with the aim point reset
	// to the animal's own LookAt point.
	if (AnimalDistance<DilophosaurusAttackDist[DilLoop] && DilophosaurusRun[DilLoop]==false && AssassinDie==false)
	{
	DilophosaurusAttackFocus=0.125f;
	DilophosaurusAnimation[DilLoop].CrossFade("DilophosaurusRun");
	DilophosaurusDieSound.Play();
	DilophosaurusRun[DilLoop]=true;
	RayLengthTimes=4;
	DilophosaurusIdle[DilLoop]=false;
	DilophosaurusWalkLook[DilLoop]=false;
	DilophosaurusWalk[DilLoop]=false;
	DilophosaurusRunLeap[DilLoop]=false;
	DilophosaurusSpeed[DilLoop]=DilophosaurusRunSpeed;
	DilophosaurusFaceJeep[DilLoop].position=DilophosaurusLookAt[DilLoop].position;
	}
	if (AnimalDistance>AnimalSettleDistance && DilophosaurusRun[DilLoop]==true)
	{
	DilophosaurusAnimation[DilLoop].CrossFade("DilophosaurusWalk");
	DilophosaurusRun[DilLoop]=false;
	DilophosaurusIdle[DilLoop]=false;
	DilophosaurusWalk[DilLoop]=true;
	DilophosaurusSpeed[DilLoop]=DilophosaurusWalkSpeed;
	}
	if (DilophosaurusIdle[DilLoop]==true)
	{
	if (DilophosaurusChooseLeft[DilLoop]==1)
	{
	DilophosaurusDirX[DilLoop]=DilophosaurusDirX[DilLoop]+0.02f;
	}
	if (DilophosaurusChooseLeft[DilLoop]==2)
	{
	DilophosaurusDirX[DilLoop]=DilophosaurusDirX[DilLoop]-0.02f;
	}
	if (DilophosaurusDirX[DilLoop]<0)
	{
	DilophosaurusDirX[DilLoop]=DilophosaurusDirX[DilLoop]+360;
	}
	if (DilophosaurusDirX[DilLoop]>360)
	{
	DilophosaurusDirX[DilLoop]=DilophosaurusDirX[DilLoop]-360;
	}
	}
	if (HitAhead==true)
	{
	DilophosaurusDirX[DilLoop]=DilophosaurusDirX[DilLoop]+2.5f;
	if (DilophosaurusDirX[DilLoop]<0)
	{
	DilophosaurusDirX[DilLoop]=DilophosaurusDirX[DilLoop]+360;
	}
	if (DilophosaurusDirX[DilLoop]>360)
	{
	DilophosaurusDirX[DilLoop]=DilophosaurusDirX[DilLoop]-360;
	}
	}
	if (DilophosaurusRun[DilLoop]==true && DilophosaurusAttack[DilLoop]==false && DinosaurFaceAssassin==true)
	{
	DilophosaurusFaceJeep[DilLoop].position=Vector3.Lerp(DilophosaurusFaceJeep[DilLoop].position, AssassinTransform.position, DilophosaurusAttackFocus);
	DilophosaurusLookAt[DilLoop].LookAt(DilophosaurusFaceJeep[DilLoop]);
	Dilophosaurus[DilLoop].rotation=Quaternion.Euler(0, DilophosaurusLookAt[DilLoop].eulerAngles.y, 0);
	}
	// The dilophosaurus is snapped 1.6 above the terrain and tilted to the slope toward
	// DilophosaurusDirX.
	if (Physics.Raycast(Dilophosaurus[DilLoop].position, -Vector3.up, out RayHitSomething, 20, TerrainLayerMask))
	{
	distanceToGround = RayHitSomething.distance - 1.6f;
	Dilophosaurus[DilLoop].Translate(-Vector3.up * distanceToGround, Space.World);
	GrdTilt = Quaternion.FromToRotation(Vector3.up, RayHitSomething.normal);
	TmpTrans.rotation = Dilophosaurus[DilLoop].rotation;
	Dilophosaurus[DilLoop].rotation = Quaternion.Euler (0, DilophosaurusDirX[DilLoop], 0);
	Dilophosaurus[DilLoop].rotation = Quaternion.Slerp(TmpTrans.rotation, GrdTilt * Dilophosaurus[DilLoop].rotation, Time.deltaTime * GrdSmooth);
	}
	}
	// A dying dilophosaurus stays grounded at 1.6 until its death animation ends, then switches to
	// its fade material at alpha 1.
	if (DilophosaurusDead[DilLoop]==false && DilophosaurusDying[DilLoop]==true)
	{
	if (Physics.Raycast(Dilophosaurus[DilLoop].position, -Vector3.up, out RayHitSomething, 20, TerrainLayerMask))
	{
	distanceToGround = RayHitSomething.distance - 1.6f;
	Dilophosaurus[DilLoop].Translate(-Vector3.up * distanceToGround, Space.World);
	}
	if (DilophosaurusAnimation[DilLoop].isPlaying==false)
	{
	DilophosaurusDead[DilLoop]=true;
	DilophosaurusDying[DilLoop]=false;
	DilophosaurusShadowObj[DilLoop].active=false;
	DilophosaurusShadowRealObj[DilLoop].SetActiveRecursively(false);
	DilophosaurusRenderer[DilLoop].material=FadeDilophosaurusMaterial[DilLoop];
	DilophosaurusFadeDead[DilLoop]=1;
	AnimalAlpha=DilophosaurusFadeDead[DilLoop];
	AnimalColor=FadeDilophosaurusMaterial[DilLoop].color;
	AnimalColor.a=AnimalAlpha;
	FadeDilophosaurusMaterial[DilLoop].color=AnimalColor;
	}
	}
	// On reaching alpha 0, the respawn restores DilophosaurusMaterial immediately, where the other
	// species wait for the fade-in to finish. The spawn point must again be at least 50 units
	// away.
	if (DilophosaurusDead[DilLoop]==true)
	{
	if (DilophosaurusRenderer[DilLoop].enabled==true)
	{
	if (DilophosaurusFadeDead[DilLoop]>0)
	{
	DilophosaurusFadeDead[DilLoop]=DilophosaurusFadeDead[DilLoop]-0.01f;
	}
	AnimalAlpha=DilophosaurusFadeDead[DilLoop];
	AnimalColor=FadeDilophosaurusMaterial[DilLoop].color;
	AnimalColor.a=AnimalAlpha;
	FadeDilophosaurusMaterial[DilLoop].color=AnimalColor;
	if (FadeDilophosaurusMaterial[DilLoop].color.a<=0)
	{
	DilophosaurusHitCount[DilLoop]=0;
	DilophosaurusRenderer[DilLoop].enabled=true;
	if (HighestVersion==true)
	{
	DilophosaurusShadowRealObj[DilLoop].active=true;
	}
	else
	{
	DilophosaurusShadowObj[DilLoop].active=true;
	}
	DilophosaurusColObj[DilLoop].active=true;
	DilophosaurusWalk[DilLoop]=false;
	DilophosaurusRun[DilLoop]=false;
	DilophosaurusIdle[DilLoop]=false;
	DilophosaurusWalkLook[DilLoop]=false;
	DilophosaurusRunLeap[DilLoop]=false;
	DilophosaurusAttack[DilLoop]=false;
	DilophosaurusDying[DilLoop]=false;
	DilophosaurusDead[DilLoop]=false;
	DilophosaurusRenderer[DilLoop].material=DilophosaurusMaterial;
	DilophosaurusFrameSpeed[DilLoop]=1;
	DilophosaurusSpeed[DilLoop]=DilophosaurusWalkSpeed;
	DilophosaurusChooseLeft[DilLoop]=0;
	DilophosaurusAnimation[DilLoop].Play("DilophosaurusWalk");
	DilophosaurusWalk[DilLoop]=true;
	RayLengthTimes=1;
	DilophosaurusAttackDist[DilLoop]=Random.Range(10, 35);
	rndIntNo=Random.Range(0, DinoSpawnMax);
	Dilophosaurus[DilLoop].position=DinoSpawnTransform[rndIntNo].position;
	AnimalDistance = Vector3.Distance(Dilophosaurus[DilLoop].position, AssassinTransform.position);
	while (AnimalDistance<50)
	{
	rndIntNo=Random.Range(0, DinoSpawnMax);
	Dilophosaurus[DilLoop].position=DinoSpawnTransform[rndIntNo].position;
	AnimalDistance = Vector3.Distance(Dilophosaurus[DilLoop].position, AssassinTransform.position);
	}
	Dilophosaurus[DilLoop].position=DinoSpawnTransform[rndIntNo].position;
	Rot=Dilophosaurus[DilLoop].eulerAngles;
	RotY=Rot.y;
	RotX=Rot.x;
	RotY=RotY+Random.Range(0f, 360f);
	AnimalRot=Quaternion.Euler(RotX, RotY, 0);
	Dilophosaurus[DilLoop].rotation=AnimalRot;
	}
	}
	}
	// Fade-in moves the animal straight and keeps it 1.6 above the terrain while FadeDead climbs
	// 0.05 per call back to 1.
	if (DilophosaurusDead[DilLoop]==false && DilophosaurusDying[DilLoop]==false && DilophosaurusFadeDead[DilLoop]<1)
	{
	Dilophosaurus[DilLoop].position=Dilophosaurus[DilLoop].position+(Dilophosaurus[DilLoop].TransformDirection(Vector3.forward)*DilophosaurusSpeed[DilLoop]);
	if (Physics.Raycast(Dilophosaurus[DilLoop].position, -Vector3.up, out RayHitSomething, 20, TerrainLayerMask))
	{
	distanceToGround = RayHitSomething.distance - 1.6f;
	Dilophosaurus[DilLoop].Translate(-Vector3.up * distanceToGround, Space.World);
	}
	if (DilophosaurusFadeDead[DilLoop]<1)
	{
	DilophosaurusFadeDead[DilLoop]=DilophosaurusFadeDead[DilLoop]+0.05f;
	}
	AnimalAlpha=DilophosaurusFadeDead[DilLoop];
	AnimalColor=FadeDilophosaurusMaterial[DilLoop].color;
	AnimalColor.a=AnimalAlpha;
	FadeDilophosaurusMaterial[DilLoop].color=AnimalColor;
	if (FadeDilophosaurusMaterial[DilLoop].color.a>=1)
	{
	DilophosaurusRenderer[DilLoop].material=DilophosaurusMaterial;
	}
	}
	}
	else
	{
	// Beyond 80 units only the index 0 shadow is hidden.
	if (HighestVersion==true)
	{
	DilophosaurusShadowRealObj[0].SetActiveRecursively(false);
	}
	else
	{
	DilophosaurusShadowObj[0].active=false;
	}
	}
	// The parasaurolohus block has walk, idle and run states and a chase, but no attack or kill
	// branch. ParLoop is fixed at 0.
	AnimalDistance = Vector3.Distance(Parasaurolohus[0].position, AssassinTransform.position);
	if (AnimalDistance<80)
	{
	ParLoop=0;
	if (ParasaurolohusDead[ParLoop]==false && ParasaurolohusDying[ParLoop]==false && ParasaurolohusFadeDead[ParLoop]>=1)
	{
	if (AnimalDistance<60)
	{
	if (HighestVersion==true)
	{
	ParasaurolohusShadowRealObj[ParLoop].SetActiveRecursively(true);
	}
	else
	{
	ParasaurolohusShadowObj[ParLoop].active=true;
	}
	if (ParasaurolohusShadowRealObj[ParLoop].active==true)
	{
	ParasaurolohusShadowTrans[ParLoop].GetChild(0).gameObject.layer=14;
	}
	}
	HitAhead=false;
	if (ParasaurolohusWalk[ParLoop]==true || ParasaurolohusRun[ParLoop]==true)
	{
	if (ParasaurolohusWalk[ParLoop]==true && ParasaurolohusSpeed[ParLoop]<ParasaurolohusWalkSpeed)
	{
	ParasaurolohusSpeed[ParLoop]=ParasaurolohusSpeed[ParLoop]+0.001f;
	}
	if (ParasaurolohusRun[ParLoop]==true && ParasaurolohusSpeed[ParLoop]<ParasaurolohusRunSpeed)
	{
	ParasaurolohusSpeed[ParLoop]=ParasaurolohusSpeed[ParLoop]+0.001f;
	}
	// Unlike the other animals, the live move step goes along the negative local forward axis. The
	// fade-in step further down uses positive forward.
	Parasaurolohus[ParLoop].position=Parasaurolohus[ParLoop].position+(Parasaurolohus[ParLoop].TransformDirection(-Vector3.forward)*ParasaurolohusSpeed[ParLoop]);
	DinosaurFaceAssassin=true;
	if (Physics.Raycast(Parasaurolohus[ParLoop].position, -Vector3.up, out RayHitSomething, 10))
	{
	if (RayHitSomething.collider.tag=="Ocean")
	{
	HitAhead=true;
	DinosaurFaceAssassin=false;
	}
	if (RayHitSomething.collider.tag=="Water" || RayHitSomething.collider.tag=="Ocean")
	{
	if (ParasaurolohusIdle[ParLoop]==false)
	{
	if (ParasaurolohusWaterSplashStanding.active==false)
	{
	ParasaurolohusWaterSplashStanding.SetActiveRecursively(true);
	}
	if (ParasaurolohusRun[ParLoop]==true)
	{
	if (ParasaurolohusWaterSplashMove.active==false)
	{
	ParasaurolohusWaterSplashMove.SetActiveRecursively(true);
	}
	DinoWaterMoveY=Parasaurolohus[ParLoop].position.y-RayHitSomething.distance+0.01f;
	DinoWaterSplashMove=ParasaurolohusSplashMoveTransform.position;
	DinoWaterSplashMove.y=DinoWaterMoveY;
	ParasaurolohusSplashMoveTransform.position=DinoWaterSplashMove;
	}
	DinoWaterMoveY=Parasaurolohus[ParLoop].position.y-RayHitSomething.distance+0.01f;
	DinoWaterSplash=ParasaurolohusSplashStandTransform.position;
	DinoWaterSplash.y=DinoWaterMoveY;
	ParasaurolohusSplashStandTransform.position=DinoWaterSplash;
	}
	else
	{
	if (ParasaurolohusWaterSplashMove.active==true)
	{
	ParasaurolohusWaterSplashMove.SetActiveRecursively(false);
	}
	if (ParasaurolohusWaterSplashStanding.active==false)
	{
	ParasaurolohusWaterSplashStanding.SetActiveRecursively(true);
	}
	DinoWaterMoveY=Parasaurolohus[ParLoop].position.y-RayHitSomething.distance+0.01f;
	DinoWaterSplash=ParasaurolohusSplashStandTransform.position;
	DinoWaterSplash.y=DinoWaterMoveY;
	ParasaurolohusSplashStandTransform.position=DinoWaterSplash;
	}
	}
	else
	{
	if (ParasaurolohusWaterSplashMove.active==true)
	{
	ParasaurolohusWaterSplashMove.SetActiveRecursively(false);
	}
	if (ParasaurolohusWaterSplashStanding.active==true)
	{
	ParasaurolohusWaterSplashStanding.SetActiveRecursively(false);
	}
	}
	}
	if (HitAhead==true && ParasaurolohusWalk[ParLoop]==true)
	{
	ParasaurolohusSpeed[ParLoop]=ParasaurolohusWalkSpeed/2;
	}
	}
	// Wander timing matches the triceratops: the count grows to over 100, then a 1 in 800 roll per
	// call toggles between idle and walk and resets the count.
	if (ParasaurolohusRun[ParLoop]==false)
	{
	if (ParasaurolohusIdleCount[ParLoop]>100)
	{
	rndIntNo=Random.Range(0, 800);
	if (rndIntNo==75)
	{
	if (ParasaurolohusIdle[ParLoop]==true)
	{
	ParasaurolohusAnimation[ParLoop].CrossFade("ParasaurolohusWalk");
	ParasaurolohusIdle[ParLoop]=false;
	ParasaurolohusRun[ParLoop]=false;
	ParasaurolohusWalk[ParLoop]=true;
	ParasaurolohusSpeed[ParLoop]=ParasaurolohusWalkSpeed;
	ParasaurolohusIdleCount[ParLoop]=0;
	}
	else
	{
	ParasaurolohusAnimation[ParLoop].CrossFade("ParasaurolohusIdle");
	ParasaurolohusWalk[ParLoop]=false;
	ParasaurolohusIdle[ParLoop]=true;
	ParasaurolohusSpeed[ParLoop]=0;
	ParasaurolohusIdleCount[ParLoop]=0;
	ParasaurolohusChooseLeft[ParLoop]=Random.Range(0, 3);
	}
	}
	}
	else
	{
	ParasaurolohusIdleCount[ParLoop]=ParasaurolohusIdleCount[ParLoop]+1;
	}
	}
	AnimalDistance = Vector3.Distance(Parasaurolohus[ParLoop].position, AssassinTransform.position);
	// Unlike the other species, the aim lerp speeds up near the player: it rises from 0.15 at
	// chase start to 0.25 within 8 units, so the final approach turns faster.
	if (AnimalDistance<8 && ParasaurolohusRun[ParLoop]==true)
	{
	ParasaurolohusAttackFocus=0.25f;
	}
	// Crossing ParasaurolohusAttackDist starts a run at full run speed with the run clip reset to
	// normal pace.
	if (AnimalDistance<ParasaurolohusAttackDist[ParLoop] && ParasaurolohusRun[ParLoop]==false && AssassinDie==false)
	{
	ParasaurolohusAnimation[ParLoop].CrossFade("ParasaurolohusRun");
	ParasaurolohusRun[ParLoop]=true;
	ParasaurolohusAttackFocus=0.15f;
	ParasaurolohusAnimation[ParLoop]["ParasaurolohusRun"].speed=1;
	ParasaurolohusSpeed[ParLoop]=ParasaurolohusRunSpeed;
	ParasaurolohusIdle[ParLoop]=false;
	ParasaurolohusWalk[ParLoop]=false;
	ParasaurolohusFaceJeep[ParLoop].position=ParasaurolohusLookAt[ParLoop].position;
	ParasaurolohusDieSound.Play();
	}
	// Beyond AnimalSettleDistance the animal walks again at ParasaurolohusWalkSpeed.
	if (AnimalDistance>AnimalSettleDistance && ParasaurolohusRun[ParLoop]==true)
	{
	ParasaurolohusAnimation[ParLoop].CrossFade("ParasaurolohusWalk");
	ParasaurolohusRun[ParLoop]=false;
	ParasaurolohusIdle[ParLoop]=false;
	ParasaurolohusWalk[ParLoop]=true;
	ParasaurolohusSpeed[ParLoop]=ParasaurolohusWalkSpeed;
	}
	// Idle and ocean turning use 0.02 and 2.5 degrees per call, wrapped into 0 to 360.
	if (ParasaurolohusIdle[ParLoop]==true)
	{
	if (ParasaurolohusChooseLeft[ParLoop]==1)
	{
	ParasaurolohusDirX[ParLoop]=ParasaurolohusDirX[ParLoop]+0.02f;
	}
	if (ParasaurolohusChooseLeft[ParLoop]==2)
	{
	ParasaurolohusDirX[ParLoop]=ParasaurolohusDirX[ParLoop]-0.02f;
	}
	if (ParasaurolohusDirX[ParLoop]<0)
	{
	ParasaurolohusDirX[ParLoop]=ParasaurolohusDirX[ParLoop]+360;
	}
	if (ParasaurolohusDirX[ParLoop]>360)
	{
	ParasaurolohusDirX[ParLoop]=ParasaurolohusDirX[ParLoop]-360;
	}
	}
	if (HitAhead==true)
	{
	ParasaurolohusDirX[ParLoop]=ParasaurolohusDirX[ParLoop]+2.5f;
	if (ParasaurolohusDirX[ParLoop]<0)
	{
	ParasaurolohusDirX[ParLoop]=ParasaurolohusDirX[ParLoop]+360;
	}
	if (ParasaurolohusDirX[ParLoop]>360)
	{
	ParasaurolohusDirX[ParLoop]=ParasaurolohusDirX[ParLoop]-360;
	}
	}
	if (ParasaurolohusRun[ParLoop]==true && ParasaurolohusAttack[ParLoop]==false && DinosaurFaceAssassin==true)
	{
	ParasaurolohusFaceJeep[ParLoop].position=Vector3.Lerp(ParasaurolohusFaceJeep[ParLoop].position, AssassinTransform.position, ParasaurolohusAttackFocus);
	ParasaurolohusLookAt[ParLoop].LookAt(ParasaurolohusFaceJeep[ParLoop]);
	Parasaurolohus[ParLoop].rotation=Quaternion.Euler(0, ParasaurolohusLookAt[ParLoop].eulerAngles.y, 0);
	}
	// The parasaurolohus is snapped 2.2 above the terrain and tilted to the slope toward
	// ParasaurolohusDirX.
	if (Physics.Raycast(Parasaurolohus[ParLoop].position, -Vector3.up, out RayHitSomething, 20, TerrainLayerMask))
	{
	distanceToGround = RayHitSomething.distance - 2.2f;
	Parasaurolohus[ParLoop].Translate(-Vector3.up * distanceToGround, Space.World);
	GrdTilt = Quaternion.FromToRotation(Vector3.up, RayHitSomething.normal);
	TmpTrans.rotation = Parasaurolohus[ParLoop].rotation;
	Parasaurolohus[ParLoop].rotation = Quaternion.Euler (0, ParasaurolohusDirX[ParLoop], 0);
	Parasaurolohus[ParLoop].rotation = Quaternion.Slerp(TmpTrans.rotation, GrdTilt * Parasaurolohus[ParLoop].rotation, Time.deltaTime * GrdSmooth);
	}
	}
	// A dying parasaurolohus stays grounded until its death animation ends, then switches to its
	// fade material at alpha 1.
	if (ParasaurolohusDead[ParLoop]==false && ParasaurolohusDying[ParLoop]==true)
	{
	if (Physics.Raycast(Parasaurolohus[ParLoop].position, -Vector3.up, out RayHitSomething, 20, TerrainLayerMask))
	{
	distanceToGround = RayHitSomething.distance - 2.2f;
	Parasaurolohus[ParLoop].Translate(-Vector3.up * distanceToGround, Space.World);
	}
	if (ParasaurolohusAnimation[ParLoop].isPlaying==false)
	{
	ParasaurolohusDead[ParLoop]=true;
	ParasaurolohusDying[ParLoop]=false;
	ParasaurolohusShadowObj[ParLoop].active=false;
	ParasaurolohusShadowRealObj[ParLoop].SetActiveRecursively(false);
	ParasaurolohusRenderer[ParLoop].material=FadeParasaurolohusMaterial[ParLoop];
	ParasaurolohusFadeDead[ParLoop]=1;
	AnimalAlpha=ParasaurolohusFadeDead[ParLoop];
	AnimalColor=FadeParasaurolohusMaterial[ParLoop].color;
	AnimalColor.a=AnimalAlpha;
	FadeParasaurolohusMaterial[ParLoop].color=AnimalColor;
	}
	}
	// Fade-out, reset and respawn at a point at least 50 units away, with a random yaw stored in
	// ParasaurolohusDirX and a new attack range of 10 to 34.
	if (ParasaurolohusDead[ParLoop]==true)
	{
	if (ParasaurolohusRenderer[ParLoop].enabled==true)
	{
	if (ParasaurolohusFadeDead[ParLoop]>0)
	{
	ParasaurolohusFadeDead[ParLoop]=ParasaurolohusFadeDead[ParLoop]-0.01f;
	}
	AnimalAlpha=ParasaurolohusFadeDead[ParLoop];
	AnimalColor=FadeParasaurolohusMaterial[ParLoop].color;
	AnimalColor.a=AnimalAlpha;
	FadeParasaurolohusMaterial[ParLoop].color=AnimalColor;
	if (FadeParasaurolohusMaterial[ParLoop].color.a<=0)
	{
	ParasaurolohusHitCount[ParLoop]=0;
	ParasaurolohusWalk[ParLoop]=false;
	ParasaurolohusRun[ParLoop]=false;
	ParasaurolohusIdle[ParLoop]=false;
	ParasaurolohusDying[ParLoop]=false;
	ParasaurolohusDead[ParLoop]=false;
	ParasaurolohusColObj[ParLoop].active=true;
	if (HighestVersion==true)
	{
	ParasaurolohusShadowRealObj[ParLoop].active=true;
	}
	else
	{
	ParasaurolohusShadowObj[ParLoop].active=true;
	}
	ParasaurolohusFrameSpeed[ParLoop]=1;
	ParasaurolohusSpeed[ParLoop]=ParasaurolohusWalkSpeed;
	ParasaurolohusChooseLeft[ParLoop]=0;
	ParasaurolohusAnimation[ParLoop].Play("ParasaurolohusWalk");
	ParasaurolohusWalk[ParLoop]=true;
	ParasaurolohusAttackDist[ParLoop]=Random.Range(10, 35);
	rndIntNo=Random.Range(0, DinoSpawnMax);
	Parasaurolohus[ParLoop].position=DinoSpawnTransform[rndIntNo].position;
	AnimalDistance = Vector3.Distance(Parasaurolohus[ParLoop].position, AssassinTransform.position);
	while (AnimalDistance<50)
	{
	rndIntNo=Random.Range(0, DinoSpawnMax);
	Parasaurolohus[ParLoop].position=DinoSpawnTransform[rndIntNo].position;
	AnimalDistance = Vector3.Distance(Parasaurolohus[ParLoop].position, AssassinTransform.position);
	}
	Parasaurolohus[ParLoop].position=DinoSpawnTransform[rndIntNo].position;
	Rot=Parasaurolohus[ParLoop].eulerAngles;
	RotY=Rot.y;
	RotX=Rot.x;
	RotY=RotY+Random.Range(0f, 360f);
	ParasaurolohusDirX[ParLoop]=RotY;
	AnimalRot=Quaternion.Euler(RotX, RotY, 0);
	Parasaurolohus[ParLoop].rotation=AnimalRot;
	}
	}
	}
	// Fade-in: the animal moves forward, stays 2.2 above the terrain, and ParasaurolohusMaterial
	// returns once alpha reaches 1.
	if (ParasaurolohusDead[ParLoop]==false && ParasaurolohusDying[ParLoop]==false && ParasaurolohusFadeDead[ParLoop]<1)
	{
	Parasaurolohus[ParLoop].position=Parasaurolohus[ParLoop].position+(Parasaurolohus[ParLoop].TransformDirection(Vector3.forward)*ParasaurolohusSpeed[ParLoop]);
	if (Physics.Raycast(Parasaurolohus[ParLoop].position, -Vector3.up, out RayHitSomething, 20, TerrainLayerMask))
	{
	distanceToGround = RayHitSomething.distance - 2.2f;
	Parasaurolohus[ParLoop].Translate(-Vector3.up * distanceToGround, Space.World);
	}
	if (ParasaurolohusFadeDead[ParLoop]<1)
	{
	ParasaurolohusFadeDead[ParLoop]=ParasaurolohusFadeDead[ParLoop]+0.05f;
	}
	AnimalAlpha=ParasaurolohusFadeDead[ParLoop];
	AnimalColor=FadeParasaurolohusMaterial[ParLoop].color;
	AnimalColor.a=AnimalAlpha;
	FadeParasaurolohusMaterial[ParLoop].color=AnimalColor;
	if (FadeParasaurolohusMaterial[ParLoop].color.a>=1)
	{
	ParasaurolohusRenderer[ParLoop].material=ParasaurolohusMaterial;
	}
	}
	}
	else
	{
	// Beyond 80 units only the index 0 shadow is hidden, and the parasaurolohus keeps its state
	// until the player returns within range.
	if (HighestVersion==true)
	{
	ParasaurolohusShadowRealObj[0].SetActiveRecursively(false);
	}
	else
	{
	ParasaurolohusShadowObj[0].active=false;
	}
	}
	}
	
}
