/*
 * Exposes the single-argument Terrain.SendMessageUpwards as a logic block that sends a
 * parameterless message up the hierarchy. In routes a missing or non-Terrain instance to Error
 * with a message. Otherwise it invokes the named method on the Terrain's GameObject and its
 * ancestors, copies the name to methodNameOut, stores the Terrain in result and fires the default
 * trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do")]
[VisualLogicBlockDescription(@"Terrain.SendMessageUpwards()

Input parameters:
 - Terrain Instance (Terrain)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
[System.Obsolete()]
public class TerrainSendMessageUpwardsDo2: LogicBlock {
	public Variable TerrainIn;
	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.In, typeof(string), Name = "methodName")]
	public Variable methodNameIn;
	[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
	public Variable methodNameOut;
	/// <summary>
	/// This field has no Parameter attribute and is set to the Terrain instance only on the success
	/// path.
	/// </summary>
	public Variable result;

public override void OnInitializeDefaultData() {
	RegisterOutputTrigger("Exit");
	RegisterOutputTrigger("Error");
}

[EntryTrigger]
public void In() {
	var obj = TerrainIn.Value as Terrain;
	if (obj == null) {
		errorMessage.Value = "Terrain Instance is NULL";
		ActivateTrigger("Error");
		return;
	}
	// No argument and no options are given, so the method is called without a parameter and
	// Unity's default RequireReceiver reporting applies.
	obj.SendMessageUpwards(((string) methodNameIn.Value));
	methodNameOut.Value = methodNameIn.Value;
	result.Value =  obj;
	ActivateTrigger();
}
}
}
