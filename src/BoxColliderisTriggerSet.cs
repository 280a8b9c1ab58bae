/*
 * Writes the isTrigger flag of the input BoxCollider from isTriggerIn and forwards the modified
 * collider on BoxColliderOut. Without a collider it sets an error message and fires Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Sets isTrigger (Boolean) property of BoxCollider")]
[VisualLogicBlock("isTrigger", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Set")]
public class BoxColliderisTriggerSet : LogicBlock 
{
public Variable BoxColliderIn;
public Variable isTriggerIn;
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
// The collider is null-checked but isTriggerIn is unboxed directly, so it must hold a bool.
__object.isTrigger = (bool)isTriggerIn.Value;
// The output is set after the change, so the collider handed on already carries the new isTrigger
// value.
BoxColliderOut.Value = __object;
ActivateTrigger();
}
}

}
}
