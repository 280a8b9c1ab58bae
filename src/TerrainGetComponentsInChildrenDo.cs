/*
 * Exposes Terrain.GetComponentsInChildren(Type) as a logic block. In rejects a missing or
 * non-Terrain instance through the Error trigger. Otherwise it collects every matching component
 * on the Terrain's GameObject and its descendants into result, copies the type to tOut and fires
 * the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(@"Terrain.GetComponentsInChildren()

Input parameters:
 - Terrain Instance (Terrain)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do")]
[System.Obsolete()]
public class TerrainGetComponentsInChildrenDo: LogicBlock {
	public Variable TerrainIn;
	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.In, typeof(Type), Name = "t")]
	public Variable tIn;
	[Parameter(VariableType.Out, typeof(Type), Name = "t")]
	public Variable tOut;
	[Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
	public Variable result;

public override void OnInitializeDefaultData() {
	RegisterOutputTrigger("Exit");
	RegisterOutputTrigger("Error");
}

[EntryTrigger]
public void In() {
	// The "as" conversion turns both an empty input and a wrong type into null, and either one
	// takes the Error branch.
	var obj = TerrainIn.Value as Terrain;
	if (obj == null) {
		errorMessage.Value = "Terrain Instance is NULL";
		ActivateTrigger("Error");
		return;
	}
	// This overload leaves out inactive children. Use the includeInactive variant of this block
	// when those are needed.
	result.Value = obj.GetComponentsInChildren(((Type) tIn.Value));
	tOut.Value = tIn.Value;
	ActivateTrigger();
}
}
}
