/*
 * Rotates the Transform on TransformIn so its forward axis points along forwardIn, then hands the
 * same Transform out through TransformOut; with no Transform it reports an error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks{
    [VisualLogicBlock("forward", "UnityEngine/Transform", ParentName ="Transform Set")]
    [VisualLogicBlockDescription("Sets forward (Vector3) property of Transform")]
    public class TransformforwardSet : LogicBlock
    {
    public Variable TransformIn;
        public Variable forwardIn;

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

                // The error path leaves the Transform and TransformOut untouched.
                errorMessage.Value = "Transform is NULL"; this.ActivateTrigger("Error"); return;
            }
            // Always true once past the null check, since expected is 1.
            if (Nullable == (expected == 1)) {
                // Setting forward changes the rotation, not the position; the cast needs forwardIn
                // to hold a Vector3.
                tr.forward = (Vector3)this.forwardIn.Value;
                this.TransformOut.Value =  tr;
                this.ActivateTrigger ();
                return;
            }
        }
    }
}
