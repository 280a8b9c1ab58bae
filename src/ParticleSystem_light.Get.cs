using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Obsolete marks this block so the compiler warns wherever C# code refers to it.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockAttribute("light", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
	[VisualLogicBlockDescriptionAttribute("Return light (Light) property of ParticleSystem")]
	public class ParticleSystemlightGet : LogicBlock
	{
		public Variable ParticleSystemIn;
		
		[Parameter(VariableType.Output, typeof(Light), Name = "light")]
		public Variable lightOut;
		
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
			// Only a missing or non-ParticleSystem input goes to Error; a system with no Light
			// still takes Exit.
			if(ParticleSystem == null)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			

			if(Break == true)
			{
				// The property result, possibly null, is copied straight to the output without
				// checking whether a Light exists.
				lightOut.Value = ParticleSystem.light;
				ActivateTrigger();
			}
		}

	}
}
