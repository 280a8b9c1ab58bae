using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block that writes startSize onto the incoming ParticleSystem and forwards the same instance
	/// for chaining.
	/// </summary>
	[VisualLogicBlockAttribute("startSize", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Set")]
	[VisualLogicBlockDescriptionAttribute("Sets startSize (Single) property of ParticleSystem")]
	public class ParticleSystemstartSizeSet : LogicBlock
	{
		public Variable ParticleSystemIn;
		public Variable startSizeIn;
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
			// Error is taken before the size input is touched, so an unset size input raises no
			// exception when the system is missing.
			if(ParticleSystem == null)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			

			if(Break == true)
			{
				// The unboxing cast accepts only a float; an int or double left in the input
				// throws InvalidCastException.
				ParticleSystem.startSize = (Single)startSizeIn.Value;
				ParticleSystemOut.Value = ParticleSystem;
				ActivateTrigger();
			}
		}

	}
}
