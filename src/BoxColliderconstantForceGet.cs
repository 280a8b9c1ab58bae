/*
 * Gets constantForce from the collider on BoxColliderIn and writes it to constantforceOut. When
 * the input is not a usable BoxCollider, the block writes an error message and activates the Error
 * trigger instead of setting the output.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// The Obsolete attribute makes the compiler warn wherever this block class is used in code.
/// </summary>
[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of BoxCollider")]
[Obsolete]
[VisualLogicBlock("constantForce", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get")]
public class BoxColliderconstantForceGet : LogicBlock 
{
public Variable BoxColliderIn;
[Parameter(VariableType.Output, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
public Variable constantforceOut;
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
constantforceOut.Value = __object.constantForce;
ActivateTrigger ();
}
}

}
}
