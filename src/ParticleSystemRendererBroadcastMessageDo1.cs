/*
 * Broadcasts the named method with one argument to the renderer's GameObject and its children
 * through the two-argument BroadcastMessage form, then passes methodName, parameter and the
 * renderer to the outputs and continues via ActivateTrigger(). Without a usable renderer it sets
 * errorMessage, fires Error and stops.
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

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	[Obsolete]

	public class ParticleSystemRendererBroadcastMessageDo1 : LogicBlock {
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

		[Parameter(VariableType.Output, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer")]
		public Variable result;



		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In() {
			// as turns a wrong-typed input into null, so it gets the same NULL message as an empty
			// input.
			ParticleSystemRenderer ParticleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;

			if (ParticleSystemRenderer == null) {
				errorMessage.Value = "ParticleSystemRenderer Instance is NULL"; 
				ActivateTrigger("Error");
				return;
			}
			
			// No options are passed, so Unity uses its default of requiring a receiver, logging an
			// error if no component has the method.
			ParticleSystemRenderer.BroadcastMessage((System.String)methodNameIn.Value, parameterIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;

			parameterOut.Value = parameterIn.Value;

			// Outputs are only written after the broadcast returns.
			result.Value = ParticleSystemRenderer;

			ActivateTrigger();
		}
	}
}
