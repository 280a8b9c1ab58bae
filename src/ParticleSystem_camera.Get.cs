using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Unlike the other component getters, the output here has no Parameter attribute, so its type
	/// is not declared to the editor.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockAttribute("camera", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
	[VisualLogicBlockDescriptionAttribute("Return camera (Camera) property of ParticleSystem")]
	public class ParticleSystemcameraGet : LogicBlock
	{
		public Variable ParticleSystemIn;
		public Variable cameraOut;
		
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
			// Error fires only for the system input; whether a Camera is present is not checked at
			// all.
			if(ParticleSystem == null)
			{
				errorMessage.Value = "ParticleSystem is NULL";
				ActivateTrigger("Error");
				return;
			}
			

			if(Break == true)
			{
				// A null result is still written to the output, and Exit fires as normal.
				cameraOut.Value = ParticleSystem.camera;
				ActivateTrigger();
			}
		}

	}
}
