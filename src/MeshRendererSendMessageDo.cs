/*
 * Wraps MeshRenderer.SendMessage, passing a method name, a value and SendMessageOptions. In
 * validates the renderer and sends the message. It then copies methodName, value and options to
 * their outputs and places the renderer in result. Only the renderer is validated; the other
 * inputs go to Unity as given.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
		public class MeshRendererSendMessageDo : LogicBlock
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
			[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
			public Variable optionsIn;
			[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
			public Variable optionsOut;
			
		
			/// <summary>
			/// This untyped output holds the renderer after a successful call; the Error path
			/// leaves it unchanged.
			/// </summary>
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
				
				
				// Unlike BroadcastMessage, SendMessage reaches only the MonoBehaviours on the
				// renderer's own GameObject, not its children. The options value is unboxed, so it
				// must hold a SendMessageOptions.
				MeshRendererInValue.SendMessage(
			       (string)methodNameIn.Value,
			       valueIn.Value,
			       (SendMessageOptions)optionsIn.Value);
				
				methodNameOut.Value = methodNameIn.Value;
				valueOut.Value = valueIn.Value;
				optionsOut.Value = optionsIn.Value;
				
				result.Value = MeshRendererInValue;
				
				ActivateTrigger();
			}
		}
}
