using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block that reads startLifetime from the incoming ParticleSystem and outputs it as a float.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("Return startLifetime (Single) property of ParticleSystem")]
	[VisualLogicBlockAttribute("startLifetime", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Get")]
	public class ParticleSystemstartLifetimeGet : LogicBlock
	{
		public Variable ParticleSystemIn;
		public Variable startlifetimeOut;
		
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
			// A missing or non-ParticleSystem input fires Error only; Exit is not triggered on
			// that path.
			if(ParticleSystem == null)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			

			if(Break == true)
			{
				// The output holds a boxed float copy taken at the moment the block runs.
				startlifetimeOut.Value = ParticleSystem.startLifetime;
				ActivateTrigger();
			}
		}

	}
}
