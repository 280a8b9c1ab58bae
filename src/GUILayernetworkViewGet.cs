/*
 * Reads the networkView property of a GUILayer input into networkviewOut. A null, non-GUILayer or
 * destroyed input is reported through errorMessage and the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[Obsolete]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of GUILayer")]
	[VisualLogicBlock("networkView", "UnityEngine/GUILayer", ParentName="[Inherited] GUILayer Get")]
	public class GUILayernetworkViewGet : LogicBlock
	{
		public Variable GUILayerIn;

		[Parameter(VariableType.Out, typeof(NetworkView), Name = "networkView")]
		public Variable networkviewOut;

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
				// The output is left as it was on this branch, so readers need to check which
				// trigger fired.
				errorMessage.Value = "GUILayer is " + "NULL";
				ActivateTrigger("Error");
				return;
			};
			
			// A null result is stored unchecked.
			networkviewOut.Value = (NetworkView)_GUILayerIn.networkView;
			
			ActivateTrigger();
		}
	}
}
