/*
 * Exposes Terrain.SendMessageUpwards with a method name and options but no value as a logic block.
 * In checks that the instance input holds a Terrain, and sends a missing or non-Terrain input to
 * Error with a message. Otherwise the parameterless method is invoked on the Terrain's GameObject
 * and its ancestors. The name and options are then copied to outputs, result receives the Terrain,
 * and the default trigger fires.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
[System.Obsolete()]
public class TerrainSendMessageUpwardsDo3: LogicBlock {
	public Variable TerrainIn;
	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.In, typeof(string), Name = "methodName")]
	public Variable methodNameIn;
	[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
	public Variable methodNameOut;
	[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
	public Variable optionsIn;
	[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
	public Variable optionsOut;
	/// <summary>
	/// This field has no Parameter attribute, unlike the outputs above. In assigns the sending
	/// Terrain to it.
	/// </summary>
	public Variable result;

public override void OnInitializeDefaultData() {
	RegisterOutputTrigger("Exit");
	RegisterOutputTrigger("Error");
}

[EntryTrigger]
public void In() {
	// Both a null input and an object of another type produce null here and stop at the Error
	// trigger.
	var obj = TerrainIn.Value as Terrain;
	if (obj == null) {
		errorMessage.Value = "Terrain Instance is NULL";
		ActivateTrigger("Error");
		return;
	}
	// The options input is unboxed directly, so it must hold a SendMessageOptions value.
	// DontRequireReceiver lets the call pass silently when no ancestor handles the method.
	obj.SendMessageUpwards(((string) methodNameIn.Value), ((SendMessageOptions) optionsIn.Value));
	methodNameOut.Value = methodNameIn.Value;
	optionsOut.Value = optionsIn.Value;
	result.Value =  obj;
	ActivateTrigger();
}
}
}
