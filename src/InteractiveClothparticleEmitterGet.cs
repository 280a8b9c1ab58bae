/*
 * Reads particleEmitter from an InteractiveCloth and writes it to particleemitterOut. In() routes
 * control through a null check. A missing or mistyped cloth yields an error message and the Error
 * trigger; a valid one yields the property value and the block's trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("particleEmitter", "UnityEngine/InteractiveCloth", ParentName="[Inherited] InteractiveCloth Get" )]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of InteractiveCloth")]
	[Obsolete]
	public class InteractiveClothparticleEmitterGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		/// <summary>
		/// Typed as UnityEngine.ParticleEmitter in the parameter attribute, matching the property
		/// read in In().
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut;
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
        		// Written before Error fires, so the message is present when that trigger is
        		// activated.
        		errorMessage.Value = "InteractiveCloth is NULL";
        		ActivateTrigger("Error");
        		return;
        	}
        	if (IsNull_2 == True)
        	{
        		particleemitterOut.Value = Cast_1.particleEmitter;
        		ActivateTrigger();
        	}
        }
        // DOCS END TriggersDoc
	#endregion
    }
}
