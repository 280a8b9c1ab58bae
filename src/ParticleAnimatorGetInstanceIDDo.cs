/*
 * Reads the instance ID of a ParticleAnimator into result as an int and fires Exit. A null or
 * wrongly typed instance sets an error text, fires Error and returns, leaving result as it was.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete][VisualLogicBlock("GetInstanceID", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Do")]
    [VisualLogicBlockDescription(@"ParticleAnimator.GetInstanceID()

Input parameters:
 - ParticleAnimator Instance (ParticleAnimator)

Output parameters:
 - result (Int32)
")]
    public class ParticleAnimatorGetInstanceIDDo : LogicBlock
    {

        public Variable ParticleAnimatorIn;
        [Parameter(VariableType.OUT, typeof(string), Name="Error Message")] public Variable errorMessage;
        [Parameter(VariableType.OUT, typeof(int), Name="result")] public Variable result;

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
return;
}

// Only a valid animator reaches this line, because the null case has already returned.
result.Value = ParticleAnimator_data.GetInstanceID();
ActivateTrigger();	
}
	}
}
