/*
 * Broadcasts a named method with no argument from a GUILayer, with SendMessageOptions chosen by
 * the caller. It then copies the name and options to outputs and sets result to the layer. The
 * layer input is validated first. When it is missing, no message is sent, only the error text is
 * set, and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
	[Obsolete]
	[VisualLogicBlockDescription("GUILayer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	public class GUILayerBroadcastMessageDo3 : LogicBlock
	{
		public Variable GUILayerIn;
		
		[Parameter(VariableType.In, typeof(string), Name = "methodName")] 
		public Variable methodNameIn;
		
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")] 
		public Variable optionsIn;
		
		public Variable result;
		
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")] 
		public Variable methodNameOut;
		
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
			GUILayer gameGUILayer = GUILayerIn.Value as GUILayer;
			if(gameGUILayer == null)
			{
				errorMessage.Value = "GUILayer Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// DontRequireReceiver suppresses the error Unity logs when no MonoBehaviour on the
			// object or its children has the method. RequireReceiver keeps that log.
			gameGUILayer.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// The echoes are written after the call, so on the success path they show what was
			// actually sent.
			optionsOut.Value = optionsIn.Value;
			result.Value = gameGUILayer;
			ActivateTrigger();
		}
	}
}
