/*
 * Exposes GUILayer.GetComponent, looked up by a type-name string, as a visual logic block. In
 * checks the GUILayer input, stores the component it finds in result, echoes the name string to
 * typeOut and fires the no-argument trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlock("GetComponent", "UnityEngine/GUILayer", ParentName="[Inherited] GUILayer Do")]
	[VisualLogicBlockDescription(@"GUILayer.GetComponent()

Input parameters:
 - GUILayer Instance (GUILayer)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[Obsolete]
	public class GUILayerGetComponentDo1 : LogicBlock
	{
public Variable GUILayerIn;

		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

[Parameter(VariableType.In, typeof(String), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.Out, typeof(String), Name = "type")]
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
			
			// Three inputs end here on Error with no outputs written: a null input, a value that
			// is not a GUILayer, or a destroyed GUILayer, which Unity's == overload reports as
			// null.
			if (_GUILayerIn == null)
			{
				errorMessage.Value = "GUILayer Instance is " + "NULL";
				ActivateTrigger("Error");
				return;
			};
			
// The string cast throws on a non-string input.
result.Value = _GUILayerIn.GetComponent((string)typeIn.Value);

typeOut.Value = typeIn.Value;

ActivateTrigger();
		}
	}
}
