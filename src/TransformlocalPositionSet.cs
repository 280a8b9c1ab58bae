/*
 * Moves the Transform on TransformIn to localPositionIn relative to its parent and outputs that
 * Transform through TransformOut; with no Transform it sets an error message and fires Error
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks{
    [VisualLogicBlock("localPosition", "UnityEngine/Transform", ParentName ="Transform Set")]
    [VisualLogicBlockDescription("Sets localPosition (Vector3) property of Transform")]
    public class TransformlocalPositionSet : LogicBlock
    {
       public Variable TransformIn; 

         public Variable localPositionIn; 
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

                // Returns before TransformOut is written, so it keeps whatever value it held
                // before.
                errorMessage.Value = "Transform is NULL"; this.ActivateTrigger("Error"); return;
            } 
            if (Nullable == (expected == 1)) {
                // The cast requires localPositionIn to hold a Vector3; the object's world position
                // then follows from its parent.
                tr.localPosition = (Vector3)this.localPositionIn.Value;
                this.TransformOut.Value =  tr;
                this.ActivateTrigger ();
                return;
            }
        }
    }
}
