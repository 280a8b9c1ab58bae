using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block that writes startColor onto the incoming ParticleSystem and forwards the same instance
	/// for chaining.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("Sets startColor (Color) property of ParticleSystem")]
	[VisualLogicBlockAttribute("startColor", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Set")]
	public class ParticleSystemstartColorSet : LogicBlock
	{
		public Variable ParticleSystemIn;
		public Variable startColorIn;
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
			// The check runs before the color input is unboxed, so a missing system never reaches
			// the cast.
			if(ParticleSystem == null)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			

			if(Break == true)
			{
				// The input must hold a boxed Color; a null or any other type throws here instead
				// of going to Error.
				ParticleSystem.startColor = (Color)startColorIn.Value;
				ParticleSystemOut.Value = ParticleSystem;
				ActivateTrigger();
			}
		}

	}
}
