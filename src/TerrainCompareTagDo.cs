/*
 * Wraps Terrain.CompareTag as a visual logic block that branches on the outcome. When In fires, it
 * checks the Terrain instance against the tag input and stores the boolean in result. It then
 * copies the tag to tagOut and leaves through one of the two triggers registered at
 * initialisation.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("CompareTag", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do")]
[VisualLogicBlockDescription(@"Terrain.CompareTag()

Input parameters:
 - Terrain Instance (Terrain)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
[System.Obsolete()]
public class TerrainCompareTagDo: LogicBlock {
	public Variable TerrainIn;
	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.In, typeof(string), Name = "tag")]
	public Variable tagIn;
	[Parameter(VariableType.Out, typeof(string), Name = "tag")]
	public Variable tagOut;
	[Parameter(VariableType.Out, typeof(bool), Name = "result")]
	public Variable result;

public override void OnInitializeDefaultData() {
	RegisterOutputTrigger("TRUE");
	RegisterOutputTrigger("FALSE");
}

[EntryTrigger]
public void In() {
	// This is a direct cast rather than an "as" test, and no Error trigger is registered, so this
	// block has no null-instance branch of its own.
	var obj = (Terrain) TerrainIn.Value;
	result.Value = obj.CompareTag(((string) tagIn.Value));
	tagOut.Value = tagIn.Value;
	// This reads back the value just stored in result. The true outcome uses the argument-free
	// ActivateTrigger call, while the false outcome names its trigger.
	if ((bool) result.Value) {
		ActivateTrigger();
	}
	else {
		ActivateTrigger("FALSE");
	}
	
}
}
}
