/*
 * Reads the particleSystem property of a GUILayer input into particlesystemOut. A null,
 * non-GUILayer or destroyed input is sent to the Error trigger with errorMessage set.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlock("particleSystem", "UnityEngine/GUILayer", ParentName="[Inherited] GUILayer Get")]
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of GUILayer")]
	public class GUILayerparticleSystemGet : LogicBlock
	{
		public Variable GUILayerIn;

		[Parameter(VariableType.Out, typeof(ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;

		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// A null input and a value of another type both become null through as, so they share
			// the single error message.
			GUILayer _GUILayerIn = GUILayerIn.Value as GUILayer;
			
			if (_GUILayerIn == null)
			{
				errorMessage.Value = "GUILayer is " + "NULL";
				ActivateTrigger("Error");
				return;
			};
			
			particlesystemOut.Value = (ParticleSystem)_GUILayerIn.particleSystem;
			
			ActivateTrigger();
		}
	}
}
