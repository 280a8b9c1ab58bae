/*
 * Reads the camera property from the input BoxCollider into cameraOut, or sets an error message
 * and activates Error when no collider is available.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return camera (Camera) property of BoxCollider")]
[VisualLogicBlock("camera", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get")]
[Obsolete]
public class BoxCollidercameraGet : LogicBlock 
{
public Variable BoxColliderIn;
public Variable cameraOut;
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
// A null input and a non-collider value both cast to null here and share the same error text.
UnityEngine.BoxCollider __object = BoxColliderIn.Value as UnityEngine.BoxCollider; 
bool __error = (__object == null); 
if (__error) 
 { 
 errorMessage.Value = "BoxCollider is NULL"; 
 ActivateTrigger("Error"); 
 } 
else if (__error != __TrueConstant) 
{
cameraOut.Value = __object.camera;
ActivateTrigger ();
}
}

}
}
