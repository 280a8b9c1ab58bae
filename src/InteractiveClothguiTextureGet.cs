/*
 * Pulls guiTexture from an InteractiveCloth and publishes it on guitextureOut. Control enters at
 * In(), which casts the input once and branches on whether the cast succeeded. It ends by firing
 * either the Error trigger with a message or the block's trigger after the output is set.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("guiTexture", "UnityEngine/InteractiveCloth", ParentName="[Inherited] InteractiveCloth Get" )]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of InteractiveCloth")]
	[Obsolete]
	public class InteractiveClothguiTextureGet : LogicBlock
	{
		/// <summary>
		/// Read with an as-cast in In(); this block never writes to it.
		/// </summary>
		public Variable InteractiveClothIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;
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
        		// Reached only with a valid cloth.
        		guitextureOut.Value = Cast_1.guiTexture;
        		ActivateTrigger();
        	}
        }
        // DOCS END TriggersDoc
	#endregion
    }
}
