/*
 * Rotates the Transform on TransformIn so its right axis points along rightIn and forwards that
 * Transform through TransformOut; with no Transform it writes an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks{
    [VisualLogicBlock("right", "UnityEngine/Transform", ParentName ="Transform Set")]
    [VisualLogicBlockDescription("Sets right (Vector3) property of Transform")]
    public class TransformrightSet : LogicBlock
    {
        public Variable TransformIn;

        public Variable rightIn;

        public Variable TransformOut; 

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]  public Variable errorMessage;

        public override void OnInitializeDefaultData ()
        {
            this.RegisterOutputTrigger ("Exit");
            this.RegisterOutputTrigger ("Error");
        }  

        [EntryTrigger]public void In()
        {
            float 
                expected = 1f;

            Transform 
                tr = (this.TransformIn.Value as Transform );

            bool Nullable = tr != null;

            if (!Nullable) {
                // Returns before TransformOut is set, so it keeps its earlier value.
                errorMessage.Value = "Transform is NULL"; this.ActivateTrigger("Error"); return;
            }
            // Past the null check this is always true, as expected is 1.
            if (Nullable == (expected == 1)) {
                // Only the rotation changes; the cast needs rightIn to hold a Vector3.
                tr.right = (Vector3)this.rightIn.Value;
                this.TransformOut.Value =  tr;
                this.ActivateTrigger ();
                return;
            }
        }
    }
}
