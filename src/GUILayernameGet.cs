/*
 * Reads the object name of a GUILayer input into nameOut. When the input is not a live GUILayer,
 * it sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[Obsolete]
	[VisualLogicBlockDescription("Return name (String) property of GUILayer")]
	[VisualLogicBlock("name", "UnityEngine/GUILayer", ParentName="[Inherited] GUILayer Get")]
	public class GUILayernameGet : LogicBlock
	{
		public Variable GUILayerIn;

		[Parameter(VariableType.Out, typeof(string), Name = "name")]
		public Variable nameOut;

		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			GUILayer _GUILayerIn = GUILayerIn.Value as GUILayer;
			
			if (_GUILayerIn == null)
			{
				errorMessage.Value = "GUILayer is " + "NULL";
				ActivateTrigger("Error");
				return;
			};
			
			// An empty name is passed on like any other; only the GUILayer itself is checked for
			// null.
			nameOut.Value = (string)_GUILayerIn.name;
			
			ActivateTrigger();
		}
	}
}
