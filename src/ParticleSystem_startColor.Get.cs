using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block that reads startColor from the incoming ParticleSystem and outputs it as a Color.
	/// </summary>
	[VisualLogicBlockAttribute("startColor", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Get")]
	[VisualLogicBlockDescriptionAttribute("Return startColor (Color) property of ParticleSystem")]
	public class ParticleSystemstartColorGet : LogicBlock
	{
		public Variable ParticleSystemIn;
		public Variable startcolorOut;
		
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
			// A missing or wrongly typed system sends the message and fires Error without writing
			// the color output.
			if(ParticleSystem == null)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			

			if(Break == true)
			{
				// Color is a struct, so the output holds a boxed copy; editing it does not change
				// the particle system.
				startcolorOut.Value = ParticleSystem.startColor;
				ActivateTrigger();
			}
		}

	}
}
