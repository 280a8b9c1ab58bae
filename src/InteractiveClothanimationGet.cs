/*
 * Reads the animation property of an InteractiveCloth input and publishes it on an output
 * variable. In() casts the input. A missing cloth goes to the Error trigger with a message;
 * otherwise the value is written and the block's trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("animation", "UnityEngine/InteractiveCloth", ParentName="[Inherited] InteractiveCloth Get" )]
	[VisualLogicBlockDescription("Return animation (Animation) property of InteractiveCloth")]
	[Obsolete]
	public class InteractiveClothanimationGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.Animation), Name = "animation")]
		public Variable animationOut;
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
        	// The as-cast yields null both when the input holds nothing and when it holds some
        	// other type, so either case takes the error path below.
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
        		// Reached only with a non-null cloth, since a failed cast returned early; the
        		// output is written before the trigger fires.
        		animationOut.Value = Cast_1.animation;
        		ActivateTrigger();
        	}
        }
        // DOCS END TriggersDoc
	#endregion
    }
}
