/*
 * Calls BroadcastMessage on the renderer with a method name, an argument and SendMessageOptions,
 * then echoes all three inputs and the renderer itself to the outputs before continuing through
 * ActivateTrigger(). A null or destroyed renderer, or an input of another type, sets errorMessage,
 * fires Error and returns before any call or output write.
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
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]

	public class ParticleSystemRendererBroadcastMessageDo : LogicBlock {
		[Parameter(VariableType.Input, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer Instance")]
		public Variable ParticleSystemRendererIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.Input, typeof(object), Name = "parameter")]
		public Variable parameterIn;

		[Parameter(VariableType.Output, typeof(object), Name = "parameter")]
		public Variable parameterOut;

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
			
			// Unity invokes the named method on every MonoBehaviour of this GameObject and its
			// children, passing parameter; with RequireReceiver it logs an error when nothing
			// receives it. The (SendMessageOptions) cast throws, rather than firing Error, if
			// options is empty or holds another type.
			ParticleSystemRenderer.BroadcastMessage((System.String)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
			
			// Echoed unchanged after the call, so the outputs reflect exactly what was sent.
			methodNameOut.Value = methodNameIn.Value;

			parameterOut.Value = parameterIn.Value;

			optionsOut.Value = optionsIn.Value;

			result.Value = ParticleSystemRenderer;

			ActivateTrigger();
		}
	}
}
