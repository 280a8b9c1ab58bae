/*
 * Renames a GUILayer from the nameIn string and hands the same GUILayer on through GUILayerOut. If
 * the input is not a live GUILayer, errorMessage is set, Error fires and nothing is changed.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[Obsolete]
	[VisualLogicBlockDescription("Sets name (String) property of GUILayer")]
	[VisualLogicBlock("name", "UnityEngine/GUILayer", ParentName="[Inherited] GUILayer Set")]
	public class GUILayernameSet : LogicBlock
	{
		public Variable GUILayerIn;

		[Parameter(VariableType.In, typeof(String), Name = "name")]
		public Variable nameIn;

		public Variable GUILayerOut;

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
			
			// The string cast throws on a non-string input, before GUILayerOut is written.
			_GUILayerIn.name = (string)nameIn.Value;
			
			GUILayerOut.Value = _GUILayerIn;
			
			ActivateTrigger();
		}
	}
}
