/*
 * Fetches the rigidbody property from the input BoxCollider and writes it to rigidbodyOut, or sets
 * the error text and fires Error when no collider can be read.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of BoxCollider")]
[Obsolete]
[VisualLogicBlock("rigidbody", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get")]
public class BoxColliderrigidbodyGet : LogicBlock 
{
public Variable BoxColliderIn;
[Parameter(VariableType.Output, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
public Variable rigidbodyOut;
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
// Reached only with a non-null collider, because the else-if test is the negation of __error, so
// this access never sees a null object.
rigidbodyOut.Value = __object.rigidbody;
ActivateTrigger ();
}
}

}
}
