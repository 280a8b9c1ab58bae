/*
 * Makes a copy of an input Vector3 with y replaced. Entering In reads Vector3In and yIn and writes
 * the changed vector to Vector3Out, then fires the unnamed trigger followed by the custom
 * triggers.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Sets y (Single) field of Vector3")]
    [VisualLogicBlockAttribute("y","Math/Vector3",ParentName="Vector3 Set")]
    public class Vector3ySet : LogicBlock
    {
        public Variable Vector3In;
        public Variable yIn;
        
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(UnityEngine.Vector3),Name = "Vector3")]
        public Variable Vector3Out;
        
        [Parameter(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(System.String),Name = "Error Message")]
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            // Vector3 is a struct, so what is a copy and Vector3In keeps its value; for example
            // (1, 2, 3) with yIn 7 gives (1, 7, 3) on Vector3Out. No try/catch surrounds the
            // casts, so an exception from one leaves before Vector3Out is written or any trigger
            // fires.
            var what = (UnityEngine.Vector3)Vector3In.Value;
            what.y = (System.Single)yIn.Value;
            Vector3Out.Value = what;
            ActivateTrigger();
            ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
