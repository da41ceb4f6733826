/*
 * Runs one elephant, rhino, giraffe, lioness, reedbuck, zebra and wildebeest per call, each as
 * slot 0 of its own set of parallel arrays. The seven sections repeat the same steps in a fixed
 * order. Each checks distance to AssassinTransform, then runs a walk, idle and charge state
 * machine with random switching. Terrain snapping with slope tilt follows, then a death fade that
 * ends in a respawn and a fade back in. The sections share scratch fields such as AnimalDistance,
 * HitAhead, DinosaurFaceAssassin, RayHitSomething, TmpTrans, v, x and y, so each section sets
 * these before reading them. This method never sets a Dying flag to true; it only carries a dying
 * animal on to Dead and then back to a fresh walking one.
 */
using System;
using UnityEngine;

public partial class DinosaurMainLoop : MonoBehaviour
{
    /// <summary>
    /// Public and virtual, so a subclass can replace the whole safari pass. It takes no arguments
    /// and works only through fields. Every array slot 0, the SafariSpawnTransform entries and
    /// AssassinTransform must therefore be filled before the first call, or the first access
    /// throws.
    /// </summary>
    public virtual void SafariBehaviourUpdate()
    {
        // Scratch copy for Transform.position and eulerAngles, which hand back struct copies: one
        // component is edited on v and v is then written back, because editing the returned struct
        // directly would change nothing.
        Vector3 v;
        // Holds a copy of a fade material's color so that only its alpha can be replaced by the
        // fade value; Material.color also returns a copy, so it has to be assigned back for the
        // change to show.
        Color AnimalColor;
        // Distance from elephant 0 to the target decides how much of this section runs. Under 80
        // everything runs, and 80 or more only turns the shadow off. Example: at 70 the elephant
        // is fully simulated, but its shadow is not switched on, because that needs under 60.
        AnimalDistance = Vector3.Distance(Elephant[(int)0].position, AssassinTransform.position);
        // At 80 or beyond, none of the movement, dying or fade steps run, so an elephant that is
        // dying or fading that far away stays frozen in that state until the target comes back
        // within range.
        if (!(AnimalDistance >= 80))
        {
            // Fixed at 0 before any indexing, so this method only ever handles the first elephant
            // in the arrays; any further slots are left untouched here.
            ElLoop = (int)0;
            // Normal behaviour needs the elephant to be neither dead nor dying, and fully faded
            // in, with a fade value of 1 or more. A respawned elephant still fading in, with a
            // value below 1, skips this whole block and is only moved by the simple fade-in step
            // at the end of the section.
            if (!ElephantDead[((int)ElLoop)] && !ElephantDying[((int)ElLoop)] && !(ElephantFadeDead[((int)ElLoop)] < 1))
            {
                // Shadows are switched on inside 60 but only switched off at 80 or more, in the
                // else branch at the end of the section, so between 60 and 80 the shadow keeps
                // whatever state it last had.
                if (!(AnimalDistance >= 60))
                {
                    // HighestVersion picks which of the two shadow objects is switched on; the
                    // other one is not touched here.
                    if (HighestVersion)
                    {
                        ElephantShadowRealObj[((int)ElLoop)].SetActiveRecursively((bool)true);
                    }
                    else
                    {
                        ElephantShadowObj[((int)ElLoop)].active = (bool)true;
                    }
                    // This test reads the real shadow object's own active flag whatever
                    // HighestVersion is, so the layer change depends only on that object's state.
                    if (ElephantShadowRealObj[((int)ElLoop)].active)
                    {
                        // Runs on every call while the real shadow is active and puts its
                        // transform's first child on layer 14; GetChild(0) needs that transform to
                        // have at least one child, or it throws.
                        ElephantShadowTrans[((int)ElLoop)].GetChild((int)0).gameObject.layer = (int)14;
                    }
                }
                // HitAhead is shared by all seven sections, so it is cleared here before this
                // elephant's probe can set it. Without this, the previous animal's Ocean result
                // would still turn and slow this one.
                HitAhead = (bool)false;
                // Only a walking or running elephant ramps its speed, moves here and probes for
                // water. An idle one skips all of this, so its splash effects keep whatever state
                // they last had.
                if (ElephantWalk[((int)ElLoop)] || ElephantRun[((int)ElLoop)])
                {
                    // Speed climbs by 0.001 per call until it reaches the walk target. Example:
                    // with a walk speed of 0.05 that was halved to 0.025 over the ocean, it takes
                    // 25 calls on other ground to climb back. The test is below-target only, so
                    // nothing here ever lowers the speed.
                    if (ElephantWalk[((int)ElLoop)] && !(ElephantSpeed[((int)ElLoop)] >= ElephantWalkSpeed))
                    {
                        ElephantSpeed[((int)ElLoop)] += 0.001f;
                    }
                    // The same 0.001-per-call climb, toward the run target instead; a charge
                    // starts at ElephantRunSpeed, so this only acts if the speed sits below that
                    // value while running.
                    if (ElephantRun[((int)ElLoop)] && !(ElephantSpeed[((int)ElLoop)] >= ElephantRunSpeed))
                    {
                        ElephantSpeed[((int)ElLoop)] += 0.001f;
                    }
                    // Moves along the elephant's local negative Z axis, which TransformDirection
                    // turns into world space, by the speed value for each call. There is no
                    // Time.deltaTime factor, so the distance covered per second follows how often
                    // this method is called.
                    Elephant[((int)ElLoop)].position += Elephant[((int)ElLoop)].TransformDirection(-Vector3.forward * ElephantSpeed[((int)ElLoop)]);
                    // Set true here and cleared only by an Ocean hit just below. It is refreshed
                    // only while walking or running, so on the call in which an idle elephant
                    // starts a charge, the facing step reads the value left by the previous
                    // section.
                    DinosaurFaceAssassin = (bool)true;
                    // Probe straight down for up to 10 units with no layer mask, so any collider
                    // can be hit and its tag decides the water effects; when nothing is hit within
                    // 10 units, both splash objects keep their previous state.
                    if ((bool)Physics.Raycast(Elephant[((int)ElLoop)].position, -Vector3.up, out  RayHitSomething, (float)10))
                    {
                        // An Ocean hit marks the way ahead as blocked. HitAhead halves a walk and
                        // turns the heading further down, and clearing DinosaurFaceAssassin stops
                        // a running elephant from being steered at the target for this call.
                        if (RayHitSomething.collider.tag == "Ocean")
                        {
                            HitAhead = (bool)true;
                            DinosaurFaceAssassin = (bool)false;
                        }
                        // Ocean also counts as water here, so an Ocean hit both turns the elephant
                        // away and shows the splash.
                        if (RayHitSomething.collider.tag == "Water" || RayHitSomething.collider.tag == "Ocean")
                        {
                            if (!ElephantIdle[((int)ElLoop)])
                            {
                                // The active checks make sure SetActiveRecursively is only called
                                // on an actual change, not on every call spent in the water.
                                if (!ElephantWaterSplashStanding.active)
                                {
                                    ElephantWaterSplashStanding.SetActiveRecursively((bool)true);
                                }
                                // The moving splash is only switched on while the elephant runs; a
                                // walking elephant in water only switches on the standing splash.
                                if (ElephantRun[((int)ElLoop)])
                                {
                                    if (!ElephantWaterSplashMove.active)
                                    {
                                        ElephantWaterSplashMove.SetActiveRecursively((bool)true);
                                    }
                                    v = ElephantSplashMoveTransform.position;
                                    // Puts the effect just above the surface the probe hit. Body
                                    // height minus hit distance is the hit point's height, and
                                    // 0.01 is added on top. Example: body at y 5.0 and a hit 1.2
                                    // below gives 3.81. Only y is written, so x and z keep the
                                    // effect's current values.
                                    v.y = Elephant[ElLoop].position.y - RayHitSomething.distance + 0.01f;
                                    ElephantSplashMoveTransform.position = v;
                                }
                                v = ElephantSplashStandTransform.position;
                                // The standing splash uses the same height rule in both cases, so
                                // it tracks the water surface under the elephant whether it walks
                                // or runs.
                                v.y = Elephant[ElLoop].position.y - RayHitSomething.distance + 0.01f;
                                ElephantSplashStandTransform.position = v;
                            }
                            else
                            {
                                if (ElephantWaterSplashMove.active)
                                {
                                    ElephantWaterSplashMove.SetActiveRecursively((bool)false);
                                }
                                if (!ElephantWaterSplashStanding.active)
                                {
                                    ElephantWaterSplashStanding.SetActiveRecursively((bool)true);
                                }
                                v = ElephantSplashStandTransform.position;
                                v.y = Elephant[ElLoop].position.y - RayHitSomething.distance + 0.01f;
                                ElephantSplashStandTransform.position = v;
                            }
                        }
                        else
                        {
                            // Any non-water ground under the elephant turns off whichever splash
                            // objects are still active.
                            if (ElephantWaterSplashMove.active)
                            {
                                ElephantWaterSplashMove.SetActiveRecursively((bool)false);
                            }
                            if (ElephantWaterSplashStanding.active)
                            {
                                ElephantWaterSplashStanding.SetActiveRecursively((bool)false);
                            }
                        }
                    }
                    // Over the ocean a walking elephant is held at half its walk speed. The climb
                    // above adds 0.001 first, and this line then overwrites it, so the speed stays
                    // at exactly half for as long as the probe keeps hitting Ocean. A running
                    // elephant is not slowed here.
                    if (HitAhead && ElephantWalk[((int)ElLoop)])
                    {
                        ElephantSpeed[((int)ElLoop)] = ElephantWalkSpeed / 2;
                    }
                }
                // Random switching between walking and idling only happens while not running; a
                // charge ends only through the distance test further down.
                if (!ElephantRun[((int)ElLoop)])
                {
                    // The counter must first pass 100 calls since the last switch. It is only
                    // reset when a switch happens, so once it reaches 101 every later call gets
                    // its own random draw.
                    if (ElephantIdleCount[((int)ElLoop)] > 100)
                    {
                        // Range with two ints excludes the upper bound, so this returns 0 to 799,
                        // and matching a single value gives a 1 in 800 chance per call. After the
                        // 101-call wait, about 800 more calls pass on average before a switch.
                        rndNo = UnityEngine.Random.Range((int)0, (int)800);
                        if (rndNo == 75)
                        {
                            // An idle elephant switches to walking, and any other non-running one
                            // switches to idle, so these random changes only ever alternate
                            // between the two states.
                            if (ElephantIdle[((int)ElLoop)])
                            {
                                ElephantAnimation[((int)ElLoop)].CrossFade("ElephantWalk");
                                ElephantIdle[((int)ElLoop)] = (bool)false;
                                ElephantRun[((int)ElLoop)] = (bool)false;
                                ElephantWalk[((int)ElLoop)] = (bool)true;
                                // Speed jumps straight to the walk speed rather than climbing from
                                // 0 through the ramp above.
                                ElephantSpeed[((int)ElLoop)] = ElephantWalkSpeed;
                                ElephantIdleCount[((int)ElLoop)] = (int)0;
                            }
                            else
                            {
                                ElephantAnimation[((int)ElLoop)].CrossFade("ElephantIdle");
                                ElephantWalk[((int)ElLoop)] = (bool)false;
                                ElephantWalkLook[((int)ElLoop)] = (bool)false;
                                ElephantIdle[((int)ElLoop)] = (bool)true;
                                // Zero speed stops forward motion here and in the fade-in move at
                                // the end of the section; an idle elephant only turns on the spot.
                                ElephantSpeed[((int)ElLoop)] = (int)0;
                                ElephantIdleCount[((int)ElLoop)] = (int)0;
                                // Range(0, 3) gives 0, 1 or 2. A value of 1 or 2 makes the idle
                                // elephant slowly turn one way or the other below, and 0 leaves
                                // its heading fixed.
                                ElephantChooseLeft[((int)ElLoop)] = UnityEngine.Random.Range((int)0, (int)3);
                            }
                        }
                    }
                    else
                    {
                        // checked would throw on overflow, but this branch only runs while the
                        // counter is 100 or less, so it tops out at 101 and cannot overflow.
                        checked
                        {
                            ElephantIdleCount[((int)ElLoop)] += 1;
                        }
                    }
                }
                // Recomputed after this call's move so the charge tests below use the current
                // position, not the one measured for the range check at the top of the section.
                AnimalDistance = Vector3.Distance(Elephant[((int)ElLoop)].position, AssassinTransform.position);
                // A charging elephant within 8 units drops its focus from 0.075 to 0.025, so its
                // aim point closes on the target more slowly at short range. On the call a charge
                // starts, the block below sets 0.075 even under 8, and the drop follows on the
                // next call.
                if (!(AnimalDistance >= 8) && ElephantRun[((int)ElLoop)])
                {
                    ElephantAttackFocus = 0.025f;
                }
                // A charge starts when a non-running elephant is closer than its own trigger
                // distance. Example: with a trigger distance of 12 and the target 11 away, in this
                // same call it plays ElephantDieSound, crossfades to the run animation and jumps
                // to run speed.
                if (!(AnimalDistance >= ElephantAttackDist[((int)ElLoop)]) && !ElephantRun[((int)ElLoop)])
                {
                    // The sound is only started when it is not already playing, so a second charge
                    // that starts soon after does not restart it.
                    if (!ElephantDieSound.isPlaying)
                    {
                        ElephantDieSound.Play();
                    }
                    ElephantAnimation[((int)ElLoop)].CrossFade("ElephantRun");
                    // A fresh trigger distance is drawn at once, so the next charge uses a new
                    // value; Range(5, 35) with ints gives 5 to 34.
                    ElephantAttackDist[((int)ElLoop)] = UnityEngine.Random.Range((int)5, (int)35);
                    ElephantAttackFocus = 0.075f;
                    ElephantRun[((int)ElLoop)] = (bool)true;
                    ElephantIdle[((int)ElLoop)] = (bool)false;
                    ElephantWalk[((int)ElLoop)] = (bool)false;
                    ElephantSpeed[((int)ElLoop)] = ElephantRunSpeed;
                    // The aim point starts at the look-at helper's own position and is then drawn
                    // toward the target a fraction at a time, so the body turns toward the target
                    // over several calls instead of snapping.
                    ElephantFaceJeep[((int)ElLoop)].position = ElephantLookAt[((int)ElLoop)].position;
                }
                // The charge ends once the elephant is farther away than AnimalSettleDistance. It
                // then goes back to walking at walk speed, never straight to idle.
                if (!(AnimalDistance <= AnimalSettleDistance) && ElephantRun[((int)ElLoop)])
                {
                    ElephantAnimation[((int)ElLoop)].CrossFade("ElephantWalk");
                    ElephantRun[((int)ElLoop)] = (bool)false;
                    ElephantIdle[((int)ElLoop)] = (bool)false;
                    ElephantWalk[((int)ElLoop)] = (bool)true;
                    ElephantSpeed[((int)ElLoop)] = ElephantWalkSpeed;
                }
                // An idle elephant turns by 0.05 degrees per call in the direction picked when it
                // went idle; at that rate a full circle takes 7200 calls.
                if (ElephantIdle[((int)ElLoop)])
                {
                    if (ElephantChooseLeft[((int)ElLoop)] == 1)
                    {
                        ElephantDirX[((int)ElLoop)] += 0.05f;
                    }
                    if (ElephantChooseLeft[((int)ElLoop)] == 2)
                    {
                        ElephantDirX[((int)ElLoop)] -= 0.05f;
                    }
                    // Keeps the heading between 0 and 360. Example: 0.02 minus 0.05 is -0.03,
                    // which wraps to 359.97. A heading of exactly 360 passes the upper test
                    // unchanged.
                    if (!(ElephantDirX[((int)ElLoop)] >= 0))
                    {
                        ElephantDirX[((int)ElLoop)] += 360;
                    }
                    if (!(ElephantDirX[((int)ElLoop)] <= 360))
                    {
                        ElephantDirX[((int)ElLoop)] -= 360;
                    }
                }
                // Over the ocean the heading turns 0.5 degrees per call, so turning 180 degrees
                // away takes 360 calls. The same wrap keeps the value between 0 and 360.
                if (HitAhead)
                {
                    ElephantDirX[((int)ElLoop)] += 0.5f;
                    if (!(ElephantDirX[((int)ElLoop)] >= 0))
                    {
                        ElephantDirX[((int)ElLoop)] += 360;
                    }
                    if (!(ElephantDirX[((int)ElLoop)] <= 360))
                    {
                        ElephantDirX[((int)ElLoop)] -= 360;
                    }
                }
                // While charging, the aim point moves a fixed fraction of its gap to the target
                // each call. Example: focus 0.075 and a 20-unit gap moves it 1.5 units, leaving
                // 18.5. The look-at helper then faces that point, and its yaw becomes both the
                // stored heading and the body's yaw.
                if (ElephantRun[((int)ElLoop)] && DinosaurFaceAssassin)
                {
                    ElephantFaceJeep[((int)ElLoop)].position = Vector3.Lerp(ElephantFaceJeep[((int)ElLoop)].position, AssassinTransform.position, ElephantAttackFocus);
                    ElephantLookAt[((int)ElLoop)].LookAt(ElephantFaceJeep[((int)ElLoop)]);
                    ElephantDirX[((int)ElLoop)] = ElephantLookAt[((int)ElLoop)].eulerAngles.y;
                    // Pitch and roll are zeroed here; the slope step below then rebuilds the full
                    // rotation from ElephantDirX, which this block has just set.
                    Elephant[((int)ElLoop)].rotation = Quaternion.Euler((int)0, ElephantLookAt[((int)ElLoop)].eulerAngles.y, (float)0);
                }
                // Second probe, limited to TerrainLayerMask and up to 20 units, which keeps the
                // elephant a fixed 1.5 units above the ground and leans it with the slope. With no
                // terrain within 20 units, neither height nor rotation is updated this call.
                if ((bool)Physics.Raycast(Elephant[((int)ElLoop)].position, -Vector3.up, out  RayHitSomething, (float)20, (int)TerrainLayerMask))
                {
                    // Moving down by the hit distance minus 1.5 leaves the origin exactly 1.5
                    // above the hit point. Example: ground 2.0 below gives a move of 0.5 down;
                    // ground 1.0 below gives -0.5, which lifts the elephant by 0.5.
                    distanceToGround = RayHitSomething.distance - 1.5f;
                    Elephant[((int)ElLoop)].Translate(-Vector3.up * distanceToGround, Space.World);
                    // Rotation that turns world up onto the ground normal; applied on the left of
                    // the level yaw rotation, it leans the heading to match the slope.
                    GrdTilt = Quaternion.FromToRotation(Vector3.up, RayHitSomething.normal);
                    // TmpTrans is a helper transform shared by all sections and only holds the
                    // rotation from before this update, as the start point of the blend below; its
                    // value carries no meaning from one section to the next.
                    TmpTrans.rotation = Elephant[((int)ElLoop)].rotation;
                    // Builds a level rotation from the stored heading, so the yaw comes from
                    // ElephantDirX rather than from the current, already tilted rotation.
                    Elephant[((int)ElLoop)].rotation = Quaternion.Euler((float)0, ElephantDirX[((int)ElLoop)], (float)0);
                    // Eases from the old rotation toward the heading plus slope tilt by
                    // Time.deltaTime times GrdSmooth of the remaining angle each call. Example:
                    // 0.02 seconds with GrdSmooth 5 covers a tenth of it. Slerp clamps the factor,
                    // so a product of 1 or more lands on the target at once.
                    Elephant[((int)ElLoop)].rotation = Quaternion.Slerp(TmpTrans.rotation, GrdTilt * Elephant[((int)ElLoop)].rotation, Time.deltaTime * GrdSmooth);
                }
            }
            // Completes a death once Dying is set and the Animation component reports nothing
            // playing. This step does not depend on the fade value or the normal block, so it also
            // runs for an elephant that is still fading in.
            if (!ElephantDead[((int)ElLoop)] && ElephantDying[((int)ElLoop)] && !ElephantAnimation[((int)ElLoop)].isPlaying)
            {
                ElephantDead[((int)ElLoop)] = (bool)true;
                ElephantDying[((int)ElLoop)] = (bool)false;
                // Both shadow objects are switched off whatever HighestVersion is, so no shadow is
                // left while the body fades out.
                ElephantShadowObj[((int)ElLoop)].active = (bool)false;
                ElephantShadowRealObj[((int)ElLoop)].SetActiveRecursively((bool)false);
                // Swaps in the per-elephant fade material so its alpha can be lowered; the shared
                // ElephantMaterial goes back on only when a later fade-in completes.
                ElephantRenderer[((int)ElLoop)].material = FadeElephantMaterial[((int)ElLoop)];
                // Starting at 1 also lets the fade-out block below run in this same call, so the
                // first alpha actually shown is 0.99.
                ElephantFadeDead[((int)ElLoop)] = (int)1;
                AnimalColor = FadeElephantMaterial[ElLoop].color;
                AnimalColor.a = ElephantFadeDead[ElLoop];
                FadeElephantMaterial[ElLoop].color = AnimalColor;
            }
            // Fade-out of a dead elephant at 0.01 alpha per call, so from 1 it takes about 100
            // calls to reach 0. It requires the renderer to be enabled, so a dead elephant whose
            // renderer is off neither fades nor respawns here.
            if (ElephantDead[((int)ElLoop)] && ElephantRenderer[((int)ElLoop)].enabled)
            {
                // Stops lowering once the value is 0 or less; float steps of 0.01 may leave it a
                // hair below 0, and the alpha test below only asks for not above 0.
                if (!(ElephantFadeDead[((int)ElLoop)] <= 0))
                {
                    ElephantFadeDead[((int)ElLoop)] -= 0.01f;
                }
                AnimalColor = FadeElephantMaterial[ElLoop].color;
                AnimalColor.a = ElephantFadeDead[ElLoop];
                FadeElephantMaterial[ElLoop].color = AnimalColor;
                // Respawns once the alpha is no longer above 0. Dead is cleared below while the
                // fade value stays at or just under 0, so the fade-in block at the end of this
                // section starts in this same call.
                if (!(FadeElephantMaterial[((int)ElLoop)].color.a > 0))
                {
                    // Clears the elephant's hit count so the respawned animal starts with none
                    // recorded.
                    ElephantHitCount[((int)ElLoop)] = (int)0;
                    ElephantRenderer[((int)ElLoop)].enabled = (bool)true;
                    // Only one shadow object is switched back on, picked by HighestVersion in the
                    // same way as the range check at the top of the section.
                    if (HighestVersion)
                    {
                        ElephantShadowRealObj[((int)ElLoop)].active = (bool)true;
                    }
                    else
                    {
                        ElephantShadowObj[((int)ElLoop)].active = (bool)true;
                    }
                    // The collider object is switched back on for the new life.
                    ElephantColObj[((int)ElLoop)].active = (bool)true;
                    // Every state flag is cleared before Walk is set true again below, so the
                    // elephant comes back in exactly one state: walking.
                    ElephantWalk[((int)ElLoop)] = (bool)false;
                    ElephantRun[((int)ElLoop)] = (bool)false;
                    ElephantIdle[((int)ElLoop)] = (bool)false;
                    ElephantWalkLook[((int)ElLoop)] = (bool)false;
                    ElephantRunLeap[((int)ElLoop)] = (bool)false;
                    ElephantAttack[((int)ElLoop)] = (bool)false;
                    ElephantDying[((int)ElLoop)] = (bool)false;
                    ElephantDead[((int)ElLoop)] = (bool)false;
                    // Restores walk speed, which is 0 if the elephant died while idle; the fade-in
                    // move uses this value straight away.
                    ElephantSpeed[((int)ElLoop)] = ElephantWalkSpeed;
                    ElephantChooseLeft[((int)ElLoop)] = (int)0;
                    // Play rather than CrossFade, so the walk animation starts at once with no
                    // blend from the previous clip.
                    ElephantAnimation[((int)ElLoop)].Play("ElephantWalk");
                    ElephantWalk[((int)ElLoop)] = (bool)true;
                    // A new trigger distance from 5 to 34 for the fresh life, independent of the
                    // one used before the death.
                    ElephantAttackDist[((int)ElLoop)] = UnityEngine.Random.Range((int)5, (int)35);
                    // Range with int bounds gives 0 to SafariSpawnMax minus 1, so
                    // SafariSpawnTransform needs at least SafariSpawnMax entries.
                    rndIntNo = UnityEngine.Random.Range((int)0, SafariSpawnMax);
                    Elephant[((int)ElLoop)].position = SafariSpawnTransform[((int)rndIntNo)].position;
                    // Keeps drawing spawn points until one is at least 50 units from the target.
                    // The loop has no other exit, so at least one of those points must lie 50 or
                    // more away or this call never returns.
                    while (Vector3.Distance(Elephant[((int)ElLoop)].position, AssassinTransform.position) < 50)
                    {
                        rndIntNo = UnityEngine.Random.Range((int)0, SafariSpawnMax);
                        Elephant[((int)ElLoop)].position = SafariSpawnTransform[((int)rndIntNo)].position;
                    }
                    v = Elephant[ElLoop].position;
                    // Adds up to 1 unit of random offset on x and then on z, so two respawns at
                    // the same spawn point land up to 1 unit apart on each axis.
                    v.x = Elephant[ElLoop].position.x + UnityEngine.Random.Range(-1f, 1f);
                    Elephant[ElLoop].position = v;
                    v = Elephant[ElLoop].position;
                    v.z = Elephant[ElLoop].position.z + UnityEngine.Random.Range(-1f, 1f);
                    Elephant[ElLoop].position = v;
                    // Reads the current euler angles into the shared fields x and y: x takes the
                    // yaw and y the pitch, which is the reverse of the axis names.
                    v = Elephant[((int)ElLoop)].eulerAngles;
                    x = v.y;
                    y = v.x;
                    // With a float upper bound the float overload of Range is used, so any angle
                    // from 0 to 360 is added to the old yaw. The new rotation keeps the old pitch
                    // and has no roll. ElephantDirX is left unchanged, so once normal behaviour
                    // resumes, the slope step eases the body from this random yaw back toward the
                    // stored heading.
                    x += UnityEngine.Random.Range((int)0, (float)360);
                    Elephant[ElLoop].rotation = Quaternion.Euler(y, x, 0);
                }
            }
            // Fade-in after a respawn, running only while the fade value is below 1, which the
            // normal block above excludes, so the two never both move the elephant in one call.
            // Example: from 0 the value goes 0.05, 0.10 and so on and reaches 1 after about 20
            // calls.
            if (!ElephantDead[((int)ElLoop)] && !ElephantDying[((int)ElLoop)] && !(ElephantFadeDead[((int)ElLoop)] >= 1))
            {
                // While fading in, the elephant keeps going straight at its current speed. It gets
                // none of the steering, state changes or slope tilt, only the height fix below.
                Elephant[((int)ElLoop)].position += Elephant[((int)ElLoop)].TransformDirection(-Vector3.forward * ElephantSpeed[((int)ElLoop)]);
                if ((bool)Physics.Raycast(Elephant[((int)ElLoop)].position, -Vector3.up, out  RayHitSomething, (float)20, (int)TerrainLayerMask))
                {
                    // Same 1.5 offset as in the normal block, so the height does not jump when
                    // full behaviour resumes.
                    distanceToGround = RayHitSomething.distance - 1.5f;
                    Elephant[((int)ElLoop)].Translate(-Vector3.up * distanceToGround, Space.World);
                }
                // Stops adding once the value reaches 1; the last step can carry it a little past
                // 1, and the alpha copies that value.
                if (!(ElephantFadeDead[((int)ElLoop)] >= 1))
                {
                    ElephantFadeDead[((int)ElLoop)] += 0.05f;
                }
                AnimalColor = FadeElephantMaterial[ElLoop].color;
                AnimalColor.a = ElephantFadeDead[ElLoop];
                FadeElephantMaterial[ElLoop].color = AnimalColor;
                // Once the alpha is 1 or more, the shared ElephantMaterial goes back on the
                // renderer. From the next call the fade value of 1 or more lets the full behaviour
                // block run again.
                if (!(FadeElephantMaterial[((int)ElLoop)].color.a < 1))
                {
                    ElephantRenderer[((int)ElLoop)].material = ElephantMaterial;
                }
            }
        }
        else
        {
            // At 80 or more, only the shadow of elephant 0 that HighestVersion selects is switched
            // off; the other shadow object is not touched.
            if (HighestVersion)
            {
                ElephantShadowRealObj[((int)0)].SetActiveRecursively((bool)false);
            }
            else
            {
                ElephantShadowObj[((int)0)].active = (bool)false;
            }
        }
        // The rhino section repeats the elephant steps with the rhino's own arrays, splash
        // objects, sound and speeds, and a ground offset of 1.3. AnimalDistance is overwritten
        // here, so the elephant's value is gone from this point.
        AnimalDistance = Vector3.Distance(Rhino[((int)0)].position, AssassinTransform.position);
        if (!(AnimalDistance >= 80))
        {
            // Only rhino 0 is handled; RhLoop never takes another value in this method.
            RhLoop = (int)0;
            // Full rhino behaviour needs it alive, not dying and faded in to 1 or more; a rhino
            // still fading in after a respawn skips down to the fade-in step.
            if (!RhinoDead[((int)RhLoop)] && !RhinoDying[((int)RhLoop)] && !(RhinoFadeDead[((int)RhLoop)] < 1))
            {
                // Inside 60 the selected rhino shadow goes on; between 60 and 80 it is left as it
                // is, and only at 80 or more is it switched off.
                if (!(AnimalDistance >= 60))
                {
                    if (HighestVersion)
                    {
                        RhinoShadowRealObj[((int)RhLoop)].SetActiveRecursively((bool)true);
                    }
                    else
                    {
                        RhinoShadowObj[((int)RhLoop)].active = (bool)true;
                    }
                    // The layer-14 change on the first shadow child depends only on the real
                    // shadow object being active, whatever HighestVersion is.
                    if (RhinoShadowRealObj[((int)RhLoop)].active)
                    {
                        RhinoShadowTrans[((int)RhLoop)].GetChild((int)0).gameObject.layer = (int)14;
                    }
                }
                // Cleared again so the elephant's Ocean result from a moment ago cannot turn or
                // slow the rhino.
                HitAhead = (bool)false;
                if (RhinoWalk[((int)RhLoop)] || RhinoRun[((int)RhLoop)])
                {
                    // Example of the climb: a walking rhino with a walk speed of 0.06 that was
                    // held at 0.03 over the ocean needs 30 calls on other ground to get back to
                    // 0.06.
                    if (RhinoWalk[((int)RhLoop)] && !(RhinoSpeed[((int)RhLoop)] >= RhinoWalkSpeed))
                    {
                        RhinoSpeed[((int)RhLoop)] += 0.001f;
                    }
                    if (RhinoRun[((int)RhLoop)] && !(RhinoSpeed[((int)RhLoop)] >= RhinoRunSpeed))
                    {
                        RhinoSpeed[((int)RhLoop)] += 0.001f;
                    }
                    // Forward step along local negative Z, per call and not scaled by time, as for
                    // the elephant.
                    Rhino[((int)RhLoop)].position += Rhino[((int)RhLoop)].TransformDirection(-Vector3.forward * RhinoSpeed[((int)RhLoop)]);
                    // Refreshed only on walking or running calls; a rhino that starts a charge
                    // from idle reads the elephant section's value at the facing step.
                    DinosaurFaceAssassin = (bool)true;
                    // Unmasked 10-unit down probe; any collider counts, and an Ocean tag both
                    // marks the way as blocked and shows the rhino's splash.
                    if ((bool)Physics.Raycast(Rhino[((int)RhLoop)].position, -Vector3.up, out  RayHitSomething, (float)10))
                    {
                        if (RayHitSomething.collider.tag == "Ocean")
                        {
                            HitAhead = (bool)true;
                            DinosaurFaceAssassin = (bool)false;
                        }
                        if (RayHitSomething.collider.tag == "Water" || RayHitSomething.collider.tag == "Ocean")
                        {
                            if (!RhinoIdle[((int)RhLoop)])
                            {
                                if (!RhinoWaterSplashStanding.active)
                                {
                                    RhinoWaterSplashStanding.SetActiveRecursively((bool)true);
                                }
                                if (RhinoRun[((int)RhLoop)])
                                {
                                    if (!RhinoWaterSplashMove.active)
                                    {
                                        RhinoWaterSplashMove.SetActiveRecursively((bool)true);
                                    }
                                    v = RhinoSplashMoveTransform.position;
                                    // Example: a rhino at y 2.4 over water 1.1 below puts the
                                    // moving splash at 1.31, just above the water.
                                    v.y = Rhino[RhLoop].position.y - RayHitSomething.distance + 0.01f;
                                    RhinoSplashMoveTransform.position = v;
                                }
                                v = RhinoSplashStandTransform.position;
                                v.y = Rhino[RhLoop].position.y - RayHitSomething.distance + 0.01f;
                                RhinoSplashStandTransform.position = v;
                            }
                            else
                            {
                                if (RhinoWaterSplashMove.active)
                                {
                                    RhinoWaterSplashMove.SetActiveRecursively((bool)false);
                                }
                                if (!RhinoWaterSplashStanding.active)
                                {
                                    RhinoWaterSplashStanding.SetActiveRecursively((bool)true);
                                }
                                v = RhinoSplashStandTransform.position;
                                v.y = Rhino[RhLoop].position.y - RayHitSomething.distance + 0.01f;
                                RhinoSplashStandTransform.position = v;
                            }
                        }
                        else
                        {
                            // Ground that is neither Water nor Ocean turns off any rhino splash
                            // still active; a miss within 10 units changes nothing.
                            if (RhinoWaterSplashMove.active)
                            {
                                RhinoWaterSplashMove.SetActiveRecursively((bool)false);
                            }
                            if (RhinoWaterSplashStanding.active)
                            {
                                RhinoWaterSplashStanding.SetActiveRecursively((bool)false);
                            }
                        }
                    }
                    // Halving is applied after the climb on every Ocean call, so a walking rhino
                    // stays at exactly half its walk speed until it leaves the ocean.
                    if (HitAhead && RhinoWalk[((int)RhLoop)])
                    {
                        RhinoSpeed[((int)RhLoop)] = RhinoWalkSpeed / 2;
                    }
                }
                if (!RhinoRun[((int)RhLoop)])
                {
                    // The rhino needs 101 calls since its last switch before the 1 in 800 draw
                    // starts; the counter stays at 101 until a switch resets it.
                    if (RhinoIdleCount[((int)RhLoop)] > 100)
                    {
                        rndNo = UnityEngine.Random.Range((int)0, (int)800);
                        if (rndNo == 75)
                        {
                            if (RhinoIdle[((int)RhLoop)])
                            {
                                RhinoAnimation[((int)RhLoop)].CrossFade("RhinoWalk");
                                RhinoIdle[((int)RhLoop)] = (bool)false;
                                RhinoRun[((int)RhLoop)] = (bool)false;
                                RhinoWalk[((int)RhLoop)] = (bool)true;
                                RhinoSpeed[((int)RhLoop)] = RhinoWalkSpeed;
                                RhinoIdleCount[((int)RhLoop)] = (int)0;
                            }
                            else
                            {
                                RhinoAnimation[((int)RhLoop)].CrossFade("RhinoIdle");
                                RhinoWalk[((int)RhLoop)] = (bool)false;
                                RhinoWalkLook[((int)RhLoop)] = (bool)false;
                                RhinoIdle[((int)RhLoop)] = (bool)true;
                                RhinoSpeed[((int)RhLoop)] = (int)0;
                                RhinoIdleCount[((int)RhLoop)] = (int)0;
                                // 0, 1 or 2: which way, if any, an idle rhino slowly turns until
                                // it next walks.
                                RhinoChooseLeft[((int)RhLoop)] = UnityEngine.Random.Range((int)0, (int)3);
                            }
                        }
                    }
                    else
                    {
                        // checked cannot fire, because the increment only happens at 100 or below.
                        checked
                        {
                            RhinoIdleCount[((int)RhLoop)] += 1;
                        }
                    }
                }
                // Distance after this call's move, used for the close-range focus, the charge
                // trigger and the settle test.
                AnimalDistance = Vector3.Distance(Rhino[((int)RhLoop)].position, AssassinTransform.position);
                // Under 8 units a charging rhino aims with focus 0.025 instead of 0.075, trailing
                // the target more slowly.
                if (!(AnimalDistance >= 8) && RhinoRun[((int)RhLoop)])
                {
                    RhinoAttackFocus = 0.025f;
                }
                // Example: with a trigger distance of 30 and the target 29 away, a walking or idle
                // rhino starts its charge in this call. The fresh draw below then sets the trigger
                // for the next charge.
                if (!(AnimalDistance >= RhinoAttackDist[((int)RhLoop)]) && !RhinoRun[((int)RhLoop)])
                {
                    if (!RhinoDieSound.isPlaying)
                    {
                        // Started only if RhinoDieSound is not already playing.
                        RhinoDieSound.Play();
                    }
                    RhinoAnimation[((int)RhLoop)].CrossFade("RhinoRun");
                    RhinoAttackDist[((int)RhLoop)] = UnityEngine.Random.Range((int)5, (int)35);
                    RhinoAttackFocus = 0.075f;
                    RhinoRun[((int)RhLoop)] = (bool)true;
                    RhinoIdle[((int)RhLoop)] = (bool)false;
                    RhinoWalk[((int)RhLoop)] = (bool)false;
                    RhinoSpeed[((int)RhLoop)] = RhinoRunSpeed;
                    // The aim point starts from the rhino's own look-at helper, so the first turns
                    // toward the target are small.
                    RhinoFaceJeep[((int)RhLoop)].position = RhinoLookAt[((int)RhLoop)].position;
                }
                // Beyond AnimalSettleDistance a charging rhino falls back to walking at walk
                // speed.
                if (!(AnimalDistance <= AnimalSettleDistance) && RhinoRun[((int)RhLoop)])
                {
                    RhinoAnimation[((int)RhLoop)].CrossFade("RhinoWalk");
                    RhinoRun[((int)RhLoop)] = (bool)false;
                    RhinoIdle[((int)RhLoop)] = (bool)false;
                    RhinoWalk[((int)RhLoop)] = (bool)true;
                    RhinoSpeed[((int)RhLoop)] = RhinoWalkSpeed;
                }
                // An idle rhino turns 0.05 degrees per call. Example: with RhinoChooseLeft 1 and
                // heading 359.98, the sum 360.03 wraps to 0.03.
                if (RhinoIdle[((int)RhLoop)])
                {
                    if (RhinoChooseLeft[((int)RhLoop)] == 1)
                    {
                        RhinoDirX[((int)RhLoop)] += 0.05f;
                    }
                    if (RhinoChooseLeft[((int)RhLoop)] == 2)
                    {
                        RhinoDirX[((int)RhLoop)] -= 0.05f;
                    }
                    if (!(RhinoDirX[((int)RhLoop)] >= 0))
                    {
                        RhinoDirX[((int)RhLoop)] += 360;
                    }
                    if (!(RhinoDirX[((int)RhLoop)] <= 360))
                    {
                        RhinoDirX[((int)RhLoop)] -= 360;
                    }
                }
                // The Ocean turn also wraps: 359.8 plus 0.5 is 360.3, which becomes 0.3.
                if (HitAhead)
                {
                    RhinoDirX[((int)RhLoop)] += 0.5f;
                    if (!(RhinoDirX[((int)RhLoop)] >= 0))
                    {
                        RhinoDirX[((int)RhLoop)] += 360;
                    }
                    if (!(RhinoDirX[((int)RhLoop)] <= 360))
                    {
                        RhinoDirX[((int)RhLoop)] -= 360;
                    }
                }
                // Charge steering runs only when the rhino runs and this call's probe found no
                // Ocean.
                if (RhinoRun[((int)RhLoop)] && DinosaurFaceAssassin)
                {
                    // Example: with focus 0.025 and a 4-unit gap, the aim point moves 0.1 units,
                    // leaving 3.9.
                    RhinoFaceJeep[((int)RhLoop)].position = Vector3.Lerp(RhinoFaceJeep[((int)RhLoop)].position, AssassinTransform.position, RhinoAttackFocus);
                    RhinoLookAt[((int)RhLoop)].LookAt(RhinoFaceJeep[((int)RhLoop)]);
                    RhinoDirX[((int)RhLoop)] = RhinoLookAt[((int)RhLoop)].eulerAngles.y;
                    Rhino[((int)RhLoop)].rotation = Quaternion.Euler((int)0, RhinoLookAt[((int)RhLoop)].eulerAngles.y, (float)0);
                }
                // Terrain-only probe over 20 units; with no hit the rhino keeps its height and
                // rotation from before.
                if ((bool)Physics.Raycast(Rhino[((int)RhLoop)].position, -Vector3.up, out  RayHitSomething, (float)20, (int)TerrainLayerMask))
                {
                    // The rhino sits 1.3 above the ground: ground 3.0 below moves it down 1.7, and
                    // ground 0.5 below lifts it 0.8.
                    distanceToGround = RayHitSomething.distance - 1.3f;
                    Rhino[((int)RhLoop)].Translate(-Vector3.up * distanceToGround, Space.World);
                    // Slope tilt from the ground normal, combined with a level yaw from RhinoDirX
                    // and eased in from the previous rotation, which TmpTrans holds.
                    GrdTilt = Quaternion.FromToRotation(Vector3.up, RayHitSomething.normal);
                    TmpTrans.rotation = Rhino[((int)RhLoop)].rotation;
                    Rhino[((int)RhLoop)].rotation = Quaternion.Euler((float)0, RhinoDirX[((int)RhLoop)], (float)0);
                    // A factor of Time.deltaTime times GrdSmooth; at 0.016 seconds and GrdSmooth
                    // 10 the rhino covers 16 percent of the remaining angle this call.
                    Rhino[((int)RhLoop)].rotation = Quaternion.Slerp(TmpTrans.rotation, GrdTilt * Rhino[((int)RhLoop)].rotation, Time.deltaTime * GrdSmooth);
                }
            }
            // Dying becomes Dead only once the rhino's Animation component reports nothing
            // playing; this method never sets RhinoDying to true.
            if (!RhinoDead[((int)RhLoop)] && RhinoDying[((int)RhLoop)] && !RhinoAnimation[((int)RhLoop)].isPlaying)
            {
                RhinoDead[((int)RhLoop)] = (bool)true;
                RhinoDying[((int)RhLoop)] = (bool)false;
                // Both rhino shadows go off, whatever HighestVersion is.
                RhinoShadowObj[((int)RhLoop)].active = (bool)false;
                RhinoShadowRealObj[((int)RhLoop)].SetActiveRecursively((bool)false);
                // The fade material goes on with alpha 1, and the fade-out block below then starts
                // in this same call.
                RhinoRenderer[((int)RhLoop)].material = FadeRhinoMaterial[((int)RhLoop)];
                RhinoFadeDead[((int)RhLoop)] = (int)1;
                AnimalColor = FadeRhinoMaterial[RhLoop].color;
                AnimalColor.a = RhinoFadeDead[RhLoop];
                FadeRhinoMaterial[RhLoop].color = AnimalColor;
            }
            // About 100 calls of 0.01 each take the rhino from alpha 1 to 0; it needs its renderer
            // enabled to progress.
            if (RhinoDead[((int)RhLoop)] && RhinoRenderer[((int)RhLoop)].enabled)
            {
                if (!(RhinoFadeDead[((int)RhLoop)] <= 0))
                {
                    RhinoFadeDead[((int)RhLoop)] -= 0.01f;
                }
                AnimalColor = FadeRhinoMaterial[RhLoop].color;
                AnimalColor.a = RhinoFadeDead[RhLoop];
                FadeRhinoMaterial[RhLoop].color = AnimalColor;
                // Alpha at or below 0 triggers the rhino respawn. The fade-in block then starts in
                // this same call, because RhinoDead is cleared and the fade value is below 1.
                if (!(FadeRhinoMaterial[((int)RhLoop)].color.a > 0))
                {
                    // Hit count and renderer state are reset before the shadow and collider come
                    // back.
                    RhinoHitCount[((int)RhLoop)] = (int)0;
                    RhinoRenderer[((int)RhLoop)].enabled = (bool)true;
                    if (HighestVersion)
                    {
                        RhinoShadowRealObj[((int)RhLoop)].active = (bool)true;
                    }
                    else
                    {
                        RhinoShadowObj[((int)RhLoop)].active = (bool)true;
                    }
                    // Collider object back on for the new rhino.
                    RhinoColObj[((int)RhLoop)].active = (bool)true;
                    RhinoWalk[((int)RhLoop)] = (bool)false;
                    RhinoRun[((int)RhLoop)] = (bool)false;
                    RhinoIdle[((int)RhLoop)] = (bool)false;
                    RhinoWalkLook[((int)RhLoop)] = (bool)false;
                    RhinoRunLeap[((int)RhLoop)] = (bool)false;
                    RhinoAttack[((int)RhLoop)] = (bool)false;
                    RhinoDying[((int)RhLoop)] = (bool)false;
                    RhinoDead[((int)RhLoop)] = (bool)false;
                    // Walk speed comes back, then Play starts the walk clip at once, and Walk is
                    // the only state flag left set.
                    RhinoSpeed[((int)RhLoop)] = RhinoWalkSpeed;
                    RhinoChooseLeft[((int)RhLoop)] = (int)0;
                    // Play with no blend, so the new rhino starts walking from the first frame of
                    // the clip.
                    RhinoAnimation[((int)RhLoop)].Play("RhinoWalk");
                    RhinoWalk[((int)RhLoop)] = (bool)true;
                    RhinoAttackDist[((int)RhLoop)] = UnityEngine.Random.Range((int)5, (int)35);
                    // Spawn index 0 to SafariSpawnMax minus 1, redrawn below while the point lies
                    // within 50 of the target.
                    rndIntNo = UnityEngine.Random.Range((int)0, SafariSpawnMax);
                    Rhino[((int)RhLoop)].position = SafariSpawnTransform[((int)rndIntNo)].position;
                    // The loop only ends on a point at least 50 away, so one must exist among the
                    // first SafariSpawnMax entries.
                    while (Vector3.Distance(Rhino[((int)RhLoop)].position, AssassinTransform.position) < 50)
                    {
                        rndIntNo = UnityEngine.Random.Range((int)0, SafariSpawnMax);
                        Rhino[((int)RhLoop)].position = SafariSpawnTransform[((int)rndIntNo)].position;
                    }
                    v = Rhino[RhLoop].position;
                    // Up to 1 unit of random jitter on x, then on z.
                    v.x = Rhino[RhLoop].position.x + UnityEngine.Random.Range(-1f, 1f);
                    Rhino[RhLoop].position = v;
                    v = Rhino[RhLoop].position;
                    v.z = Rhino[RhLoop].position.z + UnityEngine.Random.Range(-1f, 1f);
                    Rhino[RhLoop].position = v;
                    // The shared x takes the old yaw and y the old pitch; the new yaw is the old
                    // one plus 0 to 360, and RhinoDirX is left as it was.
                    v = Rhino[((int)RhLoop)].eulerAngles;
                    x = v.y;
                    y = v.x;
                    x += UnityEngine.Random.Range((int)0, (float)360);
                    Rhino[RhLoop].rotation = Quaternion.Euler(y, x, 0);
                }
            }
            // Rhino fade-in: 0.05 per call from about 0, so about 20 calls to reach 1, with only
            // straight movement and the height fix in the meantime.
            if (!RhinoDead[((int)RhLoop)] && !RhinoDying[((int)RhLoop)] && !(RhinoFadeDead[((int)RhLoop)] >= 1))
            {
                // Moves at RhinoSpeed, which the respawn set to walk speed, along local negative
                // Z.
                Rhino[((int)RhLoop)].position += Rhino[((int)RhLoop)].TransformDirection(-Vector3.forward * RhinoSpeed[((int)RhLoop)]);
                if ((bool)Physics.Raycast(Rhino[((int)RhLoop)].position, -Vector3.up, out  RayHitSomething, (float)20, (int)TerrainLayerMask))
                {
                    // The same 1.3 offset as in the normal block, so the rhino does not jump in
                    // height when full behaviour resumes.
                    distanceToGround = RayHitSomething.distance - 1.3f;
                    Rhino[((int)RhLoop)].Translate(-Vector3.up * distanceToGround, Space.World);
                }
                if (!(RhinoFadeDead[((int)RhLoop)] >= 1))
                {
                    // Capped only by the test, so the value can end slightly above 1.
                    RhinoFadeDead[((int)RhLoop)] += 0.05f;
                }
                AnimalColor = FadeRhinoMaterial[RhLoop].color;
                AnimalColor.a = RhinoFadeDead[RhLoop];
                FadeRhinoMaterial[RhLoop].color = AnimalColor;
                // At alpha 1 or more the shared RhinoMaterial replaces the fade material, and full
                // behaviour resumes on the next call.
                if (!(FadeRhinoMaterial[((int)RhLoop)].color.a < 1))
                {
                    RhinoRenderer[((int)RhLoop)].material = RhinoMaterial;
                }
            }
        }
        else
        {
            // At 80 or more, only the rhino shadow that HighestVersion selects is switched off.
            if (HighestVersion)
            {
                RhinoShadowRealObj[((int)0)].SetActiveRecursively((bool)false);
            }
            else
            {
                RhinoShadowObj[((int)0)].active = (bool)false;
            }
        }
        // The giraffe section follows the same steps with giraffe fields and the same 1.5 ground
        // offset as the elephant; AnimalDistance now holds the giraffe's distance.
        AnimalDistance = Vector3.Distance(Giraffe[((int)0)].position, AssassinTransform.position);
        if (!(AnimalDistance >= 80))
        {
            // Only giraffe 0 is handled here.
            GfLoop = (int)0;
            // Normal behaviour needs the giraffe fully faded in, with a value of 1 or more, as
            // well as not dead and not dying.
            if (!GiraffeDead[((int)GfLoop)] && !GiraffeDying[((int)GfLoop)] && !(GiraffeFadeDead[((int)GfLoop)] < 1))
            {
                // Shadow on within 60; past 80 the else branch at the end of the section turns it
                // off.
                if (!(AnimalDistance >= 60))
                {
                    if (HighestVersion)
                    {
                        GiraffeShadowRealObj[((int)GfLoop)].SetActiveRecursively((bool)true);
                    }
                    else
                    {
                        GiraffeShadowObj[((int)GfLoop)].active = (bool)true;
                    }
                    if (GiraffeShadowRealObj[((int)GfLoop)].active)
                    {
                        // The first shadow child goes to layer 14 on each call while the real
                        // shadow object is active.
                        GiraffeShadowTrans[((int)GfLoop)].GetChild((int)0).gameObject.layer = (int)14;
                    }
                }
                // Reset so that neither the elephant's nor the rhino's Ocean result carries over
                // to the giraffe.
                HitAhead = (bool)false;
                if (GiraffeWalk[((int)GfLoop)] || GiraffeRun[((int)GfLoop)])
                {
                    // Climbs 0.001 per call toward walk speed; a giraffe already at or above the
                    // target is left alone.
                    if (GiraffeWalk[((int)GfLoop)] && !(GiraffeSpeed[((int)GfLoop)] >= GiraffeWalkSpeed))
                    {
                        GiraffeSpeed[((int)GfLoop)] += 0.001f;
                    }
                    if (GiraffeRun[((int)GfLoop)] && !(GiraffeSpeed[((int)GfLoop)] >= GiraffeRunSpeed))
                    {
                        GiraffeSpeed[((int)GfLoop)] += 0.001f;
                    }
                    // Per-call forward step along local negative Z at GiraffeSpeed.
                    Giraffe[((int)GfLoop)].position += Giraffe[((int)GfLoop)].TransformDirection(-Vector3.forward * GiraffeSpeed[((int)GfLoop)]);
                    DinosaurFaceAssassin = (bool)true;
                    // Unmasked 10-unit probe; the hit's tag decides turning and splash.
                    if ((bool)Physics.Raycast(Giraffe[((int)GfLoop)].position, -Vector3.up, out  RayHitSomething, (float)10))
                    {
                        // Ocean sets HitAhead and blocks charge steering for this call.
                        if (RayHitSomething.collider.tag == "Ocean")
                        {
                            HitAhead = (bool)true;
                            DinosaurFaceAssassin = (bool)false;
                        }
                        if (RayHitSomething.collider.tag == "Water" || RayHitSomething.collider.tag == "Ocean")
                        {
                            if (!GiraffeIdle[((int)GfLoop)])
                            {
                                if (!GiraffeWaterSplashStanding.active)
                                {
                                    GiraffeWaterSplashStanding.SetActiveRecursively((bool)true);
                                }
                                if (GiraffeRun[((int)GfLoop)])
                                {
                                    if (!GiraffeWaterSplashMove.active)
                                    {
                                        GiraffeWaterSplashMove.SetActiveRecursively((bool)true);
                                    }
                                    v = GiraffeSplashMoveTransform.position;
                                    // Example: a giraffe at y 6.0 over water 1.5 below places the
                                    // splash at 4.51.
                                    v.y = Giraffe[GfLoop].position.y - RayHitSomething.distance + 0.01f;
                                    GiraffeSplashMoveTransform.position = v;
                                }
                                v = GiraffeSplashStandTransform.position;
                                v.y = Giraffe[GfLoop].position.y - RayHitSomething.distance + 0.01f;
                                GiraffeSplashStandTransform.position = v;
                            }
                            else
                            {
                                if (GiraffeWaterSplashMove.active)
                                {
                                    GiraffeWaterSplashMove.SetActiveRecursively((bool)false);
                                }
                                if (!GiraffeWaterSplashStanding.active)
                                {
                                    GiraffeWaterSplashStanding.SetActiveRecursively((bool)true);
                                }
                                v = GiraffeSplashStandTransform.position;
                                v.y = Giraffe[GfLoop].position.y - RayHitSomething.distance + 0.01f;
                                GiraffeSplashStandTransform.position = v;
                            }
                        }
                        else
                        {
                            // Non-water ground turns off any giraffe splash still active.
                            if (GiraffeWaterSplashMove.active)
                            {
                                GiraffeWaterSplashMove.SetActiveRecursively((bool)false);
                            }
                            if (GiraffeWaterSplashStanding.active)
                            {
                                GiraffeWaterSplashStanding.SetActiveRecursively((bool)false);
                            }
                        }
                    }
                    // A walking giraffe over the ocean is held at half its walk speed, because
                    // this overwrite comes after the climb.
                    if (HitAhead && GiraffeWalk[((int)GfLoop)])
                    {
                        GiraffeSpeed[((int)GfLoop)] = GiraffeWalkSpeed / 2;
                    }
                }
                if (!GiraffeRun[((int)GfLoop)])
                {
                    // Random switching waits until the giraffe's counter has passed 100.
                    if (GiraffeIdleCount[((int)GfLoop)] > 100)
                    {
                        // A 1 in 800 draw per call: 800 int values from 0 to 799, with one match.
                        rndNo = UnityEngine.Random.Range((int)0, (int)800);
                        if (rndNo == 75)
                        {
                            // Idle goes to walk, and walk goes to idle with a new random turn
                            // direction.
                            if (GiraffeIdle[((int)GfLoop)])
                            {
                                GiraffeAnimation[((int)GfLoop)].CrossFade("GiraffeWalk");
                                GiraffeIdle[((int)GfLoop)] = (bool)false;
                                GiraffeRun[((int)GfLoop)] = (bool)false;
                                GiraffeWalk[((int)GfLoop)] = (bool)true;
                                GiraffeSpeed[((int)GfLoop)] = GiraffeWalkSpeed;
                                GiraffeIdleCount[((int)GfLoop)] = (int)0;
                            }
                            else
                            {
                                GiraffeAnimation[((int)GfLoop)].CrossFade("GiraffeIdle");
                                GiraffeWalk[((int)GfLoop)] = (bool)false;
                                GiraffeWalkLook[((int)GfLoop)] = (bool)false;
                                GiraffeIdle[((int)GfLoop)] = (bool)true;
                                GiraffeSpeed[((int)GfLoop)] = (int)0;
                                GiraffeIdleCount[((int)GfLoop)] = (int)0;
                                // The turn direction is drawn only on entering idle and is kept
                                // until the next time.
                                GiraffeChooseLeft[((int)GfLoop)] = UnityEngine.Random.Range((int)0, (int)3);
                            }
                        }
                    }
                    else
                    {
                        // Counter bounded at 101, so checked never throws.
                        checked
                        {
                            GiraffeIdleCount[((int)GfLoop)] += 1;
                        }
                    }
                }
                // Measured after the move for the charge tests.
                AnimalDistance = Vector3.Distance(Giraffe[((int)GfLoop)].position, AssassinTransform.position);
                if (!(AnimalDistance >= 8) && GiraffeRun[((int)GfLoop)])
                {
                    GiraffeAttackFocus = 0.025f;
                }
                // Example: with a trigger distance of 5, the target must come within 5 units of a
                // giraffe that is not running before a charge starts.
                if (!(AnimalDistance >= GiraffeAttackDist[((int)GfLoop)]) && !GiraffeRun[((int)GfLoop)])
                {
                    if (!GiraffeDieSound.isPlaying)
                    {
                        GiraffeDieSound.Play();
                    }
                    GiraffeAnimation[((int)GfLoop)].CrossFade("GiraffeRun");
                    // The next trigger distance is drawn as soon as this charge starts.
                    GiraffeAttackDist[((int)GfLoop)] = UnityEngine.Random.Range((int)5, (int)35);
                    GiraffeAttackFocus = 0.075f;
                    GiraffeRun[((int)GfLoop)] = (bool)true;
                    GiraffeIdle[((int)GfLoop)] = (bool)false;
                    GiraffeWalk[((int)GfLoop)] = (bool)false;
                    GiraffeSpeed[((int)GfLoop)] = GiraffeRunSpeed;
                    // The aim point is reset to the giraffe's look-at helper at the start of each
                    // charge.
                    GiraffeFaceJeep[((int)GfLoop)].position = GiraffeLookAt[((int)GfLoop)].position;
                }
                // A charging giraffe drops back to walking once farther than AnimalSettleDistance.
                if (!(AnimalDistance <= AnimalSettleDistance) && GiraffeRun[((int)GfLoop)])
                {
                    GiraffeAnimation[((int)GfLoop)].CrossFade("GiraffeWalk");
                    GiraffeRun[((int)GfLoop)] = (bool)false;
                    GiraffeIdle[((int)GfLoop)] = (bool)false;
                    GiraffeWalk[((int)GfLoop)] = (bool)true;
                    GiraffeSpeed[((int)GfLoop)] = GiraffeWalkSpeed;
                }
                // A slow idle turn of 0.05 degrees per call; RhinoChooseLeft-style value 0 means
                // no turn.
                if (GiraffeIdle[((int)GfLoop)])
                {
                    if (GiraffeChooseLeft[((int)GfLoop)] == 1)
                    {
                        GiraffeDirX[((int)GfLoop)] += 0.05f;
                    }
                    if (GiraffeChooseLeft[((int)GfLoop)] == 2)
                    {
                        GiraffeDirX[((int)GfLoop)] -= 0.05f;
                    }
                    if (!(GiraffeDirX[((int)GfLoop)] >= 0))
                    {
                        GiraffeDirX[((int)GfLoop)] += 360;
                    }
                    if (!(GiraffeDirX[((int)GfLoop)] <= 360))
                    {
                        GiraffeDirX[((int)GfLoop)] -= 360;
                    }
                }
                // 0.5 degrees per call while over the ocean, wrapped into 0 to 360.
                if (HitAhead)
                {
                    GiraffeDirX[((int)GfLoop)] += 0.5f;
                    if (!(GiraffeDirX[((int)GfLoop)] >= 0))
                    {
                        GiraffeDirX[((int)GfLoop)] += 360;
                    }
                    if (!(GiraffeDirX[((int)GfLoop)] <= 360))
                    {
                        GiraffeDirX[((int)GfLoop)] -= 360;
                    }
                }
                // The aim point closes on the target by the focus fraction; the look-at yaw then
                // becomes both GiraffeDirX and the body yaw.
                if (GiraffeRun[((int)GfLoop)] && DinosaurFaceAssassin)
                {
                    // Example: focus 0.075 and a 40-unit gap moves the aim point 3 units.
                    GiraffeFaceJeep[((int)GfLoop)].position = Vector3.Lerp(GiraffeFaceJeep[((int)GfLoop)].position, AssassinTransform.position, GiraffeAttackFocus);
                    GiraffeLookAt[((int)GfLoop)].LookAt(GiraffeFaceJeep[((int)GfLoop)]);
                    GiraffeDirX[((int)GfLoop)] = GiraffeLookAt[((int)GfLoop)].eulerAngles.y;
                    Giraffe[((int)GfLoop)].rotation = Quaternion.Euler((int)0, GiraffeLookAt[((int)GfLoop)].eulerAngles.y, (float)0);
                }
                // Terrain snap and slope lean, skipped when no terrain lies within 20 units.
                if ((bool)Physics.Raycast(Giraffe[((int)GfLoop)].position, -Vector3.up, out  RayHitSomething, (float)20, (int)TerrainLayerMask))
                {
                    // Ground 1.2 below moves the giraffe up 0.3, so its origin ends 1.5 above the
                    // hit.
                    distanceToGround = RayHitSomething.distance - 1.5f;
                    Giraffe[((int)GfLoop)].Translate(-Vector3.up * distanceToGround, Space.World);
                    GrdTilt = Quaternion.FromToRotation(Vector3.up, RayHitSomething.normal);
                    // The pre-update rotation is stored in the shared TmpTrans as the start of the
                    // blend.
                    TmpTrans.rotation = Giraffe[((int)GfLoop)].rotation;
                    Giraffe[((int)GfLoop)].rotation = Quaternion.Euler((float)0, GiraffeDirX[((int)GfLoop)], (float)0);
                    // Eased slope lean toward the GiraffeDirX heading, clamped by Slerp when the
                    // factor reaches 1.
                    Giraffe[((int)GfLoop)].rotation = Quaternion.Slerp(TmpTrans.rotation, GrdTilt * Giraffe[((int)GfLoop)].rotation, Time.deltaTime * GrdSmooth);
                }
            }
            // Dying turns into Dead when the giraffe's animation has stopped playing, even while
            // the giraffe is out of its normal block.
            if (!GiraffeDead[((int)GfLoop)] && GiraffeDying[((int)GfLoop)] && !GiraffeAnimation[((int)GfLoop)].isPlaying)
            {
                GiraffeDead[((int)GfLoop)] = (bool)true;
                GiraffeDying[((int)GfLoop)] = (bool)false;
                GiraffeShadowObj[((int)GfLoop)].active = (bool)false;
                GiraffeShadowRealObj[((int)GfLoop)].SetActiveRecursively((bool)false);
                // The fade material goes on with alpha 1, and fading out begins in the same call.
                GiraffeRenderer[((int)GfLoop)].material = FadeGiraffeMaterial[((int)GfLoop)];
                GiraffeFadeDead[((int)GfLoop)] = (int)1;
                AnimalColor = FadeGiraffeMaterial[GfLoop].color;
                AnimalColor.a = GiraffeFadeDead[GfLoop];
                FadeGiraffeMaterial[GfLoop].color = AnimalColor;
            }
            // The giraffe fades out at 0.01 per call while its renderer is enabled.
            if (GiraffeDead[((int)GfLoop)] && GiraffeRenderer[((int)GfLoop)].enabled)
            {
                if (!(GiraffeFadeDead[((int)GfLoop)] <= 0))
                {
                    GiraffeFadeDead[((int)GfLoop)] -= 0.01f;
                }
                AnimalColor = FadeGiraffeMaterial[GfLoop].color;
                AnimalColor.a = GiraffeFadeDead[GfLoop];
                FadeGiraffeMaterial[GfLoop].color = AnimalColor;
                // Respawn of the giraffe once its alpha is no longer above 0.
                if (!(FadeGiraffeMaterial[((int)GfLoop)].color.a > 0))
                {
                    GiraffeHitCount[((int)GfLoop)] = (int)0;
                    GiraffeRenderer[((int)GfLoop)].enabled = (bool)true;
                    if (HighestVersion)
                    {
                        GiraffeShadowRealObj[((int)GfLoop)].active = (bool)true;
                    }
                    else
                    {
                        GiraffeShadowObj[((int)GfLoop)].active = (bool)true;
                    }
                    // The collider object comes back with the rest of the reset.
                    GiraffeColObj[((int)GfLoop)].active = (bool)true;
                    GiraffeWalk[((int)GfLoop)] = (bool)false;
                    GiraffeRun[((int)GfLoop)] = (bool)false;
                    GiraffeIdle[((int)GfLoop)] = (bool)false;
                    GiraffeWalkLook[((int)GfLoop)] = (bool)false;
                    GiraffeRunLeap[((int)GfLoop)] = (bool)false;
                    GiraffeAttack[((int)GfLoop)] = (bool)false;
                    GiraffeDying[((int)GfLoop)] = (bool)false;
                    GiraffeDead[((int)GfLoop)] = (bool)false;
                    // Speed goes back to walk speed, the walk clip starts, and Walk is the only
                    // flag set.
                    GiraffeSpeed[((int)GfLoop)] = GiraffeWalkSpeed;
                    GiraffeChooseLeft[((int)GfLoop)] = (int)0;
                    GiraffeAnimation[((int)GfLoop)].Play("GiraffeWalk");
                    GiraffeWalk[((int)GfLoop)] = (bool)true;
                    GiraffeAttackDist[((int)GfLoop)] = UnityEngine.Random.Range((int)5, (int)35);
                    // A spawn point at least 50 from the target is drawn repeatedly until found,
                    // then jittered by up to 1 unit on x and on z.
                    rndIntNo = UnityEngine.Random.Range((int)0, SafariSpawnMax);
                    Giraffe[((int)GfLoop)].position = SafariSpawnTransform[((int)rndIntNo)].position;
                    while (Vector3.Distance(Giraffe[((int)GfLoop)].position, AssassinTransform.position) < 50)
                    {
                        rndIntNo = UnityEngine.Random.Range((int)0, SafariSpawnMax);
                        Giraffe[((int)GfLoop)].position = SafariSpawnTransform[((int)rndIntNo)].position;
                    }
                    v = Giraffe[GfLoop].position;
                    v.x = Giraffe[GfLoop].position.x + UnityEngine.Random.Range(-1f, 1f);
                    Giraffe[GfLoop].position = v;
                    v = Giraffe[GfLoop].position;
                    v.z = Giraffe[GfLoop].position.z + UnityEngine.Random.Range(-1f, 1f);
                    Giraffe[GfLoop].position = v;
                    v = Giraffe[((int)GfLoop)].eulerAngles;
                    x = v.y;
                    y = v.x;
                    // Random added yaw; GiraffeDirX is not changed, so the heading eases back once
                    // full behaviour resumes.
                    x += UnityEngine.Random.Range((int)0, (float)360);
                    Giraffe[GfLoop].rotation = Quaternion.Euler(y, x, 0);
                }
            }
            // The fade-in runs at 0.05 per call, with straight movement and the height fix only.
            if (!GiraffeDead[((int)GfLoop)] && !GiraffeDying[((int)GfLoop)] && !(GiraffeFadeDead[((int)GfLoop)] >= 1))
            {
                Giraffe[((int)GfLoop)].position += Giraffe[((int)GfLoop)].TransformDirection(-Vector3.forward * GiraffeSpeed[((int)GfLoop)]);
                if ((bool)Physics.Raycast(Giraffe[((int)GfLoop)].position, -Vector3.up, out  RayHitSomething, (float)20, (int)TerrainLayerMask))
                {
                    // Same 1.5 offset as the giraffe's normal block.
                    distanceToGround = RayHitSomething.distance - 1.5f;
                    Giraffe[((int)GfLoop)].Translate(-Vector3.up * distanceToGround, Space.World);
                }
                if (!(GiraffeFadeDead[((int)GfLoop)] >= 1))
                {
                    GiraffeFadeDead[((int)GfLoop)] += 0.05f;
                }
                AnimalColor = FadeGiraffeMaterial[GfLoop].color;
                AnimalColor.a = GiraffeFadeDead[GfLoop];
                FadeGiraffeMaterial[GfLoop].color = AnimalColor;
                // Shared GiraffeMaterial goes back on at alpha 1 or more.
                if (!(FadeGiraffeMaterial[((int)GfLoop)].color.a < 1))
                {
                    GiraffeRenderer[((int)GfLoop)].material = GiraffeMaterial;
                }
            }
        }
        else
        {
            // At 80 or more, only the giraffe shadow that HighestVersion selects is switched off.
            if (HighestVersion)
            {
                GiraffeShadowRealObj[((int)0)].SetActiveRecursively((bool)false);
            }
            else
            {
                GiraffeShadowObj[((int)0)].active = (bool)false;
            }
        }
        // The lioness section uses the lioness arrays but the Lion-named splash objects and
        // LionDieSound, and it keeps the body 0.55 above the ground.
        AnimalDistance = Vector3.Distance(Lioness[((int)0)].position, AssassinTransform.position);
        if (!(AnimalDistance >= 80))
        {
            // Only lioness 0 is handled.
            LiLoop = (int)0;
            // Normal lioness behaviour waits for a completed fade-in.
            if (!LionessDead[((int)LiLoop)] && !LionessDying[((int)LiLoop)] && !(LionessFadeDead[((int)LiLoop)] < 1))
            {
                // Shadow on within 60, off only at 80 or more.
                if (!(AnimalDistance >= 60))
                {
                    if (HighestVersion)
                    {
                        LionessShadowRealObj[((int)LiLoop)].SetActiveRecursively((bool)true);
                    }
                    else
                    {
                        LionessShadowObj[((int)LiLoop)].active = (bool)true;
                    }
                    if (LionessShadowRealObj[((int)LiLoop)].active)
                    {
                        LionessShadowTrans[((int)LiLoop)].GetChild((int)0).gameObject.layer = (int)14;
                    }
                }
                // HitAhead is reset for the lioness before her own probe.
                HitAhead = (bool)false;
                if (LionessWalk[((int)LiLoop)] || LionessRun[((int)LiLoop)])
                {
                    // Speed climbs 0.001 per call toward walk or run speed.
                    if (LionessWalk[((int)LiLoop)] && !(LionessSpeed[((int)LiLoop)] >= LionessWalkSpeed))
                    {
                        LionessSpeed[((int)LiLoop)] += 0.001f;
                    }
                    if (LionessRun[((int)LiLoop)] && !(LionessSpeed[((int)LiLoop)] >= LionessRunSpeed))
                    {
                        LionessSpeed[((int)LiLoop)] += 0.001f;
                    }
                    // Per-call forward step for the lioness.
                    Lioness[((int)LiLoop)].position += Lioness[((int)LiLoop)].TransformDirection(-Vector3.forward * LionessSpeed[((int)LiLoop)]);
                    DinosaurFaceAssassin = (bool)true;
                    // Unmasked 10-unit probe under the lioness.
                    if ((bool)Physics.Raycast(Lioness[((int)LiLoop)].position, -Vector3.up, out  RayHitSomething, (float)10))
                    {
                        if (RayHitSomething.collider.tag == "Ocean")
                        {
                            HitAhead = (bool)true;
                            DinosaurFaceAssassin = (bool)false;
                        }
                        if (RayHitSomething.collider.tag == "Water" || RayHitSomething.collider.tag == "Ocean")
                        {
                            if (!LionessIdle[((int)LiLoop)])
                            {
                                // The Lion-named splash objects are the ones shown for the lioness
                                // in water.
                                if (!LionWaterSplashStanding.active)
                                {
                                    LionWaterSplashStanding.SetActiveRecursively((bool)true);
                                }
                                if (LionessRun[((int)LiLoop)])
                                {
                                    if (!LionWaterSplashMove.active)
                                    {
                                        LionWaterSplashMove.SetActiveRecursively((bool)true);
                                    }
                                    v = LionSplashMoveTransform.position;
                                    // Example: a lioness at y 1.0 over water 0.55 below places the
                                    // splash at 0.46.
                                    v.y = Lioness[LiLoop].position.y - RayHitSomething.distance + 0.01f;
                                    LionSplashMoveTransform.position = v;
                                }
                                v = LionSplashStandTransform.position;
                                v.y = Lioness[LiLoop].position.y - RayHitSomething.distance + 0.01f;
                                LionSplashStandTransform.position = v;
                            }
                            else
                            {
                                if (LionWaterSplashMove.active)
                                {
                                    LionWaterSplashMove.SetActiveRecursively((bool)false);
                                }
                                if (!LionWaterSplashStanding.active)
                                {
                                    LionWaterSplashStanding.SetActiveRecursively((bool)true);
                                }
                                v = LionSplashStandTransform.position;
                                v.y = Lioness[LiLoop].position.y - RayHitSomething.distance + 0.01f;
                                LionSplashStandTransform.position = v;
                            }
                        }
                        else
                        {
                            // Non-water ground turns off the lioness's splash objects.
                            if (LionWaterSplashMove.active)
                            {
                                LionWaterSplashMove.SetActiveRecursively((bool)false);
                            }
                            if (LionWaterSplashStanding.active)
                            {
                                LionWaterSplashStanding.SetActiveRecursively((bool)false);
                            }
                        }
                    }
                    // Walking over the ocean keeps the lioness at half her walk speed.
                    if (HitAhead && LionessWalk[((int)LiLoop)])
                    {
                        LionessSpeed[((int)LiLoop)] = LionessWalkSpeed / 2;
                    }
                }
                if (!LionessRun[((int)LiLoop)])
                {
                    // The same 101-call wait and then a 1 in 800 draw per call before a random
                    // switch.
                    if (LionessIdleCount[((int)LiLoop)] > 100)
                    {
                        rndNo = UnityEngine.Random.Range((int)0, (int)800);
                        if (rndNo == 75)
                        {
                            if (LionessIdle[((int)LiLoop)])
                            {
                                LionessAnimation[((int)LiLoop)].CrossFade("LionessWalk");
                                LionessIdle[((int)LiLoop)] = (bool)false;
                                LionessRun[((int)LiLoop)] = (bool)false;
                                LionessWalk[((int)LiLoop)] = (bool)true;
                                LionessSpeed[((int)LiLoop)] = LionessWalkSpeed;
                                LionessIdleCount[((int)LiLoop)] = (int)0;
                            }
                            else
                            {
                                LionessAnimation[((int)LiLoop)].CrossFade("LionessIdle");
                                LionessWalk[((int)LiLoop)] = (bool)false;
                                LionessWalkLook[((int)LiLoop)] = (bool)false;
                                LionessIdle[((int)LiLoop)] = (bool)true;
                                LionessSpeed[((int)LiLoop)] = (int)0;
                                LionessIdleCount[((int)LiLoop)] = (int)0;
                                // A turn direction of 0, 1 or 2 for the idle lioness.
                                LionessChooseLeft[((int)LiLoop)] = UnityEngine.Random.Range((int)0, (int)3);
                            }
                        }
                    }
                    else
                    {
                        // checked on a counter that stops at 101.
                        checked
                        {
                            LionessIdleCount[((int)LiLoop)] += 1;
                        }
                    }
                }
                // Post-move distance for the lioness charge tests.
                AnimalDistance = Vector3.Distance(Lioness[((int)LiLoop)].position, AssassinTransform.position);
                if (!(AnimalDistance >= 8) && LionessRun[((int)LiLoop)])
                {
                    LionessAttackFocus = 0.025f;
                }
                // Example: with a trigger distance of 20 and the target 19.5 away, the lioness
                // starts running toward it in this call.
                if (!(AnimalDistance >= LionessAttackDist[((int)LiLoop)]) && !LionessRun[((int)LiLoop)])
                {
                    // LionDieSound is started only if it is not already playing.
                    if (!LionDieSound.isPlaying)
                    {
                        LionDieSound.Play();
                    }
                    LionessAnimation[((int)LiLoop)].CrossFade("LionessRun");
                    LionessAttackDist[((int)LiLoop)] = UnityEngine.Random.Range((int)5, (int)35);
                    LionessAttackFocus = 0.075f;
                    LionessRun[((int)LiLoop)] = (bool)true;
                    LionessIdle[((int)LiLoop)] = (bool)false;
                    LionessWalk[((int)LiLoop)] = (bool)false;
                    LionessSpeed[((int)LiLoop)] = LionessRunSpeed;
                    // The lioness aim point starts at her look-at helper.
                    LionessFaceJeep[((int)LiLoop)].position = LionessLookAt[((int)LiLoop)].position;
                }
                // The charge ends beyond AnimalSettleDistance, going back to a walk.
                if (!(AnimalDistance <= AnimalSettleDistance) && LionessRun[((int)LiLoop)])
                {
                    LionessAnimation[((int)LiLoop)].CrossFade("LionessWalk");
                    LionessRun[((int)LiLoop)] = (bool)false;
                    LionessIdle[((int)LiLoop)] = (bool)false;
                    LionessWalk[((int)LiLoop)] = (bool)true;
                    LionessSpeed[((int)LiLoop)] = LionessWalkSpeed;
                }
                // The idle lioness turns 0.05 degrees per call in her chosen direction.
                if (LionessIdle[((int)LiLoop)])
                {
                    if (LionessChooseLeft[((int)LiLoop)] == 1)
                    {
                        LionessDirX[((int)LiLoop)] += 0.05f;
                    }
                    if (LionessChooseLeft[((int)LiLoop)] == 2)
                    {
                        LionessDirX[((int)LiLoop)] -= 0.05f;
                    }
                    if (!(LionessDirX[((int)LiLoop)] >= 0))
                    {
                        LionessDirX[((int)LiLoop)] += 360;
                    }
                    if (!(LionessDirX[((int)LiLoop)] <= 360))
                    {
                        LionessDirX[((int)LiLoop)] -= 360;
                    }
                }
                // Ocean turning at 0.5 degrees per call, wrapped.
                if (HitAhead)
                {
                    LionessDirX[((int)LiLoop)] += 0.5f;
                    if (!(LionessDirX[((int)LiLoop)] >= 0))
                    {
                        LionessDirX[((int)LiLoop)] += 360;
                    }
                    if (!(LionessDirX[((int)LiLoop)] <= 360))
                    {
                        LionessDirX[((int)LiLoop)] -= 360;
                    }
                }
                // Charge steering by lerp, look-at and copying the yaw, as for the other animals.
                if (LionessRun[((int)LiLoop)] && DinosaurFaceAssassin)
                {
                    LionessFaceJeep[((int)LiLoop)].position = Vector3.Lerp(LionessFaceJeep[((int)LiLoop)].position, AssassinTransform.position, LionessAttackFocus);
                    LionessLookAt[((int)LiLoop)].LookAt(LionessFaceJeep[((int)LiLoop)]);
                    LionessDirX[((int)LiLoop)] = LionessLookAt[((int)LiLoop)].eulerAngles.y;
                    Lioness[((int)LiLoop)].rotation = Quaternion.Euler((int)0, LionessLookAt[((int)LiLoop)].eulerAngles.y, (float)0);
                }
                // The terrain probe keeps the lioness 0.55 above the ground.
                if ((bool)Physics.Raycast(Lioness[((int)LiLoop)].position, -Vector3.up, out  RayHitSomething, (float)20, (int)TerrainLayerMask))
                {
                    // Example: ground 0.8 below moves her down 0.25; ground 0.3 below lifts her
                    // 0.25.
                    distanceToGround = RayHitSomething.distance - 0.55f;
                    Lioness[((int)LiLoop)].Translate(-Vector3.up * distanceToGround, Space.World);
                    GrdTilt = Quaternion.FromToRotation(Vector3.up, RayHitSomething.normal);
                    TmpTrans.rotation = Lioness[((int)LiLoop)].rotation;
                    Lioness[((int)LiLoop)].rotation = Quaternion.Euler((float)0, LionessDirX[((int)LiLoop)], (float)0);
                    // Eased lean toward the slope under her heading.
                    Lioness[((int)LiLoop)].rotation = Quaternion.Slerp(TmpTrans.rotation, GrdTilt * Lioness[((int)LiLoop)].rotation, Time.deltaTime * GrdSmooth);
                }
            }
            // Dying becomes Dead for the lioness once her animation stops.
            if (!LionessDead[((int)LiLoop)] && LionessDying[((int)LiLoop)] && !LionessAnimation[((int)LiLoop)].isPlaying)
            {
                LionessDead[((int)LiLoop)] = (bool)true;
                LionessDying[((int)LiLoop)] = (bool)false;
                LionessShadowObj[((int)LiLoop)].active = (bool)false;
                LionessShadowRealObj[((int)LiLoop)].SetActiveRecursively((bool)false);
                // Fade material with alpha 1; fading out starts in the same call.
                LionessRenderer[((int)LiLoop)].material = FadeLionessMaterial[((int)LiLoop)];
                LionessFadeDead[((int)LiLoop)] = (int)1;
                AnimalColor = FadeLionessMaterial[LiLoop].color;
                AnimalColor.a = LionessFadeDead[LiLoop];
                FadeLionessMaterial[LiLoop].color = AnimalColor;
            }
            // The lioness fades out at 0.01 per call, about 100 calls from 1.
            if (LionessDead[((int)LiLoop)] && LionessRenderer[((int)LiLoop)].enabled)
            {
                if (!(LionessFadeDead[((int)LiLoop)] <= 0))
                {
                    LionessFadeDead[((int)LiLoop)] -= 0.01f;
                }
                AnimalColor = FadeLionessMaterial[LiLoop].color;
                AnimalColor.a = LionessFadeDead[LiLoop];
                FadeLionessMaterial[LiLoop].color = AnimalColor;
                // The lioness respawns when her alpha reaches 0 or below.
                if (!(FadeLionessMaterial[((int)LiLoop)].color.a > 0))
                {
                    LionessHitCount[((int)LiLoop)] = (int)0;
                    LionessRenderer[((int)LiLoop)].enabled = (bool)true;
                    if (HighestVersion)
                    {
                        LionessShadowRealObj[((int)LiLoop)].active = (bool)true;
                    }
                    else
                    {
                        LionessShadowObj[((int)LiLoop)].active = (bool)true;
                    }
                    LionessColObj[((int)LiLoop)].active = (bool)true;
                    LionessWalk[((int)LiLoop)] = (bool)false;
                    LionessRun[((int)LiLoop)] = (bool)false;
                    LionessIdle[((int)LiLoop)] = (bool)false;
                    LionessWalkLook[((int)LiLoop)] = (bool)false;
                    LionessRunLeap[((int)LiLoop)] = (bool)false;
                    LionessAttack[((int)LiLoop)] = (bool)false;
                    LionessDying[((int)LiLoop)] = (bool)false;
                    LionessDead[((int)LiLoop)] = (bool)false;
                    // Walk speed is restored before the walk clip plays.
                    LionessSpeed[((int)LiLoop)] = LionessWalkSpeed;
                    LionessChooseLeft[((int)LiLoop)] = (int)0;
                    LionessAnimation[((int)LiLoop)].Play("LionessWalk");
                    LionessWalk[((int)LiLoop)] = (bool)true;
                    LionessAttackDist[((int)LiLoop)] = UnityEngine.Random.Range((int)5, (int)35);
                    // Spawn draw repeated until at least 50 from the target, with no other exit
                    // from the loop.
                    rndIntNo = UnityEngine.Random.Range((int)0, SafariSpawnMax);
                    Lioness[((int)LiLoop)].position = SafariSpawnTransform[((int)rndIntNo)].position;
                    while (Vector3.Distance(Lioness[((int)LiLoop)].position, AssassinTransform.position) < 50)
                    {
                        rndIntNo = UnityEngine.Random.Range((int)0, SafariSpawnMax);
                        Lioness[((int)LiLoop)].position = SafariSpawnTransform[((int)rndIntNo)].position;
                    }
                    v = Lioness[LiLoop].position;
                    v.x = Lioness[LiLoop].position.x + UnityEngine.Random.Range(-1f, 1f);
                    Lioness[LiLoop].position = v;
                    v = Lioness[LiLoop].position;
                    v.z = Lioness[LiLoop].position.z + UnityEngine.Random.Range(-1f, 1f);
                    Lioness[LiLoop].position = v;
                    v = Lioness[((int)LiLoop)].eulerAngles;
                    x = v.y;
                    y = v.x;
                    // Random extra yaw; LionessDirX is left as it was.
                    x += UnityEngine.Random.Range((int)0, (float)360);
                    Lioness[LiLoop].rotation = Quaternion.Euler(y, x, 0);
                }
            }
            // Lioness fade-in at 0.05 per call.
            if (!LionessDead[((int)LiLoop)] && !LionessDying[((int)LiLoop)] && !(LionessFadeDead[((int)LiLoop)] >= 1))
            {
                Lioness[((int)LiLoop)].position += Lioness[((int)LiLoop)].TransformDirection(-Vector3.forward * LionessSpeed[((int)LiLoop)]);
                if ((bool)Physics.Raycast(Lioness[((int)LiLoop)].position, -Vector3.up, out  RayHitSomething, (float)20, (int)TerrainLayerMask))
                {
                    // Same 0.55 offset while fading in.
                    distanceToGround = RayHitSomething.distance - 0.55f;
                    Lioness[((int)LiLoop)].Translate(-Vector3.up * distanceToGround, Space.World);
                }
                if (!(LionessFadeDead[((int)LiLoop)] >= 1))
                {
                    LionessFadeDead[((int)LiLoop)] += 0.05f;
                }
                AnimalColor = FadeLionessMaterial[LiLoop].color;
                AnimalColor.a = LionessFadeDead[LiLoop];
                FadeLionessMaterial[LiLoop].color = AnimalColor;
                // LionessMaterial goes back on once the alpha reaches 1.
                if (!(FadeLionessMaterial[((int)LiLoop)].color.a < 1))
                {
                    LionessRenderer[((int)LiLoop)].material = LionessMaterial;
                }
            }
        }
        else
        {
            // At 80 or more, only the lioness shadow that HighestVersion selects is switched off.
            if (HighestVersion)
            {
                LionessShadowRealObj[((int)0)].SetActiveRecursively((bool)false);
            }
            else
            {
                LionessShadowObj[((int)0)].active = (bool)false;
            }
        }
        // The reedbuck section follows the same steps, with a ground offset of 0.9.
        AnimalDistance = Vector3.Distance(ReedBuck[((int)0)].position, AssassinTransform.position);
        if (!(AnimalDistance >= 80))
        {
            // Only reedbuck 0 is handled.
            RbLoop = (int)0;
            // Full reedbuck behaviour only after its fade-in is complete.
            if (!ReedBuckDead[((int)RbLoop)] && !ReedBuckDying[((int)RbLoop)] && !(ReedBuckFadeDead[((int)RbLoop)] < 1))
            {
                // The reedbuck shadow goes on inside 60.
                if (!(AnimalDistance >= 60))
                {
                    if (HighestVersion)
                    {
                        ReedBuckShadowRealObj[((int)RbLoop)].SetActiveRecursively((bool)true);
                    }
                    else
                    {
                        ReedBuckShadowObj[((int)RbLoop)].active = (bool)true;
                    }
                    if (ReedBuckShadowRealObj[((int)RbLoop)].active)
                    {
                        ReedBuckShadowTrans[((int)RbLoop)].GetChild((int)0).gameObject.layer = (int)14;
                    }
                }
                // HitAhead is reset for the reedbuck.
                HitAhead = (bool)false;
                if (ReedBuckWalk[((int)RbLoop)] || ReedBuckRun[((int)RbLoop)])
                {
                    // Climb of 0.001 per call toward the current target speed.
                    if (ReedBuckWalk[((int)RbLoop)] && !(ReedBuckSpeed[((int)RbLoop)] >= ReedBuckWalkSpeed))
                    {
                        ReedBuckSpeed[((int)RbLoop)] += 0.001f;
                    }
                    if (ReedBuckRun[((int)RbLoop)] && !(ReedBuckSpeed[((int)RbLoop)] >= ReedBuckRunSpeed))
                    {
                        ReedBuckSpeed[((int)RbLoop)] += 0.001f;
                    }
                    // Forward step for the reedbuck, per call.
                    ReedBuck[((int)RbLoop)].position += ReedBuck[((int)RbLoop)].TransformDirection(-Vector3.forward * ReedBuckSpeed[((int)RbLoop)]);
                    DinosaurFaceAssassin = (bool)true;
                    // Unmasked probe of 10 units under the reedbuck.
                    if ((bool)Physics.Raycast(ReedBuck[((int)RbLoop)].position, -Vector3.up, out  RayHitSomething, (float)10))
                    {
                        if (RayHitSomething.collider.tag == "Ocean")
                        {
                            HitAhead = (bool)true;
                            DinosaurFaceAssassin = (bool)false;
                        }
                        if (RayHitSomething.collider.tag == "Water" || RayHitSomething.collider.tag == "Ocean")
                        {
                            if (!ReedBuckIdle[((int)RbLoop)])
                            {
                                if (!ReedBuckWaterSplashStanding.active)
                                {
                                    ReedBuckWaterSplashStanding.SetActiveRecursively((bool)true);
                                }
                                if (ReedBuckRun[((int)RbLoop)])
                                {
                                    if (!ReedBuckWaterSplashMove.active)
                                    {
                                        ReedBuckWaterSplashMove.SetActiveRecursively((bool)true);
                                    }
                                    v = ReedBuckSplashMoveTransform.position;
                                    // Example: at y 3.3 over water 2.0 below, the splash sits at
                                    // 1.31.
                                    v.y = ReedBuck[RbLoop].position.y - RayHitSomething.distance + 0.01f;
                                    ReedBuckSplashMoveTransform.position = v;
                                }
                                v = ReedBuckSplashStandTransform.position;
                                v.y = ReedBuck[RbLoop].position.y - RayHitSomething.distance + 0.01f;
                                ReedBuckSplashStandTransform.position = v;
                            }
                            else
                            {
                                if (ReedBuckWaterSplashMove.active)
                                {
                                    ReedBuckWaterSplashMove.SetActiveRecursively((bool)false);
                                }
                                if (!ReedBuckWaterSplashStanding.active)
                                {
                                    ReedBuckWaterSplashStanding.SetActiveRecursively((bool)true);
                                }
                                v = ReedBuckSplashStandTransform.position;
                                v.y = ReedBuck[RbLoop].position.y - RayHitSomething.distance + 0.01f;
                                ReedBuckSplashStandTransform.position = v;
                            }
                        }
                        else
                        {
                            // Non-water ground turns off the reedbuck's splash objects.
                            if (ReedBuckWaterSplashMove.active)
                            {
                                ReedBuckWaterSplashMove.SetActiveRecursively((bool)false);
                            }
                            if (ReedBuckWaterSplashStanding.active)
                            {
                                ReedBuckWaterSplashStanding.SetActiveRecursively((bool)false);
                            }
                        }
                    }
                    // A walking reedbuck over the ocean is held at half its walk speed.
                    if (HitAhead && ReedBuckWalk[((int)RbLoop)])
                    {
                        ReedBuckSpeed[((int)RbLoop)] = ReedBuckWalkSpeed / 2;
                    }
                }
                if (!ReedBuckRun[((int)RbLoop)])
                {
                    // The switch needs the counter past 100 and then a 1 in 800 draw.
                    if (ReedBuckIdleCount[((int)RbLoop)] > 100)
                    {
                        rndNo = UnityEngine.Random.Range((int)0, (int)800);
                        if (rndNo == 75)
                        {
                            if (ReedBuckIdle[((int)RbLoop)])
                            {
                                ReedBuckAnimation[((int)RbLoop)].CrossFade("ReedBuckWalk");
                                ReedBuckIdle[((int)RbLoop)] = (bool)false;
                                ReedBuckRun[((int)RbLoop)] = (bool)false;
                                ReedBuckWalk[((int)RbLoop)] = (bool)true;
                                ReedBuckSpeed[((int)RbLoop)] = ReedBuckWalkSpeed;
                                ReedBuckIdleCount[((int)RbLoop)] = (int)0;
                            }
                            else
                            {
                                ReedBuckAnimation[((int)RbLoop)].CrossFade("ReedBuckIdle");
                                ReedBuckWalk[((int)RbLoop)] = (bool)false;
                                ReedBuckWalkLook[((int)RbLoop)] = (bool)false;
                                ReedBuckIdle[((int)RbLoop)] = (bool)true;
                                ReedBuckSpeed[((int)RbLoop)] = (int)0;
                                ReedBuckIdleCount[((int)RbLoop)] = (int)0;
                                // Random turn choice for the idle reedbuck.
                                ReedBuckChooseLeft[((int)RbLoop)] = UnityEngine.Random.Range((int)0, (int)3);
                            }
                        }
                    }
                    else
                    {
                        // The counter is bounded, so checked cannot fire.
                        checked
                        {
                            ReedBuckIdleCount[((int)RbLoop)] += 1;
                        }
                    }
                }
                // Distance after the reedbuck's move.
                AnimalDistance = Vector3.Distance(ReedBuck[((int)RbLoop)].position, AssassinTransform.position);
                if (!(AnimalDistance >= 8) && ReedBuckRun[((int)RbLoop)])
                {
                    ReedBuckAttackFocus = 0.025f;
                }
                // Example: with a trigger distance of 34, the widest the draw allows, the reedbuck
                // charges as soon as the target is under 34 away.
                if (!(AnimalDistance >= ReedBuckAttackDist[((int)RbLoop)]) && !ReedBuckRun[((int)RbLoop)])
                {
                    if (!ReedBuckDieSound.isPlaying)
                    {
                        ReedBuckDieSound.Play();
                    }
                    ReedBuckAnimation[((int)RbLoop)].CrossFade("ReedBuckRun");
                    ReedBuckAttackDist[((int)RbLoop)] = UnityEngine.Random.Range((int)5, (int)35);
                    ReedBuckAttackFocus = 0.075f;
                    ReedBuckRun[((int)RbLoop)] = (bool)true;
                    ReedBuckIdle[((int)RbLoop)] = (bool)false;
                    ReedBuckWalk[((int)RbLoop)] = (bool)false;
                    ReedBuckSpeed[((int)RbLoop)] = ReedBuckRunSpeed;
                    // The reedbuck aim point is reset at the start of the charge.
                    ReedBuckFaceJeep[((int)RbLoop)].position = ReedBuckLookAt[((int)RbLoop)].position;
                }
                // The reedbuck settles back to a walk beyond AnimalSettleDistance.
                if (!(AnimalDistance <= AnimalSettleDistance) && ReedBuckRun[((int)RbLoop)])
                {
                    ReedBuckAnimation[((int)RbLoop)].CrossFade("ReedBuckWalk");
                    ReedBuckRun[((int)RbLoop)] = (bool)false;
                    ReedBuckIdle[((int)RbLoop)] = (bool)false;
                    ReedBuckWalk[((int)RbLoop)] = (bool)true;
                    ReedBuckSpeed[((int)RbLoop)] = ReedBuckWalkSpeed;
                }
                // Idle turning for the reedbuck at 0.05 degrees per call.
                if (ReedBuckIdle[((int)RbLoop)])
                {
                    if (ReedBuckChooseLeft[((int)RbLoop)] == 1)
                    {
                        ReedBuckDirX[((int)RbLoop)] += 0.05f;
                    }
                    if (ReedBuckChooseLeft[((int)RbLoop)] == 2)
                    {
                        ReedBuckDirX[((int)RbLoop)] -= 0.05f;
                    }
                    if (!(ReedBuckDirX[((int)RbLoop)] >= 0))
                    {
                        ReedBuckDirX[((int)RbLoop)] += 360;
                    }
                    if (!(ReedBuckDirX[((int)RbLoop)] <= 360))
                    {
                        ReedBuckDirX[((int)RbLoop)] -= 360;
                    }
                }
                // Ocean turning at 0.5 degrees per call.
                if (HitAhead)
                {
                    ReedBuckDirX[((int)RbLoop)] += 0.5f;
                    if (!(ReedBuckDirX[((int)RbLoop)] >= 0))
                    {
                        ReedBuckDirX[((int)RbLoop)] += 360;
                    }
                    if (!(ReedBuckDirX[((int)RbLoop)] <= 360))
                    {
                        ReedBuckDirX[((int)RbLoop)] -= 360;
                    }
                }
                // Charge steering toward the target for the reedbuck.
                if (ReedBuckRun[((int)RbLoop)] && DinosaurFaceAssassin)
                {
                    ReedBuckFaceJeep[((int)RbLoop)].position = Vector3.Lerp(ReedBuckFaceJeep[((int)RbLoop)].position, AssassinTransform.position, ReedBuckAttackFocus);
                    ReedBuckLookAt[((int)RbLoop)].LookAt(ReedBuckFaceJeep[((int)RbLoop)]);
                    ReedBuckDirX[((int)RbLoop)] = ReedBuckLookAt[((int)RbLoop)].eulerAngles.y;
                    ReedBuck[((int)RbLoop)].rotation = Quaternion.Euler((int)0, ReedBuckLookAt[((int)RbLoop)].eulerAngles.y, (float)0);
                }
                // The terrain probe keeps the reedbuck 0.9 above the ground.
                if ((bool)Physics.Raycast(ReedBuck[((int)RbLoop)].position, -Vector3.up, out  RayHitSomething, (float)20, (int)TerrainLayerMask))
                {
                    // Example: ground 1.4 below moves it down 0.5.
                    distanceToGround = RayHitSomething.distance - 0.9f;
                    ReedBuck[((int)RbLoop)].Translate(-Vector3.up * distanceToGround, Space.World);
                    GrdTilt = Quaternion.FromToRotation(Vector3.up, RayHitSomething.normal);
                    TmpTrans.rotation = ReedBuck[((int)RbLoop)].rotation;
                    ReedBuck[((int)RbLoop)].rotation = Quaternion.Euler((float)0, ReedBuckDirX[((int)RbLoop)], (float)0);
                    // Eased slope lean under the ReedBuckDirX heading.
                    ReedBuck[((int)RbLoop)].rotation = Quaternion.Slerp(TmpTrans.rotation, GrdTilt * ReedBuck[((int)RbLoop)].rotation, Time.deltaTime * GrdSmooth);
                }
            }
            // Dying becomes Dead for the reedbuck once its animation stops.
            if (!ReedBuckDead[((int)RbLoop)] && ReedBuckDying[((int)RbLoop)] && !ReedBuckAnimation[((int)RbLoop)].isPlaying)
            {
                ReedBuckDead[((int)RbLoop)] = (bool)true;
                ReedBuckDying[((int)RbLoop)] = (bool)false;
                ReedBuckShadowObj[((int)RbLoop)].active = (bool)false;
                ReedBuckShadowRealObj[((int)RbLoop)].SetActiveRecursively((bool)false);
                // The fade material goes on and fading out begins.
                ReedBuckRenderer[((int)RbLoop)].material = FadeReedBuckMaterial[((int)RbLoop)];
                ReedBuckFadeDead[((int)RbLoop)] = (int)1;
                AnimalColor = FadeReedBuckMaterial[RbLoop].color;
                AnimalColor.a = ReedBuckFadeDead[RbLoop];
                FadeReedBuckMaterial[RbLoop].color = AnimalColor;
            }
            // The reedbuck fades out at 0.01 per call while its renderer is enabled.
            if (ReedBuckDead[((int)RbLoop)] && ReedBuckRenderer[((int)RbLoop)].enabled)
            {
                if (!(ReedBuckFadeDead[((int)RbLoop)] <= 0))
                {
                    ReedBuckFadeDead[((int)RbLoop)] -= 0.01f;
                }
                AnimalColor = FadeReedBuckMaterial[RbLoop].color;
                AnimalColor.a = ReedBuckFadeDead[RbLoop];
                FadeReedBuckMaterial[RbLoop].color = AnimalColor;
                // Reedbuck respawn at alpha 0 or below.
                if (!(FadeReedBuckMaterial[((int)RbLoop)].color.a > 0))
                {
                    ReedBuckHitCount[((int)RbLoop)] = (int)0;
                    ReedBuckRenderer[((int)RbLoop)].enabled = (bool)true;
                    if (HighestVersion)
                    {
                        ReedBuckShadowRealObj[((int)RbLoop)].active = (bool)true;
                    }
                    else
                    {
                        ReedBuckShadowObj[((int)RbLoop)].active = (bool)true;
                    }
                    ReedBuckColObj[((int)RbLoop)].active = (bool)true;
                    ReedBuckWalk[((int)RbLoop)] = (bool)false;
                    ReedBuckRun[((int)RbLoop)] = (bool)false;
                    ReedBuckIdle[((int)RbLoop)] = (bool)false;
                    ReedBuckWalkLook[((int)RbLoop)] = (bool)false;
                    ReedBuckRunLeap[((int)RbLoop)] = (bool)false;
                    ReedBuckAttack[((int)RbLoop)] = (bool)false;
                    ReedBuckDying[((int)RbLoop)] = (bool)false;
                    ReedBuckDead[((int)RbLoop)] = (bool)false;
                    ReedBuckSpeed[((int)RbLoop)] = ReedBuckWalkSpeed;
                    ReedBuckChooseLeft[((int)RbLoop)] = (int)0;
                    ReedBuckAnimation[((int)RbLoop)].Play("ReedBuckWalk");
                    ReedBuckWalk[((int)RbLoop)] = (bool)true;
                    ReedBuckAttackDist[((int)RbLoop)] = UnityEngine.Random.Range((int)5, (int)35);
                    // Spawn draw for the reedbuck, redrawn while within 50 of the target.
                    rndIntNo = UnityEngine.Random.Range((int)0, SafariSpawnMax);
                    ReedBuck[((int)RbLoop)].position = SafariSpawnTransform[((int)rndIntNo)].position;
                    while (Vector3.Distance(ReedBuck[((int)RbLoop)].position, AssassinTransform.position) < 50)
                    {
                        rndIntNo = UnityEngine.Random.Range((int)0, SafariSpawnMax);
                        ReedBuck[((int)RbLoop)].position = SafariSpawnTransform[((int)rndIntNo)].position;
                    }
                    v = ReedBuck[RbLoop].position;
                    v.x = ReedBuck[RbLoop].position.x + UnityEngine.Random.Range(-1f, 1f);
                    ReedBuck[RbLoop].position = v;
                    v = ReedBuck[RbLoop].position;
                    v.z = ReedBuck[RbLoop].position.z + UnityEngine.Random.Range(-1f, 1f);
                    ReedBuck[RbLoop].position = v;
                    v = ReedBuck[((int)RbLoop)].eulerAngles;
                    x = v.y;
                    y = v.x;
                    // Random extra yaw; ReedBuckDirX is unchanged.
                    x += UnityEngine.Random.Range((int)0, (float)360);
                    ReedBuck[RbLoop].rotation = Quaternion.Euler(y, x, 0);
                }
            }
            // Reedbuck fade-in with straight movement and the 0.9 height fix.
            if (!ReedBuckDead[((int)RbLoop)] && !ReedBuckDying[((int)RbLoop)] && !(ReedBuckFadeDead[((int)RbLoop)] >= 1))
            {
                ReedBuck[((int)RbLoop)].position += ReedBuck[((int)RbLoop)].TransformDirection(-Vector3.forward * ReedBuckSpeed[((int)RbLoop)]);
                if ((bool)Physics.Raycast(ReedBuck[((int)RbLoop)].position, -Vector3.up, out  RayHitSomething, (float)20, (int)TerrainLayerMask))
                {
                    distanceToGround = RayHitSomething.distance - 0.9f;
                    ReedBuck[((int)RbLoop)].Translate(-Vector3.up * distanceToGround, Space.World);
                }
                if (!(ReedBuckFadeDead[((int)RbLoop)] >= 1))
                {
                    ReedBuckFadeDead[((int)RbLoop)] += 0.05f;
                }
                AnimalColor = FadeReedBuckMaterial[RbLoop].color;
                AnimalColor.a = ReedBuckFadeDead[RbLoop];
                FadeReedBuckMaterial[RbLoop].color = AnimalColor;
                // ReedBuckMaterial goes back on at alpha 1 or more.
                if (!(FadeReedBuckMaterial[((int)RbLoop)].color.a < 1))
                {
                    ReedBuckRenderer[((int)RbLoop)].material = ReedBuckMaterial;
                }
            }
        }
        else
        {
            // At 80 or more, only the reedbuck shadow that HighestVersion selects is switched off.
            if (HighestVersion)
            {
                ReedBuckShadowRealObj[((int)0)].SetActiveRecursively((bool)false);
            }
            else
            {
                ReedBuckShadowObj[((int)0)].active = (bool)false;
            }
        }
        // The zebra section follows the same steps, with a ground offset of 1.05.
        AnimalDistance = Vector3.Distance(Zebra[((int)0)].position, AssassinTransform.position);
        if (!(AnimalDistance >= 80))
        {
            // Only zebra 0 is handled.
            ZeLoop = (int)0;
            // The zebra must be alive, not dying and fully faded in for its full behaviour.
            if (!ZebraDead[((int)ZeLoop)] && !ZebraDying[((int)ZeLoop)] && !(ZebraFadeDead[((int)ZeLoop)] < 1))
            {
                // Zebra shadow on inside 60.
                if (!(AnimalDistance >= 60))
                {
                    if (HighestVersion)
                    {
                        ZebraShadowRealObj[((int)ZeLoop)].SetActiveRecursively((bool)true);
                    }
                    else
                    {
                        ZebraShadowObj[((int)ZeLoop)].active = (bool)true;
                    }
                    if (ZebraShadowRealObj[((int)ZeLoop)].active)
                    {
                        ZebraShadowTrans[((int)ZeLoop)].GetChild((int)0).gameObject.layer = (int)14;
                    }
                }
                // HitAhead is reset for the zebra.
                HitAhead = (bool)false;
                if (ZebraWalk[((int)ZeLoop)] || ZebraRun[((int)ZeLoop)])
                {
                    // Speed climb for the zebra.
                    if (ZebraWalk[((int)ZeLoop)] && !(ZebraSpeed[((int)ZeLoop)] >= ZebraWalkSpeed))
                    {
                        ZebraSpeed[((int)ZeLoop)] += 0.001f;
                    }
                    if (ZebraRun[((int)ZeLoop)] && !(ZebraSpeed[((int)ZeLoop)] >= ZebraRunSpeed))
                    {
                        ZebraSpeed[((int)ZeLoop)] += 0.001f;
                    }
                    // Per-call forward step for the zebra.
                    Zebra[((int)ZeLoop)].position += Zebra[((int)ZeLoop)].TransformDirection(-Vector3.forward * ZebraSpeed[((int)ZeLoop)]);
                    DinosaurFaceAssassin = (bool)true;
                    // Unmasked 10-unit probe under the zebra.
                    if ((bool)Physics.Raycast(Zebra[((int)ZeLoop)].position, -Vector3.up, out  RayHitSomething, (float)10))
                    {
                        if (RayHitSomething.collider.tag == "Ocean")
                        {
                            HitAhead = (bool)true;
                            DinosaurFaceAssassin = (bool)false;
                        }
                        if (RayHitSomething.collider.tag == "Water" || RayHitSomething.collider.tag == "Ocean")
                        {
                            if (!ZebraIdle[((int)ZeLoop)])
                            {
                                if (!ZebraWaterSplashStanding.active)
                                {
                                    ZebraWaterSplashStanding.SetActiveRecursively((bool)true);
                                }
                                if (ZebraRun[((int)ZeLoop)])
                                {
                                    if (!ZebraWaterSplashMove.active)
                                    {
                                        ZebraWaterSplashMove.SetActiveRecursively((bool)true);
                                    }
                                    v = ZebraSplashMoveTransform.position;
                                    // Example: at y 2.0 over water 1.05 below, the splash sits at
                                    // 0.96.
                                    v.y = Zebra[ZeLoop].position.y - RayHitSomething.distance + 0.01f;
                                    ZebraSplashMoveTransform.position = v;
                                }
                                v = ZebraSplashStandTransform.position;
                                v.y = Zebra[ZeLoop].position.y - RayHitSomething.distance + 0.01f;
                                ZebraSplashStandTransform.position = v;
                            }
                            else
                            {
                                if (ZebraWaterSplashMove.active)
                                {
                                    ZebraWaterSplashMove.SetActiveRecursively((bool)false);
                                }
                                if (!ZebraWaterSplashStanding.active)
                                {
                                    ZebraWaterSplashStanding.SetActiveRecursively((bool)true);
                                }
                                v = ZebraSplashStandTransform.position;
                                v.y = Zebra[ZeLoop].position.y - RayHitSomething.distance + 0.01f;
                                ZebraSplashStandTransform.position = v;
                            }
                        }
                        else
                        {
                            // Non-water ground turns off the zebra's splash objects.
                            if (ZebraWaterSplashMove.active)
                            {
                                ZebraWaterSplashMove.SetActiveRecursively((bool)false);
                            }
                            if (ZebraWaterSplashStanding.active)
                            {
                                ZebraWaterSplashStanding.SetActiveRecursively((bool)false);
                            }
                        }
                    }
                    // Half walk speed for a walking zebra over the ocean.
                    if (HitAhead && ZebraWalk[((int)ZeLoop)])
                    {
                        ZebraSpeed[((int)ZeLoop)] = ZebraWalkSpeed / 2;
                    }
                }
                if (!ZebraRun[((int)ZeLoop)])
                {
                    // Random walk and idle switching for the zebra after the 101-call wait.
                    if (ZebraIdleCount[((int)ZeLoop)] > 100)
                    {
                        rndNo = UnityEngine.Random.Range((int)0, (int)800);
                        if (rndNo == 75)
                        {
                            if (ZebraIdle[((int)ZeLoop)])
                            {
                                ZebraAnimation[((int)ZeLoop)].CrossFade("ZebraWalk");
                                ZebraIdle[((int)ZeLoop)] = (bool)false;
                                ZebraRun[((int)ZeLoop)] = (bool)false;
                                ZebraWalk[((int)ZeLoop)] = (bool)true;
                                ZebraSpeed[((int)ZeLoop)] = ZebraWalkSpeed;
                                ZebraIdleCount[((int)ZeLoop)] = (int)0;
                            }
                            else
                            {
                                ZebraAnimation[((int)ZeLoop)].CrossFade("ZebraIdle");
                                ZebraWalk[((int)ZeLoop)] = (bool)false;
                                ZebraWalkLook[((int)ZeLoop)] = (bool)false;
                                ZebraIdle[((int)ZeLoop)] = (bool)true;
                                ZebraSpeed[((int)ZeLoop)] = (int)0;
                                ZebraIdleCount[((int)ZeLoop)] = (int)0;
                                // Turn direction for the idle zebra.
                                ZebraChooseLeft[((int)ZeLoop)] = UnityEngine.Random.Range((int)0, (int)3);
                            }
                        }
                    }
                    else
                    {
                        // The zebra counter never passes 101.
                        checked
                        {
                            ZebraIdleCount[((int)ZeLoop)] += 1;
                        }
                    }
                }
                // Post-move distance for the zebra.
                AnimalDistance = Vector3.Distance(Zebra[((int)ZeLoop)].position, AssassinTransform.position);
                if (!(AnimalDistance >= 8) && ZebraRun[((int)ZeLoop)])
                {
                    ZebraAttackFocus = 0.025f;
                }
                // Example: with a trigger distance of 15 and the target 14 away, the zebra starts
                // a charge and plays ZebraDieSound if it is not already playing.
                if (!(AnimalDistance >= ZebraAttackDist[((int)ZeLoop)]) && !ZebraRun[((int)ZeLoop)])
                {
                    if (!ZebraDieSound.isPlaying)
                    {
                        ZebraDieSound.Play();
                    }
                    ZebraAnimation[((int)ZeLoop)].CrossFade("ZebraRun");
                    ZebraAttackDist[((int)ZeLoop)] = UnityEngine.Random.Range((int)5, (int)35);
                    ZebraAttackFocus = 0.075f;
                    ZebraRun[((int)ZeLoop)] = (bool)true;
                    ZebraIdle[((int)ZeLoop)] = (bool)false;
                    ZebraWalk[((int)ZeLoop)] = (bool)false;
                    ZebraSpeed[((int)ZeLoop)] = ZebraRunSpeed;
                    // The zebra aim point is reset from its look-at helper.
                    ZebraFaceJeep[((int)ZeLoop)].position = ZebraLookAt[((int)ZeLoop)].position;
                }
                // Beyond AnimalSettleDistance the zebra walks again.
                if (!(AnimalDistance <= AnimalSettleDistance) && ZebraRun[((int)ZeLoop)])
                {
                    ZebraAnimation[((int)ZeLoop)].CrossFade("ZebraWalk");
                    ZebraRun[((int)ZeLoop)] = (bool)false;
                    ZebraIdle[((int)ZeLoop)] = (bool)false;
                    ZebraWalk[((int)ZeLoop)] = (bool)true;
                    ZebraSpeed[((int)ZeLoop)] = ZebraWalkSpeed;
                }
                // Idle turning for the zebra.
                if (ZebraIdle[((int)ZeLoop)])
                {
                    if (ZebraChooseLeft[((int)ZeLoop)] == 1)
                    {
                        ZebraDirX[((int)ZeLoop)] += 0.05f;
                    }
                    if (ZebraChooseLeft[((int)ZeLoop)] == 2)
                    {
                        ZebraDirX[((int)ZeLoop)] -= 0.05f;
                    }
                    if (!(ZebraDirX[((int)ZeLoop)] >= 0))
                    {
                        ZebraDirX[((int)ZeLoop)] += 360;
                    }
                    if (!(ZebraDirX[((int)ZeLoop)] <= 360))
                    {
                        ZebraDirX[((int)ZeLoop)] -= 360;
                    }
                }
                // Ocean turning for the zebra.
                if (HitAhead)
                {
                    ZebraDirX[((int)ZeLoop)] += 0.5f;
                    if (!(ZebraDirX[((int)ZeLoop)] >= 0))
                    {
                        ZebraDirX[((int)ZeLoop)] += 360;
                    }
                    if (!(ZebraDirX[((int)ZeLoop)] <= 360))
                    {
                        ZebraDirX[((int)ZeLoop)] -= 360;
                    }
                }
                // Charge steering toward the target for the zebra.
                if (ZebraRun[((int)ZeLoop)] && DinosaurFaceAssassin)
                {
                    ZebraFaceJeep[((int)ZeLoop)].position = Vector3.Lerp(ZebraFaceJeep[((int)ZeLoop)].position, AssassinTransform.position, ZebraAttackFocus);
                    ZebraLookAt[((int)ZeLoop)].LookAt(ZebraFaceJeep[((int)ZeLoop)]);
                    ZebraDirX[((int)ZeLoop)] = ZebraLookAt[((int)ZeLoop)].eulerAngles.y;
                    Zebra[((int)ZeLoop)].rotation = Quaternion.Euler((int)0, ZebraLookAt[((int)ZeLoop)].eulerAngles.y, (float)0);
                }
                // The terrain probe keeps the zebra 1.05 above the ground.
                if ((bool)Physics.Raycast(Zebra[((int)ZeLoop)].position, -Vector3.up, out  RayHitSomething, (float)20, (int)TerrainLayerMask))
                {
                    // Example: ground 2.05 below moves it down exactly 1.0.
                    distanceToGround = RayHitSomething.distance - 1.05f;
                    Zebra[((int)ZeLoop)].Translate(-Vector3.up * distanceToGround, Space.World);
                    GrdTilt = Quaternion.FromToRotation(Vector3.up, RayHitSomething.normal);
                    TmpTrans.rotation = Zebra[((int)ZeLoop)].rotation;
                    Zebra[((int)ZeLoop)].rotation = Quaternion.Euler((float)0, ZebraDirX[((int)ZeLoop)], (float)0);
                    // Eased slope lean for the zebra.
                    Zebra[((int)ZeLoop)].rotation = Quaternion.Slerp(TmpTrans.rotation, GrdTilt * Zebra[((int)ZeLoop)].rotation, Time.deltaTime * GrdSmooth);
                }
            }
            // Dying becomes Dead for the zebra.
            if (!ZebraDead[((int)ZeLoop)] && ZebraDying[((int)ZeLoop)] && !ZebraAnimation[((int)ZeLoop)].isPlaying)
            {
                ZebraDead[((int)ZeLoop)] = (bool)true;
                ZebraDying[((int)ZeLoop)] = (bool)false;
                ZebraShadowObj[((int)ZeLoop)].active = (bool)false;
                ZebraShadowRealObj[((int)ZeLoop)].SetActiveRecursively((bool)false);
                // Fade material with alpha 1, fading out from this call.
                ZebraRenderer[((int)ZeLoop)].material = FadeZebraMaterial[((int)ZeLoop)];
                ZebraFadeDead[((int)ZeLoop)] = (int)1;
                AnimalColor = FadeZebraMaterial[ZeLoop].color;
                AnimalColor.a = ZebraFadeDead[ZeLoop];
                FadeZebraMaterial[ZeLoop].color = AnimalColor;
            }
            // The zebra fades out at 0.01 per call.
            if (ZebraDead[((int)ZeLoop)] && ZebraRenderer[((int)ZeLoop)].enabled)
            {
                if (!(ZebraFadeDead[((int)ZeLoop)] <= 0))
                {
                    ZebraFadeDead[((int)ZeLoop)] -= 0.01f;
                }
                AnimalColor = FadeZebraMaterial[ZeLoop].color;
                AnimalColor.a = ZebraFadeDead[ZeLoop];
                FadeZebraMaterial[ZeLoop].color = AnimalColor;
                // Zebra respawn at alpha 0 or below.
                if (!(FadeZebraMaterial[((int)ZeLoop)].color.a > 0))
                {
                    ZebraHitCount[((int)ZeLoop)] = (int)0;
                    ZebraRenderer[((int)ZeLoop)].enabled = (bool)true;
                    if (HighestVersion)
                    {
                        ZebraShadowRealObj[((int)ZeLoop)].active = (bool)true;
                    }
                    else
                    {
                        ZebraShadowObj[((int)ZeLoop)].active = (bool)true;
                    }
                    ZebraColObj[((int)ZeLoop)].active = (bool)true;
                    ZebraWalk[((int)ZeLoop)] = (bool)false;
                    ZebraRun[((int)ZeLoop)] = (bool)false;
                    ZebraIdle[((int)ZeLoop)] = (bool)false;
                    ZebraWalkLook[((int)ZeLoop)] = (bool)false;
                    ZebraRunLeap[((int)ZeLoop)] = (bool)false;
                    ZebraAttack[((int)ZeLoop)] = (bool)false;
                    ZebraDying[((int)ZeLoop)] = (bool)false;
                    ZebraDead[((int)ZeLoop)] = (bool)false;
                    ZebraSpeed[((int)ZeLoop)] = ZebraWalkSpeed;
                    ZebraChooseLeft[((int)ZeLoop)] = (int)0;
                    ZebraAnimation[((int)ZeLoop)].Play("ZebraWalk");
                    ZebraWalk[((int)ZeLoop)] = (bool)true;
                    ZebraAttackDist[((int)ZeLoop)] = UnityEngine.Random.Range((int)5, (int)35);
                    // Spawn draw for the zebra, redrawn while within 50 of the target.
                    rndIntNo = UnityEngine.Random.Range((int)0, SafariSpawnMax);
                    Zebra[((int)ZeLoop)].position = SafariSpawnTransform[((int)rndIntNo)].position;
                    while (Vector3.Distance(Zebra[((int)ZeLoop)].position, AssassinTransform.position) < 50)
                    {
                        rndIntNo = UnityEngine.Random.Range((int)0, SafariSpawnMax);
                        Zebra[((int)ZeLoop)].position = SafariSpawnTransform[((int)rndIntNo)].position;
                    }
                    v = Zebra[ZeLoop].position;
                    v.x = Zebra[ZeLoop].position.x + UnityEngine.Random.Range(-1f, 1f);
                    Zebra[ZeLoop].position = v;
                    v = Zebra[ZeLoop].position;
                    v.z = Zebra[ZeLoop].position.z + UnityEngine.Random.Range(-1f, 1f);
                    Zebra[ZeLoop].position = v;
                    v = Zebra[((int)ZeLoop)].eulerAngles;
                    x = v.y;
                    y = v.x;
                    // Random extra yaw; ZebraDirX is unchanged.
                    x += UnityEngine.Random.Range((int)0, (float)360);
                    Zebra[ZeLoop].rotation = Quaternion.Euler(y, x, 0);
                }
            }
            // Zebra fade-in with straight movement and the 1.05 height fix.
            if (!ZebraDead[((int)ZeLoop)] && !ZebraDying[((int)ZeLoop)] && !(ZebraFadeDead[((int)ZeLoop)] >= 1))
            {
                Zebra[((int)ZeLoop)].position += Zebra[((int)ZeLoop)].TransformDirection(-Vector3.forward * ZebraSpeed[((int)ZeLoop)]);
                if ((bool)Physics.Raycast(Zebra[((int)ZeLoop)].position, -Vector3.up, out  RayHitSomething, (float)20, (int)TerrainLayerMask))
                {
                    distanceToGround = RayHitSomething.distance - 1.05f;
                    Zebra[((int)ZeLoop)].Translate(-Vector3.up * distanceToGround, Space.World);
                }
                if (!(ZebraFadeDead[((int)ZeLoop)] >= 1))
                {
                    ZebraFadeDead[((int)ZeLoop)] += 0.05f;
                }
                AnimalColor = FadeZebraMaterial[ZeLoop].color;
                AnimalColor.a = ZebraFadeDead[ZeLoop];
                FadeZebraMaterial[ZeLoop].color = AnimalColor;
                // ZebraMaterial goes back on at alpha 1 or more.
                if (!(FadeZebraMaterial[((int)ZeLoop)].color.a < 1))
                {
                    ZebraRenderer[((int)ZeLoop)].material = ZebraMaterial;
                }
            }
        }
        else
        {
            // At 80 or more, only the zebra shadow that HighestVersion selects is switched off.
            if (HighestVersion)
            {
                ZebraShadowRealObj[((int)0)].SetActiveRecursively((bool)false);
            }
            else
            {
                ZebraShadowObj[((int)0)].active = (bool)false;
            }
        }
        // The wildebeest section, last in the order, follows the same steps with a ground offset
        // of 0.75; its charge sound field is spelled WildeBeestDieSound.
        AnimalDistance = Vector3.Distance(WildeBeast[((int)0)].position, AssassinTransform.position);
        if (!(AnimalDistance >= 80))
        {
            // Only wildebeest 0 is handled.
            WiLoop = (int)0;
            // Full wildebeest behaviour only after its fade-in is complete.
            if (!WildeBeastDead[((int)WiLoop)] && !WildeBeastDying[((int)WiLoop)] && !(WildeBeastFadeDead[((int)WiLoop)] < 1))
            {
                // Wildebeest shadow on inside 60.
                if (!(AnimalDistance >= 60))
                {
                    if (HighestVersion)
                    {
                        WildeBeastShadowRealObj[((int)WiLoop)].SetActiveRecursively((bool)true);
                    }
                    else
                    {
                        WildeBeastShadowObj[((int)WiLoop)].active = (bool)true;
                    }
                    if (WildeBeastShadowRealObj[((int)WiLoop)].active)
                    {
                        WildeBeastShadowTrans[((int)WiLoop)].GetChild((int)0).gameObject.layer = (int)14;
                    }
                }
                // HitAhead is reset for the wildebeest.
                HitAhead = (bool)false;
                if (WildeBeastWalk[((int)WiLoop)] || WildeBeastRun[((int)WiLoop)])
                {
                    // Speed climb for the wildebeest.
                    if (WildeBeastWalk[((int)WiLoop)] && !(WildeBeastSpeed[((int)WiLoop)] >= WildeBeastWalkSpeed))
                    {
                        WildeBeastSpeed[((int)WiLoop)] += 0.001f;
                    }
                    if (WildeBeastRun[((int)WiLoop)] && !(WildeBeastSpeed[((int)WiLoop)] >= WildeBeastRunSpeed))
                    {
                        WildeBeastSpeed[((int)WiLoop)] += 0.001f;
                    }
                    // Per-call forward step for the wildebeest.
                    WildeBeast[((int)WiLoop)].position += WildeBeast[((int)WiLoop)].TransformDirection(-Vector3.forward * WildeBeastSpeed[((int)WiLoop)]);
                    // The last value written here stays in DinosaurFaceAssassin into the next
                    // call, where the elephant section can read it if it starts a charge from
                    // idle.
                    DinosaurFaceAssassin = (bool)true;
                    // Unmasked 10-unit probe under the wildebeest.
                    if ((bool)Physics.Raycast(WildeBeast[((int)WiLoop)].position, -Vector3.up, out  RayHitSomething, (float)10))
                    {
                        if (RayHitSomething.collider.tag == "Ocean")
                        {
                            HitAhead = (bool)true;
                            DinosaurFaceAssassin = (bool)false;
                        }
                        if (RayHitSomething.collider.tag == "Water" || RayHitSomething.collider.tag == "Ocean")
                        {
                            if (!WildeBeastIdle[((int)WiLoop)])
                            {
                                if (!WildeBeastWaterSplashStanding.active)
                                {
                                    WildeBeastWaterSplashStanding.SetActiveRecursively((bool)true);
                                }
                                if (WildeBeastRun[((int)WiLoop)])
                                {
                                    if (!WildeBeastWaterSplashMove.active)
                                    {
                                        WildeBeastWaterSplashMove.SetActiveRecursively((bool)true);
                                    }
                                    v = WildeBeastSplashMoveTransform.position;
                                    // Example: at y 1.5 over water 0.75 below, the splash sits at
                                    // 0.76.
                                    v.y = WildeBeast[WiLoop].position.y - RayHitSomething.distance + 0.01f;
                                    WildeBeastSplashMoveTransform.position = v;
                                }
                                v = WildeBeastSplashStandTransform.position;
                                v.y = WildeBeast[WiLoop].position.y - RayHitSomething.distance + 0.01f;
                                WildeBeastSplashStandTransform.position = v;
                            }
                            else
                            {
                                if (WildeBeastWaterSplashMove.active)
                                {
                                    WildeBeastWaterSplashMove.SetActiveRecursively((bool)false);
                                }
                                if (!WildeBeastWaterSplashStanding.active)
                                {
                                    WildeBeastWaterSplashStanding.SetActiveRecursively((bool)true);
                                }
                                v = WildeBeastSplashStandTransform.position;
                                v.y = WildeBeast[WiLoop].position.y - RayHitSomething.distance + 0.01f;
                                WildeBeastSplashStandTransform.position = v;
                            }
                        }
                        else
                        {
                            // Non-water ground turns off the wildebeest's splash objects.
                            if (WildeBeastWaterSplashMove.active)
                            {
                                WildeBeastWaterSplashMove.SetActiveRecursively((bool)false);
                            }
                            if (WildeBeastWaterSplashStanding.active)
                            {
                                WildeBeastWaterSplashStanding.SetActiveRecursively((bool)false);
                            }
                        }
                    }
                    // Half walk speed for a walking wildebeest over the ocean.
                    if (HitAhead && WildeBeastWalk[((int)WiLoop)])
                    {
                        WildeBeastSpeed[((int)WiLoop)] = WildeBeastWalkSpeed / 2;
                    }
                }
                if (!WildeBeastRun[((int)WiLoop)])
                {
                    // Random walk and idle switching for the wildebeest.
                    if (WildeBeastIdleCount[((int)WiLoop)] > 100)
                    {
                        rndNo = UnityEngine.Random.Range((int)0, (int)800);
                        if (rndNo == 75)
                        {
                            if (WildeBeastIdle[((int)WiLoop)])
                            {
                                WildeBeastAnimation[((int)WiLoop)].CrossFade("WildeBeastWalk");
                                WildeBeastIdle[((int)WiLoop)] = (bool)false;
                                WildeBeastRun[((int)WiLoop)] = (bool)false;
                                WildeBeastWalk[((int)WiLoop)] = (bool)true;
                                WildeBeastSpeed[((int)WiLoop)] = WildeBeastWalkSpeed;
                                WildeBeastIdleCount[((int)WiLoop)] = (int)0;
                            }
                            else
                            {
                                WildeBeastAnimation[((int)WiLoop)].CrossFade("WildeBeastIdle");
                                WildeBeastWalk[((int)WiLoop)] = (bool)false;
                                WildeBeastWalkLook[((int)WiLoop)] = (bool)false;
                                WildeBeastIdle[((int)WiLoop)] = (bool)true;
                                WildeBeastSpeed[((int)WiLoop)] = (int)0;
                                WildeBeastIdleCount[((int)WiLoop)] = (int)0;
                                // Turn direction for the idle wildebeest.
                                WildeBeastChooseLeft[((int)WiLoop)] = UnityEngine.Random.Range((int)0, (int)3);
                            }
                        }
                    }
                    else
                    {
                        // The wildebeest counter never passes 101.
                        checked
                        {
                            WildeBeastIdleCount[((int)WiLoop)] += 1;
                        }
                    }
                }
                // Post-move distance for the wildebeest.
                AnimalDistance = Vector3.Distance(WildeBeast[((int)WiLoop)].position, AssassinTransform.position);
                if (!(AnimalDistance >= 8) && WildeBeastRun[((int)WiLoop)])
                {
                    WildeBeastAttackFocus = 0.025f;
                }
                // Example: with a trigger distance of 8 and the target 7 away, the wildebeest
                // charges. The focus of 0.075 set here drops to 0.025 on the next call, because
                // the target is under 8.
                if (!(AnimalDistance >= WildeBeastAttackDist[((int)WiLoop)]) && !WildeBeastRun[((int)WiLoop)])
                {
                    if (!WildeBeestDieSound.isPlaying)
                    {
                        WildeBeestDieSound.Play();
                    }
                    WildeBeastAnimation[((int)WiLoop)].CrossFade("WildeBeastRun");
                    WildeBeastAttackDist[((int)WiLoop)] = UnityEngine.Random.Range((int)5, (int)35);
                    // Run is set before the focus here, unlike the other sections; nothing between
                    // the two lines reads either value, so the result is the same.
                    WildeBeastRun[((int)WiLoop)] = (bool)true;
                    WildeBeastAttackFocus = 0.075f;
                    WildeBeastIdle[((int)WiLoop)] = (bool)false;
                    WildeBeastWalk[((int)WiLoop)] = (bool)false;
                    WildeBeastSpeed[((int)WiLoop)] = WildeBeastRunSpeed;
                    // The wildebeest aim point is reset from its look-at helper.
                    WildeBeastFaceJeep[((int)WiLoop)].position = WildeBeastLookAt[((int)WiLoop)].position;
                }
                // The wildebeest walks again beyond AnimalSettleDistance.
                if (!(AnimalDistance <= AnimalSettleDistance) && WildeBeastRun[((int)WiLoop)])
                {
                    WildeBeastAnimation[((int)WiLoop)].CrossFade("WildeBeastWalk");
                    WildeBeastRun[((int)WiLoop)] = (bool)false;
                    WildeBeastIdle[((int)WiLoop)] = (bool)false;
                    WildeBeastWalk[((int)WiLoop)] = (bool)true;
                    WildeBeastSpeed[((int)WiLoop)] = WildeBeastWalkSpeed;
                }
                // Idle turning for the wildebeest.
                if (WildeBeastIdle[((int)WiLoop)])
                {
                    if (WildeBeastChooseLeft[((int)WiLoop)] == 1)
                    {
                        WildeBeastDirX[((int)WiLoop)] += 0.05f;
                    }
                    if (WildeBeastChooseLeft[((int)WiLoop)] == 2)
                    {
                        WildeBeastDirX[((int)WiLoop)] -= 0.05f;
                    }
                    if (!(WildeBeastDirX[((int)WiLoop)] >= 0))
                    {
                        WildeBeastDirX[((int)WiLoop)] += 360;
                    }
                    if (!(WildeBeastDirX[((int)WiLoop)] <= 360))
                    {
                        WildeBeastDirX[((int)WiLoop)] -= 360;
                    }
                }
                // Ocean turning for the wildebeest.
                if (HitAhead)
                {
                    WildeBeastDirX[((int)WiLoop)] += 0.5f;
                    if (!(WildeBeastDirX[((int)WiLoop)] >= 0))
                    {
                        WildeBeastDirX[((int)WiLoop)] += 360;
                    }
                    if (!(WildeBeastDirX[((int)WiLoop)] <= 360))
                    {
                        WildeBeastDirX[((int)WiLoop)] -= 360;
                    }
                }
                // Charge steering toward the target for the wildebeest.
                if (WildeBeastRun[((int)WiLoop)] && DinosaurFaceAssassin)
                {
                    WildeBeastFaceJeep[((int)WiLoop)].position = Vector3.Lerp(WildeBeastFaceJeep[((int)WiLoop)].position, AssassinTransform.position, WildeBeastAttackFocus);
                    WildeBeastLookAt[((int)WiLoop)].LookAt(WildeBeastFaceJeep[((int)WiLoop)]);
                    WildeBeastDirX[((int)WiLoop)] = WildeBeastLookAt[((int)WiLoop)].eulerAngles.y;
                    WildeBeast[((int)WiLoop)].rotation = Quaternion.Euler((int)0, WildeBeastLookAt[((int)WiLoop)].eulerAngles.y, (float)0);
                }
                // The terrain probe keeps the wildebeest 0.75 above the ground.
                if ((bool)Physics.Raycast(WildeBeast[((int)WiLoop)].position, -Vector3.up, out  RayHitSomething, (float)20, (int)TerrainLayerMask))
                {
                    // Example: ground 0.5 below lifts it 0.25.
                    distanceToGround = RayHitSomething.distance - 0.75f;
                    WildeBeast[((int)WiLoop)].Translate(-Vector3.up * distanceToGround, Space.World);
                    GrdTilt = Quaternion.FromToRotation(Vector3.up, RayHitSomething.normal);
                    TmpTrans.rotation = WildeBeast[((int)WiLoop)].rotation;
                    WildeBeast[((int)WiLoop)].rotation = Quaternion.Euler((float)0, WildeBeastDirX[((int)WiLoop)], (float)0);
                    // Eased slope lean for the wildebeest.
                    WildeBeast[((int)WiLoop)].rotation = Quaternion.Slerp(TmpTrans.rotation, GrdTilt * WildeBeast[((int)WiLoop)].rotation, Time.deltaTime * GrdSmooth);
                }
            }
            // Dying becomes Dead for the wildebeest.
            if (!WildeBeastDead[((int)WiLoop)] && WildeBeastDying[((int)WiLoop)] && !WildeBeastAnimation[((int)WiLoop)].isPlaying)
            {
                WildeBeastDead[((int)WiLoop)] = (bool)true;
                WildeBeastDying[((int)WiLoop)] = (bool)false;
                WildeBeastShadowObj[((int)WiLoop)].active = (bool)false;
                WildeBeastShadowRealObj[((int)WiLoop)].SetActiveRecursively((bool)false);
                // Fade material with alpha 1, fading out from this call.
                WildeBeastRenderer[((int)WiLoop)].material = FadeWildeBeastMaterial[((int)WiLoop)];
                WildeBeastFadeDead[((int)WiLoop)] = (int)1;
                AnimalColor = FadeWildeBeastMaterial[WiLoop].color;
                AnimalColor.a = WildeBeastFadeDead[WiLoop];
                FadeWildeBeastMaterial[WiLoop].color = AnimalColor;
            }
            // The wildebeest fades out at 0.01 per call.
            if (WildeBeastDead[((int)WiLoop)] && WildeBeastRenderer[((int)WiLoop)].enabled)
            {
                if (!(WildeBeastFadeDead[((int)WiLoop)] <= 0))
                {
                    WildeBeastFadeDead[((int)WiLoop)] -= 0.01f;
                }
                AnimalColor = FadeWildeBeastMaterial[WiLoop].color;
                AnimalColor.a = WildeBeastFadeDead[WiLoop];
                FadeWildeBeastMaterial[WiLoop].color = AnimalColor;
                // Wildebeest respawn at alpha 0 or below.
                if (!(FadeWildeBeastMaterial[((int)WiLoop)].color.a > 0))
                {
                    WildeBeastHitCount[((int)WiLoop)] = (int)0;
                    WildeBeastRenderer[((int)WiLoop)].enabled = (bool)true;
                    if (HighestVersion)
                    {
                        WildeBeastShadowRealObj[((int)WiLoop)].active = (bool)true;
                    }
                    else
                    {
                        WildeBeastShadowObj[((int)WiLoop)].active = (bool)true;
                    }
                    WildeBeastColObj[((int)WiLoop)].active = (bool)true;
                    WildeBeastWalk[((int)WiLoop)] = (bool)false;
                    WildeBeastRun[((int)WiLoop)] = (bool)false;
                    WildeBeastIdle[((int)WiLoop)] = (bool)false;
                    WildeBeastWalkLook[((int)WiLoop)] = (bool)false;
                    WildeBeastRunLeap[((int)WiLoop)] = (bool)false;
                    WildeBeastAttack[((int)WiLoop)] = (bool)false;
                    WildeBeastDying[((int)WiLoop)] = (bool)false;
                    WildeBeastDead[((int)WiLoop)] = (bool)false;
                    WildeBeastSpeed[((int)WiLoop)] = WildeBeastWalkSpeed;
                    WildeBeastChooseLeft[((int)WiLoop)] = (int)0;
                    WildeBeastAnimation[((int)WiLoop)].Play("WildeBeastWalk");
                    WildeBeastWalk[((int)WiLoop)] = (bool)true;
                    WildeBeastAttackDist[((int)WiLoop)] = UnityEngine.Random.Range((int)5, (int)35);
                    // Spawn draw for the wildebeest, redrawn while within 50 of the target.
                    rndIntNo = UnityEngine.Random.Range((int)0, SafariSpawnMax);
                    WildeBeast[((int)WiLoop)].position = SafariSpawnTransform[((int)rndIntNo)].position;
                    while (Vector3.Distance(WildeBeast[((int)WiLoop)].position, AssassinTransform.position) < 50)
                    {
                        rndIntNo = UnityEngine.Random.Range((int)0, SafariSpawnMax);
                        WildeBeast[((int)WiLoop)].position = SafariSpawnTransform[((int)rndIntNo)].position;
                    }
                    v = WildeBeast[WiLoop].position;
                    v.x = WildeBeast[WiLoop].position.x + UnityEngine.Random.Range(-1f, 1f);
                    WildeBeast[WiLoop].position = v;
                    v = WildeBeast[WiLoop].position;
                    v.z = WildeBeast[WiLoop].position.z + UnityEngine.Random.Range(-1f, 1f);
                    WildeBeast[WiLoop].position = v;
                    v = WildeBeast[((int)WiLoop)].eulerAngles;
                    x = v.y;
                    y = v.x;
                    // Random extra yaw; WildeBeastDirX is unchanged.
                    x += UnityEngine.Random.Range((int)0, (float)360);
                    WildeBeast[WiLoop].rotation = Quaternion.Euler(y, x, 0);
                }
            }
            // Wildebeest fade-in with straight movement and the 0.75 height fix.
            if (!WildeBeastDead[((int)WiLoop)] && !WildeBeastDying[((int)WiLoop)] && !(WildeBeastFadeDead[((int)WiLoop)] >= 1))
            {
                WildeBeast[((int)WiLoop)].position += WildeBeast[((int)WiLoop)].TransformDirection(-Vector3.forward * WildeBeastSpeed[((int)WiLoop)]);
                if ((bool)Physics.Raycast(WildeBeast[((int)WiLoop)].position, -Vector3.up, out  RayHitSomething, (float)20, (int)TerrainLayerMask))
                {
                    distanceToGround = RayHitSomething.distance - 0.75f;
                    WildeBeast[((int)WiLoop)].Translate(-Vector3.up * distanceToGround, Space.World);
                }
                if (!(WildeBeastFadeDead[((int)WiLoop)] >= 1))
                {
                    WildeBeastFadeDead[((int)WiLoop)] += 0.05f;
                }
                AnimalColor = FadeWildeBeastMaterial[WiLoop].color;
                AnimalColor.a = WildeBeastFadeDead[WiLoop];
                FadeWildeBeastMaterial[WiLoop].color = AnimalColor;
                // WildeBeastMaterial goes back on at alpha 1 or more.
                if (!(FadeWildeBeastMaterial[((int)WiLoop)].color.a < 1))
                {
                    WildeBeastRenderer[((int)WiLoop)].material = WildeBeastMaterial;
                }
            }
        }
        else
        {
            // At 80 or more, only the wildebeest shadow that HighestVersion selects is switched
            // off.
            if (HighestVersion)
            {
                WildeBeastShadowRealObj[((int)0)].SetActiveRecursively((bool)false);
            }
            else
            {
                WildeBeastShadowObj[((int)0)].active = (bool)false;
            }
        }
    }
}
