using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block that writes one float onto the incoming ParticleSystem and then passes that same
	/// instance on, so further Set blocks can be chained after it.
	/// </summary>
	[VisualLogicBlockAttribute("emissionRate", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Set")]
	[VisualLogicBlockDescriptionAttribute("Sets emissionRate (Single) property of ParticleSystem")]
	public class ParticleSystememissionRateSet : LogicBlock
	{
		public Variable ParticleSystemIn;
		public Variable emissionRateIn;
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
			// The "as" cast also gives null when the input holds some other type, so a wrong type
			// goes down the Error path just like a missing one.
			if(ParticleSystem == null)
			{
				// The message is written before the trigger fires so whatever runs off Error can
				// already read it.
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			

			if(Break == true)
			{
				// The unboxing cast needs a boxed float exactly; a boxed int or double throws
				// InvalidCastException instead of reaching Error.
				ParticleSystem.emissionRate = (Single)emissionRateIn.Value;
				ParticleSystemOut.Value = ParticleSystem;
				ActivateTrigger();
			}
		}

	}
}
