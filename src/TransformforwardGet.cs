/*
 * Outputs the world-space forward direction of the Transform on TransformIn, or sets an error
 * message and fires Error when no Transform is available.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks{
    [VisualLogicBlock("forward", "UnityEngine/Transform", ParentName ="Transform Get")]
    [VisualLogicBlockDescription("Return forward (Vector3) property of Transform")]
    public class TransformforwardGet : LogicBlock
    {
        public Variable TransformIn; 
        public Variable forwardOut; 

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

            // Unity's overloaded != also treats a destroyed Transform as null, so it takes the
            // Error path too.
            bool Nullable = tr != null;

            if (!Nullable) {
                errorMessage.Value = "Transform is NULL"; this.ActivateTrigger("Error"); return;
            }
            if (Nullable == (expected == 1)) {
                // forward is the local Z axis in world space, a unit-length vector.
                this.forwardOut.Value = tr.forward;
                this.ActivateTrigger ();
                return;
            }
        }
    }
}
