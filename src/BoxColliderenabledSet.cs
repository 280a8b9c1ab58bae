/*
 * Sets the enabled flag of the input BoxCollider from enabledIn, then passes the same collider on
 * through BoxColliderOut so later blocks can keep working on it. A missing collider yields an
 * error message and the Error trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Sets enabled (Boolean) property of BoxCollider")]
[VisualLogicBlock("enabled", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Set")]
public class BoxColliderenabledSet : LogicBlock 
{
public Variable BoxColliderIn;
[Parameter(VariableType.Input, typeof(bool), Name = "enabled")]
public Variable enabledIn;
public Variable BoxColliderOut;
[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
public Variable errorMessage;
public override void OnInitializeDefaultData()
{
RegisterOutputTrigger("Exit");
RegisterOutputTrigger("Error");
}
[EntryTrigger]
public void In ()
{
bool __TrueConstant = true; 
UnityEngine.BoxCollider __object = BoxColliderIn.Value as UnityEngine.BoxCollider; 
bool __error = (__object == null); 
if (__error) 
 { 
 errorMessage.Value = "BoxCollider is NULL"; 
 ActivateTrigger("Error"); 
 } 
else if (__error != __TrueConstant) 
{
// Only the collider is null-checked; enabledIn is unboxed directly, so it must hold a bool.
__object.enabled = (bool)enabledIn.Value;
BoxColliderOut.Value = __object;
ActivateTrigger();
}
}

}
}
