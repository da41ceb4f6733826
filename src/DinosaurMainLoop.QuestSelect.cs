/*
 * Records quest level and quest number choices, refreshing scripture when the quest changes.
 */
using UnityEngine;

public partial class DinosaurMainLoop : MonoBehaviour {

	public virtual void QuestLevelNoSetup (int NewLevelNo){

		LevelNo = NewLevelNo;

	}
	
	public virtual void QuestNoSetup (int NewQuestNo){

		QuestNo = NewQuestNo;

		// Runs after QuestNo already holds the new value.
		QuestScriptureSetup ();
	
	}

}
