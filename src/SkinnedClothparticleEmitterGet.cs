/*
 * Reads the particleEmitter shortcut of a SkinnedCloth. In casts SkinnedClothIn, stores the
 * ParticleEmitter reference in particleemitterOut and fires the unnamed trigger. When no
 * SkinnedCloth arrives, it writes a message to errorMessage and fires Error instead of touching
 * the output.
 */
using System;

using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return particleEmitter (ParticleEmitter) property of SkinnedCloth
	/// </summary>
	[VisualLogicBlock("particleEmitter", "UnityEngine/SkinnedCloth", ParentName = "[Inherited] SkinnedCloth Get")]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of SkinnedCloth")]
[System.Obsolete]
	public class SkinnedClothparticleEmitterGet : LogicBlock
	{
		public Variable SkinnedClothIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers the two outgoing triggers that In uses; Error is fired by this name on bad
		/// input.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.SkinnedCloth SkinnedCloth = SkinnedClothIn.Value as UnityEngine.SkinnedCloth;
			if (SkinnedCloth == null)
			{
				errorMessage.Value = "SkinnedCloth is NULL";
				ActivateTrigger("Error");
				return;
			}

			{
				particleemitterOut.Value = SkinnedCloth.particleEmitter;
			}
			ActivateTrigger();
		}
	}
}
