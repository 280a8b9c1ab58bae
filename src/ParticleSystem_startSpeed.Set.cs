using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block that writes startSpeed onto the incoming ParticleSystem and forwards the same instance
	/// for chaining.
	/// </summary>
	[VisualLogicBlockAttribute("startSpeed", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Set")]
	[VisualLogicBlockDescriptionAttribute("Sets startSpeed (Single) property of ParticleSystem")]
	public class ParticleSystemstartSpeedSet : LogicBlock
	{
		public Variable ParticleSystemIn;
		public Variable startSpeedIn;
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
			// A missing or wrongly typed input ends here on Error; the value input is never read
			// in that case.
			if(ParticleSystem == null)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			

			if(Break == true)
			{
				// The input must hold a boxed float; any other numeric type throws here rather
				// than taking the Error path.
				ParticleSystem.startSpeed = (Single)startSpeedIn.Value;
				ParticleSystemOut.Value = ParticleSystem;
				ActivateTrigger();
			}
		}

	}
}
