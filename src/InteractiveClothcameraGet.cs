/*
 * Fetches the camera property of an InteractiveCloth and passes it on through cameraOut. A missing
 * or mistyped input stops at the Error trigger with a message instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("camera", "UnityEngine/InteractiveCloth", ParentName="[Inherited] InteractiveCloth Get" )]
	[VisualLogicBlockDescription("Return camera (Camera) property of InteractiveCloth")]
	[Obsolete]
	public class InteractiveClothcameraGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable cameraOut;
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
        	// Any input that is not an InteractiveCloth becomes null here, so a wrongly wired
        	// variable reports the same "is NULL" message as an empty one.
        	var Cast_1 = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
        	var IsNull_2 = Cast_1 != null;
        	if (!IsNull_2)
        	{
        		errorMessage.Value = "InteractiveCloth is NULL";
        		ActivateTrigger("Error");
        		return;
        	}
        	if (IsNull_2 == True)
        	{
        	    // Reached only after the null check has returned early for a missing cloth.
        	    cameraOut.Value = Cast_1.camera;
        		ActivateTrigger();
        	}
        }
        // DOCS END TriggersDoc
	#endregion
    }
}
