/*
 * Reports whether the input BoxCollider is enabled by writing its enabled flag to enabledOut, or
 * writes an error message and fires Error if the input is not a collider.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("enabled", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get")]
[VisualLogicBlockDescription("Return enabled (Boolean) property of BoxCollider")]
public class BoxColliderenabledGet : LogicBlock 
{
public Variable BoxColliderIn;
[Parameter(VariableType.Output, typeof(bool), Name = "enabled")]
public Variable enabledOut;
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
// Destroyed colliders also compare equal to null through Unity's equality operator, so they take
// the Error path.
UnityEngine.BoxCollider __object = BoxColliderIn.Value as UnityEngine.BoxCollider; 
bool __error = (__object == null); 
if (__error) 
 { 
 errorMessage.Value = "BoxCollider is NULL"; 
 ActivateTrigger("Error"); 
 } 
else if (__error != __TrueConstant) 
{
enabledOut.Value = __object.enabled;
ActivateTrigger ();
}
}

}
}
