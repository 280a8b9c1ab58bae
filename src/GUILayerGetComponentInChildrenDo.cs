/*
 * Exposes GUILayer.GetComponentInChildren as a visual logic block. In validates the GUILayer
 * input, searches with the given Type and writes the component it finds to result. It then passes
 * the Type through to tOut and fires the no-argument trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlockDescription(@"GUILayer.GetComponentInChildren()

Input parameters:
 - GUILayer Instance (GUILayer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/GUILayer", ParentName="[Inherited] GUILayer Do")]
	[Obsolete]
	public class GUILayerGetComponentInChildrenDo : LogicBlock
	{
public Variable GUILayerIn;

		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

[Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn;

		[Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut;

		[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
		public Variable result;

public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			GUILayer _GUILayerIn = GUILayerIn.Value as GUILayer;
			
			// The as cast above gives null for a missing or non-GUILayer input, and Unity's ==
			// also reports destroyed objects as null, so all of these end here.
			if (_GUILayerIn == null)
			{
				errorMessage.Value = "GUILayer Instance is " + "NULL";
				ActivateTrigger("Error");
				return;
			};
			
// A non-Type input throws InvalidCastException here.
result.Value = _GUILayerIn.GetComponentInChildren((Type)tIn.Value);

tOut.Value = tIn.Value;

ActivateTrigger();
		}
	}
}
