/*
 * Calls MeshRenderer.SendMessage with only a method name, so the target method runs without an
 * argument. In reports a missing renderer through errorMessage and Error. Otherwise it sends the
 * message, echoes methodName, and stores the renderer in result before the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
		[VisualLogicBlockDescription(@"MeshRenderer.SendMessage()

Input parameters:
 - MeshRenderer Instance (MeshRenderer)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
	    [Obsolete()]
		public class MeshRendererSendMessageDo2 : LogicBlock
		{
			public Variable MeshRendererIn;
			[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
			public Variable errorMessage;
			[Parameter(VariableType.In, typeof(String), Name = "methodName")]
			public Variable methodNameIn;
			[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
			public Variable methodNameOut;
			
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
				// The check uses Unity's overloaded equality, so an empty input, a value of
				// another type and a destroyed renderer all land here.
				if (MeshRendererInValue == null)
				{
					errorMessage.Value = "MeshRenderer Instance is NULL";
					ActivateTrigger("Error");
					return;
				}
				
				
				MeshRendererInValue.SendMessage(
			       (string)methodNameIn.Value);
				
				methodNameOut.Value = methodNameIn.Value;
				
				result.Value = MeshRendererInValue;
				
				ActivateTrigger();
			}
		}
}
