/*
 * Broadcasts a parameterless method by name from a GUILayer to its game object and children. It
 * then echoes the name to methodNameOut and puts the layer in result. A missing, destroyed or
 * wrongly typed layer instead fills the error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
	[VisualLogicBlockDescription("GUILayer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	public class GUILayerBroadcastMessageDo2 : LogicBlock
	{
		public Variable GUILayerIn;
		
		[Parameter(VariableType.In, typeof(string), Name = "methodName")] 
		public Variable methodNameIn;
		
		public Variable result;
		
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")] 
		public Variable methodNameOut;
		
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
			
			// This call uses Unity's default RequireReceiver option, so a name that no
			// MonoBehaviour handles produces a logged error.
			gameGUILayer.BroadcastMessage((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// The layer goes to result so later blocks can chain further calls on it.
			result.Value = gameGUILayer;
			ActivateTrigger();
		}
	}
}
