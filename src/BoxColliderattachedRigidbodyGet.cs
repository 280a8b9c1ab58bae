/*
 * Reads attachedRigidbody from the collider on BoxColliderIn and writes it to
 * attachedrigidbodyOut, or sets an error message and fires Error when the input holds no
 * BoxCollider.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("attachedRigidbody", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get")]
[VisualLogicBlockDescription("Return attachedRigidbody (Rigidbody) property of BoxCollider")]
public class BoxColliderattachedRigidbodyGet : LogicBlock 
{
public Variable BoxColliderIn;
public Variable attachedrigidbodyOut;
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
// Unity's overloaded equality also counts a destroyed collider as null, so it is routed to Error
// as well.
bool __error = (__object == null); 
if (__error) 
 { 
 errorMessage.Value = "BoxCollider is NULL"; 
 ActivateTrigger("Error"); 
 } 
else if (__error != __TrueConstant) 
{
attachedrigidbodyOut.Value = __object.attachedRigidbody;
ActivateTrigger ();
}
}

}
}
