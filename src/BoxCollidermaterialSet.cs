/*
 * Assigns a PhysicMaterial from materialIn to the input BoxCollider's material and forwards the
 * same collider on BoxColliderOut. A missing collider produces the error message and the Error
 * trigger instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Sets material (PhysicMaterial) property of BoxCollider")]
[VisualLogicBlock("material", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Set")]
public class BoxCollidermaterialSet : LogicBlock 
{
public Variable BoxColliderIn;
public Variable materialIn;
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
// Only the collider is checked; materialIn is cast straight to PhysicMaterial, so it must hold one
// or be null.
__object.material = (UnityEngine.PhysicMaterial)materialIn.Value;
BoxColliderOut.Value = __object;
ActivateTrigger();
}
}

}
}
