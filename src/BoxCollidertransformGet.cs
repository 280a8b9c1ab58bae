/*
 * Reads the transform of the input BoxCollider into transformOut, or sets an error message and
 * fires the Error trigger when the input cannot be cast to a collider.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return transform (Transform) property of BoxCollider")]
[Obsolete]
[VisualLogicBlock("transform", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get")]
public class BoxCollidertransformGet : LogicBlock 
{
public Variable BoxColliderIn;
[Parameter(VariableType.Output, typeof(UnityEngine.Transform), Name = "transform")]
public Variable transformOut;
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
// Unity's equality overload makes the null check on the next line treat a destroyed collider as
// null, so such inputs also take the Error path.
UnityEngine.BoxCollider __object = BoxColliderIn.Value as UnityEngine.BoxCollider; 
bool __error = (__object == null); 
if (__error) 
 { 
 errorMessage.Value = "BoxCollider is NULL"; 
 ActivateTrigger("Error"); 
 } 
else if (__error != __TrueConstant) 
{
transformOut.Value = __object.transform;
ActivateTrigger ();
}
}

}
}
