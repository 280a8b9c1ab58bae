/*
 * Reads the material of the input BoxCollider into materialOut, or writes an error message and
 * fires the Error trigger when no collider is supplied.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return material (PhysicMaterial) property of BoxCollider")]
[VisualLogicBlock("material", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get")]
public class BoxCollidermaterialGet : LogicBlock 
{
public Variable BoxColliderIn;
public Variable materialOut;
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
// Unity's overloaded equality makes a destroyed collider compare equal to null, routing it to
// Error.
bool __error = (__object == null); 
if (__error) 
 { 
 errorMessage.Value = "BoxCollider is NULL"; 
 ActivateTrigger("Error"); 
 } 
else if (__error != __TrueConstant) 
{
// Reached only with a non-null collider, since the else-if test is the negation of __error.
materialOut.Value = __object.material;
ActivateTrigger ();
}
}

}
}
