/*
 * Outputs the constantForce property of an InteractiveCloth through constantforceOut. In() checks
 * the input with a type cast and reports a null cloth via errorMessage and the Error trigger.
 * Otherwise it copies the property and fires the trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("constantForce", "UnityEngine/InteractiveCloth", ParentName="[Inherited] InteractiveCloth Get" )]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of InteractiveCloth")]
	[Obsolete]
	public class InteractiveClothconstantForceGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;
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
        	// A null input or a value of another type gives null here; a destroyed cloth also
        	// compares equal to null on the next line through Unity's equality operator.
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
        		// No check is made on the property's own value, so a null result is passed on as
        		// is.
        		constantforceOut.Value = Cast_1.constantForce;
        		ActivateTrigger();
        	}
        }
        // DOCS END TriggersDoc
	#endregion
    }
}
