/*
 * Outputs the world-space right direction of the Transform on TransformIn, or sets an error
 * message and fires Error when no Transform is available.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks{
    [VisualLogicBlock("right", "UnityEngine/Transform", ParentName ="Transform Get")]
    [VisualLogicBlockDescription("Return right (Vector3) property of Transform")]
    public class TransformrightGet : LogicBlock
    {
        public Variable TransformIn; 
        public Variable rightOut; 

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

            // A destroyed Transform also counts as null here.
            bool Nullable = tr != null;

            if (!Nullable) {

                errorMessage.Value = "Transform is NULL"; this.ActivateTrigger("Error"); return;
            } 
            // Always true here, since expected is 1.
            if (Nullable == (expected == 1)) {
                // right is the local X axis in world space, a unit vector; with identity world
                // rotation it is (1, 0, 0).
                this.rightOut.Value = tr.right;
                this.ActivateTrigger ();
                return;
            }
        }
    }
}
