/*
 * Returns an InteractiveCloth's tag string on tagOut. In() casts the input and sends a null cloth
 * to the Error trigger with a message. Otherwise it copies the tag and fires the trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("tag", "UnityEngine/InteractiveCloth", ParentName="[Inherited] InteractiveCloth Get" )]
	[VisualLogicBlockDescription("Return tag (String) property of InteractiveCloth")]
	[Obsolete]
	public class InteractiveClothtagGet : LogicBlock
	{
		public Variable InteractiveClothIn;
        /// <summary>
        /// Declared as a String output, matching the tag read from the cloth.
        /// </summary>
        [Parameter(VariableType.Out, typeof(String), Name = "tag")]
		public Variable tagOut;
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
        		errorMessage.Value = "InteractiveCloth is NULL";
        		ActivateTrigger("Error");
        		return;
        	}
        	if (IsNull_2 == True)
        	{
        		// Reached only after the null case has returned, so the property read cannot hit a
        		// null cloth.
        		tagOut.Value = Cast_1.tag;
        		ActivateTrigger();
        	}
        }
        // DOCS END TriggersDoc
	#endregion
    }
}
