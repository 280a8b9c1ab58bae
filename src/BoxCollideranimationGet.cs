/*
 * Reads the animation property from the collider passed on BoxColliderIn and publishes it on
 * animationOut. If no collider is supplied, it writes an error message and fires the Error trigger
 * instead.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return animation (Animation) property of BoxCollider")]
[Obsolete]
[VisualLogicBlock("animation", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get")]
public class BoxCollideranimationGet : LogicBlock 
{
public Variable BoxColliderIn;
[Parameter(VariableType.Output, typeof(UnityEngine.Animation), Name = "animation")]
public Variable animationOut;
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
// The as cast gives null both for an empty input and for a value of another type, so either case
// is reported as a missing collider.
UnityEngine.BoxCollider __object = BoxColliderIn.Value as UnityEngine.BoxCollider; 
bool __error = (__object == null); 
if (__error) 
 { 
 errorMessage.Value = "BoxCollider is NULL"; 
 ActivateTrigger("Error"); 
 } 
else if (__error != __TrueConstant) 
{
animationOut.Value = __object.animation;
ActivateTrigger ();
}
}

}
}
