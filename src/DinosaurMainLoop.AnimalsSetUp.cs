/*
 * Resets and respawns every animal in the scene. Each ice-age, safari and dinosaur species gets
 * its tuning values, its state flags, its visuals and a random spawn pose. AnimalsSetUp first
 * calls SceneSetUp, then writes shared distance and speed fields, then runs one block per species.
 * Each block clears that species' per-index flags, re-enables its objects, picks a shadow object
 * by HighestVersion, starts the walk clip and places the animal near a random spawn transform.
 * Every species has one instance except Raptor, which has three. The shared scratch fields
 * rndIntNo, rndNo and RayLengthTimes are overwritten by each block in turn, and
 * SetAnimalAnimations and PauseAnimalAnimations run only after all this state is in place.
 */
using UnityEngine;

public partial class DinosaurMainLoop : MonoBehaviour
{
	/// <summary>
	/// Virtual, so a subclass can replace the whole setup. Every species block indexes its arrays
	/// from 0, so each per-species array needs at least one element, and the Raptor arrays need at
	/// least three. A null or missing entry in any array throws before later species are reached.
	/// </summary>
	public virtual void AnimalsSetUp()
	{
		// SceneSetUp runs before any assignment here, so any of these fields it writes is
		// overwritten by the values below.
		SceneSetUp();
		// Distance tuning shared by all species. They are plain field writes and this method reads
		// none of them back.
		NearMissDistance = 15;
		// The three spawn maxima are the exclusive upper bound of Random.Range(int, int) further
		// down. DinoSpawnMax 23 yields indices 0 to 22, so DinoSpawnTransform needs at least 23
		// entries. Likewise SafariSpawnTransform needs 16 and IceAgeSpawnTransform needs 21.
		DinoSpawnMax = 23;
		SafariSpawnMax = 16;
		IceAgeSpawnMax = 21;
		// The three max distances are all set to 65, and the settle distance of 45 is larger than
		// the scare distance of 20.
		DinosaurMaxDistance = 65;
		SafariMaxDistance = 65;
		IceAgeMaxDistance = 65;
		AnimalScareDistance = 20;
		AnimalSettleDistance = 45;
		// Per-species walk and run speeds. Each species block copies only the walk value into its
		// per-index Speed slot. Run values are about three to five times the walk value, for
		// example Mammoth at 0.04 against 0.15.
		MammothWalkSpeed = 0.04f;
		MammothRunSpeed = 0.15f;
		MegalocerosWalkSpeed = 0.042f;
		MegalocerosRunSpeed = 0.17f;
		SabertoothWalkSpeed = 0.039f;
		SabertoothRunSpeed = 0.19f;
		WoolyRhinoWalkSpeed = 0.038f;
		WoolyRhinoRunSpeed = 0.16f;
		ElephantWalkSpeed = 0.03f;
		ElephantRunSpeed = 0.16f;
		RhinoWalkSpeed = 0.033f;
		RhinoRunSpeed = 0.19f;
		GiraffeWalkSpeed = 0.028f;
		GiraffeRunSpeed = 0.2f;
		LionessWalkSpeed = 0.028f;
		LionessRunSpeed = 0.21f;
		ReedBuckWalkSpeed = 0.03f;
		ReedBuckRunSpeed = 0.2f;
		ZebraWalkSpeed = 0.035f;
		ZebraRunSpeed = 0.22f;
		WildeBeastWalkSpeed = 0.035f;
		WildeBeastRunSpeed = 0.22f;
		TRexWalkSpeed = 0.052f;
		TRexRunSpeed = 0.22f;
		RaptorWalkSpeed = 0.04f;
		RaptorRunSpeed = 0.21f;
		DilophosaurusWalkSpeed = 0.04f;
		DilophosaurusRunSpeed = 0.22f;
		TriceratopsWalkSpeed = 0.06f;
		TriceratopsRunSpeed = 0.24f;
		// The flyer has fly, swoop and glide speeds instead of walk and run. Only
		// PterdactylFlySpeed is copied into its Speed slot below.
		PterdactylFlySpeed = 0.3f;
		PterdactylSwoopSpeed = 0.25f;
		PterdactylGlideSpeed = 0.125f;
		ParasaurolohusWalkSpeed = 0.08f;
		ParasaurolohusRunSpeed = 0.275f;
		// A bound of 1 means only index 0 of each Mammoth array is touched. The same
		// single-iteration pattern repeats for every species except Raptor.
		int mammothIndex = 0;
		while (mammothIndex < 1)
		{
			MammothHitCount[mammothIndex] = 0;
			MammothWalk[mammothIndex] = false;
			MammothRun[mammothIndex] = false;
			MammothIdle[mammothIndex] = false;
			MammothWalkLook[mammothIndex] = false;
			MammothRunLeap[mammothIndex] = false;
			MammothAttack[mammothIndex] = false;
			MammothHurt[mammothIndex] = false;
			MammothDying[mammothIndex] = false;
			MammothDead[mammothIndex] = false;
			// FadeDead goes back to 1f for every species in this method, so an animal faded out on
			// a previous run starts from the same value.
			MammothFadeDead[mammothIndex] = 1f;
			// Puts the shared species material back on the renderer, replacing whatever material
			// it held before this call.
			MammothRenderer[mammothIndex].material = MammothMaterial;
			MammothObj[mammothIndex].active = false;
			MammothColObj[mammothIndex].active = false;
			MammothBodyObj[mammothIndex].active = false;
			MammothShadowObj[mammothIndex].active = false;
			MammothShadowRealObj[mammothIndex].active = false;
			// Random.Range with ints excludes the maximum, so the attack distance is an integer
			// from 10 to 34.
			MammothAttackDist[mammothIndex] = UnityEngine.Random.Range(10, 35);
			MammothAnimation[mammothIndex].Stop();
			MammothObj[mammothIndex].active = true;
			MammothColObj[mammothIndex].active = true;
			MammothBodyObj[mammothIndex].active = true;
			MammothRenderer[mammothIndex].enabled = true;
			if (HighestVersion)
			{
				MammothShadowRealObj[mammothIndex].active = true;
			}
			else
			{
				MammothShadowObj[mammothIndex].active = true;
			}
			// The layer change is keyed on the real shadow being active. For Mammoth this matches
			// HighestVersion because that object was cleared just above. GetChild(0) requires the
			// shadow transform to have at least one child.
			if (MammothShadowRealObj[mammothIndex].active)
			{
				MammothShadowTrans[mammothIndex].GetChild(0).gameObject.layer = 14;
			}
			// Resets the per-index frame speed, the idle count and the left-choice value. It also
			// sets Speed to the walk speed, so the walk clip started next pairs with the walk
			// speed.
			MammothFrameSpeed[mammothIndex] = 1;
			MammothIdleCount[mammothIndex] = 0;
			MammothSpeed[mammothIndex] = MammothWalkSpeed;
			MammothChooseLeft[mammothIndex] = 0;
			MammothAnimation[mammothIndex].Play("MammothWalk");
			MammothWalk[mammothIndex] = true;
			// RayLengthTimes is a single shared field and every species block sets it to 1 again,
			// so its value after this method is 1.
			RayLengthTimes = 1;
			// Picks a random ice-age spawn index from 0 to 20. rndIntNo is shared and is
			// overwritten by each following block.
			rndIntNo = UnityEngine.Random.Range(0, IceAgeSpawnMax);
			Mammoth[mammothIndex].position = IceAgeSpawnTransform[rndIntNo].position;
			// Float Random.Range includes both ends, so x and z each move by up to 6 units. For
			// example, a spawn point at (100, 0, 50) with draws of 2.5 and -4 ends at (102.5, 0,
			// 46). The y value is kept from the spawn transform.
			float spawnX = Mammoth[mammothIndex].position.x + UnityEngine.Random.Range(-6f, 6f);
			Vector3 xPosition = Mammoth[mammothIndex].position;
			xPosition.x = spawnX;
			Mammoth[mammothIndex].position = xPosition;
			// Position is read again after the x write, so the z jitter starts from the updated
			// vector. Because Transform.position returns a copy, each axis must be written back as
			// a whole vector.
			float spawnZ = Mammoth[mammothIndex].position.z + UnityEngine.Random.Range(-6f, 6f);
			Vector3 zPosition = Mammoth[mammothIndex].position;
			zPosition.z = spawnZ;
			Mammoth[mammothIndex].position = zPosition;
			// Keeps the current pitch, adds a random 0 to 360 degrees to the current yaw and
			// forces roll to 0. For example, a current yaw of 30 plus a draw of 200 gives 230.
			// Since the offset is added rather than assigned, the final heading also depends on
			// the rotation left from before.
			Vector3 eulerAngles = Mammoth[mammothIndex].eulerAngles;
			float yaw = eulerAngles.y;
			float pitch = eulerAngles.x;
			rndNo = UnityEngine.Random.Range(0f, 360f);
			// Stores the random offset itself, not the resulting yaw. Only the four ice-age
			// species record this value; the safari and dinosaur blocks below do not.
			MammothDirX[mammothIndex] = rndNo;
			yaw += rndNo;
			Quaternion rotation = Quaternion.Euler(pitch, yaw, 0f);
			Mammoth[mammothIndex].rotation = rotation;
			mammothIndex++;
		}
		// Megaloceros follows the Mammoth sequence step for step. It also clears a Charge flag
		// that no other species here has.
		int megalocerosIndex = 0;
		while (megalocerosIndex < 1)
		{
			MegalocerosHitCount[megalocerosIndex] = 0;
			MegalocerosWalk[megalocerosIndex] = false;
			MegalocerosRun[megalocerosIndex] = false;
			MegalocerosIdle[megalocerosIndex] = false;
			MegalocerosWalkLook[megalocerosIndex] = false;
			MegalocerosRunLeap[megalocerosIndex] = false;
			MegalocerosAttack[megalocerosIndex] = false;
			MegalocerosHurt[megalocerosIndex] = false;
			MegalocerosCharge[megalocerosIndex] = false;
			MegalocerosDying[megalocerosIndex] = false;
			MegalocerosDead[megalocerosIndex] = false;
			MegalocerosFadeDead[megalocerosIndex] = 1f;
			MegalocerosRenderer[megalocerosIndex].material = MegalocerosMaterial;
			MegalocerosObj[megalocerosIndex].active = false;
			MegalocerosColObj[megalocerosIndex].active = false;
			MegalocerosBodyObj[megalocerosIndex].active = false;
			MegalocerosShadowObj[megalocerosIndex].active = false;
			MegalocerosShadowRealObj[megalocerosIndex].active = false;
			// Like every ice-age species, it draws an attack distance from 10 to 34 and a spawn
			// offset of up to 6 units per axis.
			MegalocerosAttackDist[megalocerosIndex] = UnityEngine.Random.Range(10, 35);
			MegalocerosAnimation[megalocerosIndex].Stop();
			MegalocerosObj[megalocerosIndex].active = true;
			MegalocerosColObj[megalocerosIndex].active = true;
			MegalocerosBodyObj[megalocerosIndex].active = true;
			MegalocerosRenderer[megalocerosIndex].enabled = true;
			if (HighestVersion)
			{
				MegalocerosShadowRealObj[megalocerosIndex].active = true;
			}
			else
			{
				MegalocerosShadowObj[megalocerosIndex].active = true;
			}
			if (MegalocerosShadowRealObj[megalocerosIndex].active)
			{
				MegalocerosShadowTrans[megalocerosIndex].GetChild(0).gameObject.layer = 14;
			}
			MegalocerosFrameSpeed[megalocerosIndex] = 1;
			MegalocerosIdleCount[megalocerosIndex] = 0;
			MegalocerosSpeed[megalocerosIndex] = MegalocerosWalkSpeed;
			MegalocerosChooseLeft[megalocerosIndex] = 0;
			MegalocerosAnimation[megalocerosIndex].Play("MegalocerosWalk");
			MegalocerosWalk[megalocerosIndex] = true;
			RayLengthTimes = 1;
			rndIntNo = UnityEngine.Random.Range(0, IceAgeSpawnMax);
			Megaloceros[megalocerosIndex].position = IceAgeSpawnTransform[rndIntNo].position;
			float spawnX = Megaloceros[megalocerosIndex].position.x + UnityEngine.Random.Range(-6f, 6f);
			Vector3 xPosition = Megaloceros[megalocerosIndex].position;
			xPosition.x = spawnX;
			Megaloceros[megalocerosIndex].position = xPosition;
			float spawnZ = Megaloceros[megalocerosIndex].position.z + UnityEngine.Random.Range(-6f, 6f);
			Vector3 zPosition = Megaloceros[megalocerosIndex].position;
			zPosition.z = spawnZ;
			Megaloceros[megalocerosIndex].position = zPosition;
			Vector3 eulerAngles = Megaloceros[megalocerosIndex].eulerAngles;
			float yaw = eulerAngles.y;
			float pitch = eulerAngles.x;
			rndNo = UnityEngine.Random.Range(0f, 360f);
			MegalocerosDirX[megalocerosIndex] = rndNo;
			yaw += rndNo;
			Quaternion rotation = Quaternion.Euler(pitch, yaw, 0f);
			Megaloceros[megalocerosIndex].rotation = rotation;
			megalocerosIndex++;
		}
		// The Sabertooth block matches the other ice-age blocks except for its starting idle
		// count.
		int sabertoothIndex = 0;
		while (sabertoothIndex < 1)
		{
			SabertoothHitCount[sabertoothIndex] = 0;
			SabertoothWalk[sabertoothIndex] = false;
			SabertoothRun[sabertoothIndex] = false;
			SabertoothIdle[sabertoothIndex] = false;
			SabertoothWalkLook[sabertoothIndex] = false;
			SabertoothRunLeap[sabertoothIndex] = false;
			SabertoothAttack[sabertoothIndex] = false;
			SabertoothHurt[sabertoothIndex] = false;
			SabertoothDying[sabertoothIndex] = false;
			SabertoothDead[sabertoothIndex] = false;
			SabertoothFadeDead[sabertoothIndex] = 1f;
			SabertoothRenderer[sabertoothIndex].material = SabertoothMaterial;
			SabertoothObj[sabertoothIndex].active = false;
			SabertoothColObj[sabertoothIndex].active = false;
			SabertoothBodyObj[sabertoothIndex].active = false;
			SabertoothShadowObj[sabertoothIndex].active = false;
			SabertoothShadowRealObj[sabertoothIndex].active = false;
			SabertoothAttackDist[sabertoothIndex] = UnityEngine.Random.Range(10, 35);
			SabertoothAnimation[sabertoothIndex].Stop();
			SabertoothObj[sabertoothIndex].active = true;
			SabertoothColObj[sabertoothIndex].active = true;
			SabertoothBodyObj[sabertoothIndex].active = true;
			SabertoothRenderer[sabertoothIndex].enabled = true;
			if (HighestVersion)
			{
				SabertoothShadowRealObj[sabertoothIndex].active = true;
			}
			else
			{
				SabertoothShadowObj[sabertoothIndex].active = true;
			}
			if (SabertoothShadowRealObj[sabertoothIndex].active)
			{
				SabertoothShadowTrans[sabertoothIndex].GetChild(0).gameObject.layer = 14;
			}
			SabertoothFrameSpeed[sabertoothIndex] = 1;
			// The idle count starts at 100 here, while Mammoth, Megaloceros, WoolyRhino and the
			// safari species start at 0.
			SabertoothIdleCount[sabertoothIndex] = 100;
			SabertoothSpeed[sabertoothIndex] = SabertoothWalkSpeed;
			SabertoothChooseLeft[sabertoothIndex] = 0;
			SabertoothAnimation[sabertoothIndex].Play("SabertoothWalk");
			SabertoothWalk[sabertoothIndex] = true;
			RayLengthTimes = 1;
			rndIntNo = UnityEngine.Random.Range(0, IceAgeSpawnMax);
			Sabertooth[sabertoothIndex].position = IceAgeSpawnTransform[rndIntNo].position;
			float spawnX = Sabertooth[sabertoothIndex].position.x + UnityEngine.Random.Range(-6f, 6f);
			Vector3 xPosition = Sabertooth[sabertoothIndex].position;
			xPosition.x = spawnX;
			Sabertooth[sabertoothIndex].position = xPosition;
			float spawnZ = Sabertooth[sabertoothIndex].position.z + UnityEngine.Random.Range(-6f, 6f);
			Vector3 zPosition = Sabertooth[sabertoothIndex].position;
			zPosition.z = spawnZ;
			Sabertooth[sabertoothIndex].position = zPosition;
			Vector3 eulerAngles = Sabertooth[sabertoothIndex].eulerAngles;
			float yaw = eulerAngles.y;
			float pitch = eulerAngles.x;
			rndNo = UnityEngine.Random.Range(0f, 360f);
			SabertoothDirX[sabertoothIndex] = rndNo;
			yaw += rndNo;
			Quaternion rotation = Quaternion.Euler(pitch, yaw, 0f);
			Sabertooth[sabertoothIndex].rotation = rotation;
			sabertoothIndex++;
		}
		// WoolyRhino repeats the ice-age pattern with its own speeds and clip, and spawns from the
		// same 21-entry ice-age pool.
		int woolyRhinoIndex = 0;
		while (woolyRhinoIndex < 1)
		{
			WoolyRhinoHitCount[woolyRhinoIndex] = 0;
			WoolyRhinoWalk[woolyRhinoIndex] = false;
			WoolyRhinoRun[woolyRhinoIndex] = false;
			WoolyRhinoIdle[woolyRhinoIndex] = false;
			WoolyRhinoWalkLook[woolyRhinoIndex] = false;
			WoolyRhinoRunLeap[woolyRhinoIndex] = false;
			WoolyRhinoAttack[woolyRhinoIndex] = false;
			WoolyRhinoHurt[woolyRhinoIndex] = false;
			WoolyRhinoDying[woolyRhinoIndex] = false;
			WoolyRhinoDead[woolyRhinoIndex] = false;
			WoolyRhinoFadeDead[woolyRhinoIndex] = 1f;
			WoolyRhinoRenderer[woolyRhinoIndex].material = WoolyRhinoMaterial;
			WoolyRhinoObj[woolyRhinoIndex].active = false;
			WoolyRhinoColObj[woolyRhinoIndex].active = false;
			WoolyRhinoBodyObj[woolyRhinoIndex].active = false;
			WoolyRhinoShadowObj[woolyRhinoIndex].active = false;
			WoolyRhinoShadowRealObj[woolyRhinoIndex].active = false;
			WoolyRhinoAttackDist[woolyRhinoIndex] = UnityEngine.Random.Range(10, 35);
			WoolyRhinoAnimation[woolyRhinoIndex].Stop();
			WoolyRhinoObj[woolyRhinoIndex].active = true;
			WoolyRhinoColObj[woolyRhinoIndex].active = true;
			WoolyRhinoBodyObj[woolyRhinoIndex].active = true;
			WoolyRhinoRenderer[woolyRhinoIndex].enabled = true;
			if (HighestVersion)
			{
				WoolyRhinoShadowRealObj[woolyRhinoIndex].active = true;
			}
			else
			{
				WoolyRhinoShadowObj[woolyRhinoIndex].active = true;
			}
			if (WoolyRhinoShadowRealObj[woolyRhinoIndex].active)
			{
				WoolyRhinoShadowTrans[woolyRhinoIndex].GetChild(0).gameObject.layer = 14;
			}
			WoolyRhinoFrameSpeed[woolyRhinoIndex] = 1;
			WoolyRhinoIdleCount[woolyRhinoIndex] = 0;
			WoolyRhinoSpeed[woolyRhinoIndex] = WoolyRhinoWalkSpeed;
			WoolyRhinoChooseLeft[woolyRhinoIndex] = 0;
			WoolyRhinoAnimation[woolyRhinoIndex].Play("WoolyRhinoWalk");
			WoolyRhinoWalk[woolyRhinoIndex] = true;
			RayLengthTimes = 1;
			// Each ice-age animal draws its own spawn index, so two species can land on the same
			// spawn point and be separated only by their jitter.
			rndIntNo = UnityEngine.Random.Range(0, IceAgeSpawnMax);
			WoolyRhino[woolyRhinoIndex].position = IceAgeSpawnTransform[rndIntNo].position;
			float spawnX = WoolyRhino[woolyRhinoIndex].position.x + UnityEngine.Random.Range(-6f, 6f);
			Vector3 xPosition = WoolyRhino[woolyRhinoIndex].position;
			xPosition.x = spawnX;
			WoolyRhino[woolyRhinoIndex].position = xPosition;
			float spawnZ = WoolyRhino[woolyRhinoIndex].position.z + UnityEngine.Random.Range(-6f, 6f);
			Vector3 zPosition = WoolyRhino[woolyRhinoIndex].position;
			zPosition.z = spawnZ;
			WoolyRhino[woolyRhinoIndex].position = zPosition;
			Vector3 eulerAngles = WoolyRhino[woolyRhinoIndex].eulerAngles;
			float yaw = eulerAngles.y;
			float pitch = eulerAngles.x;
			rndNo = UnityEngine.Random.Range(0f, 360f);
			WoolyRhinoDirX[woolyRhinoIndex] = rndNo;
			yaw += rndNo;
			Quaternion rotation = Quaternion.Euler(pitch, yaw, 0f);
			WoolyRhino[woolyRhinoIndex].rotation = rotation;
			woolyRhinoIndex++;
		}
		// Elephant is the first safari species. Unlike the ice-age blocks, it does not clear a
		// Hurt flag, does not switch the real shadow off before the branch, draws its attack
		// distance from 5 to 34, jitters by up to 10 units and stores no DirX.
		int elephantIndex = 0;
		while (elephantIndex < 1)
		{
			ElephantHitCount[elephantIndex] = 0;
			ElephantWalk[elephantIndex] = false;
			ElephantRun[elephantIndex] = false;
			ElephantIdle[elephantIndex] = false;
			ElephantWalkLook[elephantIndex] = false;
			ElephantRunLeap[elephantIndex] = false;
			ElephantAttack[elephantIndex] = false;
			ElephantDying[elephantIndex] = false;
			ElephantDead[elephantIndex] = false;
			ElephantFadeDead[elephantIndex] = 1f;
			ElephantRenderer[elephantIndex].material = ElephantMaterial;
			ElephantObj[elephantIndex].active = false;
			ElephantColObj[elephantIndex].active = false;
			ElephantBodyObj[elephantIndex].active = false;
			ElephantShadowObj[elephantIndex].active = false;
			ElephantAttackDist[elephantIndex] = UnityEngine.Random.Range(5, 35);
			ElephantAnimation[elephantIndex].Stop();
			ElephantObj[elephantIndex].active = true;
			ElephantColObj[elephantIndex].active = true;
			ElephantBodyObj[elephantIndex].active = true;
			ElephantRenderer[elephantIndex].enabled = true;
			if (HighestVersion)
			{
				ElephantShadowRealObj[elephantIndex].active = true;
			}
			else
			{
				ElephantShadowObj[elephantIndex].active = true;
			}
			// The real shadow was not cleared above, so this layer step runs whenever that object
			// is active, including when it was already active before this call and HighestVersion
			// is false.
			if (ElephantShadowRealObj[elephantIndex].active)
			{
				ElephantShadowTrans[elephantIndex].GetChild(0).gameObject.layer = 14;
			}
			ElephantFrameSpeed[elephantIndex] = 1;
			ElephantIdleCount[elephantIndex] = 0;
			ElephantSpeed[elephantIndex] = ElephantWalkSpeed;
			ElephantChooseLeft[elephantIndex] = 0;
			ElephantAnimation[elephantIndex].Play("ElephantWalk");
			ElephantWalk[elephantIndex] = true;
			RayLengthTimes = 1;
			// Safari animals draw from SafariSpawnTransform with an index from 0 to 15.
			rndIntNo = UnityEngine.Random.Range(0, SafariSpawnMax);
			Elephant[elephantIndex].position = SafariSpawnTransform[rndIntNo].position;
			// A spread of up to 10 units per axis. For example, a spawn point at (20, 0, -5) with
			// draws of -10 and 7.5 gives (10, 0, 2.5).
			float spawnX = Elephant[elephantIndex].position.x + UnityEngine.Random.Range(-10f, 10f);
			Vector3 xPosition = Elephant[elephantIndex].position;
			xPosition.x = spawnX;
			Elephant[elephantIndex].position = xPosition;
			float spawnZ = Elephant[elephantIndex].position.z + UnityEngine.Random.Range(-10f, 10f);
			Vector3 zPosition = Elephant[elephantIndex].position;
			zPosition.z = spawnZ;
			Elephant[elephantIndex].position = zPosition;
			Vector3 eulerAngles = Elephant[elephantIndex].eulerAngles;
			float yaw = eulerAngles.y;
			float pitch = eulerAngles.x;
			rndNo = UnityEngine.Random.Range(0f, 360f);
			yaw += rndNo;
			Quaternion rotation = Quaternion.Euler(pitch, yaw, 0f);
			Elephant[elephantIndex].rotation = rotation;
			elephantIndex++;
		}
		// Rhino repeats the Elephant sequence with its own speeds, material and walk clip.
		int rhinoIndex = 0;
		while (rhinoIndex < 1)
		{
			RhinoHitCount[rhinoIndex] = 0;
			RhinoWalk[rhinoIndex] = false;
			RhinoRun[rhinoIndex] = false;
			RhinoIdle[rhinoIndex] = false;
			RhinoWalkLook[rhinoIndex] = false;
			RhinoRunLeap[rhinoIndex] = false;
			RhinoAttack[rhinoIndex] = false;
			RhinoDying[rhinoIndex] = false;
			RhinoDead[rhinoIndex] = false;
			RhinoFadeDead[rhinoIndex] = 1f;
			RhinoRenderer[rhinoIndex].material = RhinoMaterial;
			RhinoObj[rhinoIndex].active = false;
			RhinoColObj[rhinoIndex].active = false;
			RhinoBodyObj[rhinoIndex].active = false;
			RhinoShadowObj[rhinoIndex].active = false;
			RhinoAttackDist[rhinoIndex] = UnityEngine.Random.Range(5, 35);
			RhinoAnimation[rhinoIndex].Stop();
			RhinoObj[rhinoIndex].active = true;
			RhinoColObj[rhinoIndex].active = true;
			RhinoBodyObj[rhinoIndex].active = true;
			RhinoRenderer[rhinoIndex].enabled = true;
			if (HighestVersion)
			{
				RhinoShadowRealObj[rhinoIndex].active = true;
			}
			else
			{
				RhinoShadowObj[rhinoIndex].active = true;
			}
			if (RhinoShadowRealObj[rhinoIndex].active)
			{
				RhinoShadowTrans[rhinoIndex].GetChild(0).gameObject.layer = 14;
			}
			RhinoFrameSpeed[rhinoIndex] = 1;
			RhinoIdleCount[rhinoIndex] = 0;
			RhinoSpeed[rhinoIndex] = RhinoWalkSpeed;
			RhinoChooseLeft[rhinoIndex] = 0;
			RhinoAnimation[rhinoIndex].Play("RhinoWalk");
			RhinoWalk[rhinoIndex] = true;
			RayLengthTimes = 1;
			rndIntNo = UnityEngine.Random.Range(0, SafariSpawnMax);
			Rhino[rhinoIndex].position = SafariSpawnTransform[rndIntNo].position;
			float spawnX = Rhino[rhinoIndex].position.x + UnityEngine.Random.Range(-10f, 10f);
			Vector3 xPosition = Rhino[rhinoIndex].position;
			xPosition.x = spawnX;
			Rhino[rhinoIndex].position = xPosition;
			float spawnZ = Rhino[rhinoIndex].position.z + UnityEngine.Random.Range(-10f, 10f);
			Vector3 zPosition = Rhino[rhinoIndex].position;
			zPosition.z = spawnZ;
			Rhino[rhinoIndex].position = zPosition;
			Vector3 eulerAngles = Rhino[rhinoIndex].eulerAngles;
			float yaw = eulerAngles.y;
			float pitch = eulerAngles.x;
			rndNo = UnityEngine.Random.Range(0f, 360f);
			yaw += rndNo;
			Quaternion rotation = Quaternion.Euler(pitch, yaw, 0f);
			Rhino[rhinoIndex].rotation = rotation;
			rhinoIndex++;
		}
		// Giraffe uses the same safari sequence. Its walk speed of 0.028 is one of the two lowest
		// set above.
		int giraffeIndex = 0;
		while (giraffeIndex < 1)
		{
			GiraffeHitCount[giraffeIndex] = 0;
			GiraffeWalk[giraffeIndex] = false;
			GiraffeRun[giraffeIndex] = false;
			GiraffeIdle[giraffeIndex] = false;
			GiraffeWalkLook[giraffeIndex] = false;
			GiraffeRunLeap[giraffeIndex] = false;
			GiraffeAttack[giraffeIndex] = false;
			GiraffeDying[giraffeIndex] = false;
			GiraffeDead[giraffeIndex] = false;
			GiraffeFadeDead[giraffeIndex] = 1f;
			GiraffeRenderer[giraffeIndex].material = GiraffeMaterial;
			GiraffeObj[giraffeIndex].active = false;
			GiraffeColObj[giraffeIndex].active = false;
			GiraffeBodyObj[giraffeIndex].active = false;
			GiraffeShadowObj[giraffeIndex].active = false;
			GiraffeAttackDist[giraffeIndex] = UnityEngine.Random.Range(5, 35);
			GiraffeAnimation[giraffeIndex].Stop();
			GiraffeObj[giraffeIndex].active = true;
			GiraffeColObj[giraffeIndex].active = true;
			GiraffeBodyObj[giraffeIndex].active = true;
			GiraffeRenderer[giraffeIndex].enabled = true;
			if (HighestVersion)
			{
				GiraffeShadowRealObj[giraffeIndex].active = true;
			}
			else
			{
				GiraffeShadowObj[giraffeIndex].active = true;
			}
			if (GiraffeShadowRealObj[giraffeIndex].active)
			{
				GiraffeShadowTrans[giraffeIndex].GetChild(0).gameObject.layer = 14;
			}
			GiraffeFrameSpeed[giraffeIndex] = 1;
			GiraffeIdleCount[giraffeIndex] = 0;
			GiraffeSpeed[giraffeIndex] = GiraffeWalkSpeed;
			GiraffeChooseLeft[giraffeIndex] = 0;
			GiraffeAnimation[giraffeIndex].Play("GiraffeWalk");
			GiraffeWalk[giraffeIndex] = true;
			RayLengthTimes = 1;
			rndIntNo = UnityEngine.Random.Range(0, SafariSpawnMax);
			Giraffe[giraffeIndex].position = SafariSpawnTransform[rndIntNo].position;
			float spawnX = Giraffe[giraffeIndex].position.x + UnityEngine.Random.Range(-10f, 10f);
			Vector3 xPosition = Giraffe[giraffeIndex].position;
			xPosition.x = spawnX;
			Giraffe[giraffeIndex].position = xPosition;
			float spawnZ = Giraffe[giraffeIndex].position.z + UnityEngine.Random.Range(-10f, 10f);
			Vector3 zPosition = Giraffe[giraffeIndex].position;
			zPosition.z = spawnZ;
			Giraffe[giraffeIndex].position = zPosition;
			Vector3 eulerAngles = Giraffe[giraffeIndex].eulerAngles;
			float yaw = eulerAngles.y;
			float pitch = eulerAngles.x;
			rndNo = UnityEngine.Random.Range(0f, 360f);
			yaw += rndNo;
			Quaternion rotation = Quaternion.Euler(pitch, yaw, 0f);
			Giraffe[giraffeIndex].rotation = rotation;
			giraffeIndex++;
		}
		// Lioness follows the same safari sequence as the other plains animals, including the 5 to
		// 34 attack distance range.
		int lionessIndex = 0;
		while (lionessIndex < 1)
		{
			LionessHitCount[lionessIndex] = 0;
			LionessWalk[lionessIndex] = false;
			LionessRun[lionessIndex] = false;
			LionessIdle[lionessIndex] = false;
			LionessWalkLook[lionessIndex] = false;
			LionessRunLeap[lionessIndex] = false;
			LionessAttack[lionessIndex] = false;
			LionessDying[lionessIndex] = false;
			LionessDead[lionessIndex] = false;
			LionessFadeDead[lionessIndex] = 1f;
			LionessRenderer[lionessIndex].material = LionessMaterial;
			LionessObj[lionessIndex].active = false;
			LionessColObj[lionessIndex].active = false;
			LionessBodyObj[lionessIndex].active = false;
			LionessShadowObj[lionessIndex].active = false;
			LionessAttackDist[lionessIndex] = UnityEngine.Random.Range(5, 35);
			LionessAnimation[lionessIndex].Stop();
			LionessObj[lionessIndex].active = true;
			LionessColObj[lionessIndex].active = true;
			LionessBodyObj[lionessIndex].active = true;
			LionessRenderer[lionessIndex].enabled = true;
			if (HighestVersion)
			{
				LionessShadowRealObj[lionessIndex].active = true;
			}
			else
			{
				LionessShadowObj[lionessIndex].active = true;
			}
			if (LionessShadowRealObj[lionessIndex].active)
			{
				LionessShadowTrans[lionessIndex].GetChild(0).gameObject.layer = 14;
			}
			LionessFrameSpeed[lionessIndex] = 1;
			LionessIdleCount[lionessIndex] = 0;
			LionessSpeed[lionessIndex] = LionessWalkSpeed;
			LionessChooseLeft[lionessIndex] = 0;
			LionessAnimation[lionessIndex].Play("LionessWalk");
			LionessWalk[lionessIndex] = true;
			RayLengthTimes = 1;
			rndIntNo = UnityEngine.Random.Range(0, SafariSpawnMax);
			Lioness[lionessIndex].position = SafariSpawnTransform[rndIntNo].position;
			float spawnX = Lioness[lionessIndex].position.x + UnityEngine.Random.Range(-10f, 10f);
			Vector3 xPosition = Lioness[lionessIndex].position;
			xPosition.x = spawnX;
			Lioness[lionessIndex].position = xPosition;
			float spawnZ = Lioness[lionessIndex].position.z + UnityEngine.Random.Range(-10f, 10f);
			Vector3 zPosition = Lioness[lionessIndex].position;
			zPosition.z = spawnZ;
			Lioness[lionessIndex].position = zPosition;
			Vector3 eulerAngles = Lioness[lionessIndex].eulerAngles;
			float yaw = eulerAngles.y;
			float pitch = eulerAngles.x;
			rndNo = UnityEngine.Random.Range(0f, 360f);
			yaw += rndNo;
			Quaternion rotation = Quaternion.Euler(pitch, yaw, 0f);
			Lioness[lionessIndex].rotation = rotation;
			lionessIndex++;
		}
		// ReedBuck uses the same safari pattern and spawn pool.
		int reedBuckIndex = 0;
		while (reedBuckIndex < 1)
		{
			ReedBuckHitCount[reedBuckIndex] = 0;
			ReedBuckWalk[reedBuckIndex] = false;
			ReedBuckRun[reedBuckIndex] = false;
			ReedBuckIdle[reedBuckIndex] = false;
			ReedBuckWalkLook[reedBuckIndex] = false;
			ReedBuckRunLeap[reedBuckIndex] = false;
			ReedBuckAttack[reedBuckIndex] = false;
			ReedBuckDying[reedBuckIndex] = false;
			ReedBuckDead[reedBuckIndex] = false;
			ReedBuckFadeDead[reedBuckIndex] = 1f;
			ReedBuckRenderer[reedBuckIndex].material = ReedBuckMaterial;
			ReedBuckObj[reedBuckIndex].active = false;
			ReedBuckColObj[reedBuckIndex].active = false;
			ReedBuckBodyObj[reedBuckIndex].active = false;
			ReedBuckShadowObj[reedBuckIndex].active = false;
			ReedBuckAttackDist[reedBuckIndex] = UnityEngine.Random.Range(5, 35);
			ReedBuckAnimation[reedBuckIndex].Stop();
			ReedBuckObj[reedBuckIndex].active = true;
			ReedBuckColObj[reedBuckIndex].active = true;
			ReedBuckBodyObj[reedBuckIndex].active = true;
			ReedBuckRenderer[reedBuckIndex].enabled = true;
			if (HighestVersion)
			{
				ReedBuckShadowRealObj[reedBuckIndex].active = true;
			}
			else
			{
				ReedBuckShadowObj[reedBuckIndex].active = true;
			}
			if (ReedBuckShadowRealObj[reedBuckIndex].active)
			{
				ReedBuckShadowTrans[reedBuckIndex].GetChild(0).gameObject.layer = 14;
			}
			ReedBuckFrameSpeed[reedBuckIndex] = 1;
			ReedBuckIdleCount[reedBuckIndex] = 0;
			ReedBuckSpeed[reedBuckIndex] = ReedBuckWalkSpeed;
			ReedBuckChooseLeft[reedBuckIndex] = 0;
			ReedBuckAnimation[reedBuckIndex].Play("ReedBuckWalk");
			ReedBuckWalk[reedBuckIndex] = true;
			RayLengthTimes = 1;
			rndIntNo = UnityEngine.Random.Range(0, SafariSpawnMax);
			ReedBuck[reedBuckIndex].position = SafariSpawnTransform[rndIntNo].position;
			float spawnX = ReedBuck[reedBuckIndex].position.x + UnityEngine.Random.Range(-10f, 10f);
			Vector3 xPosition = ReedBuck[reedBuckIndex].position;
			xPosition.x = spawnX;
			ReedBuck[reedBuckIndex].position = xPosition;
			float spawnZ = ReedBuck[reedBuckIndex].position.z + UnityEngine.Random.Range(-10f, 10f);
			Vector3 zPosition = ReedBuck[reedBuckIndex].position;
			zPosition.z = spawnZ;
			ReedBuck[reedBuckIndex].position = zPosition;
			Vector3 eulerAngles = ReedBuck[reedBuckIndex].eulerAngles;
			float yaw = eulerAngles.y;
			float pitch = eulerAngles.x;
			rndNo = UnityEngine.Random.Range(0f, 360f);
			yaw += rndNo;
			Quaternion rotation = Quaternion.Euler(pitch, yaw, 0f);
			ReedBuck[reedBuckIndex].rotation = rotation;
			reedBuckIndex++;
		}
		// Zebra uses the same safari pattern. Its walk and run speeds equal WildeBeast's.
		int zebraIndex = 0;
		while (zebraIndex < 1)
		{
			ZebraHitCount[zebraIndex] = 0;
			ZebraWalk[zebraIndex] = false;
			ZebraRun[zebraIndex] = false;
			ZebraIdle[zebraIndex] = false;
			ZebraWalkLook[zebraIndex] = false;
			ZebraRunLeap[zebraIndex] = false;
			ZebraAttack[zebraIndex] = false;
			ZebraDying[zebraIndex] = false;
			ZebraDead[zebraIndex] = false;
			ZebraFadeDead[zebraIndex] = 1f;
			ZebraRenderer[zebraIndex].material = ZebraMaterial;
			ZebraObj[zebraIndex].active = false;
			ZebraColObj[zebraIndex].active = false;
			ZebraBodyObj[zebraIndex].active = false;
			ZebraShadowObj[zebraIndex].active = false;
			ZebraAttackDist[zebraIndex] = UnityEngine.Random.Range(5, 35);
			ZebraAnimation[zebraIndex].Stop();
			ZebraObj[zebraIndex].active = true;
			ZebraColObj[zebraIndex].active = true;
			ZebraBodyObj[zebraIndex].active = true;
			ZebraRenderer[zebraIndex].enabled = true;
			if (HighestVersion)
			{
				ZebraShadowRealObj[zebraIndex].active = true;
			}
			else
			{
				ZebraShadowObj[zebraIndex].active = true;
			}
			if (ZebraShadowRealObj[zebraIndex].active)
			{
				ZebraShadowTrans[zebraIndex].GetChild(0).gameObject.layer = 14;
			}
			ZebraFrameSpeed[zebraIndex] = 1;
			ZebraIdleCount[zebraIndex] = 0;
			ZebraSpeed[zebraIndex] = ZebraWalkSpeed;
			ZebraChooseLeft[zebraIndex] = 0;
			ZebraAnimation[zebraIndex].Play("ZebraWalk");
			ZebraWalk[zebraIndex] = true;
			RayLengthTimes = 1;
			rndIntNo = UnityEngine.Random.Range(0, SafariSpawnMax);
			Zebra[zebraIndex].position = SafariSpawnTransform[rndIntNo].position;
			float spawnX = Zebra[zebraIndex].position.x + UnityEngine.Random.Range(-10f, 10f);
			Vector3 xPosition = Zebra[zebraIndex].position;
			xPosition.x = spawnX;
			Zebra[zebraIndex].position = xPosition;
			float spawnZ = Zebra[zebraIndex].position.z + UnityEngine.Random.Range(-10f, 10f);
			Vector3 zPosition = Zebra[zebraIndex].position;
			zPosition.z = spawnZ;
			Zebra[zebraIndex].position = zPosition;
			Vector3 eulerAngles = Zebra[zebraIndex].eulerAngles;
			float yaw = eulerAngles.y;
			float pitch = eulerAngles.x;
			rndNo = UnityEngine.Random.Range(0f, 360f);
			yaw += rndNo;
			Quaternion rotation = Quaternion.Euler(pitch, yaw, 0f);
			Zebra[zebraIndex].rotation = rotation;
			zebraIndex++;
		}
		// WildeBeast is the last safari block and follows the same order of steps as Elephant.
		int wildeBeastIndex = 0;
		while (wildeBeastIndex < 1)
		{
			WildeBeastHitCount[wildeBeastIndex] = 0;
			WildeBeastWalk[wildeBeastIndex] = false;
			WildeBeastRun[wildeBeastIndex] = false;
			WildeBeastIdle[wildeBeastIndex] = false;
			WildeBeastWalkLook[wildeBeastIndex] = false;
			WildeBeastRunLeap[wildeBeastIndex] = false;
			WildeBeastAttack[wildeBeastIndex] = false;
			WildeBeastDying[wildeBeastIndex] = false;
			WildeBeastDead[wildeBeastIndex] = false;
			WildeBeastFadeDead[wildeBeastIndex] = 1f;
			WildeBeastRenderer[wildeBeastIndex].material = WildeBeastMaterial;
			WildeBeastObj[wildeBeastIndex].active = false;
			WildeBeastColObj[wildeBeastIndex].active = false;
			WildeBeastBodyObj[wildeBeastIndex].active = false;
			WildeBeastShadowObj[wildeBeastIndex].active = false;
			WildeBeastAttackDist[wildeBeastIndex] = UnityEngine.Random.Range(5, 35);
			WildeBeastAnimation[wildeBeastIndex].Stop();
			WildeBeastObj[wildeBeastIndex].active = true;
			WildeBeastColObj[wildeBeastIndex].active = true;
			WildeBeastBodyObj[wildeBeastIndex].active = true;
			WildeBeastRenderer[wildeBeastIndex].enabled = true;
			if (HighestVersion)
			{
				WildeBeastShadowRealObj[wildeBeastIndex].active = true;
			}
			else
			{
				WildeBeastShadowObj[wildeBeastIndex].active = true;
			}
			if (WildeBeastShadowRealObj[wildeBeastIndex].active)
			{
				WildeBeastShadowTrans[wildeBeastIndex].GetChild(0).gameObject.layer = 14;
			}
			WildeBeastFrameSpeed[wildeBeastIndex] = 1;
			WildeBeastIdleCount[wildeBeastIndex] = 0;
			WildeBeastSpeed[wildeBeastIndex] = WildeBeastWalkSpeed;
			WildeBeastChooseLeft[wildeBeastIndex] = 0;
			WildeBeastAnimation[wildeBeastIndex].Play("WildeBeastWalk");
			WildeBeastWalk[wildeBeastIndex] = true;
			RayLengthTimes = 1;
			rndIntNo = UnityEngine.Random.Range(0, SafariSpawnMax);
			WildeBeast[wildeBeastIndex].position = SafariSpawnTransform[rndIntNo].position;
			float spawnX = WildeBeast[wildeBeastIndex].position.x + UnityEngine.Random.Range(-10f, 10f);
			Vector3 xPosition = WildeBeast[wildeBeastIndex].position;
			xPosition.x = spawnX;
			WildeBeast[wildeBeastIndex].position = xPosition;
			float spawnZ = WildeBeast[wildeBeastIndex].position.z + UnityEngine.Random.Range(-10f, 10f);
			Vector3 zPosition = WildeBeast[wildeBeastIndex].position;
			zPosition.z = spawnZ;
			WildeBeast[wildeBeastIndex].position = zPosition;
			Vector3 eulerAngles = WildeBeast[wildeBeastIndex].eulerAngles;
			float yaw = eulerAngles.y;
			float pitch = eulerAngles.x;
			rndNo = UnityEngine.Random.Range(0f, 360f);
			yaw += rndNo;
			Quaternion rotation = Quaternion.Euler(pitch, yaw, 0f);
			WildeBeast[wildeBeastIndex].rotation = rotation;
			wildeBeastIndex++;
		}
		// The flyer is switched straight on with no off-then-on cycle, and its animation is not
		// stopped first. Its turn and height counters are cleared along with every flight flag, so
		// only Flap is true afterward.
		int pterdactylIndex = 0;
		while (pterdactylIndex < 1)
		{
			PterdactylFlap[pterdactylIndex] = false;
			PterdactylGlide[pterdactylIndex] = false;
			PterdactylAttack[pterdactylIndex] = false;
			PterdactylSwoop[pterdactylIndex] = false;
			PterdactylFlyLeft[pterdactylIndex] = false;
			PterdactylFlyRight[pterdactylIndex] = false;
			PterdactylTurnAm[pterdactylIndex] = 0;
			PterdactylFlUp[pterdactylIndex] = false;
			PterdactylFlyDown[pterdactylIndex] = false;
			PterdactylHeightAm[pterdactylIndex] = 0;
			PterdactylDying[pterdactylIndex] = false;
			PterdactylDead[pterdactylIndex] = false;
			PterdactylFadeDead[pterdactylIndex] = 1f;
			PterdactylRenderer[pterdactylIndex].material = PterdactylMaterial;
			PterdactylObj[pterdactylIndex].active = true;
			PterdactylColObj[pterdactylIndex].active = true;
			PterdactylBodyObj[pterdactylIndex].active = true;
			PterdactylRenderer[pterdactylIndex].enabled = true;
			// The plain shadow is cleared before the branch but the real shadow is not. From here
			// on, the same is true for every dinosaur block.
			PterdactylShadowObj[pterdactylIndex].active = false;
			if (HighestVersion)
			{
				PterdactylShadowRealObj[pterdactylIndex].active = true;
			}
			else
			{
				PterdactylShadowObj[pterdactylIndex].active = true;
			}
			if (PterdactylShadowRealObj[pterdactylIndex].active)
			{
				PterdactylShadowTrans[pterdactylIndex].GetChild(0).gameObject.layer = 14;
			}
			// The flyer's Speed starts at the fly speed of 0.3, and the flap clip is started
			// alongside the Flap flag.
			PterdactylSpeed[pterdactylIndex] = PterdactylFlySpeed;
			PterdactylAnimation[pterdactylIndex].Play("PteradactylFlap");
			PterdactylFlap[pterdactylIndex] = true;
			// The flyer draws from the dinosaur pool, with indices 0 to 22.
			rndIntNo = UnityEngine.Random.Range(0, DinoSpawnMax);
			Pterdactyl[pterdactylIndex].position = DinoSpawnTransform[rndIntNo].position;
			float spawnX = Pterdactyl[pterdactylIndex].position.x + UnityEngine.Random.Range(-10f, 10f);
			Vector3 xPosition = Pterdactyl[pterdactylIndex].position;
			xPosition.x = spawnX;
			Pterdactyl[pterdactylIndex].position = xPosition;
			float spawnZ = Pterdactyl[pterdactylIndex].position.z + UnityEngine.Random.Range(-10f, 10f);
			Vector3 zPosition = Pterdactyl[pterdactylIndex].position;
			zPosition.z = spawnZ;
			Pterdactyl[pterdactylIndex].position = zPosition;
			// Height is forced to 24 whatever the spawn point's y was. For example, a spawn point
			// at (40, 3, 10) jittered to (45, 3, 2) ends at (45, 24, 2).
			int flightHeight = 24;
			Vector3 yPosition = Pterdactyl[pterdactylIndex].position;
			yPosition.y = flightHeight;
			Pterdactyl[pterdactylIndex].position = yPosition;
			Vector3 eulerAngles = Pterdactyl[pterdactylIndex].eulerAngles;
			float yaw = eulerAngles.y;
			rndNo = UnityEngine.Random.Range(0f, 360f);
			yaw += rndNo;
			// Pitch and roll are both forced to 0, unlike the ground animals that keep their
			// current pitch. Only the yaw is randomized.
			Quaternion rotation = Quaternion.Euler(0f, yaw, 0f);
			Pterdactyl[pterdactylIndex].rotation = rotation;
			pterdactylIndex++;
		}
		// Triceratops clears RunRoar and Roar flags instead of RunLeap. It does not reset an idle
		// count, and it draws its attack distance only after the shadow step.
		int triceratopsIndex = 0;
		while (triceratopsIndex < 1)
		{
			TriceratopsHitCount[triceratopsIndex] = 0;
			TriceratopsWalk[triceratopsIndex] = false;
			TriceratopsRun[triceratopsIndex] = false;
			TriceratopsIdle[triceratopsIndex] = false;
			TriceratopsWalkLook[triceratopsIndex] = false;
			TriceratopsRunRoar[triceratopsIndex] = false;
			TriceratopsRoar[triceratopsIndex] = false;
			TriceratopsAttack[triceratopsIndex] = false;
			TriceratopsHurt[triceratopsIndex] = false;
			TriceratopsDying[triceratopsIndex] = false;
			TriceratopsDead[triceratopsIndex] = false;
			TriceratopsFadeDead[triceratopsIndex] = 1f;
			TriceratopsRenderer[triceratopsIndex].material = TriceratopsMaterial;
			TriceratopsObj[triceratopsIndex].active = true;
			TriceratopsColObj[triceratopsIndex].active = true;
			TriceratopsBodyObj[triceratopsIndex].active = true;
			TriceratopsRenderer[triceratopsIndex].enabled = true;
			TriceratopsShadowObj[triceratopsIndex].active = false;
			if (HighestVersion)
			{
				TriceratopsShadowRealObj[triceratopsIndex].active = true;
			}
			else
			{
				TriceratopsShadowObj[triceratopsIndex].active = true;
			}
			if (TriceratopsShadowRealObj[triceratopsIndex].active)
			{
				TriceratopsShadowTrans[triceratopsIndex].GetChild(0).gameObject.layer = 14;
			}
			// Dinosaurs use the same attack distance range as the ice-age animals, 10 to 34.
			TriceratopsAttackDist[triceratopsIndex] = UnityEngine.Random.Range(10, 35);
			TriceratopsFrameSpeed[triceratopsIndex] = 1;
			TriceratopsSpeed[triceratopsIndex] = TriceratopsWalkSpeed;
			TriceratopsChooseLeft[triceratopsIndex] = 0;
			TriceratopsAnimation[triceratopsIndex].Play("TriceratopsWalk");
			TriceratopsWalk[triceratopsIndex] = true;
			RayLengthTimes = 1;
			rndIntNo = UnityEngine.Random.Range(0, DinoSpawnMax);
			Triceratops[triceratopsIndex].position = DinoSpawnTransform[rndIntNo].position;
			float spawnX = Triceratops[triceratopsIndex].position.x + UnityEngine.Random.Range(-10f, 10f);
			Vector3 xPosition = Triceratops[triceratopsIndex].position;
			xPosition.x = spawnX;
			Triceratops[triceratopsIndex].position = xPosition;
			float spawnZ = Triceratops[triceratopsIndex].position.z + UnityEngine.Random.Range(-10f, 10f);
			Vector3 zPosition = Triceratops[triceratopsIndex].position;
			zPosition.z = spawnZ;
			Triceratops[triceratopsIndex].position = zPosition;
			Vector3 eulerAngles = Triceratops[triceratopsIndex].eulerAngles;
			float yaw = eulerAngles.y;
			float pitch = eulerAngles.x;
			rndNo = UnityEngine.Random.Range(0f, 360f);
			yaw += rndNo;
			Quaternion rotation = Quaternion.Euler(pitch, yaw, 0f);
			Triceratops[triceratopsIndex].rotation = rotation;
			triceratopsIndex++;
		}
		// TRex mirrors the Triceratops sequence with its own flags, speeds and clip, plus the
		// sound handling below.
		int tRexIndex = 0;
		while (tRexIndex < 1)
		{
			TRexHitCount[tRexIndex] = 0;
			TRexWalk[tRexIndex] = false;
			TRexRun[tRexIndex] = false;
			TRexIdle[tRexIndex] = false;
			TRexWalkLook[tRexIndex] = false;
			TRexRunRoar[tRexIndex] = false;
			TRexRoar[tRexIndex] = false;
			TRexAttack[tRexIndex] = false;
			TRexHurt[tRexIndex] = false;
			TRexDying[tRexIndex] = false;
			TRexDead[tRexIndex] = false;
			TRexFadeDead[tRexIndex] = 1f;
			TRexRenderer[tRexIndex].material = TRexMaterial;
			TRexObj[tRexIndex].active = true;
			TRexColObj[tRexIndex].active = true;
			TRexBodyObj[tRexIndex].active = true;
			TRexRenderer[tRexIndex].enabled = true;
			TRexShadowObj[tRexIndex].active = false;
			if (HighestVersion)
			{
				TRexShadowRealObj[tRexIndex].active = true;
			}
			else
			{
				TRexShadowObj[tRexIndex].active = true;
			}
			if (TRexShadowRealObj[tRexIndex].active)
			{
				TRexShadowTrans[tRexIndex].GetChild(0).gameObject.layer = 14;
			}
			TRexAttackDist[tRexIndex] = UnityEngine.Random.Range(10, 35);
			TRexFrameSpeed[tRexIndex] = 1;
			TRexSpeed[tRexIndex] = TRexWalkSpeed;
			TRexChooseLeft[tRexIndex] = 0;
			TRexAnimation[tRexIndex].Play("TRexWalk");
			TRexWalk[tRexIndex] = true;
			RayLengthTimes = 1;
			// The two TRex sounds are single fields, not indexed arrays. The run sound is stopped
			// before the walk sound is played, so after setup only the walk sound has been
			// started.
			TRexRunSound.Stop();
			TRexWalkSound.Play();
			rndIntNo = UnityEngine.Random.Range(0, DinoSpawnMax);
			TRex[tRexIndex].position = DinoSpawnTransform[rndIntNo].position;
			float spawnX = TRex[tRexIndex].position.x + UnityEngine.Random.Range(-10f, 10f);
			Vector3 xPosition = TRex[tRexIndex].position;
			xPosition.x = spawnX;
			TRex[tRexIndex].position = xPosition;
			float spawnZ = TRex[tRexIndex].position.z + UnityEngine.Random.Range(-10f, 10f);
			Vector3 zPosition = TRex[tRexIndex].position;
			zPosition.z = spawnZ;
			TRex[tRexIndex].position = zPosition;
			Vector3 eulerAngles = TRex[tRexIndex].eulerAngles;
			float yaw = eulerAngles.y;
			float pitch = eulerAngles.x;
			rndNo = UnityEngine.Random.Range(0f, 360f);
			yaw += rndNo;
			Quaternion rotation = Quaternion.Euler(pitch, yaw, 0f);
			TRex[tRexIndex].rotation = rotation;
			tRexIndex++;
		}
		// The spawn index is drawn once, before the loop, so all three raptors share one spawn
		// point. With offsets of up to 4 units per axis, any two raptors end up at most 8 units
		// apart on each axis. For example, a point at (0, 0, 0) can give raptors at (-4, 0, 3) and
		// (4, 0, -1).
		rndIntNo = UnityEngine.Random.Range(0, DinoSpawnMax);
		// Raptor is the only species with three instances, so every Raptor array needs at least
		// indices 0 to 2.
		for (int i = 0; i < 3; i = checked(i + 1))
		{
			RaptorHitCount[i] = 0;
			RaptorWalk[i] = false;
			RaptorRun[i] = false;
			RaptorIdle[i] = false;
			RaptorWalkLook[i] = false;
			RaptorRunLeap[i] = false;
			RaptorAttack[i] = false;
			RaptorDying[i] = false;
			RaptorDead[i] = false;
			RaptorFadeDead[i] = 1f;
			RaptorRenderer[i].material = RaptorMaterial;
			RaptorObj[i].active = true;
			RaptorColObj[i].active = true;
			RaptorBodyObj[i].active = true;
			RaptorRenderer[i].enabled = true;
			RaptorShadowObj[i].active = false;
			if (HighestVersion)
			{
				RaptorShadowRealObj[i].active = true;
			}
			else
			{
				RaptorShadowObj[i].active = true;
			}
			if (RaptorShadowRealObj[i].active)
			{
				RaptorShadowTrans[i].GetChild(0).gameObject.layer = 14;
			}
			RaptorAttackDist[i] = UnityEngine.Random.Range(10, 35);
			RaptorFrameSpeed[i] = 1;
			RaptorSpeed[i] = RaptorWalkSpeed;
			RaptorChooseLeft[i] = 0;
			// Among the dinosaur blocks, only Raptor resets an idle count, which starts at 0.
			RaptorIdleCount[i] = 0;
			RaptorAnimation[i].Play("RaptorWalk");
			RaptorWalk[i] = true;
			RayLengthTimes = 1;
			Raptor[i].position = DinoSpawnTransform[rndIntNo].position;
			float spawnX = Raptor[i].position.x + UnityEngine.Random.Range(-4f, 4f);
			Vector3 xPosition = Raptor[i].position;
			xPosition.x = spawnX;
			Raptor[i].position = xPosition;
			float spawnZ = Raptor[i].position.z + UnityEngine.Random.Range(-4f, 4f);
			Vector3 zPosition = Raptor[i].position;
			zPosition.z = spawnZ;
			Raptor[i].position = zPosition;
			Vector3 eulerAngles = Raptor[i].eulerAngles;
			float yaw = eulerAngles.y;
			float pitch = eulerAngles.x;
			rndNo = UnityEngine.Random.Range(0f, 360f);
			yaw += rndNo;
			Quaternion rotation = Quaternion.Euler(pitch, yaw, 0f);
			Raptor[i].rotation = rotation;
		}
		// Dilophosaurus follows the dinosaur sequence, with its own speeds, material and walk
		// clip.
		int dilophosaurusIndex = 0;
		while (dilophosaurusIndex < 1)
		{
			DilophosaurusHitCount[dilophosaurusIndex] = 0;
			DilophosaurusWalk[dilophosaurusIndex] = false;
			DilophosaurusRun[dilophosaurusIndex] = false;
			DilophosaurusIdle[dilophosaurusIndex] = false;
			DilophosaurusWalkLook[dilophosaurusIndex] = false;
			DilophosaurusRunLeap[dilophosaurusIndex] = false;
			DilophosaurusAttack[dilophosaurusIndex] = false;
			// Switches off the Dilophosaurus poison object during setup, together with the flag
			// reset.
			DilophosaurusPosionObj[dilophosaurusIndex].active = false;
			DilophosaurusDying[dilophosaurusIndex] = false;
			DilophosaurusDead[dilophosaurusIndex] = false;
			DilophosaurusFadeDead[dilophosaurusIndex] = 1f;
			DilophosaurusRenderer[dilophosaurusIndex].material = DilophosaurusMaterial;
			DilophosaurusObj[dilophosaurusIndex].active = true;
			DilophosaurusColObj[dilophosaurusIndex].active = true;
			DilophosaurusBodyObj[dilophosaurusIndex].active = true;
			DilophosaurusRenderer[dilophosaurusIndex].enabled = true;
			DilophosaurusShadowObj[dilophosaurusIndex].active = false;
			if (HighestVersion)
			{
				DilophosaurusShadowRealObj[dilophosaurusIndex].active = true;
			}
			else
			{
				DilophosaurusShadowObj[dilophosaurusIndex].active = true;
			}
			if (DilophosaurusShadowRealObj[dilophosaurusIndex].active)
			{
				DilophosaurusShadowTrans[dilophosaurusIndex].GetChild(0).gameObject.layer = 14;
			}
			DilophosaurusAttackDist[dilophosaurusIndex] = UnityEngine.Random.Range(10, 35);
			DilophosaurusFrameSpeed[dilophosaurusIndex] = 1;
			DilophosaurusSpeed[dilophosaurusIndex] = DilophosaurusWalkSpeed;
			DilophosaurusChooseLeft[dilophosaurusIndex] = 0;
			DilophosaurusAnimation[dilophosaurusIndex].Play("DilophosaurusWalk");
			DilophosaurusWalk[dilophosaurusIndex] = true;
			RayLengthTimes = 1;
			rndIntNo = UnityEngine.Random.Range(0, DinoSpawnMax);
			Dilophosaurus[dilophosaurusIndex].position = DinoSpawnTransform[rndIntNo].position;
			float spawnX = Dilophosaurus[dilophosaurusIndex].position.x + UnityEngine.Random.Range(-10f, 10f);
			Vector3 xPosition = Dilophosaurus[dilophosaurusIndex].position;
			xPosition.x = spawnX;
			Dilophosaurus[dilophosaurusIndex].position = xPosition;
			float spawnZ = Dilophosaurus[dilophosaurusIndex].position.z + UnityEngine.Random.Range(-10f, 10f);
			Vector3 zPosition = Dilophosaurus[dilophosaurusIndex].position;
			zPosition.z = spawnZ;
			Dilophosaurus[dilophosaurusIndex].position = zPosition;
			Vector3 eulerAngles = Dilophosaurus[dilophosaurusIndex].eulerAngles;
			float yaw = eulerAngles.y;
			float pitch = eulerAngles.x;
			rndNo = UnityEngine.Random.Range(0f, 360f);
			yaw += rndNo;
			Quaternion rotation = Quaternion.Euler(pitch, yaw, 0f);
			Dilophosaurus[dilophosaurusIndex].rotation = rotation;
			dilophosaurusIndex++;
		}
		// ParLoop is a field, not a local, so after this loop it still holds 1, where other code
		// can read it.
		ParLoop = 0;
		for (; ParLoop < 1; ParLoop = checked(ParLoop + 1))
		{
			// Only the hit count and six flags are reset for this species. No WalkLook, RunLeap or
			// Attack flag is cleared here.
			ParasaurolohusHitCount[ParLoop] = 0;
			ParasaurolohusWalk[ParLoop] = false;
			ParasaurolohusRun[ParLoop] = false;
			ParasaurolohusIdle[ParLoop] = false;
			ParasaurolohusDying[ParLoop] = false;
			ParasaurolohusDead[ParLoop] = false;
			ParasaurolohusFadeDead[ParLoop] = 1f;
			ParasaurolohusRenderer[ParLoop].material = ParasaurolohusMaterial;
			ParasaurolohusObj[ParLoop].active = true;
			ParasaurolohusColObj[ParLoop].active = true;
			ParasaurolohusBodyObj[ParLoop].active = true;
			ParasaurolohusRenderer[ParLoop].enabled = true;
			ParasaurolohusShadowObj[ParLoop].active = false;
			if (HighestVersion)
			{
				ParasaurolohusShadowRealObj[ParLoop].active = true;
			}
			else
			{
				ParasaurolohusShadowObj[ParLoop].active = true;
			}
			if (ParasaurolohusShadowRealObj[ParLoop].active)
			{
				ParasaurolohusShadowTrans[ParLoop].GetChild(0).gameObject.layer = 14;
			}
			ParasaurolohusAttackDist[ParLoop] = UnityEngine.Random.Range(10, 35);
			ParasaurolohusFrameSpeed[ParLoop] = 1;
			ParasaurolohusSpeed[ParLoop] = ParasaurolohusWalkSpeed;
			ParasaurolohusChooseLeft[ParLoop] = 0;
			ParasaurolohusAnimation[ParLoop].Play("ParasaurolohusWalk");
			ParasaurolohusWalk[ParLoop] = true;
			RayLengthTimes = 1;
			// Each call to this method picks a fresh dinosaur spawn index for Parasaurolohus, so
			// rndIntNo and rndNo end the method holding this block's values.
			rndIntNo = UnityEngine.Random.Range(0, DinoSpawnMax);
			Parasaurolohus[ParLoop].position = DinoSpawnTransform[rndIntNo].position;
			float spawnX = Parasaurolohus[ParLoop].position.x + UnityEngine.Random.Range(-10f, 10f);
			Vector3 xPosition = Parasaurolohus[ParLoop].position;
			xPosition.x = spawnX;
			Parasaurolohus[ParLoop].position = xPosition;
			float spawnZ = Parasaurolohus[ParLoop].position.z + UnityEngine.Random.Range(-10f, 10f);
			Vector3 zPosition = Parasaurolohus[ParLoop].position;
			zPosition.z = spawnZ;
			Parasaurolohus[ParLoop].position = zPosition;
			Vector3 eulerAngles = Parasaurolohus[ParLoop].eulerAngles;
			float yaw = eulerAngles.y;
			float pitch = eulerAngles.x;
			rndNo = UnityEngine.Random.Range(0f, 360f);
			yaw += rndNo;
			Quaternion rotation = Quaternion.Euler(pitch, yaw, 0f);
			Parasaurolohus[ParLoop].rotation = rotation;
		}
		// Runs only after every species has its flags, speeds, clips and pose set, so
		// SetAnimalAnimations sees the finished state.
		SetAnimalAnimations();
		// AnimalSpeed is set to 1 after SetAnimalAnimations and before PauseAnimalAnimations, so
		// the pause call is the last step of the setup.
		AnimalSpeed = 1;
		PauseAnimalAnimations();
	}
}
