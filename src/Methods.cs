/*
 * Holds two GUILayer blocks that share one pattern. In casts the GUILayer input and reports a
 * null, non-GUILayer or destroyed instance through errorMessage and Error. Otherwise it calls the
 * wrapped method, writes its result, echoes the argument to its paired output and fires the
 * no-argument trigger. GUILayerHitTestDo wraps HitTest with a Vector3 screen position, and
 * GUILayerGetComponentDo wraps GetComponent with a Type.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlockDescription(@"GUILayer.HitTest()

Input parameters:
 - GUILayer Instance (GUILayer)
 - screenPosition (Vector3)

Output parameters:
 - screenPosition (Vector3)
 - result (GUIElement)
")]
	[VisualLogicBlock("HitTest", "UnityEngine/GUILayer", ParentName="GUILayer Do")]
	public class GUILayerHitTestDo : LogicBlock
	{
public Variable GUILayerIn;

		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable screenPositionIn;

		public Variable screenPositionOut;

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
			
			if (_GUILayerIn == null)
			{
				errorMessage.Value = "GUILayer Instance is " + "NULL";
				ActivateTrigger("Error");
				return;
			};
			
// The cast to Vector3 throws when screenPositionIn is null or holds another type, and a null
// HitTest result is stored as is.
result.Value = _GUILayerIn.HitTest((UnityEngine.Vector3)screenPositionIn.Value);

// Echoing the input lets a chain reuse the same position after this block.
screenPositionOut.Value = screenPositionIn.Value;

ActivateTrigger();
		}
	}

	[Obsolete]
	[VisualLogicBlockDescription(@"GUILayer.GetComponent()

Input parameters:
 - GUILayer Instance (GUILayer)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[VisualLogicBlock("GetComponent", "UnityEngine/GUILayer", ParentName="[Inherited] GUILayer Do")]
	public class GUILayerGetComponentDo : LogicBlock
	{
public Variable GUILayerIn;

		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

[Parameter(VariableType.In, typeof(Type), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.Out, typeof(Type), Name = "type")]
		public Variable typeOut;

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
			
			if (_GUILayerIn == null)
			{
				errorMessage.Value = "GUILayer Instance is " + "NULL";
				ActivateTrigger("Error");
				return;
			};
			
// A non-Type input throws InvalidCastException, while a null Type is passed to GetComponent as is.
result.Value = _GUILayerIn.GetComponent((Type)typeIn.Value);

typeOut.Value = typeIn.Value;

ActivateTrigger();
		}
	}
}
