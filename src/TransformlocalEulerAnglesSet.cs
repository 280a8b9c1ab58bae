/*
 * Sets a Transform's localEulerAngles from localEulerAnglesIn and forwards the same Transform to
 * TransformOut; a missing Transform fires Error and writes nothing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks{
    [VisualLogicBlock("localEulerAngles", "UnityEngine/Transform", ParentName ="Transform Set")]
    [VisualLogicBlockDescription("Sets localEulerAngles (Vector3) property of Transform")]
    public class TransformlocalEulerAnglesSet : LogicBlock
    {
        public Variable TransformIn;

        public Variable localEulerAnglesIn;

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

            // as gives null for an empty input or a non-Transform value, which the check below
            // routes to Error.
            Transform  
                tr = (this.TransformIn.Value as Transform );

            bool Nullable = tr != null;

            if (!Nullable) {

                errorMessage.Value = "Transform is NULL"; this.ActivateTrigger("Error"); return;
            } 
            if (Nullable == (expected == 1)) {
                // Angles are degrees relative to the parent; the cast needs localEulerAnglesIn to
                // hold a Vector3.
                tr.localEulerAngles = (Vector3)this.localEulerAnglesIn.Value;
                this.TransformOut.Value =  tr;
                this.ActivateTrigger ();
                return;
            }
        }
    }
}
