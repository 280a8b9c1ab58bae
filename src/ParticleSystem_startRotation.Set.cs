using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block that writes startRotation onto the incoming ParticleSystem and forwards the same
	/// instance for chaining.
	/// </summary>
	[VisualLogicBlockAttribute("startRotation", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Set")]
	[VisualLogicBlockDescriptionAttribute("Sets startRotation (Single) property of ParticleSystem")]
	public class ParticleSystemstartRotationSet : LogicBlock
	{
		public Variable ParticleSystemIn;
		public Variable startRotationIn;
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
			// The Error path returns before the rotation input is read, so the output variable
			// keeps its previous value.
			if(ParticleSystem == null)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			

			if(Break == true)
			{
				// The input must hold a boxed float; a boxed int or double throws
				// InvalidCastException here.
				ParticleSystem.startRotation = (Single)startRotationIn.Value;
				ParticleSystemOut.Value = ParticleSystem;
				ActivateTrigger();
			}
		}

	}
}
