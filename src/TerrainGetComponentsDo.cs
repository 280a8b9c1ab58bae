/*
 * Exposes Terrain.GetComponents(Type) as a logic block that returns every matching component
 * instead of just one. In sends a missing or non-Terrain instance to Error with a message.
 * Otherwise it fills result with a Component array, copies the type to typeOut and fires the
 * default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(@"Terrain.GetComponents()

Input parameters:
 - Terrain Instance (Terrain)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
[VisualLogicBlock("GetComponents", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do")]
[System.Obsolete()]
public class TerrainGetComponentsDo: LogicBlock {
	public Variable TerrainIn;
	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.In, typeof(Type), Name = "type")]
	public Variable typeIn;
	[Parameter(VariableType.Out, typeof(Type), Name = "type")]
	public Variable typeOut;
	[Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
	public Variable result;

public override void OnInitializeDefaultData() {
	RegisterOutputTrigger("Exit");
	RegisterOutputTrigger("Error");
}

[EntryTrigger]
public void In() {
	// A null or non-Terrain input yields null from "as", which stops execution at the Error
	// trigger.
	var obj = TerrainIn.Value as Terrain;
	if (obj == null) {
		errorMessage.Value = "Terrain Instance is NULL";
		ActivateTrigger("Error");
		return;
	}
	// Unity returns an empty array, not null, when the GameObject has no component of that type,
	// so downstream blocks can iterate result directly.
	result.Value = obj.GetComponents(((Type) typeIn.Value));
	typeOut.Value = typeIn.Value;
	ActivateTrigger();
}
}
}
