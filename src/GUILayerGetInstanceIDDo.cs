/*
 * Returns the instance ID that Unity assigns to a GUILayer object, written to result as an int. A
 * null, destroyed or wrongly typed input skips the call, sets the error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
	[VisualLogicBlockDescription("GUILayer.GetInstanceID()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	public class GUILayerGetInstanceIDDo : LogicBlock
	{
		public Variable GUILayerIn;
		
		[Parameter(VariableType.Out, typeof(int), Name = "result")] 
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
			
			// The ID is unique among the objects loaded in the current session, but Unity does not
			// keep it stable between sessions, so it should not be stored for later runs.
			result.Value = gameGUILayer.GetInstanceID();
			ActivateTrigger();
		}		
	}
}
