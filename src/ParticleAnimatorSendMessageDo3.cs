/*
 * Calls SendMessage on a ParticleAnimator with a method name and SendMessageOptions. It copies
 * both inputs to their outputs and hands the animator out through result. A null or wrongly typed
 * instance sets an error text, fires Error and returns before the call.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessage", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Do")]
    [VisualLogicBlockDescription(@"ParticleAnimator.SendMessage()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [Obsolete]public class ParticleAnimatorSendMessageDo3 : LogicBlock
    {

        public Variable ParticleAnimatorIn;
        [Parameter(VariableType.OUT, typeof(string), Name="Error Message")] public Variable errorMessage;
        [Parameter(VariableType.IN, typeof(string), Name="methodName")] public Variable methodNameIn;
        [Parameter(VariableType.OUT, typeof(string), Name="methodName")] public Variable methodNameOut;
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
// Returning here keeps the call from running on null and leaves every output unchanged.
return;
}

// optionsIn is unboxed, so a null value throws NullReferenceException before any output is set.
// The method name is a reference cast and accepts null.
ParticleAnimator_data.SendMessage((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
methodNameOut.Value = methodNameIn.Value;
optionsOut.Value = optionsIn.Value;
// SendMessage returns nothing, so result carries the animator that received the call.
result.Value = ParticleAnimator_data;
ActivateTrigger();	
}
	}
}
