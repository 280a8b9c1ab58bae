/*
 * Calls MeshRenderer.SendMessageUpwards with just a method name, so the method is sought on the
 * renderer's GameObject and its ancestors. In fails through errorMessage and Error when the
 * renderer input is missing. Otherwise it echoes methodName and stores the renderer in result
 * before firing the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/MeshRenderer", ParentName="[Inherited] MeshRenderer Do")]
		[VisualLogicBlockDescription(@"MeshRenderer.SendMessageUpwards()

Input parameters:
 - MeshRenderer Instance (MeshRenderer)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	    [Obsolete()]
		public class MeshRendererSendMessageUpwardsDo2 : LogicBlock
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
				
				
				// No argument or options are passed, so Unity's default options apply and
				// receivers are called with no argument.
				MeshRendererInValue.SendMessageUpwards(
			       (string)methodNameIn.Value);
				
				methodNameOut.Value = methodNameIn.Value;
				
				result.Value = MeshRendererInValue;
				
				ActivateTrigger();
			}
		}
}
