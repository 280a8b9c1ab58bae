/*
 * Copies the bounds of the BoxCollider on BoxColliderIn to boundsOut. A missing or wrongly typed
 * input instead produces the "BoxCollider is NULL" message and the Error trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return bounds (Bounds) property of BoxCollider")]
[VisualLogicBlock("bounds", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get")]
public class BoxColliderboundsGet : LogicBlock 
{
public Variable BoxColliderIn;
public Variable boundsOut;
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
 // The message is set before the Error trigger is activated, so it is already in place when that
 // trigger is raised.
 errorMessage.Value = "BoxCollider is NULL"; 
 ActivateTrigger("Error"); 
 } 
else if (__error != __TrueConstant) 
{
boundsOut.Value = __object.bounds;
ActivateTrigger ();
}
}

}
}
