/*
 * Returns the networkView property of an InteractiveCloth through networkviewOut. In() checks the
 * input with one cast and exits early through the Error trigger with a message when no cloth is
 * present. Otherwise it sets the output and fires the trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("networkView", "UnityEngine/InteractiveCloth", ParentName="[Inherited] InteractiveCloth Get" )]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of InteractiveCloth")]
	[Obsolete]
	public class InteractiveClothnetworkViewGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.NetworkView), Name = "networkView")]
		public Variable networkviewOut;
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
        	// InteractiveClothIn.Value is read once and kept in Cast_1, so both branches work on
        	// the same object.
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
        		networkviewOut.Value = Cast_1.networkView;
        		// Only this branch fires the unnamed trigger; the error branch fires Error alone.
        		ActivateTrigger();
        	}
        }
        // DOCS END TriggersDoc
	#endregion
    }
}
