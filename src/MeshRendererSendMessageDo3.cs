/*
 * Calls MeshRenderer.SendMessage with a method name and SendMessageOptions but no value. In checks
 * the renderer, sends the message, copies methodName and options to their outputs, and stores the
 * renderer in result. A missing renderer sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
	    [Obsolete()]
		[VisualLogicBlockDescription(@"MeshRenderer.SendMessage()

Input parameters:
 - MeshRenderer Instance (MeshRenderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
		public class MeshRendererSendMessageDo3 : LogicBlock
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
				
				
				// With DontRequireReceiver, a name that no component implements is ignored; with
				// RequireReceiver, Unity logs an error. The unboxing cast throws if optionsIn is
				// null or not that enum.
				MeshRendererInValue.SendMessage(
			       (string)methodNameIn.Value,
			       (SendMessageOptions)optionsIn.Value);
				
				methodNameOut.Value = methodNameIn.Value;
				// optionsOut repeats the input value unchanged.
				optionsOut.Value = optionsIn.Value;
				
				result.Value = MeshRendererInValue;
				
				ActivateTrigger();
			}
		}
}
