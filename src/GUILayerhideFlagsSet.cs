/*
 * Writes a HideFlags value onto a GUILayer and passes the same GUILayer on through GUILayerOut, so
 * later blocks can keep working on that instance. A missing or destroyed GUILayer goes to Error
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[Obsolete]
	[VisualLogicBlock("hideFlags", "UnityEngine/GUILayer", ParentName="[Inherited] GUILayer Set")]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of GUILayer")]
	public class GUILayerhideFlagsSet : LogicBlock
	{
		public Variable GUILayerIn;

		[Parameter(VariableType.In, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;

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
			
			// The cast throws if hideFlagsIn holds null or a value of another type, and
			// GUILayerOut is then left unset.
			_GUILayerIn.hideFlags = (HideFlags)hideFlagsIn.Value;
			
			GUILayerOut.Value = _GUILayerIn;
			
			ActivateTrigger();
		}
	}
}
