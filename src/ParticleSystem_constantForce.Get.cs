using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Obsolete marks this block so the compiler warns wherever C# code refers to it; the output is
	/// declared to the editor as a ConstantForce.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockAttribute("constantForce", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
	[VisualLogicBlockDescriptionAttribute("Return constantForce (ConstantForce) property of ParticleSystem")]
	public class ParticleSystemconstantForceGet : LogicBlock
	{
		public Variable ParticleSystemIn;
		
		[Parameter(VariableType.Output, typeof(ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;
		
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
			// Only the system input is validated; whether a ConstantForce exists is not checked,
			// so the result may still be null.
			if(ParticleSystem == null)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			

			if(Break == true)
			{
				// The returned reference, possibly null, is written to the output as-is and Exit
				// fires regardless.
				constantforceOut.Value = ParticleSystem.constantForce;
				ActivateTrigger();
			}
		}

	}
}
