/*
 * Runs per-call UI and scene effects for this partial MonoBehaviour. It slides and unfolds a quest
 * scroll, sets the wrap modes and playback speeds of the animal Animation components, runs a
 * full-screen fade overlay, and moves a gas-can pickup to a random free spot. ScrollQuestUpdate
 * and FadeInOut move by a fixed step on each call rather than by elapsed time, so their pace
 * depends on how often they are called. A Fade*Setup method must first set Alpha, FadeSpeed and a
 * direction flag before FadeInOut has anything to advance. The overlay's enabled flag links the
 * two: the quest scroll only unfolds while FadeOutImage is disabled, which FadeInOut does when a
 * fade ends.
 */
using UnityEngine;
using System;

public partial class DinosaurMainLoop : MonoBehaviour {

	/// <summary>
	/// Advances the quest scroll by one step per call through a flag-driven sequence. It slides up
	/// until open, plays the open animation once ScrollIntoQuest is set, reveals the quest text
	/// after that animation stops, and slides down and deactivates while ScrollQuestClose is set.
	/// Each phase clears its own flag, so it acts only once per request.
	/// </summary>
	public virtual void ScrollQuestUpdate() {
		if (!ScrollQuestClose) { // while not closing, slide the Quest sign up into view
			// Rises 0.010 per call and stops at the first y at or above -0.125. Starting from
			// -0.345 that takes about 22 calls, and the last step can overshoot the threshold
			// slightly.
			if (ScrollQuestTransform.localPosition.y < -0.125f) {
				var move = ScrollQuestTransform.localPosition;
				move.y = move.y + 0.010f;
				ScrollQuestTransform.localPosition = move;
			}
		}

		// Waits until no fade overlay is showing, so the scroll never unfolds during a fade. The y
		// test uses the same -0.125 threshold as the slide above, so opening can happen in the
		// very call where the slide stops.
		if (!FadeOutImage.enabled && ScrollIntoQuest) {
			if (ScrollQuestTransform.localPosition.y >= -0.125f) {
				ScrollQuestOpen = true;
				// ScrollQuestOpen stays set so the text block below waits until this clip has
				// finished playing. ScrollIntoQuest is cleared so the animation and sound start
				// only once.
				ScrollQuestAnimation.CrossFade("ScrollOpen");
				ScrollQuestSound.Play();
				ScrollIntoQuest = false;
			}
		}



		// Runs once after the open animation ends, because ScrollQuestOpen is cleared at the
		// bottom of this block.
		if (ScrollQuestOpen && !ScrollQuestAnimation.isPlaying) {
			// The non-short-circuit | evaluates both operands. Either an iPhone build or a
			// 480-wide screen picks the small-text set of labels.
			if (IphoneVersion | OurScreenWidth == 480) {
				QuestWordSmText.enabled = true;
				QuestXCloseSmText.enabled = true;
				// A completed quest reuses the middle line of the three-line layout for
				// QuestCompleteTextStr and shows only that line.
				if (QuestComplete) {
					Quest3_2SmText.text = QuestCompleteTextStr;
					// Quest numbers 17 and 18 also show an extra image, but only in the small
					// layout; the large layout has no matching branch.
					if (QuestNo == 17 | QuestNo == 18)
						QuestSungaSmImage.enabled = true;
					Quest3_2SmText.enabled = true;
				} else {
					// QuestShowsNo picks how many lines appear (1, 2 or 3). Any other value leaves
					// only the heading and close labels visible.
					if (QuestShowsNo == 1)
						Quest1_1SmText.enabled = true;
					if (QuestShowsNo == 2) {
						Quest2_1SmText.enabled = true;
						Quest2_2SmText.enabled = true;
					}
					if (QuestShowsNo == 3) {
						Quest3_1SmText.enabled = true;
						Quest3_2SmText.enabled = true;
						Quest3_3SmText.enabled = true;
					}
				}
			} else {
				QuestWordText.enabled = true;
				QuestXCloseText.enabled = true;
				if (QuestComplete) {
					// Same completed-quest substitution as the small layout, on the large labels.
					Quest3_2Text.text = QuestCompleteTextStr;
					Quest3_2Text.enabled = true;
				} else {
					if (QuestShowsNo == 1)
						Quest1_1Text.enabled = true;
					if (QuestShowsNo == 2) {
						Quest2_1Text.enabled = true;
						Quest2_2Text.enabled = true;
					}
					if (QuestShowsNo == 3) {
						Quest3_1Text.enabled = true;
						Quest3_2Text.enabled = true;
						Quest3_3Text.enabled = true;
					}
				}
			}
			ScrollQuestOpen = false;
		}

		// Slides down 0.010 per call, but only while no clip is playing on ScrollQuestAnimation.
		if (ScrollQuestClose && !ScrollQuestAnimation.isPlaying) {
			var move = ScrollQuestTransform.localPosition;
			move.y = move.y - 0.010f;
			ScrollQuestTransform.localPosition = move;
			// Below -0.345, roughly 22 steps from the open height of -0.125, the close ends.
			// Clearing both flags stops further movement, and the scroll object is deactivated
			// along with its children.
			if (ScrollQuestTransform.localPosition.y < -0.345f) {
				ScrollQuestClose = false;
				ScrollQuestShow = false;
				ScrollQuestObj.SetActiveRecursively(false);
			}
		}
	}

	/// <summary>
	/// Sets each clip's wrap mode by name. Locomotion and idle clips loop; death, shot, stand and
	/// most attack clips use WrapMode.Once, which stops the clip at its end. Each name must match a
	/// clip on that Animation component, because the indexer is used directly with no check.
	/// </summary>
	public virtual void SetAnimalAnimations() {
        // Only index 0 is touched for every species except Raptor, so each array needs at least
        // one element. iLoop is a class field and is left at 1 after each of these loops.
        for (iLoop = 0; iLoop < 1; iLoop++) {
            MammothAnimation[iLoop]["MammothWalk"].wrapMode = WrapMode.Loop;
            MammothAnimation[iLoop]["MammothRun"].wrapMode = WrapMode.Loop;
            MammothAnimation[iLoop]["MammothDie"].wrapMode = WrapMode.Once;
            MammothAnimation[iLoop]["MammothIdle"].wrapMode = WrapMode.Loop;
            MammothAnimation[iLoop]["MammothStand"].wrapMode = WrapMode.Once;
            MammothAnimation[iLoop]["MammothShot"].wrapMode = WrapMode.Once;
        }
        for (iLoop = 0; iLoop < 1; iLoop++) {
            MegalocerosAnimation[iLoop]["MegalocerosRun"].wrapMode = WrapMode.Loop;
            MegalocerosAnimation[iLoop]["MegalocerosWalk"].wrapMode = WrapMode.Loop;
            MegalocerosAnimation[iLoop]["MegalocerosStand"].wrapMode = WrapMode.Once;
            MegalocerosAnimation[iLoop]["MegalocerosStandDie"].wrapMode = WrapMode.Once;
            MegalocerosAnimation[iLoop]["MegalocerosRunDie"].wrapMode = WrapMode.Once;
            MegalocerosAnimation[iLoop]["MegalocerosIdle"].wrapMode = WrapMode.Loop;
            MegalocerosAnimation[iLoop]["MegalocerosShot"].wrapMode = WrapMode.Once;
            MegalocerosAnimation[iLoop]["MegalocerosAttack"].wrapMode = WrapMode.Loop;
        }
        for (iLoop = 0; iLoop < 1; iLoop++) {
            SabertoothAnimation[iLoop]["SabertoothRun"].wrapMode = WrapMode.Loop;
            SabertoothAnimation[iLoop]["SabertoothWalk"].wrapMode = WrapMode.Loop;
            SabertoothAnimation[iLoop]["SabertoothStand"].wrapMode = WrapMode.Once;
            SabertoothAnimation[iLoop]["SabertoothDie"].wrapMode = WrapMode.Once;
            SabertoothAnimation[iLoop]["SabertoothRollDie"].wrapMode = WrapMode.Once;
            SabertoothAnimation[iLoop]["SabertoothIdle"].wrapMode = WrapMode.Loop;
            SabertoothAnimation[iLoop]["SabertoothPounce"].wrapMode = WrapMode.Once;
            SabertoothAnimation[iLoop]["SabertoothShot"].wrapMode = WrapMode.Once;
        }
        for (iLoop = 0; iLoop < 1; iLoop++) {
            WoolyRhinoAnimation[iLoop]["WoolyRhinoRun"].wrapMode = WrapMode.Loop;
            WoolyRhinoAnimation[iLoop]["WoolyRhinoWalk"].wrapMode = WrapMode.Loop;
            WoolyRhinoAnimation[iLoop]["WoolyRhinoStand"].wrapMode = WrapMode.Once;
            WoolyRhinoAnimation[iLoop]["WoolyRhinoDie"].wrapMode = WrapMode.Once;
            WoolyRhinoAnimation[iLoop]["WoolyRhinoIdle"].wrapMode = WrapMode.Loop;
            WoolyRhinoAnimation[iLoop]["WoolyRhinoShot"].wrapMode = WrapMode.Once;
        }
		// From here on the loops use a local counter, so the shared iLoop field is not changed.
		for (int i= 0; i < 1; i++) {
			ZebraAnimation[i]["ZebraIdle"].wrapMode = WrapMode.Loop;
			ZebraAnimation[i]["ZebraDie"].wrapMode = WrapMode.Once;
			ZebraAnimation[i]["ZebraRun"].wrapMode = WrapMode.Loop;
			ZebraAnimation[i]["ZebraWalk"].wrapMode = WrapMode.Loop;
		}
		for (int i= 0; i < 1; i++) {
			WildeBeastAnimation[i]["WildeBeastIdle"].wrapMode = WrapMode.Loop;
			WildeBeastAnimation[i]["WildeBeastDie"].wrapMode = WrapMode.Once;
			WildeBeastAnimation[i]["WildeBeastRun"].wrapMode = WrapMode.Loop;
			WildeBeastAnimation[i]["WildeBeastWalk"].wrapMode = WrapMode.Loop;
		}
		for (int i= 0; i < 1; i++) {
			ElephantAnimation[i]["ElephantIdle"].wrapMode = WrapMode.Loop;
			ElephantAnimation[i]["ElephantDie"].wrapMode = WrapMode.Once;
			ElephantAnimation[i]["ElephantRun"].wrapMode = WrapMode.Loop;
			ElephantAnimation[i]["ElephantWalk"].wrapMode = WrapMode.Loop;
		}
		for (int i= 0; i < 1; i++) {
			RhinoAnimation[i]["RhinoIdle"].wrapMode = WrapMode.Loop;
			RhinoAnimation[i]["RhinoDie"].wrapMode = WrapMode.Once;
			RhinoAnimation[i]["RhinoRun"].wrapMode = WrapMode.Loop;
			RhinoAnimation[i]["RhinoWalk"].wrapMode = WrapMode.Loop;
		}
		for (int i= 0; i < 1; i++) {
			LionessAnimation[i]["LionessIdle"].wrapMode = WrapMode.Loop;
			LionessAnimation[i]["LionessDie"].wrapMode = WrapMode.Once;
			LionessAnimation[i]["LionessRun"].wrapMode = WrapMode.Loop;
			LionessAnimation[i]["LionessWalk"].wrapMode = WrapMode.Loop;
		}
		for (int i= 0; i < 1; i++) {
			ReedBuckAnimation[i]["ReedBuckIdle"].wrapMode = WrapMode.Loop;
			ReedBuckAnimation[i]["ReedBuckDie"].wrapMode = WrapMode.Once;
			ReedBuckAnimation[i]["ReedBuckRun"].wrapMode = WrapMode.Loop;
			ReedBuckAnimation[i]["ReedBuckWalk"].wrapMode = WrapMode.Loop;
		}
		for (int i= 0; i < 1; i++) {
			GiraffeAnimation[i]["GiraffeIdle"].wrapMode = WrapMode.Loop;
			GiraffeAnimation[i]["GiraffeDie"].wrapMode = WrapMode.Once;
			GiraffeAnimation[i]["GiraffeRun"].wrapMode = WrapMode.Loop;
			GiraffeAnimation[i]["GiraffeWalk"].wrapMode = WrapMode.Loop;
		}
		for (int i= 0; i < 1; i++) {
			PterdactylAnimation[i]["PteradactylFlap"].wrapMode = WrapMode.Loop;
			PterdactylAnimation[i]["PteradactylGlide"].wrapMode = WrapMode.Loop;
			PterdactylAnimation[i]["PteradactylAttackLink"].wrapMode = WrapMode.Once;
			PterdactylAnimation[i]["PteradactylAttack"].wrapMode = WrapMode.Loop;
			PterdactylAnimation[i]["PteradactylDie"].wrapMode = WrapMode.Once;
		}
		for (int i= 0; i < 1; i++) {
			TRexAnimation[i]["TRexIdle"].wrapMode = WrapMode.Loop;
			TRexAnimation[i]["TRexDie"].wrapMode = WrapMode.Once;
			TRexAnimation[i]["TRexRun"].wrapMode = WrapMode.Loop;
			TRexAnimation[i]["TRexWalk"].wrapMode = WrapMode.Loop;
			TRexAnimation[i]["TRexLookWalk"].wrapMode = WrapMode.Loop;
			TRexAnimation[i]["TRexRoar"].wrapMode = WrapMode.Loop;
			TRexAnimation[i]["TRexAttack"].wrapMode = WrapMode.Once;

			TRexAnimation[i]["TRexRunRoar"].wrapMode = WrapMode.Loop;
			TRexAnimation[i]["TRexRunHurt"].wrapMode = WrapMode.Loop;

		}
        // Three raptor instances are set up, so RaptorAnimation needs at least three elements.
        for (int i = 0; i < 3; i++) {
            RaptorAnimation[i]["RaptorIdle"].wrapMode = WrapMode.Loop;
			RaptorAnimation[i]["RaptorDie"].wrapMode = WrapMode.Once;
			RaptorAnimation[i]["RaptorRun"].wrapMode = WrapMode.Loop;
            RaptorAnimation[i]["RaptorWalk"].wrapMode = WrapMode.Loop;
			RaptorAnimation[i]["RaptorLookWalk"].wrapMode = WrapMode.Loop;
			RaptorAnimation[i]["RaptorRollDie"].wrapMode = WrapMode.Once;

			// The leap and attack are single plays, while walking and running loop.
			RaptorAnimation[i]["RaptorRunLeap"].wrapMode = WrapMode.Once;
			RaptorAnimation[i]["RaptorAttack"].wrapMode = WrapMode.Once;
        }
		for (int i= 0; i < 1; i++) {
			DilophosaurusAnimation[i]["DilophosaurusIdle"].wrapMode = WrapMode.Loop;
			DilophosaurusAnimation[i]["DilophosaurusDie"].wrapMode = WrapMode.Once;
			DilophosaurusAnimation[i]["DilophosaurusRun"].wrapMode = WrapMode.Loop;
			DilophosaurusAnimation[i]["DilophosaurusWalk"].wrapMode = WrapMode.Loop;
			DilophosaurusAnimation[i]["DilophosaurusLookWalk"].wrapMode = WrapMode.Loop;
			DilophosaurusAnimation[i]["DilophosaurusRollDie"].wrapMode = WrapMode.Once;
			
			DilophosaurusAnimation[i]["DilophosaurusRunLeap"].wrapMode = WrapMode.Once;
			DilophosaurusAnimation[i]["DilophosaurusAttack"].wrapMode = WrapMode.Once;

            // Unlike the single-play Attack above, the running attack loops until another clip
            // replaces it.
            DilophosaurusAnimation[i]["DilophosaurusRunAttack"].wrapMode = WrapMode.Loop;
		}

		for (int i= 0; i < 1; i++) {
			TriceratopsAnimation[i]["TriceratopsRun"].wrapMode = WrapMode.Loop;
			TriceratopsAnimation[i]["TriceratopsWalk"].wrapMode = WrapMode.Loop;
			TriceratopsAnimation[i]["TriceratopsDie"].wrapMode = WrapMode.Once;
			TriceratopsAnimation[i]["TriceratopsStomp"].wrapMode = WrapMode.Once;
			TriceratopsAnimation[i]["TriceratopsIdle"].wrapMode = WrapMode.Loop;
		}
		for (int i= 0; i < 1; i++) {
			ParasaurolohusAnimation[i]["ParasaurolohusIdle"].wrapMode = WrapMode.Loop;
			ParasaurolohusAnimation[i]["ParasaurolohusDie"].wrapMode = WrapMode.Once;
			ParasaurolohusAnimation[i]["ParasaurolohusRun"].wrapMode = WrapMode.Loop;
			ParasaurolohusAnimation[i]["ParasaurolohusWalk"].wrapMode = WrapMode.Loop;
		}
	}

	/// <summary>
	/// Copies AnimalSpeed into the speed of every clip state that SetAnimalAnimations configures.
	/// With AnimalSpeed 0 the clips freeze; setting it back to 1 and calling this again restores
	/// normal playback.
	/// </summary>
	public virtual void PauseAnimalAnimations() {
        for (iLoop = 0; iLoop < 1; iLoop++) {
            MammothAnimation[iLoop]["MammothWalk"].speed = AnimalSpeed;
            MammothAnimation[iLoop]["MammothRun"].speed = AnimalSpeed;
            MammothAnimation[iLoop]["MammothStand"].speed = AnimalSpeed;
            MammothAnimation[iLoop]["MammothDie"].speed = AnimalSpeed;
            MammothAnimation[iLoop]["MammothIdle"].speed = AnimalSpeed;
            MammothAnimation[iLoop]["MammothShot"].speed = AnimalSpeed;
        }
        for (iLoop = 0; iLoop < 1; iLoop++) {
            MegalocerosAnimation[iLoop]["MegalocerosRun"].speed = AnimalSpeed;
            MegalocerosAnimation[iLoop]["MegalocerosWalk"].speed = AnimalSpeed;
            MegalocerosAnimation[iLoop]["MegalocerosStand"].speed = AnimalSpeed;
            MegalocerosAnimation[iLoop]["MegalocerosStandDie"].speed = AnimalSpeed;
            MegalocerosAnimation[iLoop]["MegalocerosRunDie"].speed = AnimalSpeed;
            MegalocerosAnimation[iLoop]["MegalocerosIdle"].speed = AnimalSpeed;
            MegalocerosAnimation[iLoop]["MegalocerosShot"].speed = AnimalSpeed;
            MegalocerosAnimation[iLoop]["MegalocerosAttack"].speed = AnimalSpeed;
        }
        for (iLoop = 0; iLoop < 1; iLoop++) {
            SabertoothAnimation[iLoop]["SabertoothRun"].speed = AnimalSpeed;
            SabertoothAnimation[iLoop]["SabertoothWalk"].speed = AnimalSpeed;
            SabertoothAnimation[iLoop]["SabertoothStand"].speed = AnimalSpeed;
            SabertoothAnimation[iLoop]["SabertoothDie"].speed = AnimalSpeed;
            SabertoothAnimation[iLoop]["SabertoothRollDie"].speed = AnimalSpeed;
            SabertoothAnimation[iLoop]["SabertoothIdle"].speed = AnimalSpeed;
            SabertoothAnimation[iLoop]["SabertoothPounce"].speed = AnimalSpeed;
            SabertoothAnimation[iLoop]["SabertoothShot"].speed = AnimalSpeed;
        }
        for (iLoop = 0; iLoop < 1; iLoop++) {
            WoolyRhinoAnimation[iLoop]["WoolyRhinoRun"].speed = AnimalSpeed;
            WoolyRhinoAnimation[iLoop]["WoolyRhinoWalk"].speed = AnimalSpeed;
            WoolyRhinoAnimation[iLoop]["WoolyRhinoStand"].speed = AnimalSpeed;
            WoolyRhinoAnimation[iLoop]["WoolyRhinoDie"].speed = AnimalSpeed;
            WoolyRhinoAnimation[iLoop]["WoolyRhinoIdle"].speed = AnimalSpeed;
            WoolyRhinoAnimation[iLoop]["WoolyRhinoShot"].speed = AnimalSpeed;
        }
        for (iLoop = 0; iLoop < 1; iLoop++) {
            ZebraAnimation[iLoop]["ZebraDie"].speed = AnimalSpeed;
            ZebraAnimation[iLoop]["ZebraRun"].speed = AnimalSpeed;
            ZebraAnimation[iLoop]["ZebraWalk"].speed = AnimalSpeed;
            ZebraAnimation[iLoop]["ZebraIdle"].speed = AnimalSpeed;
        }
        for (iLoop = 0; iLoop < 1; iLoop++) {
            WildeBeastAnimation[iLoop]["WildeBeastDie"].speed = AnimalSpeed;
            WildeBeastAnimation[iLoop]["WildeBeastRun"].speed = AnimalSpeed;
            WildeBeastAnimation[iLoop]["WildeBeastWalk"].speed = AnimalSpeed;
            WildeBeastAnimation[iLoop]["WildeBeastIdle"].speed = AnimalSpeed;
        }
        for (iLoop = 0; iLoop < 1; iLoop++) {
            ElephantAnimation[iLoop]["ElephantDie"].speed = AnimalSpeed;
            ElephantAnimation[iLoop]["ElephantRun"].speed = AnimalSpeed;
            ElephantAnimation[iLoop]["ElephantWalk"].speed = AnimalSpeed;
            ElephantAnimation[iLoop]["ElephantIdle"].speed = AnimalSpeed;
        }
        for (iLoop = 0; iLoop < 1; iLoop++) {
            RhinoAnimation[iLoop]["RhinoDie"].speed = AnimalSpeed;
            RhinoAnimation[iLoop]["RhinoRun"].speed = AnimalSpeed;
            RhinoAnimation[iLoop]["RhinoWalk"].speed = AnimalSpeed;
            RhinoAnimation[iLoop]["RhinoIdle"].speed = AnimalSpeed;
        }
        for (iLoop = 0; iLoop < 1; iLoop++) {
            LionessAnimation[iLoop]["LionessDie"].speed = AnimalSpeed;
            LionessAnimation[iLoop]["LionessRun"].speed = AnimalSpeed;
            LionessAnimation[iLoop]["LionessWalk"].speed = AnimalSpeed;
            LionessAnimation[iLoop]["LionessIdle"].speed = AnimalSpeed;
        }
        for (iLoop = 0; iLoop < 1; iLoop++) {
            ReedBuckAnimation[iLoop]["ReedBuckDie"].speed = AnimalSpeed;
            ReedBuckAnimation[iLoop]["ReedBuckRun"].speed = AnimalSpeed;
            ReedBuckAnimation[iLoop]["ReedBuckWalk"].speed = AnimalSpeed;
            ReedBuckAnimation[iLoop]["ReedBuckIdle"].speed = AnimalSpeed;
        }
        for (iLoop = 0; iLoop < 1; iLoop++) {
            GiraffeAnimation[iLoop]["GiraffeDie"].speed = AnimalSpeed;
            GiraffeAnimation[iLoop]["GiraffeRun"].speed = AnimalSpeed;
            GiraffeAnimation[iLoop]["GiraffeWalk"].speed = AnimalSpeed;
            GiraffeAnimation[iLoop]["GiraffeIdle"].speed = AnimalSpeed;
        }
        // These loops use a local counter and run once each, except Raptor, which runs over three
        // instances.
        for (int i = 0; i < 1; i++) {
            PterdactylAnimation[i]["PteradactylFlap"].speed = AnimalSpeed;
            PterdactylAnimation[i]["PteradactylGlide"].speed = AnimalSpeed;
            PterdactylAnimation[i]["PteradactylAttackLink"].speed = AnimalSpeed;
            PterdactylAnimation[i]["PteradactylAttack"].speed = AnimalSpeed;
            PterdactylAnimation[i]["PteradactylDie"].speed = AnimalSpeed;
        }
        for (int i = 0; i < 1; i++) {
            TRexAnimation[i]["TRexIdle"].speed = AnimalSpeed;
            TRexAnimation[i]["TRexDie"].speed = AnimalSpeed;
            TRexAnimation[i]["TRexRun"].speed = AnimalSpeed;
            TRexAnimation[i]["TRexWalk"].speed = AnimalSpeed;
            TRexAnimation[i]["TRexLookWalk"].speed = AnimalSpeed;
            TRexAnimation[i]["TRexRoar"].speed = AnimalSpeed;
            TRexAnimation[i]["TRexAttack"].speed = AnimalSpeed;
            TRexAnimation[i]["TRexRunRoar"].speed = AnimalSpeed;
            TRexAnimation[i]["TRexRunHurt"].speed = AnimalSpeed;
        }
        // All three raptors get the same speed, matching the three set up in SetAnimalAnimations.
        for (int i = 0; i < 3; i++) {
            RaptorAnimation[i]["RaptorIdle"].speed = AnimalSpeed;
            RaptorAnimation[i]["RaptorDie"].speed = AnimalSpeed;
            RaptorAnimation[i]["RaptorRun"].speed = AnimalSpeed;
            RaptorAnimation[i]["RaptorWalk"].speed = AnimalSpeed;
            RaptorAnimation[i]["RaptorLookWalk"].speed = AnimalSpeed;
            RaptorAnimation[i]["RaptorRollDie"].speed = AnimalSpeed;
            RaptorAnimation[i]["RaptorRunLeap"].speed = AnimalSpeed;
            RaptorAnimation[i]["RaptorAttack"].speed = AnimalSpeed;
        }
        for (int i = 0; i < 1; i++) {
            DilophosaurusAnimation[i]["DilophosaurusIdle"].speed = AnimalSpeed;
            DilophosaurusAnimation[i]["DilophosaurusDie"].speed = AnimalSpeed;
            DilophosaurusAnimation[i]["DilophosaurusRun"].speed = AnimalSpeed;
            DilophosaurusAnimation[i]["DilophosaurusWalk"].speed = AnimalSpeed;
            DilophosaurusAnimation[i]["DilophosaurusLookWalk"].speed = AnimalSpeed;
            DilophosaurusAnimation[i]["DilophosaurusRollDie"].speed = AnimalSpeed;

            DilophosaurusAnimation[i]["DilophosaurusRunLeap"].speed = AnimalSpeed;
            DilophosaurusAnimation[i]["DilophosaurusAttack"].speed = AnimalSpeed;
            DilophosaurusAnimation[i]["DilophosaurusRunAttack"].speed = AnimalSpeed;
        }
        for (int i = 0; i < 1; i++) {
            TriceratopsAnimation[i]["TriceratopsRun"].speed = AnimalSpeed;
            TriceratopsAnimation[i]["TriceratopsWalk"].speed = AnimalSpeed;
            TriceratopsAnimation[i]["TriceratopsDie"].speed = AnimalSpeed;
            TriceratopsAnimation[i]["TriceratopsStomp"].speed = AnimalSpeed;
            TriceratopsAnimation[i]["TriceratopsIdle"].speed = AnimalSpeed;
        }
        for (int i = 0; i < 1; i++) {
            ParasaurolohusAnimation[i]["ParasaurolohusIdle"].speed = AnimalSpeed;
            ParasaurolohusAnimation[i]["ParasaurolohusDie"].speed = AnimalSpeed;
            ParasaurolohusAnimation[i]["ParasaurolohusRun"].speed = AnimalSpeed;
            ParasaurolohusAnimation[i]["ParasaurolohusWalk"].speed = AnimalSpeed;
        }
    }

    /// <summary>
    /// Starts a fade-in: the overlay appears at alpha 0.65 and each FadeInOut call subtracts 0.025.
    /// It reaches 0 after about 26 calls (0.65 / 0.025).
    /// </summary>
    public virtual void FadeCutSceneInSetup() {
        FadingIn = true;
        FadeSpeed = 0.025f;
        Alpha = 0.65f;
        Color fadeColor = FadeOutImage.color;
        fadeColor.a = Alpha;
        FadeOutImage.color = fadeColor;
        FadeOutImage.enabled = true;
    }

    /// <summary>
    /// Faster fade-in: from alpha 0.5, minus 0.05 per call, it clears after about 10 calls.
    /// </summary>
    public virtual void FadeInSetup() {
        FadingIn = true;
        FadeSpeed = 0.05f;
        Alpha = 0.5f;
        Color fadeColor = FadeOutImage.color;
        fadeColor.a = Alpha;
        FadeOutImage.color = fadeColor;
        FadeOutImage.enabled = true;
    }

    /// <summary>
    /// Fade-out: from alpha 0.5, plus 0.1 per call, it reaches full opacity after about 5 calls. No
    /// setup method clears the other direction flag, so if both flags are set, a call to FadeInOut
    /// adds and subtracts FadeSpeed and Alpha does not change.
    /// </summary>
    public virtual void FadeOutSetup() {
        FadingOut = true;
        FadeSpeed = 0.1f;
        Alpha = 0.5f;
        Color fadeColor = FadeOutImage.color;
        fadeColor.a = Alpha;
        FadeOutImage.color = fadeColor;
        FadeOutImage.enabled = true;
    }

    /// <summary>
    /// Moves the overlay alpha one FadeSpeed step in the active direction. When the fade completes,
    /// it ends it and hides the overlay.
    /// </summary>
    public virtual void FadeInOut() {
        if (FadingIn) {
            Alpha = Alpha - FadeSpeed;
            Color fadeInColor = FadeOutImage.color;
            fadeInColor.a = Alpha;
            FadeOutImage.color = fadeInColor;
            // The test reads the color's alpha, which was just set from Alpha. Color does not
            // clamp, so Alpha may end slightly below 0.
            if (FadeOutImage.color.a <= 0) {
                FadingIn = false;
                FadeOutImage.enabled = false;
            }
        }
        if (FadingOut) {
            Alpha = Alpha + FadeSpeed;
            Color fadeOutColor = FadeOutImage.color;
            fadeOutColor.a = Alpha;
            FadeOutImage.color = fadeOutColor;
            // Once fully opaque, the overlay and all pause-menu images and labels are hidden, and
            // ScrollPauseClose is set. MenuInit then runs before "MenuRestart" is sent with
            // argument 1 to the scripts on OurMenuScriptObj.
            if (FadeOutImage.color.a >= 1) {
                FadingOut = false;
                FadeOutImage.enabled = false;
                PauseResumeImage.enabled = false;
                PauseQuestImage.enabled = false;
                PauseQuitImage.enabled = false;
                PauseResumeTex.enabled = false;
                PauseQuestTex.enabled = false;
                PauseQuitTex.enabled = false;
                ScrollPauseClose = true;
                MenuInit();
                OurMenuScriptObj.SendMessage("MenuRestart", 1);
            }
        }
    }

    /// <summary>
    /// Frees the spot of the picked-up gas can, picks a new random free spot in either a supply
    /// tent or a collapsed shack, and shows the can there. The old spot is freed before the draw,
    /// so the new can may land on that same spot.
    /// </summary>
    public virtual void GasCanSpawn() {
        // Integer Random.Range excludes the upper bound, so this gives 0..10. Values below 5
        // choose a tent (5 in 11) and the rest choose a shack (6 in 11).
        rndIntNo = UnityEngine.Random.Range(0, 11);
        // PickUpGasCanIsTent records which pool the current spot came from, so its index is
        // cleared in the matching used-spot table.
        if (this.PickUpGasCanIsTent[this.PickedUpGasCanNo]) {
            TentPickUpPoUsed[PickUpGasCanActiveNo[PickedUpGasCanNo]] = false;
        } else {
            ShackPickUpPoUsed[PickUpGasCanActiveNo[PickedUpGasCanNo]] = false;
        }
        if (rndIntNo < 5) {
            PickUpGasCanIsTent[this.PickedUpGasCanNo] = true;
            // Tent spots are numbered 0..76. The retry loop has no other exit, so at least one of
            // the 77 tent spots must be unused.
            rndIntNo = UnityEngine.Random.Range(0, 77);
            while (TentPickUpPoUsed[rndIntNo]) {
                rndIntNo = UnityEngine.Random.Range(0, 77);
            }
            // The chosen spot's object is enabled and marked used, so no later draw can pick it
            // again until it is freed.
            SupplyTentGasCanObj[rndIntNo].active = true;
            TentPickUpPoUsed[rndIntNo] = true;
            // The chosen spot number and position are written to the slot indexed by the class
            // field iLoop.
            PickUpGasCanActiveNo[iLoop] = rndIntNo;
            GasCanTrans[iLoop].position = SupplyTentGasCanTrans[rndIntNo].position;
        } else {
            PickUpGasCanIsTent[this.PickedUpGasCanNo] = false;
            // Shack spots are numbered 0..54. As with the tents, at least one must be unused for
            // the retry loop to end.
            rndIntNo = UnityEngine.Random.Range(0, 55);
            while (ShackPickUpPoUsed[rndIntNo]) {
                rndIntNo = UnityEngine.Random.Range(0, 55);
            }
            ShackCollapseGasCanObj[rndIntNo].active = true;
            ShackPickUpPoUsed[rndIntNo] = true;
            PickUpGasCanActiveNo[iLoop] = rndIntNo;
            GasCanTrans[iLoop].position = ShackCollapseGasCanTrans[rndIntNo].position;
        }
        // Marks the picked-up can's slot active again now that a new spot has been assigned.
        PickUpGasCanActive[PickedUpGasCanNo] = true;
    }
}
