/*
 * Exposes Terrain.GetComponentInChildren(Type) as a logic block. In rejects an input that is not a
 * Terrain by setting the error message and firing Error. Otherwise it searches the Terrain's
 * GameObject and its children for the given type, stores the first match in result, copies the
 * type to tOut and fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(@"Terrain.GetComponentInChildren()

Input parameters:
 - Terrain Instance (Terrain)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
[VisualLogicBlock("GetComponentInChildren", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do")]
[System.Obsolete()]
public class TerrainGetComponentInChildrenDo: LogicBlock {
	public Variable TerrainIn;
	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.In, typeof(Type), Name = "t")]
	public Variable tIn;
	[Parameter(VariableType.Out, typeof(Type), Name = "t")]
	public Variable tOut;
	[Parameter(VariableType.Out, typeof(Component), Name = "result")]
	public Variable result;

public override void OnInitializeDefaultData() {
	RegisterOutputTrigger("Exit");
	RegisterOutputTrigger("Error");
}

[EntryTrigger]
public void In() {
	// Both an empty input and a non-Terrain object produce null here and end at the Error trigger.
	var obj = TerrainIn.Value as Terrain;
	if (obj == null) {
		errorMessage.Value = "Terrain Instance is NULL";
		ActivateTrigger("Error");
		return;
	}
	// Unity checks the Terrain's own GameObject before descending into children. Inactive children
	// are skipped by this overload, and result is null when nothing matches.
	result.Value = obj.GetComponentInChildren(((Type) tIn.Value));
	tOut.Value = tIn.Value;
	ActivateTrigger();
}
}
}
