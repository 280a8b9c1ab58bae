/*
 * Reads the rigidbody property of an InteractiveCloth into rigidbodyOut. A failed or null cast
 * sets a fixed error message and fires Error, returning before any output is written. A valid
 * cloth has its rigidbody copied and the trigger fired.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("rigidbody", "UnityEngine/InteractiveCloth", ParentName="[Inherited] InteractiveCloth Get" )]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of InteractiveCloth")]
	[Obsolete]
	public class InteractiveClothrigidbodyGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;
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
        	if (!IsNull_2)
        	{
        		// The text does not say whether the input was empty or held a different type; both
        		// cases reach this line.
        		errorMessage.Value = "InteractiveCloth is NULL";
        		ActivateTrigger("Error");
        		return;
        	}
        	if (IsNull_2 == True)
        	{
        		// A null property value is passed on unchanged.
        		rigidbodyOut.Value = Cast_1.rigidbody;
        		ActivateTrigger();
        	}
        }
        // DOCS END TriggersDoc
	#endregion
    }
}
