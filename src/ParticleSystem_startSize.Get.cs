using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block that reads startSize from the incoming ParticleSystem and outputs it without changing
	/// the system.
	/// </summary>
	[VisualLogicBlockAttribute("startSize", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Get")]
	[VisualLogicBlockDescriptionAttribute("Return startSize (Single) property of ParticleSystem")]
	public class ParticleSystemstartSizeGet : LogicBlock
	{
		public Variable ParticleSystemIn;
		public Variable startsizeOut;
		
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
			// Null covers both an empty input and a non-ParticleSystem value; either case goes to
			// Error and skips the output.
			if(ParticleSystem == null)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			

			if(Break == true)
			{
				// The output holds a boxed float copy of the size, so later changes to the system
				// do not update it.
				startsizeOut.Value = ParticleSystem.startSize;
				ActivateTrigger();
			}
		}

	}
}
