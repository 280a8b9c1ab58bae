/*
 * Writes a tag string onto an InteractiveCloth and passes the same cloth on. In() casts the input
 * and fails through the Error trigger when no cloth is found. Otherwise it assigns tagIn to the
 * cloth's tag, outputs the cloth and fires the trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("tag", "UnityEngine/InteractiveCloth", ParentName="[Inherited] InteractiveCloth Set" )]
	[VisualLogicBlockDescription("Sets tag (String) property of InteractiveCloth")]
	[Obsolete]
	public class InteractiveClothtagSet : LogicBlock
	{
		public Variable InteractiveClothIn;
        [Parameter(VariableType.In, typeof(String), Name = "tag")]
		public Variable tagIn;
		public Variable InteractiveClothOut;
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
        		// Direct cast, unlike the as-cast above: a non-string value throws
        		// InvalidCastException, while null is passed to the tag setter as null.
        		Cast_1.tag = (String) tagIn.Value;
        		// The cloth is forwarded after the tag is set, so blocks downstream receive the
        		// updated object.
        		InteractiveClothOut.Value = Cast_1;
        		ActivateTrigger();
        	}
        }
        // DOCS END TriggersDoc
	#endregion
    }
}
