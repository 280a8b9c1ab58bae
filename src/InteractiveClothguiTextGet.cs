/*
 * Retrieves the guiText property of an InteractiveCloth and stores it in guitextOut. The single
 * entry point, In(), reports a null cloth through errorMessage and the Error trigger. Otherwise it
 * copies the value and fires the block's trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("guiText", "UnityEngine/InteractiveCloth", ParentName="[Inherited] InteractiveCloth Get" )]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of InteractiveCloth")]
	[Obsolete]
	public class InteractiveClothguiTextGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.GUIText), Name = "guiText")]
		public Variable guitextOut;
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
        		// The message is the same whether the input was empty or held a non-cloth value,
        		// since both end up null after the as-cast.
        		errorMessage.Value = "InteractiveCloth is NULL";
        		ActivateTrigger("Error");
        		return;
        	}
        	if (IsNull_2 == True)
        	{
        		guitextOut.Value = Cast_1.guiText;
        		// Called without a trigger name, unlike the Error path above.
        		ActivateTrigger();
        	}
        }
        // DOCS END TriggersDoc
	#endregion
    }
}
