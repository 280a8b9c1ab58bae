/*
 * Gives the GameObject that an InteractiveCloth is attached to as the block's output. A null or
 * wrongly typed input fires Error with a fixed message. A valid cloth has gameObject written to
 * gameobjectOut before the trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("gameObject", "UnityEngine/InteractiveCloth", ParentName="[Inherited] InteractiveCloth Get" )]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of InteractiveCloth")]
	[Obsolete]
	public class InteractiveClothgameObjectGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.GameObject), Name = "gameObject")]
		public Variable gameobjectOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

        #region Entry Triggers

        // DOCS START TriggersDoc
        /// <summary>
        /// Do the operation
        /// </summary>
        [EntryTrigger]
        public void In()
        {
        	const bool True = true;
        	var Cast_1 = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
        	var IsNull_2 = Cast_1 != null;
        	// IsNull_2 is true for a usable cloth, so this negation selects the failure case.
        	if (!IsNull_2)
        	{
        		errorMessage.Value = "InteractiveCloth is NULL";
        		ActivateTrigger("Error");
        		return;
        	}
        	// Always true here, because the failure case has already returned.
        	if (IsNull_2 == True)
        	{
        		gameobjectOut.Value = Cast_1.gameObject;
        		ActivateTrigger();
        	}
        }
        // DOCS END TriggersDoc
	#endregion
    }
}
