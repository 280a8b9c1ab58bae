/*
 * Calls the two-argument BroadcastMessage on a ParticleAnimator with a method name and one
 * argument. It then copies both inputs to their outputs and hands the animator out through result.
 * A null or wrongly typed instance sets an error text, fires Error and returns before the call.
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
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
    [Obsolete]public class ParticleAnimatorBroadcastMessageDo1 : LogicBlock
    {

        public Variable ParticleAnimatorIn;
        [Parameter(VariableType.OUT, typeof(string), Name="Error Message")] public Variable errorMessage;
        [Parameter(VariableType.IN, typeof(string), Name="methodName")] public Variable methodNameIn;
        [Parameter(VariableType.OUT, typeof(string), Name="methodName")] public Variable methodNameOut;
        [Parameter(VariableType.IN, typeof(object), Name="parameter")] public Variable parameterIn;
        [Parameter(VariableType.OUT, typeof(object), Name="parameter")] public Variable parameterOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        
[EntryTrigger] 	
public void In()	
{
 // The `as` cast turns a wrongly typed input into null, so it is reported with the same message as
 // a missing instance.
 UnityEngine.ParticleAnimator ParticleAnimator_data = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
if (ParticleAnimator_data == null)
{
errorMessage.Value = "ParticleAnimator Instance is NULL";
ActivateTrigger("Error"); 
// Returning here keeps the call from running on null and leaves every output unchanged.
return;
}

// Both casts are reference casts, so a null method name or parameter reaches BroadcastMessage
// without failing here.
ParticleAnimator_data.BroadcastMessage((string)methodNameIn.Value, (System.Object)parameterIn.Value);
methodNameOut.Value = methodNameIn.Value;
parameterOut.Value = parameterIn.Value;
// BroadcastMessage returns nothing, so result carries the animator that received the call.
result.Value = ParticleAnimator_data;
ActivateTrigger();	
}
	}
}
