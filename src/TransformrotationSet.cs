/*
 * Sets the world-space rotation of the Transform on TransformIn from rotationIn and outputs the
 * same Transform through TransformOut; a missing Transform fires Error and changes nothing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks{
    [VisualLogicBlock("rotation", "UnityEngine/Transform", ParentName ="Transform Set")]
    [VisualLogicBlockDescription("Sets rotation (Quaternion) property of Transform")]
    public class TransformrotationSet : LogicBlock
    {
        public Variable TransformIn;

        public Variable rotationIn;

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
                errorMessage.Value = "Transform is NULL"; this.ActivateTrigger("Error"); return;
            }
            // Always true past the null check, because expected is 1.
            if (Nullable == (expected == 1)) {
                // Unity derives localRotation from the parent; the cast needs rotationIn to hold a
                // Quaternion, not Euler angles.
                tr.rotation = (Quaternion)this.rotationIn.Value;
                this.TransformOut.Value =  tr;
                this.ActivateTrigger ();
                return;
            }
        }
    }
}
