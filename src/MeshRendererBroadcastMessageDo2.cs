/*
 * Calls MeshRenderer.BroadcastMessage with only a method name, so the receiving methods get no
 * argument. When a renderer is present, In makes the call, echoes methodName to methodNameOut and
 * stores the renderer in result before firing the parameterless trigger. Otherwise it writes
 * errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
		[VisualLogicBlockDescription(@"MeshRenderer.BroadcastMessage()

Input parameters:
 - MeshRenderer Instance (MeshRenderer)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
	    [Obsolete()]
		public class MeshRendererBroadcastMessageDo2 : LogicBlock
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
				if (MeshRendererInValue == null)
				{
					errorMessage.Value = "MeshRenderer Instance is NULL";
					ActivateTrigger("Error");
					return;
				}
				
				
				// A null name passes straight through, because casting null to string does not
				// throw; only the renderer input is checked.
				MeshRendererInValue.BroadcastMessage(
			       (string)methodNameIn.Value);
				
				methodNameOut.Value = methodNameIn.Value;
				
				result.Value = MeshRendererInValue;
				
				ActivateTrigger();
			}
		}
}
