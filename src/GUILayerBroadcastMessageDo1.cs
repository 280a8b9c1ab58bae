/*
 * Broadcasts a named method with one argument from a GUILayer to the MonoBehaviours on its game
 * object and children. This overload uses Unity's default option, RequireReceiver. Afterwards the
 * method name and argument are copied to outputs and result is set to the layer, so the caller
 * keeps both the inputs and the target.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
	[Obsolete]
	[VisualLogicBlockDescription("GUILayer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
	public class GUILayerBroadcastMessageDo1 : LogicBlock
	{
		public Variable GUILayerIn;
		
		[Parameter(VariableType.In, typeof(string), Name = "methodName")] 
		public Variable methodNameIn;
		
		[Parameter(VariableType.In, typeof(object), Name = "parameter")] 
		public Variable parameterIn;
		
		public Variable result;
		
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")] 
		public Variable methodNameOut;
		
		[Parameter(VariableType.Out, typeof(object), Name = "parameter")] 
		public Variable parameterOut;
		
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
			GUILayer gameGUILayer = GUILayerIn.Value as GUILayer;
			if(gameGUILayer == null)
			{
				errorMessage.Value = "GUILayer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The value of parameterIn, which may be null, is handed to the receivers unchanged;
			// the object cast changes nothing.
			gameGUILayer.BroadcastMessage((string)methodNameIn.Value, (object)parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			// These outputs are set only after the broadcast returns, so an exception during the
			// call leaves result and the echo outputs as they were.
			result.Value = gameGUILayer;
			ActivateTrigger();
		}
	}
}
