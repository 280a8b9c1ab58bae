/*
 * Calls MeshRenderer.SendMessageUpwards with a method name and SendMessageOptions, reaching the
 * renderer's GameObject and its ancestors. In checks the renderer, makes the call, mirrors
 * methodName and options to their outputs, and puts the renderer in result before the
 * parameterless trigger. A missing renderer sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
		[VisualLogicBlockDescription(@"MeshRenderer.SendMessageUpwards()

Input parameters:
 - MeshRenderer Instance (MeshRenderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
	    [Obsolete()]
		public class MeshRendererSendMessageUpwardsDo3 : LogicBlock
		{
			public Variable MeshRendererIn;
			[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
			public Variable errorMessage;
			[Parameter(VariableType.In, typeof(String), Name = "methodName")]
			public Variable methodNameIn;
			[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
			public Variable methodNameOut;
			[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
			public Variable optionsIn;
			[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
			public Variable optionsOut;
			
		
			public Variable result;
			
			public override void OnInitializeDefaultData ()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
			
			[EntryTrigger]
			public void In()
			{
				
				MeshRenderer MeshRendererInValue = MeshRendererIn.Value as MeshRenderer;
				if (MeshRendererInValue == null)
				{
					errorMessage.Value = "MeshRenderer Instance is NULL";
					ActivateTrigger("Error");
					return;
				}
				
				
				// optionsIn is unboxed here, so it must hold a SendMessageOptions; a null or other
				// value throws, and neither trigger fires.
				MeshRendererInValue.SendMessageUpwards(
			       (string)methodNameIn.Value,
			       (SendMessageOptions)optionsIn.Value);
				
				methodNameOut.Value = methodNameIn.Value;
				optionsOut.Value = optionsIn.Value;
				
				// result gets the renderer rather than a call result, because SendMessageUpwards
				// returns void.
				result.Value = MeshRendererInValue;
				
				ActivateTrigger();
			}
		}
}
