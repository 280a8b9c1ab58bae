/*
 * Sends a name-only message with given SendMessageOptions to the renderer's own GameObject through
 * SendMessage, then copies methodName, options and the renderer to the outputs and continues via
 * ActivateTrigger(). A missing or destroyed renderer sets errorMessage, fires Error and returns
 * before the call.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SendMessage", ParentName = "[Inherited] ParticleSystemRenderer Do", Path = "UnityEngine/ParticleSystemRenderer")]
	[VisualLogicBlockDescription(@"ParticleSystemRenderer.SendMessage()

Input parameters:
 - ParticleSystemRenderer Instance (ParticleSystemRenderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete]

	public class ParticleSystemRendererSendMessageDo3 : LogicBlock {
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
			
			// Unlike BroadcastMessage, SendMessage reaches only components on this GameObject, not
			// its children; RequireReceiver logs an error when none of them has the method,
			// DontRequireReceiver stays silent.
			ParticleSystemRenderer.SendMessage((System.String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;

			// options is forwarded unchanged, and only once the send has returned without
			// throwing.
			optionsOut.Value = optionsIn.Value;

			result.Value = ParticleSystemRenderer;

			ActivateTrigger();
		}
	}
}
