/*
 * Sets up the current quest from two values it reads but never changes, LevelNo and QuestNo. It
 * first zeroes every per-species quest value and every AnimalQuestAlive flag. It then fills in the
 * values and matching flags for the chosen level and quest. Next it hides the large quest labels
 * and writes one to three lines of quest text into either the small or the large label set. The
 * line count comes from the level's amounts table entry for QuestNo and is also stored in
 * QuestShowsNo. Because the reset comes first, the method can run again for a new quest, though
 * QuestShowsNo and earlier label texts are not cleared.
 */
using Boo.Lang.Runtime;
using UnityEngine;

public partial class DinosaurMainLoop : MonoBehaviour
{
	/// <summary>
	/// Preconditions: LevelNo and QuestNo must be set before the call. For levels 1 to 3, QuestNo
	/// indexes QuestLevel1Amounts, QuestLevel2Amounts or QuestLevel3Amounts directly, so a value
	/// past the end of that table throws. A LevelNo outside 1 to 3 leaves every species value at
	/// zero and every flag false, and writes no text; the six large labels are still disabled. A
	/// QuestNo outside 1 to 18 at a valid level does the same, although QuestShowsNo may still
	/// change.
	/// </summary>
	public virtual void QuestScriptureSetup()
	{
		// All seventeen species values are zeroed so each quest only has to set the species it
		// uses. Every branch below assigns rather than adds, so values from an earlier quest never
		// stack onto the new one.
		QuestMammouthNo = 0;
		QuestSabertoothNo = 0;
		QuestWoolyRhinoNo = 0;
		QuestMegalocerosNo = 0;
		QuestPteradactylNo = 0;
		QuestTRexNo = 0;
		QuestRaptorNo = 0;
		QuestTricertopsNo = 0;
		QuestDilophosaurusNo = 0;
		QuestParasaurolohusNo = 0;
		QuestElephantNo = 0;
		QuestLionNo = 0;
		QuestGiraffeNo = 0;
		QuestZebraNo = 0;
		QuestWildeBeestNo = 0;
		QuestReedBuckNo = 0;
		QuestRhinoNo = 0;
		// Clears AnimalQuestAlive[0] through [17], so the array must hold at least 18 entries.
		// Index 0 is cleared but no branch below sets it. The slots in use are 1 to 17, one per
		// species value above.
		iLoop = 0;
		while (iLoop < 18)
		{
			AnimalQuestAlive[iLoop] = false;
			iLoop = checked(iLoop + 1);
		}
		// Level 1 quests draw only on the seven species whose flags are at indices 11 to 17.
		// Quests 1 to 7 name one species, 8 to 13 name two and 14 to 18 name three. The text
		// section below uses the same grouping for one, two and three lines. Every value is 1
		// except in quests 17 and 18.
		if (LevelNo == 1)
		{
			if (QuestNo == 1)
			{
				QuestReedBuckNo = 1;
			}
			if (QuestNo == 2)
			{
				QuestZebraNo = 1;
			}
			if (QuestNo == 3)
			{
				QuestWildeBeestNo = 1;
			}
			if (QuestNo == 4)
			{
				QuestLionNo = 1;
			}
			if (QuestNo == 5)
			{
				QuestGiraffeNo = 1;
			}
			if (QuestNo == 6)
			{
				QuestRhinoNo = 1;
			}
			if (QuestNo == 7)
			{
				QuestElephantNo = 1;
			}
			if (QuestNo == 8)
			{
				// Quest 8 starts the two-species group by pairing the species of quests 1 and 2;
				// the following two-species quests reuse single-species picks in other pairs.
				QuestReedBuckNo = 1;
				QuestZebraNo = 1;
			}
			if (QuestNo == 9)
			{
				QuestRhinoNo = 1;
				QuestElephantNo = 1;
			}
			if (QuestNo == 10)
			{
				QuestWildeBeestNo = 1;
				QuestGiraffeNo = 1;
			}
			if (QuestNo == 11)
			{
				QuestLionNo = 1;
				QuestReedBuckNo = 1;
			}
			if (QuestNo == 12)
			{
				QuestWildeBeestNo = 1;
				QuestZebraNo = 1;
			}
			if (QuestNo == 13)
			{
				QuestLionNo = 1;
				QuestRhinoNo = 1;
			}
			if (QuestNo == 14)
			{
				QuestElephantNo = 1;
				QuestReedBuckNo = 1;
				QuestZebraNo = 1;
			}
			if (QuestNo == 15)
			{
				QuestWildeBeestNo = 1;
				QuestLionNo = 1;
				QuestGiraffeNo = 1;
			}
			if (QuestNo == 16)
			{
				QuestRhinoNo = 1;
				QuestElephantNo = 1;
				QuestReedBuckNo = 1;
			}
			if (QuestNo == 17)
			{
				// Quest 17 is the first with a value above 1. Lion gets 2 while Zebra and
				// WildeBeest get 1, so it still names three species and uses three text lines.
				QuestLionNo = 2;
				QuestZebraNo = 1;
				QuestWildeBeestNo = 1;
			}
			if (QuestNo == 18)
			{
				// Quest 18 gives Giraffe 3, ReedBuck 1 and Rhino 2. A value above 1 still sets
				// only one flag in the next block.
				QuestGiraffeNo = 3;
				QuestReedBuckNo = 1;
				QuestRhinoNo = 2;
			}
		}
		// This second pass for level 1 sets the flag of each species given a value above. The
		// pairing is fixed: Elephant 11, Lion 12, Giraffe 13, Zebra 14, WildeBeest 15, ReedBuck
		// 16, Rhino 17. For example, quest 14 sets Elephant, ReedBuck and Zebra above, so indices
		// 11, 16 and 14 turn true here. Changing a quest's species means editing both blocks in
		// step.
		if (LevelNo == 1)
		{
			if (QuestNo == 1)
			{
				AnimalQuestAlive[16] = true;
			}
			if (QuestNo == 2)
			{
				AnimalQuestAlive[14] = true;
			}
			if (QuestNo == 3)
			{
				AnimalQuestAlive[15] = true;
			}
			if (QuestNo == 4)
			{
				AnimalQuestAlive[12] = true;
			}
			if (QuestNo == 5)
			{
				AnimalQuestAlive[13] = true;
			}
			if (QuestNo == 6)
			{
				AnimalQuestAlive[17] = true;
			}
			if (QuestNo == 7)
			{
				AnimalQuestAlive[11] = true;
			}
			if (QuestNo == 8)
			{
				AnimalQuestAlive[16] = true;
				AnimalQuestAlive[14] = true;
			}
			if (QuestNo == 9)
			{
				AnimalQuestAlive[17] = true;
				AnimalQuestAlive[11] = true;
			}
			if (QuestNo == 10)
			{
				AnimalQuestAlive[15] = true;
				AnimalQuestAlive[13] = true;
			}
			if (QuestNo == 11)
			{
				AnimalQuestAlive[12] = true;
				AnimalQuestAlive[16] = true;
			}
			if (QuestNo == 12)
			{
				AnimalQuestAlive[15] = true;
				AnimalQuestAlive[14] = true;
			}
			if (QuestNo == 13)
			{
				AnimalQuestAlive[12] = true;
				AnimalQuestAlive[17] = true;
			}
			if (QuestNo == 14)
			{
				AnimalQuestAlive[11] = true;
				AnimalQuestAlive[16] = true;
				AnimalQuestAlive[14] = true;
			}
			if (QuestNo == 15)
			{
				AnimalQuestAlive[15] = true;
				AnimalQuestAlive[12] = true;
				AnimalQuestAlive[13] = true;
			}
			if (QuestNo == 16)
			{
				AnimalQuestAlive[17] = true;
				AnimalQuestAlive[11] = true;
				AnimalQuestAlive[16] = true;
			}
			if (QuestNo == 17)
			{
				AnimalQuestAlive[12] = true;
				AnimalQuestAlive[14] = true;
				AnimalQuestAlive[15] = true;
			}
			if (QuestNo == 18)
			{
				AnimalQuestAlive[13] = true;
				AnimalQuestAlive[16] = true;
				AnimalQuestAlive[17] = true;
			}
		}
		// Level 2 uses the six dinosaur values. Quests 1 to 6 name one species, 7 to 12 name two
		// and 13 to 18 name three, the same grouping the level 2 text section expects.
		if (LevelNo == 2)
		{
			if (QuestNo == 1)
			{
				QuestParasaurolohusNo = 1;
			}
			if (QuestNo == 2)
			{
				QuestRaptorNo = 1;
			}
			if (QuestNo == 3)
			{
				QuestTricertopsNo = 1;
			}
			if (QuestNo == 4)
			{
				QuestDilophosaurusNo = 1;
			}
			if (QuestNo == 5)
			{
				QuestPteradactylNo = 1;
			}
			if (QuestNo == 6)
			{
				QuestTRexNo = 1;
			}
			if (QuestNo == 7)
			{
				QuestParasaurolohusNo = 1;
				QuestRaptorNo = 1;
			}
			if (QuestNo == 8)
			{
				QuestRaptorNo = 1;
				QuestTricertopsNo = 1;
			}
			if (QuestNo == 9)
			{
				QuestTricertopsNo = 1;
				QuestDilophosaurusNo = 1;
			}
			if (QuestNo == 10)
			{
				QuestDilophosaurusNo = 1;
				QuestPteradactylNo = 1;
			}
			if (QuestNo == 11)
			{
				QuestPteradactylNo = 1;
				QuestTRexNo = 1;
			}
			if (QuestNo == 12)
			{
				QuestTRexNo = 1;
				QuestParasaurolohusNo = 1;
			}
			if (QuestNo == 13)
			{
				QuestParasaurolohusNo = 1;
				QuestRaptorNo = 1;
				QuestTricertopsNo = 1;
			}
			if (QuestNo == 14)
			{
				QuestTricertopsNo = 1;
				QuestDilophosaurusNo = 1;
				QuestPteradactylNo = 1;
			}
			if (QuestNo == 15)
			{
				QuestPteradactylNo = 1;
				QuestTRexNo = 1;
				QuestParasaurolohusNo = 1;
			}
			if (QuestNo == 16)
			{
				QuestTRexNo = 1;
				QuestRaptorNo = 1;
				QuestDilophosaurusNo = 1;
			}
			if (QuestNo == 17)
			{
				// Quest 17 raises Tricertops to 2 alongside TRex and Parasaurolohus at 1.
				QuestTricertopsNo = 2;
				QuestTRexNo = 1;
				QuestParasaurolohusNo = 1;
			}
			if (QuestNo == 18)
			{
				// Quest 18 is the heaviest level 2 quest: Raptor 3, TRex 2, Pteradactyl 2.
				QuestRaptorNo = 3;
				QuestTRexNo = 2;
				QuestPteradactylNo = 2;
			}
		}
		// Flag indices for level 2 are Pteradactyl 5, TRex 6, Raptor 7, Tricertops 8,
		// Dilophosaurus 9 and Parasaurolohus 10. Quest 17 above sets Tricertops, TRex and
		// Parasaurolohus, so indices 8, 6 and 10 are set here. Tricertops being 2 does not add a
		// second flag.
		if (LevelNo == 2)
		{
			if (QuestNo == 1)
			{
				AnimalQuestAlive[10] = true;
			}
			if (QuestNo == 2)
			{
				AnimalQuestAlive[7] = true;
			}
			if (QuestNo == 3)
			{
				AnimalQuestAlive[8] = true;
			}
			if (QuestNo == 4)
			{
				AnimalQuestAlive[9] = true;
			}
			if (QuestNo == 5)
			{
				AnimalQuestAlive[5] = true;
			}
			if (QuestNo == 6)
			{
				AnimalQuestAlive[6] = true;
			}
			if (QuestNo == 7)
			{
				AnimalQuestAlive[10] = true;
				AnimalQuestAlive[7] = true;
			}
			if (QuestNo == 8)
			{
				AnimalQuestAlive[7] = true;
				AnimalQuestAlive[8] = true;
			}
			if (QuestNo == 9)
			{
				AnimalQuestAlive[8] = true;
				AnimalQuestAlive[9] = true;
			}
			if (QuestNo == 10)
			{
				AnimalQuestAlive[9] = true;
				AnimalQuestAlive[5] = true;
			}
			if (QuestNo == 11)
			{
				AnimalQuestAlive[5] = true;
				AnimalQuestAlive[6] = true;
			}
			if (QuestNo == 12)
			{
				AnimalQuestAlive[6] = true;
				AnimalQuestAlive[10] = true;
			}
			if (QuestNo == 13)
			{
				AnimalQuestAlive[10] = true;
				AnimalQuestAlive[7] = true;
				AnimalQuestAlive[8] = true;
			}
			if (QuestNo == 14)
			{
				AnimalQuestAlive[8] = true;
				AnimalQuestAlive[9] = true;
				AnimalQuestAlive[5] = true;
			}
			if (QuestNo == 15)
			{
				AnimalQuestAlive[5] = true;
				AnimalQuestAlive[6] = true;
				AnimalQuestAlive[10] = true;
			}
			if (QuestNo == 16)
			{
				AnimalQuestAlive[6] = true;
				AnimalQuestAlive[7] = true;
				AnimalQuestAlive[9] = true;
			}
			if (QuestNo == 17)
			{
				AnimalQuestAlive[8] = true;
				AnimalQuestAlive[6] = true;
				AnimalQuestAlive[10] = true;
			}
			if (QuestNo == 18)
			{
				AnimalQuestAlive[7] = true;
				AnimalQuestAlive[6] = true;
				AnimalQuestAlive[5] = true;
			}
		}
		// Level 3 starts with its own four species. Quests 1 to 4 name one species, 5 to 7 name
		// two, and quests from 8 on name three. Quest 10 adds Lion from level 1. Quests 11 to 18
		// each combine one level 1 species, one level 2 species and one of this level's own, so
		// values and flags from other levels are non-zero during level 3.
		if (LevelNo == 3)
		{
			if (QuestNo == 1)
			{
				QuestMegalocerosNo = 1;
			}
			if (QuestNo == 2)
			{
				QuestSabertoothNo = 1;
			}
			if (QuestNo == 3)
			{
				QuestWoolyRhinoNo = 1;
			}
			if (QuestNo == 4)
			{
				QuestMammouthNo = 1;
			}
			if (QuestNo == 5)
			{
				QuestMegalocerosNo = 1;
				QuestSabertoothNo = 1;
			}
			if (QuestNo == 6)
			{
				QuestSabertoothNo = 1;
				QuestWoolyRhinoNo = 1;
			}
			if (QuestNo == 7)
			{
				QuestWoolyRhinoNo = 1;
				QuestMammouthNo = 1;
			}
			if (QuestNo == 8)
			{
				QuestMammouthNo = 1;
				QuestMegalocerosNo = 1;
				QuestSabertoothNo = 1;
			}
			if (QuestNo == 9)
			{
				QuestSabertoothNo = 1;
				QuestWoolyRhinoNo = 1;
				QuestMammouthNo = 1;
			}
			if (QuestNo == 10)
			{
				QuestMegalocerosNo = 1;
				QuestSabertoothNo = 1;
				QuestLionNo = 1;
			}
			if (QuestNo == 11)
			{
				QuestReedBuckNo = 1;
				QuestParasaurolohusNo = 1;
				QuestMegalocerosNo = 1;
			}
			if (QuestNo == 12)
			{
				QuestZebraNo = 1;
				QuestRaptorNo = 1;
				QuestSabertoothNo = 1;
			}
			if (QuestNo == 13)
			{
				QuestWildeBeestNo = 1;
				QuestTricertopsNo = 1;
				QuestWoolyRhinoNo = 1;
			}
			if (QuestNo == 14)
			{
				QuestLionNo = 1;
				QuestDilophosaurusNo = 1;
				QuestMammouthNo = 1;
			}
			if (QuestNo == 15)
			{
				QuestGiraffeNo = 1;
				QuestPteradactylNo = 1;
				QuestMegalocerosNo = 1;
			}
			if (QuestNo == 16)
			{
				QuestRhinoNo = 1;
				QuestTRexNo = 1;
				QuestMegalocerosNo = 1;
			}
			if (QuestNo == 17)
			{
				// Quest 17 gives Elephant 2, with Parasaurolohus and WoolyRhino at 1.
				QuestElephantNo = 2;
				QuestParasaurolohusNo = 1;
				QuestWoolyRhinoNo = 1;
			}
			if (QuestNo == 18)
			{
				// Quest 18 gives TRex 3, Lion 1 and Mammouth 2, one species from each level.
				QuestTRexNo = 3;
				QuestLionNo = 1;
				QuestMammouthNo = 2;
			}
		}
		// Level 3 flags use indices 1 to 4 for its own species (Mammouth 1, Sabertooth 2,
		// WoolyRhino 3, Megaloceros 4). Borrowed species reuse their level 1 and level 2 indices.
		// For example, quest 18 sets TRex, Lion and Mammouth above, so indices 6, 12 and 1 turn
		// true here.
		if (LevelNo == 3)
		{
			if (QuestNo == 1)
			{
				AnimalQuestAlive[4] = true;
			}
			if (QuestNo == 2)
			{
				AnimalQuestAlive[2] = true;
			}
			if (QuestNo == 3)
			{
				AnimalQuestAlive[3] = true;
			}
			if (QuestNo == 4)
			{
				AnimalQuestAlive[1] = true;
			}
			if (QuestNo == 5)
			{
				AnimalQuestAlive[4] = true;
				AnimalQuestAlive[2] = true;
			}
			if (QuestNo == 6)
			{
				AnimalQuestAlive[2] = true;
				AnimalQuestAlive[3] = true;
			}
			if (QuestNo == 7)
			{
				AnimalQuestAlive[3] = true;
				AnimalQuestAlive[1] = true;
			}
			if (QuestNo == 8)
			{
				AnimalQuestAlive[1] = true;
				AnimalQuestAlive[4] = true;
				AnimalQuestAlive[2] = true;
			}
			if (QuestNo == 9)
			{
				AnimalQuestAlive[2] = true;
				AnimalQuestAlive[3] = true;
				AnimalQuestAlive[1] = true;
			}
			if (QuestNo == 10)
			{
				AnimalQuestAlive[4] = true;
				AnimalQuestAlive[2] = true;
				AnimalQuestAlive[12] = true;
			}
			if (QuestNo == 11)
			{
				AnimalQuestAlive[16] = true;
				AnimalQuestAlive[10] = true;
				AnimalQuestAlive[4] = true;
			}
			if (QuestNo == 12)
			{
				AnimalQuestAlive[14] = true;
				AnimalQuestAlive[7] = true;
				AnimalQuestAlive[2] = true;
			}
			if (QuestNo == 13)
			{
				AnimalQuestAlive[15] = true;
				AnimalQuestAlive[8] = true;
				AnimalQuestAlive[3] = true;
			}
			if (QuestNo == 14)
			{
				AnimalQuestAlive[12] = true;
				AnimalQuestAlive[9] = true;
				AnimalQuestAlive[1] = true;
			}
			if (QuestNo == 15)
			{
				AnimalQuestAlive[13] = true;
				AnimalQuestAlive[5] = true;
				AnimalQuestAlive[4] = true;
			}
			if (QuestNo == 16)
			{
				AnimalQuestAlive[17] = true;
				AnimalQuestAlive[6] = true;
				AnimalQuestAlive[4] = true;
			}
			if (QuestNo == 17)
			{
				AnimalQuestAlive[11] = true;
				AnimalQuestAlive[10] = true;
				AnimalQuestAlive[3] = true;
			}
			if (QuestNo == 18)
			{
				AnimalQuestAlive[6] = true;
				AnimalQuestAlive[12] = true;
				AnimalQuestAlive[1] = true;
			}
		}
		// The six large labels are switched off before any text is chosen, and this method never
		// turns them back on. The small Sm labels get their text below, but their enabled state is
		// not touched here.
		Quest1_1Text.enabled = false;
		Quest2_1Text.enabled = false;
		Quest2_2Text.enabled = false;
		Quest3_1Text.enabled = false;
		Quest3_2Text.enabled = false;
		Quest3_3Text.enabled = false;
		// For level 1, the amounts table entry for QuestNo decides how many text lines the quest
		// gets. The entry is compared through RuntimeServices.EqualityOperator, the Boo runtime's
		// dynamic equality, so it can hold a boxed value rather than a plain int. The three checks
		// are separate ifs, and an entry other than 1, 2 or 3 leaves QuestShowsNo at its previous
		// value.
		if (LevelNo == 1)
		{
			// Example: with LevelNo 1 and QuestNo 9, and QuestLevel1Amounts[9] equal to 2, this
			// block is skipped. The next block sets QuestShowsNo to 2 and, on a 480-wide screen,
			// writes Quest1_9_1TextStr and Quest1_9_2TextStr into the two small labels.
			if (RuntimeServices.EqualityOperator(QuestLevel1Amounts[QuestNo], 1))
			{
				// QuestShowsNo records the line count, but text is written only when QuestNo is
				// also one this branch lists, here 1 to 7. If the table entry disagreed with that
				// grouping, QuestShowsNo would change while no label text is written.
				QuestShowsNo = 1;
				// The small label set is used when IphoneVersion is true or the screen width is
				// exactly 480. Any other width, such as 960, falls through to the large labels.
				if (IphoneVersion || (OurScreenWidth == 480))
				{
					if (QuestNo == 1)
					{
						Quest1_1SmText.text = Quest1_1TextStr;
					}
					if (QuestNo == 2)
					{
						Quest1_1SmText.text = Quest1_2TextStr;
					}
					if (QuestNo == 3)
					{
						Quest1_1SmText.text = Quest1_3TextStr;
					}
					if (QuestNo == 4)
					{
						Quest1_1SmText.text = Quest1_4TextStr;
					}
					if (QuestNo == 5)
					{
						Quest1_1SmText.text = Quest1_5TextStr;
					}
					if (QuestNo == 6)
					{
						Quest1_1SmText.text = Quest1_6TextStr;
					}
					if (QuestNo == 7)
					{
						Quest1_1SmText.text = Quest1_7TextStr;
					}
				}
				else
				{
					if (QuestNo == 1)
					{
						Quest1_1Text.text = Quest1_1TextStr;
					}
					if (QuestNo == 2)
					{
						Quest1_1Text.text = Quest1_2TextStr;
					}
					if (QuestNo == 3)
					{
						Quest1_1Text.text = Quest1_3TextStr;
					}
					if (QuestNo == 4)
					{
						Quest1_1Text.text = Quest1_4TextStr;
					}
					if (QuestNo == 5)
					{
						Quest1_1Text.text = Quest1_5TextStr;
					}
					if (QuestNo == 6)
					{
						Quest1_1Text.text = Quest1_6TextStr;
					}
					if (QuestNo == 7)
					{
						Quest1_1Text.text = Quest1_7TextStr;
					}
				}
			}
			// Two-line quests 8 to 13 write a first and second string into the first and second
			// label of the two-line pair.
			if (RuntimeServices.EqualityOperator(QuestLevel1Amounts[QuestNo], 2))
			{
				QuestShowsNo = 2;
				if (QuestNo == 8)
				{
					if (IphoneVersion || (OurScreenWidth == 480))
					{
						Quest2_1SmText.text = Quest1_8_1TextStr;
						Quest2_2SmText.text = Quest1_8_2TextStr;
					}
					else
					{
						Quest2_1Text.text = Quest1_8_1TextStr;
						Quest2_2Text.text = Quest1_8_2TextStr;
					}
				}
				if (QuestNo == 9)
				{
					if (IphoneVersion || (OurScreenWidth == 480))
					{
						Quest2_1SmText.text = Quest1_9_1TextStr;
						Quest2_2SmText.text = Quest1_9_2TextStr;
					}
					else
					{
						Quest2_1Text.text = Quest1_9_1TextStr;
						Quest2_2Text.text = Quest1_9_2TextStr;
					}
				}
				if (QuestNo == 10)
				{
					if (IphoneVersion || (OurScreenWidth == 480))
					{
						Quest2_1SmText.text = Quest1_10_1TextStr;
						Quest2_2SmText.text = Quest1_10_2TextStr;
					}
					else
					{
						Quest2_1Text.text = Quest1_10_1TextStr;
						Quest2_2Text.text = Quest1_10_2TextStr;
					}
				}
				if (QuestNo == 11)
				{
					if (IphoneVersion || (OurScreenWidth == 480))
					{
						Quest2_1SmText.text = Quest1_11_1TextStr;
						Quest2_2SmText.text = Quest1_11_2TextStr;
					}
					else
					{
						Quest2_1Text.text = Quest1_11_1TextStr;
						Quest2_2Text.text = Quest1_11_2TextStr;
					}
				}
				if (QuestNo == 12)
				{
					if (IphoneVersion || (OurScreenWidth == 480))
					{
						Quest2_1SmText.text = Quest1_12_1TextStr;
						Quest2_2SmText.text = Quest1_12_2TextStr;
					}
					else
					{
						Quest2_1Text.text = Quest1_12_1TextStr;
						Quest2_2Text.text = Quest1_12_2TextStr;
					}
				}
				if (QuestNo == 13)
				{
					if (IphoneVersion || (OurScreenWidth == 480))
					{
						Quest2_1SmText.text = Quest1_13_1TextStr;
						Quest2_2SmText.text = Quest1_13_2TextStr;
					}
					else
					{
						Quest2_1Text.text = Quest1_13_1TextStr;
						Quest2_2Text.text = Quest1_13_2TextStr;
					}
				}
			}
			// Three-line quests 14 to 18 fill all three labels of the three-line set, small or
			// large by the same screen rule.
			if (RuntimeServices.EqualityOperator(QuestLevel1Amounts[QuestNo], 3))
			{
				QuestShowsNo = 3;
				if (QuestNo == 14)
				{
					if (IphoneVersion || (OurScreenWidth == 480))
					{
						Quest3_1SmText.text = Quest1_14_1TextStr;
						Quest3_2SmText.text = Quest1_14_2TextStr;
						Quest3_3SmText.text = Quest1_14_3TextStr;
					}
					else
					{
						Quest3_1Text.text = Quest1_14_1TextStr;
						Quest3_2Text.text = Quest1_14_2TextStr;
						Quest3_3Text.text = Quest1_14_3TextStr;
					}
				}
				if (QuestNo == 15)
				{
					if (IphoneVersion || (OurScreenWidth == 480))
					{
						Quest3_1SmText.text = Quest1_15_1TextStr;
						Quest3_2SmText.text = Quest1_15_2TextStr;
						Quest3_3SmText.text = Quest1_15_3TextStr;
					}
					else
					{
						Quest3_1Text.text = Quest1_15_1TextStr;
						Quest3_2Text.text = Quest1_15_2TextStr;
						Quest3_3Text.text = Quest1_15_3TextStr;
					}
				}
				if (QuestNo == 16)
				{
					if (IphoneVersion || (OurScreenWidth == 480))
					{
						Quest3_1SmText.text = Quest1_16_1TextStr;
						Quest3_2SmText.text = Quest1_16_2TextStr;
						Quest3_3SmText.text = Quest1_16_3TextStr;
					}
					else
					{
						Quest3_1Text.text = Quest1_16_1TextStr;
						Quest3_2Text.text = Quest1_16_2TextStr;
						Quest3_3Text.text = Quest1_16_3TextStr;
					}
				}
				if (QuestNo == 17)
				{
					if (IphoneVersion || (OurScreenWidth == 480))
					{
						Quest3_1SmText.text = Quest1_17_1TextStr;
						Quest3_2SmText.text = Quest1_17_2TextStr;
						Quest3_3SmText.text = Quest1_17_3TextStr;
					}
					else
					{
						Quest3_1Text.text = Quest1_17_1TextStr;
						Quest3_2Text.text = Quest1_17_2TextStr;
						Quest3_3Text.text = Quest1_17_3TextStr;
					}
				}
				if (QuestNo == 18)
				{
					if (IphoneVersion || (OurScreenWidth == 480))
					{
						Quest3_1SmText.text = Quest1_18_1TextStr;
						Quest3_2SmText.text = Quest1_18_2TextStr;
						Quest3_3SmText.text = Quest1_18_3TextStr;
					}
					else
					{
						Quest3_1Text.text = Quest1_18_1TextStr;
						Quest3_2Text.text = Quest1_18_2TextStr;
						Quest3_3Text.text = Quest1_18_3TextStr;
					}
				}
			}
		}
		// Level 2 follows the same pattern with its own string fields. It uses one line for quests
		// 1 to 6, two for 7 to 12 and three for 13 to 18, matching the level 2 scripture groups.
		if (LevelNo == 2)
		{
			if (RuntimeServices.EqualityOperator(QuestLevel2Amounts[QuestNo], 1))
			{
				QuestShowsNo = 1;
				if (IphoneVersion || (OurScreenWidth == 480))
				{
					if (QuestNo == 1)
					{
						Quest1_1SmText.text = Quest2_1TextStr;
					}
					if (QuestNo == 2)
					{
						Quest1_1SmText.text = Quest2_2TextStr;
					}
					if (QuestNo == 3)
					{
						Quest1_1SmText.text = Quest2_3TextStr;
					}
					if (QuestNo == 4)
					{
						Quest1_1SmText.text = Quest2_4TextStr;
					}
					if (QuestNo == 5)
					{
						Quest1_1SmText.text = Quest2_5TextStr;
					}
					if (QuestNo == 6)
					{
						Quest1_1SmText.text = Quest2_6TextStr;
					}
				}
				else
				{
					if (QuestNo == 1)
					{
						Quest1_1Text.text = Quest2_1TextStr;
					}
					if (QuestNo == 2)
					{
						Quest1_1Text.text = Quest2_2TextStr;
					}
					if (QuestNo == 3)
					{
						Quest1_1Text.text = Quest2_3TextStr;
					}
					if (QuestNo == 4)
					{
						Quest1_1Text.text = Quest2_4TextStr;
					}
					if (QuestNo == 5)
					{
						Quest1_1Text.text = Quest2_5TextStr;
					}
					if (QuestNo == 6)
					{
						Quest1_1Text.text = Quest2_6TextStr;
					}
				}
			}
			// A quest number outside 7 to 12 reaching this branch still sets QuestShowsNo to 2 but
			// assigns no text.
			if (RuntimeServices.EqualityOperator(QuestLevel2Amounts[QuestNo], 2))
			{
				QuestShowsNo = 2;
				if (QuestNo == 7)
				{
					if (IphoneVersion || (OurScreenWidth == 480))
					{
						Quest2_1SmText.text = Quest2_7_1TextStr;
						Quest2_2SmText.text = Quest2_7_2TextStr;
					}
					else
					{
						Quest2_1Text.text = Quest2_7_1TextStr;
						Quest2_2Text.text = Quest2_7_2TextStr;
					}
				}
				if (QuestNo == 8)
				{
					if (IphoneVersion || (OurScreenWidth == 480))
					{
						Quest2_1SmText.text = Quest2_8_1TextStr;
						Quest2_2SmText.text = Quest2_8_2TextStr;
					}
					else
					{
						Quest2_1Text.text = Quest2_8_1TextStr;
						Quest2_2Text.text = Quest2_8_2TextStr;
					}
				}
				if (QuestNo == 9)
				{
					if (IphoneVersion || (OurScreenWidth == 480))
					{
						Quest2_1SmText.text = Quest2_9_1TextStr;
						Quest2_2SmText.text = Quest2_9_2TextStr;
					}
					else
					{
						Quest2_1Text.text = Quest2_9_1TextStr;
						Quest2_2Text.text = Quest2_9_2TextStr;
					}
				}
				if (QuestNo == 10)
				{
					if (IphoneVersion || (OurScreenWidth == 480))
					{
						Quest2_1SmText.text = Quest2_10_1TextStr;
						Quest2_2SmText.text = Quest2_10_2TextStr;
					}
					else
					{
						Quest2_1Text.text = Quest2_10_1TextStr;
						Quest2_2Text.text = Quest2_10_2TextStr;
					}
				}
				if (QuestNo == 11)
				{
					if (IphoneVersion || (OurScreenWidth == 480))
					{
						Quest2_1SmText.text = Quest2_11_1TextStr;
						Quest2_2SmText.text = Quest2_11_2TextStr;
					}
					else
					{
						Quest2_1Text.text = Quest2_11_1TextStr;
						Quest2_2Text.text = Quest2_11_2TextStr;
					}
				}
				if (QuestNo == 12)
				{
					if (IphoneVersion || (OurScreenWidth == 480))
					{
						Quest2_1SmText.text = Quest2_12_1TextStr;
						Quest2_2SmText.text = Quest2_12_2TextStr;
					}
					else
					{
						Quest2_1Text.text = Quest2_12_1TextStr;
						Quest2_2Text.text = Quest2_12_2TextStr;
					}
				}
			}
			if (RuntimeServices.EqualityOperator(QuestLevel2Amounts[QuestNo], 3))
			{
				QuestShowsNo = 3;
				if (QuestNo == 13)
				{
					if (IphoneVersion || (OurScreenWidth == 480))
					{
						Quest3_1SmText.text = Quest2_13_1TextStr;
						Quest3_2SmText.text = Quest2_13_2TextStr;
						Quest3_3SmText.text = Quest2_13_3TextStr;
					}
					else
					{
						Quest3_1Text.text = Quest2_13_1TextStr;
						Quest3_2Text.text = Quest2_13_2TextStr;
						Quest3_3Text.text = Quest2_13_3TextStr;
					}
				}
				if (QuestNo == 14)
				{
					if (IphoneVersion || (OurScreenWidth == 480))
					{
						Quest3_1SmText.text = Quest2_14_1TextStr;
						Quest3_2SmText.text = Quest2_14_2TextStr;
						Quest3_3SmText.text = Quest2_14_3TextStr;
					}
					else
					{
						Quest3_1Text.text = Quest2_14_1TextStr;
						Quest3_2Text.text = Quest2_14_2TextStr;
						Quest3_3Text.text = Quest2_14_3TextStr;
					}
				}
				if (QuestNo == 15)
				{
					if (IphoneVersion || (OurScreenWidth == 480))
					{
						Quest3_1SmText.text = Quest2_15_1TextStr;
						Quest3_2SmText.text = Quest2_15_2TextStr;
						Quest3_3SmText.text = Quest2_15_3TextStr;
					}
					else
					{
						Quest3_1Text.text = Quest2_15_1TextStr;
						Quest3_2Text.text = Quest2_15_2TextStr;
						Quest3_3Text.text = Quest2_15_3TextStr;
					}
				}
				if (QuestNo == 16)
				{
					if (IphoneVersion || (OurScreenWidth == 480))
					{
						Quest3_1SmText.text = Quest2_16_1TextStr;
						Quest3_2SmText.text = Quest2_16_2TextStr;
						Quest3_3SmText.text = Quest2_16_3TextStr;
					}
					else
					{
						Quest3_1Text.text = Quest2_16_1TextStr;
						Quest3_2Text.text = Quest2_16_2TextStr;
						Quest3_3Text.text = Quest2_16_3TextStr;
					}
				}
				if (QuestNo == 17)
				{
					if (IphoneVersion || (OurScreenWidth == 480))
					{
						Quest3_1SmText.text = Quest2_17_1TextStr;
						Quest3_2SmText.text = Quest2_17_2TextStr;
						Quest3_3SmText.text = Quest2_17_3TextStr;
					}
					else
					{
						Quest3_1Text.text = Quest2_17_1TextStr;
						Quest3_2Text.text = Quest2_17_2TextStr;
						Quest3_3Text.text = Quest2_17_3TextStr;
					}
				}
				if (QuestNo == 18)
				{
					if (IphoneVersion || (OurScreenWidth == 480))
					{
						Quest3_1SmText.text = Quest2_18_1TextStr;
						Quest3_2SmText.text = Quest2_18_2TextStr;
						Quest3_3SmText.text = Quest2_18_3TextStr;
					}
					else
					{
						Quest3_1Text.text = Quest2_18_1TextStr;
						Quest3_2Text.text = Quest2_18_2TextStr;
						Quest3_3Text.text = Quest2_18_3TextStr;
					}
				}
			}
		}
		// Levels other than 3 end here. For level 3 the remaining checks run in sequence, and the
		// method returns early once no later case can apply.
		if (LevelNo != 3)
		{
			return;
		}
		// Level 3 reads QuestLevel3Amounts. Single-line text exists only for quests 1 to 4.
		if (RuntimeServices.EqualityOperator(QuestLevel3Amounts[QuestNo], 1))
		{
			QuestShowsNo = 1;
			// The small-or-large choice is the same as for levels 1 and 2. A quest number not
			// listed inside the chosen set writes nothing.
			if (IphoneVersion || (OurScreenWidth == 480))
			{
				if (QuestNo == 1)
				{
					Quest1_1SmText.text = Quest3_1TextStr;
				}
				if (QuestNo == 2)
				{
					Quest1_1SmText.text = Quest3_2TextStr;
				}
				if (QuestNo == 3)
				{
					Quest1_1SmText.text = Quest3_3TextStr;
				}
				if (QuestNo == 4)
				{
					Quest1_1SmText.text = Quest3_4TextStr;
				}
			}
			else
			{
				if (QuestNo == 1)
				{
					Quest1_1Text.text = Quest3_1TextStr;
				}
				if (QuestNo == 2)
				{
					Quest1_1Text.text = Quest3_2TextStr;
				}
				if (QuestNo == 3)
				{
					Quest1_1Text.text = Quest3_3TextStr;
				}
				if (QuestNo == 4)
				{
					Quest1_1Text.text = Quest3_4TextStr;
				}
			}
		}
		// Two-line text covers only quests 5 to 7, the level 3 quests that name two species.
		if (RuntimeServices.EqualityOperator(QuestLevel3Amounts[QuestNo], 2))
		{
			QuestShowsNo = 2;
			if (QuestNo == 5)
			{
				if (IphoneVersion || (OurScreenWidth == 480))
				{
					Quest2_1SmText.text = Quest3_5_1TextStr;
					Quest2_2SmText.text = Quest3_5_2TextStr;
				}
				else
				{
					Quest2_1Text.text = Quest3_5_1TextStr;
					Quest2_2Text.text = Quest3_5_2TextStr;
				}
			}
			if (QuestNo == 6)
			{
				if (IphoneVersion || (OurScreenWidth == 480))
				{
					Quest2_1SmText.text = Quest3_6_1TextStr;
					Quest2_2SmText.text = Quest3_6_2TextStr;
				}
				else
				{
					Quest2_1Text.text = Quest3_6_1TextStr;
					Quest2_2Text.text = Quest3_6_2TextStr;
				}
			}
			if (QuestNo == 7)
			{
				if (IphoneVersion || (OurScreenWidth == 480))
				{
					Quest2_1SmText.text = Quest3_7_1TextStr;
					Quest2_2SmText.text = Quest3_7_2TextStr;
				}
				else
				{
					Quest2_1Text.text = Quest3_7_1TextStr;
					Quest2_2Text.text = Quest3_7_2TextStr;
				}
			}
		}
		// Any entry other than 3 ends the method here. Otherwise quests 8 to 18 each fill all
		// three labels, which covers the mixed-level quests from 10 on.
		if (!RuntimeServices.EqualityOperator(QuestLevel3Amounts[QuestNo], 3))
		{
			return;
		}
		QuestShowsNo = 3;
		if (QuestNo == 8)
		{
			if (IphoneVersion || (OurScreenWidth == 480))
			{
				Quest3_1SmText.text = Quest3_8_1TextStr;
				Quest3_2SmText.text = Quest3_8_2TextStr;
				Quest3_3SmText.text = Quest3_8_3TextStr;
			}
			else
			{
				Quest3_1Text.text = Quest3_8_1TextStr;
				Quest3_2Text.text = Quest3_8_2TextStr;
				Quest3_3Text.text = Quest3_8_3TextStr;
			}
		}
		if (QuestNo == 9)
		{
			if (IphoneVersion || (OurScreenWidth == 480))
			{
				Quest3_1SmText.text = Quest3_9_1TextStr;
				Quest3_2SmText.text = Quest3_9_2TextStr;
				Quest3_3SmText.text = Quest3_9_3TextStr;
			}
			else
			{
				Quest3_1Text.text = Quest3_9_1TextStr;
				Quest3_2Text.text = Quest3_9_2TextStr;
				Quest3_3Text.text = Quest3_9_3TextStr;
			}
		}
		if (QuestNo == 10)
		{
			if (IphoneVersion || (OurScreenWidth == 480))
			{
				Quest3_1SmText.text = Quest3_10_1TextStr;
				Quest3_2SmText.text = Quest3_10_2TextStr;
				Quest3_3SmText.text = Quest3_10_3TextStr;
			}
			else
			{
				Quest3_1Text.text = Quest3_10_1TextStr;
				Quest3_2Text.text = Quest3_10_2TextStr;
				Quest3_3Text.text = Quest3_10_3TextStr;
			}
		}
		if (QuestNo == 11)
		{
			if (IphoneVersion || (OurScreenWidth == 480))
			{
				Quest3_1SmText.text = Quest3_11_1TextStr;
				Quest3_2SmText.text = Quest3_11_2TextStr;
				Quest3_3SmText.text = Quest3_11_3TextStr;
			}
			else
			{
				Quest3_1Text.text = Quest3_11_1TextStr;
				Quest3_2Text.text = Quest3_11_2TextStr;
				Quest3_3Text.text = Quest3_11_3TextStr;
			}
		}
		if (QuestNo == 12)
		{
			if (IphoneVersion || (OurScreenWidth == 480))
			{
				Quest3_1SmText.text = Quest3_12_1TextStr;
				Quest3_2SmText.text = Quest3_12_2TextStr;
				Quest3_3SmText.text = Quest3_12_3TextStr;
			}
			else
			{
				Quest3_1Text.text = Quest3_12_1TextStr;
				Quest3_2Text.text = Quest3_12_2TextStr;
				Quest3_3Text.text = Quest3_12_3TextStr;
			}
		}
		if (QuestNo == 13)
		{
			if (IphoneVersion || (OurScreenWidth == 480))
			{
				Quest3_1SmText.text = Quest3_13_1TextStr;
				Quest3_2SmText.text = Quest3_13_2TextStr;
				Quest3_3SmText.text = Quest3_13_3TextStr;
			}
			else
			{
				Quest3_1Text.text = Quest3_13_1TextStr;
				Quest3_2Text.text = Quest3_13_2TextStr;
				Quest3_3Text.text = Quest3_13_3TextStr;
			}
		}
		if (QuestNo == 14)
		{
			if (IphoneVersion || (OurScreenWidth == 480))
			{
				Quest3_1SmText.text = Quest3_14_1TextStr;
				Quest3_2SmText.text = Quest3_14_2TextStr;
				Quest3_3SmText.text = Quest3_14_3TextStr;
			}
			else
			{
				Quest3_1Text.text = Quest3_14_1TextStr;
				Quest3_2Text.text = Quest3_14_2TextStr;
				Quest3_3Text.text = Quest3_14_3TextStr;
			}
		}
		if (QuestNo == 15)
		{
			if (IphoneVersion || (OurScreenWidth == 480))
			{
				Quest3_1SmText.text = Quest3_15_1TextStr;
				Quest3_2SmText.text = Quest3_15_2TextStr;
				Quest3_3SmText.text = Quest3_15_3TextStr;
			}
			else
			{
				Quest3_1Text.text = Quest3_15_1TextStr;
				Quest3_2Text.text = Quest3_15_2TextStr;
				Quest3_3Text.text = Quest3_15_3TextStr;
			}
		}
		if (QuestNo == 16)
		{
			if (IphoneVersion || (OurScreenWidth == 480))
			{
				Quest3_1SmText.text = Quest3_16_1TextStr;
				Quest3_2SmText.text = Quest3_16_2TextStr;
				Quest3_3SmText.text = Quest3_16_3TextStr;
			}
			else
			{
				Quest3_1Text.text = Quest3_16_1TextStr;
				Quest3_2Text.text = Quest3_16_2TextStr;
				Quest3_3Text.text = Quest3_16_3TextStr;
			}
		}
		if (QuestNo == 17)
		{
			if (IphoneVersion || (OurScreenWidth == 480))
			{
				Quest3_1SmText.text = Quest3_17_1TextStr;
				Quest3_2SmText.text = Quest3_17_2TextStr;
				Quest3_3SmText.text = Quest3_17_3TextStr;
			}
			else
			{
				Quest3_1Text.text = Quest3_17_1TextStr;
				Quest3_2Text.text = Quest3_17_2TextStr;
				Quest3_3Text.text = Quest3_17_3TextStr;
			}
		}
		if (QuestNo == 18)
		{
			if (IphoneVersion || (OurScreenWidth == 480))
			{
				Quest3_1SmText.text = Quest3_18_1TextStr;
				Quest3_2SmText.text = Quest3_18_2TextStr;
				Quest3_3SmText.text = Quest3_18_3TextStr;
			}
			else
			{
				Quest3_1Text.text = Quest3_18_1TextStr;
				Quest3_2Text.text = Quest3_18_2TextStr;
				Quest3_3Text.text = Quest3_18_3TextStr;
			}
		}
	}
}
