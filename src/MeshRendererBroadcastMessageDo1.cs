/*
 * Calls MeshRenderer.BroadcastMessage with a method name and one argument, and no options value.
 * In rejects a missing or non-MeshRenderer input through Error. Otherwise it makes the call,
 * mirrors methodName and parameter to their outputs, and stores the renderer in result before
 * firing the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
		[VisualLogicBlockDescription(@"MeshRenderer.BroadcastMessage()

Input parameters:
 - MeshRenderer Instance (MeshRenderer)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
	    [Obsolete()]
		public class MeshRendererBroadcastMessageDo1 : LogicBlock
		{
			public Variable MeshRendererIn;
			[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
			public Variable errorMessage;
			[Parameter(VariableType.In, typeof(String), Name = "methodName")]
			public Variable methodNameIn;
			[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
			public Variable methodNameOut;
			[Parameter(VariableType.In, typeof(System.Object), Name = "parameter")]
			public Variable parameterIn;
			[Parameter(VariableType.Out, typeof(System.Object), Name = "parameter")]
			public Variable parameterOut;
			
			public Variable result;
			
			public override void OnInitializeDefaultData ()
			{
				RegisterOutputTrigger("Exit");
				RegisterOutputTrigger("Error");
			}
			
			[EntryTrigger]
			public void In()
			{
				
				// The as-cast turns any non-MeshRenderer value into null, so a wrong type gets the
				// same message as an empty input.
				MeshRenderer MeshRendererInValue = MeshRendererIn.Value as MeshRenderer;
				if (MeshRendererInValue == null)
				{
					errorMessage.Value = "MeshRenderer Instance is NULL";
					ActivateTrigger("Error");
					return;
				}
				
				
				// Without an options argument, Unity applies its default SendMessageOptions, which
				// requires a receiver.
				MeshRendererInValue.BroadcastMessage(
			       (string)methodNameIn.Value,
			       parameterIn.Value);
				
				methodNameOut.Value = methodNameIn.Value;
				parameterOut.Value = parameterIn.Value;
				
				result.Value = MeshRendererInValue;
				
				ActivateTrigger();
			}
		}
}
