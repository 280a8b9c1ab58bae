/*
 * Reads the particleEmitter property of a GUILayer input into particleemitterOut. When the input
 * is null, is not a GUILayer or has been destroyed, errorMessage is set and Error fires instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlock("particleEmitter", "UnityEngine/GUILayer", ParentName="[Inherited] GUILayer Get")]
	[Obsolete]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of GUILayer")]
	public class GUILayerparticleEmitterGet : LogicBlock
	{
		public Variable GUILayerIn;

		[Parameter(VariableType.Out, typeof(ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut;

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
			GUILayer _GUILayerIn = GUILayerIn.Value as GUILayer;
			
			// Unity overloads == for its objects, so a destroyed GUILayer that the as cast still
			// returns also counts as null here.
			if (_GUILayerIn == null)
			{
				errorMessage.Value = "GUILayer is " + "NULL";
				ActivateTrigger("Error");
				return;
			};
			
			particleemitterOut.Value = (ParticleEmitter)_GUILayerIn.particleEmitter;
			
			ActivateTrigger();
		}
	}
}
