/*
 * Sends a named, parameterless method call to the MonoBehaviours on the same game object as a
 * GUILayer, with SendMessageOptions chosen by the caller. Unlike BroadcastMessage, this call does
 * not reach child objects. The name and options are then copied to outputs and result receives the
 * layer. When the layer input is missing, nothing is sent and the block fires Error with a
 * message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("SendMessage", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
	[VisualLogicBlockDescription("GUILayer.SendMessage()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	public class GUILayerSendMessageDo3 : LogicBlock
	{
		public Variable GUILayerIn;
		
		[Parameter(VariableType.In, typeof(string), Name = "methodName")] 
		public Variable methodNameIn;
		
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")] 
		public Variable optionsIn;
		
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")] 
		public Variable methodNameOut;
		
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")] 
		public Variable optionsOut;
		
		public Variable result;
		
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
			
			// With RequireReceiver, Unity logs an error when no component on the object defines
			// the method. DontRequireReceiver suppresses that log.
			gameGUILayer.SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			// The layer is stored in result after the echoes and before the success trigger, so
			// downstream blocks see every output already set.
			result.Value = gameGUILayer;
			ActivateTrigger();
		}
	}
}
