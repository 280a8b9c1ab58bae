/*
 * Assigns the tagIn string as the tag of a GUILayer and passes the same GUILayer on through
 * GUILayerOut. A null, non-GUILayer or destroyed input sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[Obsolete]
	[VisualLogicBlockDescription("Sets tag (String) property of GUILayer")]
	[VisualLogicBlock("tag", "UnityEngine/GUILayer", ParentName="[Inherited] GUILayer Set")]
	public class GUILayertagSet : LogicBlock
	{
		public Variable GUILayerIn;

		[Parameter(VariableType.In, typeof(String), Name = "tag")]
		public Variable tagIn;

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
			
			// If the cast or the tag assignment throws, neither GUILayerOut nor any trigger is
			// reached.
			_GUILayerIn.tag = (string)tagIn.Value;
			
			GUILayerOut.Value = _GUILayerIn;
			
			ActivateTrigger();
		}
	}
}
