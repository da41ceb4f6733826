/*
 * Processes touch and stick input for a partial MonoBehaviour and makes animals react when a shot
 * lands near them. IphoneTouchSwipe reads TouchPos and FingerId. Depending on what is open, it
 * highlights pause-menu items, drags the on-screen joystick image by moving its pixelInset, or
 * turns the camera. WalkRunController later turns that pixelInset back into a normalized stick
 * vector and hands it to the character motor. JoyReset puts the image back at defaultRect.
 * OnFireNearMiss takes a ray hit and, for each animal whose run state it checks, switches the
 * animal from idle or walk to run when the hit point lies within NearMissDistance.
 */
using UnityEngine;

public partial class DinosaurMainLoop : MonoBehaviour
{
    /// <summary>
    /// Expects TouchPos and FingerId to be set for the current touch before it is called. The map
    /// overlay takes priority, then the pause scroll, then the joystick, and finally camera look.
    /// </summary>
    public virtual void IphoneTouchSwipe ()
    {
        // While the map is shown, touches have no effect on menus, joystick or camera.
        if (ScrollMapShow) {
            return;
        }
        if (ScrollPauseShow) {
            // Hover highlighting only happens while the pause scroll is fully open, not while it
            // is animating open or closed.
            if (!ScrollPauseOpen && !ScrollPauseClose) {
                // All three items are first reset to FontTouchColour, and then at most one item is
                // set to FontColour. The else-chain means the first item hit wins.
                PauseResumeTex.material.color = FontTouchColour;
                PauseQuestTex.material.color = FontTouchColour;
                PauseQuitTex.material.color = FontTouchColour;
                if (PauseResumeImage.HitTest(TouchPos) && PauseResumeImage.enabled) {
                    PauseResumeTex.material.color = FontColour;
                    // The hovered flag makes the hover sound play once when the finger enters an
                    // item, rather than on every call while it stays there.
                    if (!PauseResumeHovered) {
                        ScrollPauseHoverSound.Play();
                        PauseResumeHovered = true;
                    }
                } else {
                    PauseResumeHovered = false;
                    if (PauseQuestImage.HitTest(TouchPos) && PauseQuestImage.enabled) {
                        PauseQuestTex.material.color = FontColour;
                        if (!PauseQuestHovered) {
                            ScrollPauseHoverSound.Play();
                            PauseQuestHovered = true;
                        }
                    } else {
                        PauseQuestHovered = false;
                        if (PauseQuitImage.HitTest(TouchPos) && PauseQuitImage.enabled) {
                            PauseQuitTex.material.color = FontColour;
                            if (!PauseQuitHovered) {
                                ScrollPauseHoverSound.Play();
                                PauseQuitHovered = true;
                            }
                        } else {
                            PauseQuitHovered = false;
                        }
                    }
                }
            } else {
                PauseQuitHovered = false;
            }
        } else {
            // The iPad joystick image is 128 px wide, so subtracting 64 centres it under the
            // finger. For example, TouchPos.x = 100 gives an inset of 36, while TouchPos.x = 200
            // gives 136, which is clamped to 64. Vertically the inset stays within 192 to 320.
            if (IpadVersion && Joystick128Image.HitTest(TouchPos)) {
                // Remembers which finger owns the stick so other touches can be told apart from
                // it.
                JoyFingerId = FingerId;
                SetPixelInsetX(Joystick128Image, Mathf.Clamp(TouchPos.x - 64f, -64f, 64f));
                SetPixelInsetY(Joystick128Image, Mathf.Clamp(TouchPos.y - 64f, 192f, 320f));
            } else {
                if ((IphoneVersion || AndroidVersion)
                && JoystickImage.HitTest(TouchPos)) {
                    JoyFingerId = FingerId;
                    // The phone image is offset by half of a 64 px size and may move up to 45 px
                    // from its origin on each axis.
                    SetPixelInsetX(JoystickImage, Mathf.Clamp(TouchPos.x - 32f, -45f, 45f));
                    SetPixelInsetY(JoystickImage, Mathf.Clamp(TouchPos.y - 32f, -45f, 45f));
                } else {
                    // Camera look is allowed when the player is not on the bike, or during the
                    // bike-mount cutscene or somersault landing.
                    if (!AssassinOnBike || (BikeMountCutSceneOn || AssassinSomersaultLand)) {
                        // Only touches to the right of TouchDist or above ScrollYTouch turn the
                        // camera, which keeps the joystick corner out of it.
                        if (TouchPos.x >= TouchDist || TouchPos.y >= ScrollYTouch) {
                            // A zero deltaTime or timeScale (paused game) or a missing player
                            // leaves the angles untouched.
                            if (UnityEngine.Time.deltaTime == 0 || UnityEngine.Time.timeScale == 0
                             || player == null) {
                                return;
                            }
                            // The two axes are summed and clamped to the range -1 to 1 before
                            // scaling. For example, 0.8 + 0.5 becomes 1, and with a speed of 120
                            // and deltaTime of 0.02 that adds 2.4 degrees. angleH is not bounded,
                            // while angleV is clamped on the next line.
                            angleH += Mathf.Clamp(UnityEngine.Input.GetAxis("Mouse X") + UnityEngine.Input.GetAxis("Horizontal2"), -1f, 1f) * horizontalAimingSpeed * UnityEngine.Time.deltaTime;
                            angleV += Mathf.Clamp(UnityEngine.Input.GetAxis("Mouse Y") + UnityEngine.Input.GetAxis("Vertical2"), -1f, 1f) * verticalAimingSpeed * UnityEngine.Time.deltaTime;
                            angleV = Mathf.Clamp(angleV, minVerticalAngle, maxVerticalAngle);
                            // The aim distance is recorded before the camera rotation changes.
                            prevDist = (aimTarget.position - cam.position).magnitude;
                            // Pitch is negated because a positive Euler X rotation in Unity tilts
                            // the view downward, so upward input raises the camera. The roll is
                            // kept at zero.
                            aimRotation = Quaternion.Euler(-angleV, angleH, 0f);
                            // A yaw-only rotation built from the same horizontal angle, with the
                            // pitch left out.
                            camYRotation = Quaternion.Euler(0f, angleH, 0f);
                            cam.rotation = aimRotation;
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Does nothing while mounting or riding the bike, or while running is not allowed. Otherwise
    /// it writes a local-space movement vector to the motor each time it is called.
    /// </summary>
    public virtual void WalkRunController ()
    {
        if (BikeMountCutSceneOn || AssassinOnBike || !AssassinCanRun) {
            return;
        }
        if (IosVersion || AndroidVersion) {
            if (IpadVersion) {
                // This maps the joystick inset to a stick value. When guiCenter equals
                // guiTouchOffset, an inset of 0 gives 0 and an inset equal to guiTouchOffset gives
                // 1.
                position.x = (Joystick128Image.pixelInset.x + guiTouchOffset.x - guiCenter.x) / guiTouchOffset.x;
                position.y = (Joystick128Image.pixelInset.y + guiTouchOffset.y - guiCenter.y) / guiTouchOffset.y;
            } else {
                position.x = (JoystickImage.pixelInset.x + guiTouchOffset.x - guiCenter.x) / guiTouchOffset.x;
                position.y = (JoystickImage.pixelInset.y + guiTouchOffset.y - guiCenter.y) / guiTouchOffset.y;
            }
            directionVector = new UnityEngine.Vector3(position.x, position.y, 0f);
        } else {
            // Desktop builds read the standard Horizontal and Vertical axes directly.
            directionVector = new UnityEngine.Vector3(UnityEngine.Input.GetAxis("Horizontal"), UnityEngine.Input.GetAxis("Vertical"), 0f);
        }
        // Limits the stick vector to unit length so diagonals are no faster than straight moves.
        if (directionVector.magnitude > 1) {
            directionVector = directionVector.normalized;
        }
        // Squaring the length keeps the direction but softens small deflections, for example a
        // half push of 0.5 gives a speed of 0.25. A zero vector stays zero.
        directionVector = directionVector.normalized * Mathf.Pow(directionVector.magnitude, 2);
        // The stick's XY plane is first rotated into the camera's right/up plane in world space.
        directionVector = GameCamera.transform.rotation * directionVector;
        // This rotates the camera's backward axis onto the player's up axis, which lays the stick
        // plane onto the player's ground plane so that pushing up moves away from the camera.
        Quaternion upRotation = Quaternion.FromToRotation(GameCamera.transform.forward * -1, player.up);
        directionVector = upRotation * directionVector;
        // Converts the direction into the player's local space, which is the space the motor's
        // desiredMovementDirection is given in.
        directionVector = Quaternion.Inverse(player.rotation) * directionVector;
        // The walk toggle only applies on desktop. The motion is scaled when (shift or Sneak held)
        // differs from defaultIsWalk. For example, with defaultIsWalk false, holding shift makes
        // the comparison true and applies walkMultiplier.
        if (walkMultiplier != 1 && !IosVersion && !AndroidVersion) {
            if ((UnityEngine.Input.GetKey("left shift") || UnityEngine.Input.GetKey("right shift") || UnityEngine.Input.GetButton("Sneak"))
            != defaultIsWalk) {
                directionVector *= walkMultiplier;
            }
        }
        OurNormalCharacterMotor.desiredMovementDirection = directionVector;
    }
    
    /// <summary>
    /// Moves the joystick image back to defaultRect and recomputes position from that resting
    /// inset.
    /// </summary>
    public virtual void JoyReset ()
    {
        if (IpadVersion) {
            Joystick128Image.pixelInset = defaultRect;
            position.y = (Joystick128Image.pixelInset.x + guiTouchOffset.x - guiCenter.x) / guiTouchOffset.x;
            position.x = (Joystick128Image.pixelInset.y + guiTouchOffset.y - guiCenter.y) / guiTouchOffset.y;
            // x − x − x equals −x, so this line negates position.x.
            position.x = position.x - position.x - position.x;
        } else {
            JoystickImage.pixelInset = defaultRect;
            position.y = (JoystickImage.pixelInset.x + guiTouchOffset.x - guiCenter.x) / guiTouchOffset.x;
            position.x = (JoystickImage.pixelInset.y + guiTouchOffset.y - guiCenter.y) / guiTouchOffset.y;
            position.x = position.x - position.x - position.x;
        }
    }
    
    /// <summary>
    /// Each check compares the hit point against element 0 of that animal's arrays, except the
    /// raptors, which use three elements. An animal is triggered only if it is not already running,
    /// dying or dead, so repeated shots do not restart its run crossfade or sound. Triggering
    /// clears the idle, walk and look flags, sets the run speed, and moves the FaceJeep marker to
    /// the LookAt position.
    /// </summary>
    public virtual void OnFireNearMiss (RayAndHit rayAndHit)
    {
        if (UnityEngine.Vector3.Distance(Sabertooth[0].position, rayAndHit.hit.point) < NearMissDistance && !SabertoothRun[0] && !SabertoothDying[0] && !SabertoothDead[0]) {
            SabertoothDieSound.Play();
            SabertoothAnimation[0].CrossFade("SabertoothRun");
            SabertoothRun[0] = true;
            SabertoothSpeed[0] = SabertoothRunSpeed;
            SabertoothIdle[0] = false;
            SabertoothWalkLook[0] = false;
            SabertoothWalk[0] = false;
            SabertoothRunLeap[0] = false;
            SabertoothFaceJeep[0].position = SabertoothLookAt[0].position;
        }
        if (UnityEngine.Vector3.Distance(Mammoth[0].position, rayAndHit.hit.point) < NearMissDistance && !MammothRun[0] && !MammothDying[0] && !MammothDead[0]) {
            MammothDieSound.Play();
            MammothAnimation[0].CrossFade("MammothRun");
            MammothRun[0] = true;
            MammothSpeed[0] = MammothRunSpeed;
            MammothIdle[0] = false;
            MammothWalkLook[0] = false;
            MammothWalk[0] = false;
            MammothRunLeap[0] = false;
            MammothFaceJeep[0].position = MammothLookAt[0].position;
        }
        if (UnityEngine.Vector3.Distance(WoolyRhino[0].position, rayAndHit.hit.point) < NearMissDistance && !WoolyRhinoRun[0] && !WoolyRhinoDying[0] && !WoolyRhinoDead[0]) {
            WoolyRhinoDieSound.Play();
            WoolyRhinoAnimation[0].CrossFade("WoolyRhinoRun");
            WoolyRhinoRun[0] = true;
            WoolyRhinoSpeed[0] = WoolyRhinoRunSpeed;
            WoolyRhinoIdle[0] = false;
            WoolyRhinoWalkLook[0] = false;
            WoolyRhinoWalk[0] = false;
            WoolyRhinoRunLeap[0] = false;
            WoolyRhinoFaceJeep[0].position = WoolyRhinoLookAt[0].position;
        }
        if (UnityEngine.Vector3.Distance(Megaloceros[0].position, rayAndHit.hit.point) < NearMissDistance && !MegalocerosRun[0] && !MegalocerosDying[0] && !MegalocerosDead[0]) {
            MegalocerosDieSound.Play();
            MegalocerosAnimation[0].CrossFade("MegalocerosRun");
            MegalocerosRun[0] = true;
            MegalocerosSpeed[0] = MegalocerosRunSpeed;
            MegalocerosIdle[0] = false;
            MegalocerosWalkLook[0] = false;
            MegalocerosWalk[0] = false;
            MegalocerosRunLeap[0] = false;
            MegalocerosFaceJeep[0].position = MegalocerosLookAt[0].position;
        }
        // If any of the three raptors is near the hit, that raptor's call sound plays and every
        // raptor that is able to run is sent running. If several raptors are near, the later
        // passes find them already running and only play their calls. This call sound has no
        // run-state check.
        for (int raptorIndex = 0; raptorIndex < 3; raptorIndex++) {
            if (UnityEngine.Vector3.Distance(Raptor[raptorIndex].position, rayAndHit.hit.point) < NearMissDistance) {
                RaptorCallSound[raptorIndex].Play();
                // iLoop is a class field rather than a local variable, so this loop overwrites
                // whatever value it held before.
                for (iLoop = 0; iLoop < 3; iLoop++) {
                    if (!RaptorRun[iLoop] && (!RaptorDying[iLoop] && !RaptorDead[iLoop])) {
                        RaptorAnimation[iLoop].CrossFade("RaptorRun");
                        RaptorRun[iLoop] = true;
                        RaptorIdle[iLoop] = false;
                        RaptorWalkLook[iLoop] = false;
                        RaptorWalk[iLoop] = false;
                        RaptorRunLeap[iLoop] = false;
                        RaptorSpeed[iLoop] = RaptorRunSpeed;
                        RaptorFaceJeep[iLoop].position = RaptorLookAt[iLoop].position;
                    }
                }
            }
        }
        if (UnityEngine.Vector3.Distance(Dilophosaurus[0].position, rayAndHit.hit.point) < NearMissDistance && !DilophosaurusRun[0] && !DilophosaurusDying[0] && !DilophosaurusDead[0]) {
            DilophosaurusAnimation[0].CrossFade("DilophosaurusRun");
            DilophosaurusDieSound.Play();
            DilophosaurusRun[0] = true;
            DilophosaurusIdle[0] = false;
            DilophosaurusWalkLook[0] = false;
            DilophosaurusWalk[0] = false;
            DilophosaurusRunLeap[0] = false;
            DilophosaurusSpeed[0] = DilophosaurusRunSpeed;
            DilophosaurusFaceJeep[0].position = DilophosaurusLookAt[0].position;
        }
        if (UnityEngine.Vector3.Distance(Triceratops[0].position, rayAndHit.hit.point) < NearMissDistance && !TriceratopsRun[0] && !TriceratopsDying[0] && !TriceratopsDead[0]) {
            TriceratopsAnimation[0].CrossFade("TriceratopsRun");
            TriceratopsRun[0] = true;
            // The triceratops, T. rex and parasaurolophus each set an attack focus value (0.125,
            // 0.125 and 0.15). The mammals further down all use 0.075.
            TriceratopsAttackFocus = 0.125f;
            // The run clip's playback speed is reset to normal when the animal starts running.
            TriceratopsAnimation[0]["TriceratopsRun"].speed = 1;
            TriceratopsSpeed[0] = TriceratopsRunSpeed;
            TriceratopsIdle[0] = false;
            TriceratopsWalkLook[0] = false;
            TriceratopsWalk[0] = false;
            TriceratopsFaceJeep[0].position = TriceratopsLookAt[0].position;
        }
        if (UnityEngine.Vector3.Distance(TRex[0].position, rayAndHit.hit.point) < NearMissDistance && !TRexRun[0] && !TRexDying[0] && !TRexDead[0]) {
            // The walk loop is stopped, and the run sound is started only if it is not already
            // playing, so it is never restarted partway through. The roar plays every time this
            // branch is triggered.
            TRexWalkSound.Stop();
            if (!TRexRunSound.isPlaying) {
                TRexRunSound.Play();
            }
            TRexAnimation[0].CrossFade("TRexRun");
            TRexAttackFocus = 0.125f;
            TRexRun[0] = true;
            TRexAnimation[0]["TRexRun"].speed = 1;
            TRexSpeed[0] = TRexRunSpeed;
            TRexIdle[0] = false;
            TRexWalkLook[0] = false;
            TRexWalk[0] = false;
            TRexFaceJeep[0].position = TRexLookAt[0].position;
            TRexRunRoarSound.Play();
        }
        if (UnityEngine.Vector3.Distance(Parasaurolohus[0].position, rayAndHit.hit.point) < NearMissDistance && !ParasaurolohusRun[0] && !ParasaurolohusDying[0] && !ParasaurolohusDead[0]) {
            ParasaurolohusAnimation[0].CrossFade("ParasaurolohusRun");
            ParasaurolohusRun[0] = true;
            ParasaurolohusAttackFocus = 0.15f;
            ParasaurolohusAnimation[0]["ParasaurolohusRun"].speed = 1;
            ParasaurolohusSpeed[0] = ParasaurolohusRunSpeed;
            ParasaurolohusIdle[0] = false;
            ParasaurolohusWalk[0] = false;
            ParasaurolohusFaceJeep[0].position = ParasaurolohusLookAt[0].position;
            ParasaurolohusDieSound.Play();
        }
        if (UnityEngine.Vector3.Distance(Elephant[0].position, rayAndHit.hit.point) < NearMissDistance && !ElephantRun[0] && !ElephantDying[0] && !ElephantDead[0]) {
            // The mammals check isPlaying before playing their sound, so a trigger does not cut
            // off a sound that is still playing.
            if (!ElephantDieSound.isPlaying) {
                ElephantDieSound.Play();
            }
            ElephantAnimation[0].CrossFade("ElephantRun");
            // Random.Range with int arguments excludes the upper bound, so the attack distance is
            // a whole number from 5 to 34. Each of the following mammals sets its attack distance
            // the same way.
            ElephantAttackDist[0] = UnityEngine.Random.Range(5, 35);
            ElephantAttackFocus = 0.075f;
            ElephantRun[0] = true;
            ElephantIdle[0] = false;
            ElephantWalk[0] = false;
            ElephantSpeed[0] = ElephantRunSpeed;
            ElephantFaceJeep[0].position = ElephantLookAt[0].position;
        }
        if (UnityEngine.Vector3.Distance(Lioness[0].position, rayAndHit.hit.point) < NearMissDistance && !LionessRun[0] && !LionessDying[0] && !LionessDead[0]) {
            if (!LionDieSound.isPlaying) {
                LionDieSound.Play();
            }
            LionessAnimation[0].CrossFade("LionessRun");
            LionessAttackDist[0] = UnityEngine.Random.Range(5, 35);
            LionessAttackFocus = 0.075f;
            LionessRun[0] = true;
            LionessIdle[0] = false;
            LionessWalk[0] = false;
            LionessSpeed[0] = LionessRunSpeed;
            LionessFaceJeep[0].position = LionessLookAt[0].position;
        }
        if (UnityEngine.Vector3.Distance(Rhino[0].position, rayAndHit.hit.point) < NearMissDistance && !RhinoRun[0] && !RhinoDying[0] && !RhinoDead[0]) {
            if (!RhinoDieSound.isPlaying) {
                RhinoDieSound.Play();
            }
            RhinoAnimation[0].CrossFade("RhinoRun");
            RhinoAttackDist[0] = UnityEngine.Random.Range(5, 35);
            RhinoAttackFocus = 0.075f;
            RhinoRun[0] = true;
            RhinoIdle[0] = false;
            RhinoWalk[0] = false;
            RhinoSpeed[0] = RhinoRunSpeed;
            RhinoFaceJeep[0].position = RhinoLookAt[0].position;
        }
        if (UnityEngine.Vector3.Distance(Giraffe[0].position, rayAndHit.hit.point) < NearMissDistance && !GiraffeRun[0] && !GiraffeDying[0] && !GiraffeDead[0]) {
            if (!GiraffeDieSound.isPlaying) {
                GiraffeDieSound.Play();
            }
            GiraffeAnimation[0].CrossFade("GiraffeRun");
            GiraffeAttackDist[0] = UnityEngine.Random.Range(5, 35);
            GiraffeAttackFocus = 0.075f;
            GiraffeRun[0] = true;
            GiraffeIdle[0] = false;
            GiraffeWalk[0] = false;
            GiraffeSpeed[0] = GiraffeRunSpeed;
            GiraffeFaceJeep[0].position = GiraffeLookAt[0].position;
        }
        if (UnityEngine.Vector3.Distance(ReedBuck[0].position, rayAndHit.hit.point) < NearMissDistance && !ReedBuckRun[0] && !ReedBuckDying[0] && !ReedBuckDead[0]) {
            if (!ReedBuckDieSound.isPlaying) {
                ReedBuckDieSound.Play();
            }
            ReedBuckAnimation[0].CrossFade("ReedBuckRun");
            ReedBuckAttackDist[0] = UnityEngine.Random.Range(5, 35);
            ReedBuckAttackFocus = 0.075f;
            ReedBuckRun[0] = true;
            ReedBuckIdle[0] = false;
            ReedBuckWalk[0] = false;
            ReedBuckSpeed[0] = ReedBuckRunSpeed;
            ReedBuckFaceJeep[0].position = ReedBuckLookAt[0].position;
        }
        if (UnityEngine.Vector3.Distance(Zebra[0].position, rayAndHit.hit.point) < NearMissDistance && !ZebraRun[0] && !ZebraDying[0] && !ZebraDead[0]) {
            if (!ZebraDieSound.isPlaying) {
                ZebraDieSound.Play();
            }
            ZebraAnimation[0].CrossFade("ZebraRun");
            ZebraAttackDist[0] = UnityEngine.Random.Range(5, 35);
            ZebraAttackFocus = 0.075f;
            ZebraRun[0] = true;
            ZebraIdle[0] = false;
            ZebraWalk[0] = false;
            ZebraSpeed[0] = ZebraRunSpeed;
            ZebraFaceJeep[0].position = ZebraLookAt[0].position;
        }
        if (UnityEngine.Vector3.Distance(WildeBeast[0].position, rayAndHit.hit.point) < NearMissDistance && !WildeBeastRun[0] && !WildeBeastDying[0] && !WildeBeastDead[0]) {
            if (!WildeBeestDieSound.isPlaying) {
                WildeBeestDieSound.Play();
            }
            WildeBeastAnimation[0].CrossFade("WildeBeastRun");
            WildeBeastAttackDist[0] = UnityEngine.Random.Range(5, 35);
            WildeBeastRun[0] = true;
            WildeBeastAttackFocus = 0.075f;
            WildeBeastIdle[0] = false;
            WildeBeastWalk[0] = false;
            WildeBeastSpeed[0] = WildeBeastRunSpeed;
            WildeBeastFaceJeep[0].position = WildeBeastLookAt[0].position;
        }
    }
}
