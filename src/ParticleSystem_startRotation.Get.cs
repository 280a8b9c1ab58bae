using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block that reads startRotation from the incoming ParticleSystem and outputs it as a float.
	/// </summary>
	[VisualLogicBlockAttribute("startRotation", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Get")]
	[VisualLogicBlockDescriptionAttribute("Return startRotation (Single) property of ParticleSystem")]
	public class ParticleSystemstartRotationGet : LogicBlock
	{
		public Variable ParticleSystemIn;
		public Variable startrotationOut;
		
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
			// Null here covers both an empty input and a value of another type; both fire Error
			// and leave the output unset.
			if(ParticleSystem == null)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			

			if(Break == true)
			{
				// The value is passed on exactly as the system reports it, with no unit conversion
				// applied.
				startrotationOut.Value = ParticleSystem.startRotation;
				ActivateTrigger();
			}
		}

	}
}
