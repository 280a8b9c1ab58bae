/*
 * Exposes Terrain.SendMessage with a value and options as a logic block. In checks that the
 * instance input holds a Terrain, and sends a missing or non-Terrain input to Error with a
 * message. Otherwise it calls the named method with the given value on the Terrain's GameObject.
 * It then copies the method name, value and options to their outputs, stores the Terrain itself in
 * result and fires the default trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("SendMessage", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do")]
[VisualLogicBlockDescription(@"Terrain.SendMessage()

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
[System.Obsolete()]
public class TerrainSendMessageDo: LogicBlock {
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
	/// Unlike the outputs above, this field has no Parameter attribute. In sets it to the Terrain
	/// instance after sending.
	/// </summary>
	public Variable result;

public override void OnInitializeDefaultData() {
	RegisterOutputTrigger("Exit");
	RegisterOutputTrigger("Error");
}

[EntryTrigger]
public void In() {
	// Both an empty input and a non-Terrain object become null here and are handled by the Error
	// branch.
	var obj = TerrainIn.Value as Terrain;
	if (obj == null) {
		errorMessage.Value = "Terrain Instance is NULL";
		ActivateTrigger("Error");
		return;
	}
	// Unity invokes the named method on every MonoBehaviour attached to the Terrain's GameObject.
	// With RequireReceiver, it reports an error if no script handles the message;
	// DontRequireReceiver stays silent.
	obj.SendMessage(((string) methodNameIn.Value), valueIn.Value, ((SendMessageOptions) optionsIn.Value));
	methodNameOut.Value = methodNameIn.Value;
	valueOut.Value = valueIn.Value;
	optionsOut.Value = optionsIn.Value;
	// result holds the instance the message was sent from, not any return value of the invoked
	// method.
	result.Value =  obj;
	ActivateTrigger();
}
}
}
