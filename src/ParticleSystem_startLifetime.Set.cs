using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block that writes startLifetime onto the incoming ParticleSystem and forwards the same
	/// instance for chaining.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("Sets startLifetime (Single) property of ParticleSystem")]
	[VisualLogicBlockAttribute("startLifetime", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Set")]
	public class ParticleSystemstartLifetimeSet : LogicBlock
	{
		public Variable ParticleSystemIn;
		public Variable startLifetimeIn;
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
			// The system is checked before the lifetime input is read, so a missing system never
			// causes a cast exception.
			if(ParticleSystem == null)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			

			if(Break == true)
			{
				// The input must hold exactly a boxed float; a boxed int or double throws instead
				// of taking the Error path.
				ParticleSystem.startLifetime = (Single)startLifetimeIn.Value;
				ParticleSystemOut.Value = ParticleSystem;
				ActivateTrigger();
			}
		}

	}
}
