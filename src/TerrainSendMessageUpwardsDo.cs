/*
 * Exposes Terrain.SendMessageUpwards with a value and options as a logic block. In validates the
 * instance input, routing a missing or non-Terrain object to Error with a message. Otherwise the
 * named method is invoked with the value on the Terrain's GameObject and each of its ancestors.
 * The three inputs are then copied to outputs, result receives the Terrain, and the default
 * trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(@"Terrain.SendMessageUpwards()

Input parameters:
 - Terrain Instance (Terrain)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do")]
[System.Obsolete()]
public class TerrainSendMessageUpwardsDo: LogicBlock {
	public Variable TerrainIn;
	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
	public Variable errorMessage;
	[Parameter(VariableType.In, typeof(string), Name = "methodName")]
	public Variable methodNameIn;
	[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
	public Variable methodNameOut;
	[Parameter(VariableType.In, typeof(object), Name = "value")]
	public Variable valueIn;
	[Parameter(VariableType.Out, typeof(object), Name = "value")]
	public Variable valueOut;
	[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
	public Variable optionsIn;
	[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
	public Variable optionsOut;
	/// <summary>
	/// This field has no Parameter attribute, unlike the other outputs. After a successful send it
	/// holds the Terrain instance.
	/// </summary>
	public Variable result;

public override void OnInitializeDefaultData() {
	RegisterOutputTrigger("Exit");
	RegisterOutputTrigger("Error");
}

[EntryTrigger]
public void In() {
	// "as" gives null for an empty input or a wrong type, and either one ends at the Error
	// trigger.
	var obj = TerrainIn.Value as Terrain;
	if (obj == null) {
		errorMessage.Value = "Terrain Instance is NULL";
		ActivateTrigger("Error");
		return;
	}
	// The message reaches the MonoBehaviours on this GameObject first and then on every parent up
	// the hierarchy. RequireReceiver makes Unity report an error when none of them handles the
	// method.
	obj.SendMessageUpwards(((string) methodNameIn.Value), valueIn.Value, ((SendMessageOptions) optionsIn.Value));
	methodNameOut.Value = methodNameIn.Value;
	valueOut.Value = valueIn.Value;
	optionsOut.Value = optionsIn.Value;
	// This stores the sender instance, since SendMessageUpwards returns nothing.
	result.Value =  obj;
	ActivateTrigger();
}
}
}
