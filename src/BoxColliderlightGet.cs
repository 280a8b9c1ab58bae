/*
 * Gets the light property of the collider on BoxColliderIn and writes it to lightOut, or stores
 * the error text and activates Error when the input cannot be cast to BoxCollider.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return light (Light) property of BoxCollider")]
[Obsolete]
[VisualLogicBlock("light", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get")]
public class BoxColliderlightGet : LogicBlock 
{
public Variable BoxColliderIn;
[Parameter(VariableType.Output, typeof(UnityEngine.Light), Name = "light")]
public Variable lightOut;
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
// A null input and a value of another type both end up null after this cast, so both are reported
// with the same message.
UnityEngine.BoxCollider __object = BoxColliderIn.Value as UnityEngine.BoxCollider; 
bool __error = (__object == null); 
if (__error) 
 { 
 errorMessage.Value = "BoxCollider is NULL"; 
 ActivateTrigger("Error"); 
 } 
else if (__error != __TrueConstant) 
{
lightOut.Value = __object.light;
ActivateTrigger ();
}
}

}
}
