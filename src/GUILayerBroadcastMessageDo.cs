/*
 * Calls BroadcastMessage on a GUILayer with a method name, one argument and SendMessageOptions.
 * Unity then invokes that method on each MonoBehaviour of the layer's game object and its
 * children. After the call, the three inputs are echoed to matching outputs and result receives
 * the layer itself, so later blocks can reuse both. A missing layer only sets the error message
 * and fires Error, and nothing is broadcast.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
	[VisualLogicBlockDescription("GUILayer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	public class GUILayerBroadcastMessageDo : LogicBlock
	{
		public Variable GUILayerIn;
		
		[Parameter(VariableType.In, typeof(string), Name = "methodName")] 
		public Variable methodNameIn;
		
		[Parameter(VariableType.In, typeof(object), Name = "parameter")] 
		public Variable parameterIn;
		
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")] 
		public Variable optionsIn;
		
		public Variable result;
		
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")] 
		public Variable methodNameOut;
		
		[Parameter(VariableType.Out, typeof(object), Name = "parameter")] 
		public Variable parameterOut;
		
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")] 
		public Variable optionsOut;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")] 
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The `as` cast together with Unity's overloaded == sends an unset, wrongly typed or
			// destroyed layer to the error branch.
			GUILayer gameGUILayer = GUILayerIn.Value as GUILayer;
			if(gameGUILayer == null)
			{
				errorMessage.Value = "GUILayer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The broadcast runs before any output is written. If it throws, no outputs are
			// updated and no trigger fires. With RequireReceiver, Unity logs an error when no
			// receiver defines the method.
			gameGUILayer.BroadcastMessage((string)methodNameIn.Value, (object)parameterIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			// BroadcastMessage returns nothing, so result holds the layer itself rather than a
			// return value.
			result.Value = gameGUILayer;
			ActivateTrigger();
		}
	}
}
