/*
 * Reads the tag of a GUILayer input into tagOut. When the input is not a live GUILayer, it sets
 * errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlock("tag", "UnityEngine/GUILayer", ParentName="[Inherited] GUILayer Get")]
	[VisualLogicBlockDescription("Return tag (String) property of GUILayer")]
	[Obsolete]
	public class GUILayertagGet : LogicBlock
	{
		public Variable GUILayerIn;

		[Parameter(VariableType.Out, typeof(string), Name = "tag")]
		public Variable tagOut;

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
				// The message is fixed text and does not say whether the input was empty, of
				// another type or destroyed.
				errorMessage.Value = "GUILayer is " + "NULL";
				ActivateTrigger("Error");
				return;
			};
			
			// The tag is stored without further checks, and the no-argument trigger fires only
			// after tagOut is written.
			tagOut.Value = (string)_GUILayerIn.tag;
			
			ActivateTrigger();
		}
	}
}
