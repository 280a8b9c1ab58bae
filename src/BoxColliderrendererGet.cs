/*
 * Reads the renderer property of the BoxCollider on BoxColliderIn into rendererOut. If the input
 * is empty or not a collider, it stores an error message and activates Error instead.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Marked Obsolete, so direct references to this block class in code raise compiler warnings.
/// </summary>
[VisualLogicBlockDescription("Return renderer (Renderer) property of BoxCollider")]
[Obsolete]
[VisualLogicBlock("renderer", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get")]
public class BoxColliderrendererGet : LogicBlock 
{
public Variable BoxColliderIn;
[Parameter(VariableType.Output, typeof(UnityEngine.Renderer), Name = "renderer")]
public Variable rendererOut;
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
// Runs only once the cast has produced a collider, because this branch is the negation of __error.
rendererOut.Value = __object.renderer;
ActivateTrigger ();
}
}

}
}
