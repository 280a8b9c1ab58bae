/*
 * Follows the same flow as the Type-based GetComponent block, but looks the component up by a type
 * name given as a string. A missing or non-Terrain instance sets the error message and fires
 * Error. Otherwise result receives the component found, the name is copied to typeOut, and the
 * default trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[System.Obsolete()]
[VisualLogicBlock("GetComponent", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do")]
[VisualLogicBlockDescription(@"Terrain.GetComponent()

Input parameters:
 - Terrain Instance (Terrain)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
public class TerrainGetComponentDo1: LogicBlock {
	public Variable TerrainIn;
	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.In, typeof(string), Name = "type")]
	public Variable typeIn;
	[Parameter(VariableType.Out, typeof(string), Name = "type")]
	public Variable typeOut;
	[Parameter(VariableType.Out, typeof(Component), Name = "result")]
	public Variable result;

public override void OnInitializeDefaultData() {
	RegisterOutputTrigger("Exit");
	RegisterOutputTrigger("Error");
}

[EntryTrigger]
public void In() {
	// Any value that is not a Terrain, including null, is routed to Error before any lookup
	// happens.
	var obj = TerrainIn.Value as Terrain;
	if (obj == null) {
		errorMessage.Value = "Terrain Instance is NULL";
		ActivateTrigger("Error");
		return;
	}
	// The input is cast to string, so a value of another type makes the cast throw. Only a missing
	// Terrain is routed to Error.
	result.Value = obj.GetComponent(((string) typeIn.Value));
	typeOut.Value = typeIn.Value;
	ActivateTrigger();
}
}
}
