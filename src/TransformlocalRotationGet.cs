/*
 * Outputs the localRotation quaternion of the Transform on TransformIn, its rotation relative to
 * its parent, or reports an error when no Transform is present.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks{
    [VisualLogicBlockDescription("Return localRotation (Quaternion) property of Transform")]
    [VisualLogicBlock("localRotation", "UnityEngine/Transform", ParentName ="Transform Get")]
    public class TransformlocalRotationGet : LogicBlock
    {
        public Variable TransformIn; 
        public Variable localrotationOut; 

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
            // Both a null input and a value of another type reach this branch, since the as cast
            // yields null for either.
            if (!Nullable) {

                errorMessage.Value = "Transform is NULL"; this.ActivateTrigger("Error"); return;
            }
            // Always true here, since Nullable is true and expected is 1.
            if (Nullable == (expected == 1)) {
                // The output is a Quaternion, not a set of angles.
                this.localrotationOut.Value = tr.localRotation;
                this.ActivateTrigger ();
                return;
            }
        }
    }
}
