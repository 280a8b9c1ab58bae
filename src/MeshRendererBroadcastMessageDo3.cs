/*
 * Calls MeshRenderer.BroadcastMessage with a method name and SendMessageOptions but no argument.
 * In checks the renderer first, because the call dereferences it. It then calls, mirrors
 * methodName and options to their outputs, and stores the renderer in result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
	    [Obsolete()]
		[VisualLogicBlockDescription(@"MeshRenderer.BroadcastMessage()

Input parameters:
 - MeshRenderer Instance (MeshRenderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
		public class MeshRendererBroadcastMessageDo3 : LogicBlock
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
				
				
				// optionsIn must hold a boxed SendMessageOptions. The cast is an unboxing
				// conversion, so null or another type throws here, before the outputs or either
				// trigger are touched.
				MeshRendererInValue.BroadcastMessage(
			       (string)methodNameIn.Value,
			       (SendMessageOptions)optionsIn.Value);
				
				methodNameOut.Value = methodNameIn.Value;
				optionsOut.Value = optionsIn.Value;
				
				// result receives the renderer object itself, not a value from the call, because
				// BroadcastMessage returns nothing.
				result.Value = MeshRendererInValue;
				
				ActivateTrigger();
			}
		}
}
