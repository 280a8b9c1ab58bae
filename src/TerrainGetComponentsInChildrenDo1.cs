/*
 * Exposes the two-argument Terrain.GetComponentsInChildren as a logic block, letting the graph
 * decide whether inactive children count. In sends a missing or non-Terrain instance to Error with
 * a message. Otherwise it gathers matching components from the GameObject and its descendants into
 * result, copies both inputs to their outputs and fires the default trigger.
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
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do")]
[System.Obsolete()]
public class TerrainGetComponentsInChildrenDo1: LogicBlock {
	public Variable TerrainIn;
	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.In, typeof(Type), Name = "t")]
	public Variable tIn;
	[Parameter(VariableType.Out, typeof(Type), Name = "t")]
	public Variable tOut;
	[Parameter(VariableType.In, typeof(bool), Name = "includeInactive")]
	public Variable includeInactiveIn;
	[Parameter(VariableType.Out, typeof(bool), Name = "includeInactive")]
	public Variable includeInactiveOut;
	[Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
	public Variable result;

public override void OnInitializeDefaultData() {
	RegisterOutputTrigger("Exit");
	RegisterOutputTrigger("Error");
}

[EntryTrigger]
public void In() {
	// A null result from "as" covers both an empty input and an object of another type.
	var obj = TerrainIn.Value as Terrain;
	if (obj == null) {
		errorMessage.Value = "Terrain Instance is NULL";
		ActivateTrigger("Error");
		return;
	}
	// When includeInactive is true, components on inactive children are returned too. When it is
	// false, the behaviour matches the single-argument block. The input is unboxed directly, so it
	// must hold a bool.
	result.Value = obj.GetComponentsInChildren(((Type) tIn.Value), ((bool) includeInactiveIn.Value));
	tOut.Value = tIn.Value;
	// The outputs are copied only after the lookup, so on the Error path they keep whatever values
	// they held before.
	includeInactiveOut.Value = includeInactiveIn.Value;
	ActivateTrigger();
}
}
}
