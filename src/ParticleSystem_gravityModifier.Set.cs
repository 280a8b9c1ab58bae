using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block that writes gravityModifier onto the incoming ParticleSystem and forwards the same
	/// instance for chaining.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("Sets gravityModifier (Single) property of ParticleSystem")]
	[VisualLogicBlockAttribute("gravityModifier", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Set")]
	public class ParticleSystemgravityModifierSet : LogicBlock
	{
		public Variable ParticleSystemIn;
		public Variable gravityModifierIn;
		public Variable ParticleSystemOut;
		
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
			// Returning here means the system output is not updated, so downstream blocks still
			// see the value from any earlier run.
			if(ParticleSystem == null)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			

			if(Break == true)
			{
				// The unboxing cast requires a float; whole numbers stored as int in the input
				// throw here rather than reaching Error.
				ParticleSystem.gravityModifier = (Single)gravityModifierIn.Value;
				ParticleSystemOut.Value = ParticleSystem;
				ActivateTrigger();
			}
		}

	}
}
