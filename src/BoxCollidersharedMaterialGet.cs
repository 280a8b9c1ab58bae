/*
 * Reads sharedMaterial from the collider on BoxColliderIn into sharedmaterialOut, or writes an
 * error message and fires Error if the input holds no BoxCollider.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return sharedMaterial (PhysicMaterial) property of BoxCollider")]
[VisualLogicBlock("sharedMaterial", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get")]
public class BoxCollidersharedMaterialGet : LogicBlock 
{
public Variable BoxColliderIn;
public Variable sharedmaterialOut;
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
// Empty inputs and values of other types both cast to null here and are reported with one message.
UnityEngine.BoxCollider __object = BoxColliderIn.Value as UnityEngine.BoxCollider; 
bool __error = (__object == null); 
if (__error) 
 { 
 errorMessage.Value = "BoxCollider is NULL"; 
 ActivateTrigger("Error"); 
 } 
else if (__error != __TrueConstant) 
{
// Runs only after a successful cast, as the else-if condition is the negation of __error.
sharedmaterialOut.Value = __object.sharedMaterial;
ActivateTrigger ();
}
}

}
}
