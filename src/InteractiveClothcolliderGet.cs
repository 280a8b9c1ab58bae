/*
 * Reads an InteractiveCloth's collider and writes it to colliderOut. The one entry trigger, In(),
 * chooses between the success output and the Error trigger depending on whether the input cast
 * succeeds.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("collider", "UnityEngine/InteractiveCloth", ParentName="[Inherited] InteractiveCloth Get" )]
	[VisualLogicBlockDescription("Return collider (Collider) property of InteractiveCloth")]
	[Obsolete]
	public class InteractiveClothcolliderGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name = "collider")]
		public Variable colliderOut;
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
        	// On failure only errorMessage is written; colliderOut keeps whatever value it held
        	// before.
        	if (!IsNull_2)
        	{
        		errorMessage.Value = "InteractiveCloth is NULL";
        		ActivateTrigger("Error");
        		return;
        	}
        	if (IsNull_2 == True)
        	{
        		// The collider reference is assigned first and the trigger activated after, so the
        		// value is in place when the trigger fires.
        		colliderOut.Value = Cast_1.collider;
        		ActivateTrigger();
        	}
        }
        // DOCS END TriggersDoc
	#endregion
    }
}
