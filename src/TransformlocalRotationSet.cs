/*
 * Writes localRotationIn as the Transform's rotation relative to its parent and forwards the same
 * Transform through TransformOut; a missing Transform fires Error and writes nothing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks{
    [VisualLogicBlockDescription("Sets localRotation (Quaternion) property of Transform")]
    [VisualLogicBlock("localRotation", "UnityEngine/Transform", ParentName ="Transform Set")]
    public class TransformlocalRotationSet : LogicBlock
    {
         public Variable TransformIn;

         public Variable localRotationIn;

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

                // The message is stored before Error fires, so it is already set when that outflow
                // runs.
                errorMessage.Value = "Transform is NULL"; this.ActivateTrigger("Error"); return;
            }
            // Past the null check this is always true, because expected is 1.
            if (Nullable == (expected == 1)) {
                // The cast needs localRotationIn to hold a Quaternion, not a Vector3 of angles.
                tr.localRotation = (Quaternion)this.localRotationIn.Value;
                this.TransformOut.Value =  tr;
                this.ActivateTrigger ();
                return;
            }
        }
    }
}
