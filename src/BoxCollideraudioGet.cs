/*
 * Fetches the audio property of the input BoxCollider into audioOut, falling back to an error
 * message and the Error trigger when the input cannot be read as a collider.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Marked Obsolete, so the compiler warns wherever this block class is referenced in code.
/// </summary>
[VisualLogicBlockDescription("Return audio (AudioSource) property of BoxCollider")]
[Obsolete]
[VisualLogicBlock("audio", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get")]
public class BoxCollideraudioGet : LogicBlock 
{
public Variable BoxColliderIn;
[Parameter(VariableType.Output, typeof(UnityEngine.AudioSource), Name = "audio")]
public Variable audioOut;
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
// Runs only when the cast succeeded, because the else-if test is simply the negation of __error.
audioOut.Value = __object.audio;
ActivateTrigger ();
}
}

}
}
