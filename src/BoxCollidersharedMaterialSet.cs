/*
 * Assigns the PhysicMaterial from sharedMaterialIn to the input BoxCollider's sharedMaterial and
 * forwards that collider on BoxColliderOut. Without a collider it writes an error message and
 * activates Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Sets sharedMaterial (PhysicMaterial) property of BoxCollider")]
[VisualLogicBlock("sharedMaterial", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Set")]
public class BoxCollidersharedMaterialSet : LogicBlock 
{
public Variable BoxColliderIn;
public Variable sharedMaterialIn;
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
// sharedMaterialIn is not checked and is cast directly, so it must hold a PhysicMaterial or
// nothing.
__object.sharedMaterial = (UnityEngine.PhysicMaterial)sharedMaterialIn.Value;
// Forwarding the same collider lets later blocks in a chain work on the updated object.
BoxColliderOut.Value = __object;
ActivateTrigger();
}
}

}
}
