/*
 * Reads the hideFlags of a GUILayer input into hideflagsOut. A null, non-GUILayer or destroyed
 * input is reported through errorMessage and the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlock("hideFlags", "UnityEngine/GUILayer", ParentName="[Inherited] GUILayer Get")]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of GUILayer")]
	[Obsolete]
	public class GUILayerhideFlagsGet : LogicBlock
	{
		public Variable GUILayerIn;

		[Parameter(VariableType.Out, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;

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
			
			// The property is already a HideFlags, so this cast changes nothing, and flag
			// combinations pass through as one value.
			hideflagsOut.Value = (HideFlags)_GUILayerIn.hideFlags;
			
			ActivateTrigger();
		}
	}
}
