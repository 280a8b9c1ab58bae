/*
 * Exposes the two-argument Terrain.SendMessageUpwards, method name plus value, as a logic block. A
 * missing or non-Terrain instance sets the error message and fires Error. Otherwise the method is
 * invoked on the Terrain's GameObject and its ancestors. The name and value are then copied to
 * their outputs, result receives the Terrain, and the default trigger fires.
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
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
[System.Obsolete()]
public class TerrainSendMessageUpwardsDo1: LogicBlock {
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
	/// <summary>
	/// This field has no Parameter attribute. In assigns the Terrain instance to it after sending.
	/// </summary>
	public Variable result;

public override void OnInitializeDefaultData() {
	RegisterOutputTrigger("Exit");
	RegisterOutputTrigger("Error");
}

[EntryTrigger]
public void In() {
	// Empty inputs and non-Terrain objects both become null here and take the Error path.
	var obj = TerrainIn.Value as Terrain;
	if (obj == null) {
		errorMessage.Value = "Terrain Instance is NULL";
		ActivateTrigger("Error");
		return;
	}
	// No options are passed, so Unity's default RequireReceiver applies and an unhandled method
	// name is reported as an error.
	obj.SendMessageUpwards(((string) methodNameIn.Value), valueIn.Value);
	methodNameOut.Value = methodNameIn.Value;
	valueOut.Value = valueIn.Value;
	result.Value =  obj;
	ActivateTrigger();
}
}
}
