/*
 * Reads the isTrigger flag of the collider on BoxColliderIn into istriggerOut, or writes an error
 * message and activates Error when the input holds no BoxCollider.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return isTrigger (Boolean) property of BoxCollider")]
[VisualLogicBlock("isTrigger", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get")]
public class BoxColliderisTriggerGet : LogicBlock 
{
public Variable BoxColliderIn;
public Variable istriggerOut;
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
// This branch runs only after a successful cast, as the else-if condition is the negation of
// __error.
istriggerOut.Value = __object.isTrigger;
ActivateTrigger ();
}
}

}
}
