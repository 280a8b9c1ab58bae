/*
 * Broadcasts a name-only call to the renderer's GameObject and its children with caller-chosen
 * SendMessageOptions, then copies methodName, options and the renderer to the outputs and
 * continues via ActivateTrigger(). A renderer input that is empty, destroyed or of another type
 * sets errorMessage, fires Error and returns before the call.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", ParentName = "[Inherited] ParticleSystemRenderer Do", Path = "UnityEngine/ParticleSystemRenderer")]
	[VisualLogicBlockDescription(@"ParticleSystemRenderer.BroadcastMessage()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete]

	public class ParticleSystemRendererBroadcastMessageDo3 : LogicBlock {
		[Parameter(VariableType.Input, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer Instance")]
		public Variable ParticleSystemRendererIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;

		[Parameter(VariableType.Output, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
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
			
			// DontRequireReceiver lets an unmatched name pass silently, while RequireReceiver logs
			// an error; an empty or non-enum options value makes the cast throw instead of firing
			// Error.
			ParticleSystemRenderer.BroadcastMessage((System.String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;

			// Both echoes happen after the broadcast, so they are skipped if the call throws.
			optionsOut.Value = optionsIn.Value;

			result.Value = ParticleSystemRenderer;

			ActivateTrigger();
		}
	}
}
