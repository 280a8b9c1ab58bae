/*
 * Exposes the audio property of an InteractiveCloth as a block output. A valid cloth has its audio
 * value copied to audioOut and the trigger fired; anything else sets errorMessage and fires Error
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("audio", "UnityEngine/InteractiveCloth", ParentName="[Inherited] InteractiveCloth Get" )]
	[VisualLogicBlockDescription("Return audio (AudioSource) property of InteractiveCloth")]
	[Obsolete]
	public class InteractiveClothaudioGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.AudioSource), Name = "audio")]
		public Variable audioOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Registers Exit and Error as the block's output triggers; In() names Error explicitly
		/// when the cloth is missing.
		/// </summary>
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
        	// True when the cast succeeded, despite the name; Unity's overloaded comparison also
        	// treats a destroyed cloth as null here.
        	var IsNull_2 = Cast_1 != null;
        	if (!IsNull_2)
        	{
        		errorMessage.Value = "InteractiveCloth is NULL";
        		ActivateTrigger("Error");
        		return;
        	}
        	if (IsNull_2 == True)
        	{
        		audioOut.Value = Cast_1.audio;
        		ActivateTrigger();
        	}
        }
        // DOCS END TriggersDoc
	#endregion
    }
}
