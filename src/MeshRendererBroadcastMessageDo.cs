/*
 * Wraps MeshRenderer.BroadcastMessage, passing a method name, an argument and SendMessageOptions.
 * In checks the renderer input, makes the call, then copies each input to its matching output and
 * puts the renderer itself into result. A missing renderer sets errorMessage and fires Error, and
 * nothing is called.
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
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
		public class MeshRendererBroadcastMessageDo : LogicBlock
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
			[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
			public Variable optionsIn;
			[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
			public Variable optionsOut;
			
	
			/// <summary>
			/// Holds the renderer instance after a successful call; unlike the other outputs, it
			/// has no Parameter attribute.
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
				
				
				// Unity calls the named method on the MonoBehaviours of this GameObject and its
				// children. The options cast is an unboxing conversion, so a null or
				// non-SendMessageOptions value throws before any output is written.
				MeshRendererInValue.BroadcastMessage(
			       (string)methodNameIn.Value,
			       parameterIn.Value,
			       (SendMessageOptions)optionsIn.Value);
				
				methodNameOut.Value = methodNameIn.Value;
				parameterOut.Value = parameterIn.Value;
				optionsOut.Value = optionsIn.Value;
				
				result.Value = MeshRendererInValue;
				
				ActivateTrigger();
			}
		}
}
