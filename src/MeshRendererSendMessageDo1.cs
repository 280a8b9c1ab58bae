/*
 * Calls MeshRenderer.SendMessage with a method name and a single value, and leaves options to
 * Unity's default, which requires a receiver. A missing or non-MeshRenderer input sets
 * errorMessage and fires Error. Otherwise the block sends the message, echoes methodName and value
 * to their outputs, and stores the renderer in result before the parameterless trigger.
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
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
		public class MeshRendererSendMessageDo1 : LogicBlock
		{
			public Variable MeshRendererIn;
			[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
			public Variable errorMessage;
			[Parameter(VariableType.In, typeof(String), Name = "methodName")]
			public Variable methodNameIn;
			[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
			public Variable methodNameOut;
			[Parameter(VariableType.In, typeof(System.Object), Name = "value")]
			public Variable valueIn;
			[Parameter(VariableType.Out, typeof(System.Object), Name = "value")]
			public Variable valueOut;
			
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
				
				
				// valueIn.Value is passed as an uncast object, so this block places no type rule
				// on it.
				MeshRendererInValue.SendMessage(
			       (string)methodNameIn.Value,
			       valueIn.Value);
				
				// These outputs repeat the inputs, not anything produced by the call.
				methodNameOut.Value = methodNameIn.Value;
				valueOut.Value = valueIn.Value;
				
				result.Value = MeshRendererInValue;
				
				ActivateTrigger();
			}
		}
}
