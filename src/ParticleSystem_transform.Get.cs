using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// The Obsolete attribute makes the compiler warn at any C# reference to this block type.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of ParticleSystem")]
	[VisualLogicBlockAttribute("transform", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
	public class ParticleSystemtransformGet : LogicBlock
	{
		public Variable ParticleSystemIn;
		
		[Parameter(VariableType.Output, typeof(Transform), Name = "transform")]
		public Variable transformOut;
		
		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		
		// On Initialize Default Data only occurs when you first
		// create an instance of this block.
		// Registered triggers will spawn an output node in the UI.
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		// every block must have at least one EntryTrigger, which is the
		// only way to have your block's code execute.
		[EntryTrigger]
		public void In()
		{

			bool Break = true;
						ParticleSystem ParticleSystem = ParticleSystemIn.Value as ParticleSystem;
			// Only the ParticleSystem input is checked; the returned Transform is passed on
			// without any null check.
			if(ParticleSystem == null)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			

			if(Break == true)
			{
				// The output is a reference to the live Transform, so changes made through it move
				// the particle system's object.
				transformOut.Value = ParticleSystem.transform;
				ActivateTrigger();
			}
		}

	}
}
