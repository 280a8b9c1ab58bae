/*
 * Makes a copy of an input Vector3 with x replaced. Entering In reads Vector3In and xIn and writes
 * the changed vector to Vector3Out, then fires the unnamed trigger followed by the custom
 * triggers.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("x","Math/Vector3",ParentName="Vector3 Set")]
    [VisualLogicBlockDescriptionAttribute("Sets x (Single) field of Vector3")]
    public class Vector3xSet : LogicBlock
    {
        public Variable Vector3In;
        public Variable xIn;
        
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
            // (1, 2, 3) with xIn 5 gives (5, 2, 3) on Vector3Out. No try/catch surrounds the
            // casts, so an exception from one leaves before Vector3Out is written or any trigger
            // fires.
            var what = (UnityEngine.Vector3)Vector3In.Value;
            what.x = (System.Single)xIn.Value;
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
