/*
 * Broadcasts a parameterless call by name to the renderer's GameObject and its children, then
 * copies methodName and the renderer to the outputs and continues via ActivateTrigger(); a null or
 * destroyed renderer sets errorMessage, fires Error and returns early.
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

Output parameters:
 - methodName (String)
")]
	[Obsolete]

	public class ParticleSystemRendererBroadcastMessageDo2 : LogicBlock {
		[Parameter(VariableType.Input, typeof(ParticleSystemRenderer), Name = "ParticleSystemRenderer Instance")]
		public Variable ParticleSystemRendererIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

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
			
			// With only a name, Unity sends no argument and requires a receiver, so an unmatched
			// name logs an error but still reaches ActivateTrigger below.
			ParticleSystemRenderer.BroadcastMessage((System.String)methodNameIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;

			// result carries the input renderer, so following blocks can take it from here.
			result.Value = ParticleSystemRenderer;

			ActivateTrigger();
		}
	}
}
