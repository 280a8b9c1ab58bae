using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block that reads gravityModifier from the incoming ParticleSystem and outputs it as a float.
	/// </summary>
	[VisualLogicBlockAttribute("gravityModifier", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Get")]
	[VisualLogicBlockDescriptionAttribute("Return gravityModifier (Single) property of ParticleSystem")]
	public class ParticleSystemgravityModifierGet : LogicBlock
	{
		public Variable ParticleSystemIn;
		public Variable gravitymodifierOut;
		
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
			// Null means the input was empty or held another type; Error fires and the output
			// stays unchanged.
			if(ParticleSystem == null)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			

			if(Break == true)
			{
				// The value is copied as it is, so a negative modifier passes through with its
				// sign kept.
				gravitymodifierOut.Value = ParticleSystem.gravityModifier;
				ActivateTrigger();
			}
		}

	}
}
