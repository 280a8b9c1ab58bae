/*
 * Fetches the Unity instance ID of the input renderer into result and continues via
 * ActivateTrigger(); if the input is null, destroyed or another type, it sets errorMessage, fires
 * Error and leaves result unwritten.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetInstanceID", ParentName = "[Inherited] ParticleSystemRenderer Do", Path = "UnityEngine/ParticleSystemRenderer")]
	[VisualLogicBlockDescription(@"ParticleSystemRenderer.GetInstanceID()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)

Output parameters:
 - result (Int32)
")]
	[Obsolete]

	public class ParticleSystemRendererGetInstanceIDDo : LogicBlock {
		[Parameter(VariableType.Input, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer Instance")]
		public Variable ParticleSystemRendererIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Output, typeof(int), Name = "result")]
		public Variable result;



		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			ParticleSystemRenderer ParticleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;

			if (ParticleSystemRenderer == null) {
				errorMessage.Value = "ParticleSystemRenderer Instance is NULL"; 
				ActivateTrigger("Error");
				return;
			}
			
			// Unity gives each loaded object a distinct instance ID, so this integer can act as a
			// key for the renderer while it exists.
			result.Value = ParticleSystemRenderer.GetInstanceID();

			ActivateTrigger();
		}
	}
}
