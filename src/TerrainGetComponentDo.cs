/*
 * Exposes Terrain.GetComponent(Type) as a logic block. In first confirms that the instance input
 * holds a Terrain. If it does not, In writes an error message and fires Error. Otherwise it looks
 * up a component of the requested type, stores it in result, copies the type to typeOut and fires
 * the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[System.Obsolete()]
[VisualLogicBlockDescription(@"Terrain.GetComponent()

Input parameters:
 - Terrain Instance (Terrain)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
[VisualLogicBlock("GetComponent", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do")]
public class TerrainGetComponentDo: LogicBlock {
	public Variable TerrainIn;
	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.In, typeof(Type), Name = "type")]
	public Variable typeIn;
	[Parameter(VariableType.Out, typeof(Type), Name = "type")]
	public Variable typeOut;
	[Parameter(VariableType.Out, typeof(Component), Name = "result")]
	public Variable result;

public override void OnInitializeDefaultData() {
	RegisterOutputTrigger("Exit");
	RegisterOutputTrigger("Error");
}

[EntryTrigger]
public void In() {
	// "as" yields null both when the input is empty and when it holds a non-Terrain object, so
	// both cases take the Error path.
	var obj = TerrainIn.Value as Terrain;
	if (obj == null) {
		errorMessage.Value = "Terrain Instance is NULL";
		ActivateTrigger("Error");
		return;
	}
	// Unity returns null when the GameObject has no component of that type, so result can be null
	// even on the success path.
	result.Value = obj.GetComponent(((Type) typeIn.Value));
	typeOut.Value = typeIn.Value;
	ActivateTrigger();
}
}
}
