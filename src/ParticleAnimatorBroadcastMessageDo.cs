/*
 * Calls BroadcastMessage on a ParticleAnimator with a method name, an argument and
 * SendMessageOptions. It then copies those three inputs to their outputs and hands the animator
 * itself out through result. A null or wrongly typed instance sets an error text, fires Error and
 * returns before anything is called or written.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete]public class ParticleAnimatorBroadcastMessageDo : LogicBlock
    {

        public Variable ParticleAnimatorIn;
        [Parameter(VariableType.OUT, typeof(string), Name="Error Message")] public Variable errorMessage;
        [Parameter(VariableType.IN, typeof(string), Name="methodName")] public Variable methodNameIn;
        [Parameter(VariableType.OUT, typeof(string), Name="methodName")] public Variable methodNameOut;
        [Parameter(VariableType.IN, typeof(object), Name="parameter")] public Variable parameterIn;
        [Parameter(VariableType.OUT, typeof(object), Name="parameter")] public Variable parameterOut;
        [Parameter(VariableType.IN, typeof(UnityEngine.SendMessageOptions), Name="options")] public Variable optionsIn;
        [Parameter(VariableType.OUT, typeof(UnityEngine.SendMessageOptions), Name="options")] public Variable optionsOut;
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
// Returning here keeps the call below from running on null and leaves every output as it was.
return;
}

// optionsIn is unboxed, so a null value throws NullReferenceException here and no output is set.
// The method name and parameter are reference casts and accept null.
ParticleAnimator_data.BroadcastMessage((string)methodNameIn.Value, (System.Object)parameterIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
methodNameOut.Value = methodNameIn.Value;
parameterOut.Value = parameterIn.Value;
optionsOut.Value = optionsIn.Value;
// BroadcastMessage returns nothing, so result carries the same animator that received the call.
result.Value = ParticleAnimator_data;
ActivateTrigger();	
}
	}
}
