/*
 * Calls BroadcastMessage on a ParticleAnimator with only a method name, copies the name to its
 * output and hands the animator out through result. A null or wrongly typed instance sets an error
 * text, fires Error and returns before the call.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Do")]
    [VisualLogicBlockDescription(@"ParticleAnimator.BroadcastMessage()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [Obsolete]public class ParticleAnimatorBroadcastMessageDo2 : LogicBlock
    {

        public Variable ParticleAnimatorIn;
        [Parameter(VariableType.OUT, typeof(string), Name="Error Message")] public Variable errorMessage;
        [Parameter(VariableType.IN, typeof(string), Name="methodName")] public Variable methodNameIn;
        [Parameter(VariableType.OUT, typeof(string), Name="methodName")] public Variable methodNameOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        
[EntryTrigger] 	
public void In()	
{
 UnityEngine.ParticleAnimator ParticleAnimator_data = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
if (ParticleAnimator_data == null)
{
errorMessage.Value = "ParticleAnimator Instance is NULL";
ActivateTrigger("Error"); 
// Returning here keeps the call from running on null and leaves every output unchanged.
return;
}

// The string cast accepts null, so a missing name is passed straight to BroadcastMessage.
ParticleAnimator_data.BroadcastMessage((string)methodNameIn.Value);
methodNameOut.Value = methodNameIn.Value;
// BroadcastMessage returns nothing, so result carries the animator that received the call.
result.Value = ParticleAnimator_data;
ActivateTrigger();	
}
	}
}
