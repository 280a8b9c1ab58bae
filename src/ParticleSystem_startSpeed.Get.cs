using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block that reads startSpeed from the incoming ParticleSystem and outputs it, leaving the
	/// system unchanged.
	/// </summary>
	[VisualLogicBlockAttribute("startSpeed", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Get")]
	[VisualLogicBlockDescriptionAttribute("Return startSpeed (Single) property of ParticleSystem")]
	public class ParticleSystemstartSpeedGet : LogicBlock
	{
		public Variable ParticleSystemIn;
		public Variable startspeedOut;
		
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
			// Null here means either no input or an input that is not a ParticleSystem; both go to
			// Error and nothing else runs.
			if(ParticleSystem == null)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			

			if(Break == true)
			{
				// The float is stored boxed in the output variable, so readers must unbox it as a
				// float.
				startspeedOut.Value = ParticleSystem.startSpeed;
				ActivateTrigger();
			}
		}

	}
}
