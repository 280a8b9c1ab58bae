using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Obsolete marks this block so the compiler warns wherever C# code refers to it; the output is
	/// declared to the editor as an Animation.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute("Return animation (Animation) property of ParticleSystem")]
	[VisualLogicBlockAttribute("animation", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
	public class ParticleSystemanimationGet : LogicBlock
	{
		public Variable ParticleSystemIn;
		
		[Parameter(VariableType.Output, typeof(Animation), Name = "animation")]
		public Variable animationOut;
		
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
			// The check covers only the system input and leaves animationOut untouched when it
			// fails.
			if(ParticleSystem == null)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			

			if(Break == true)
			{
				// The output receives the property's result as returned, null included, and Exit
				// fires either way.
				animationOut.Value = ParticleSystem.animation;
				ActivateTrigger();
			}
		}

	}
}
