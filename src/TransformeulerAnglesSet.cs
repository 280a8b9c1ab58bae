/*
 * Writes the Vector3 from eulerAnglesIn into a Transform's world-space eulerAngles and passes that
 * same Transform on through TransformOut; a missing Transform fires Error and changes nothing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks{
    [VisualLogicBlock("eulerAngles", "UnityEngine/Transform", ParentName ="Transform Set")]
    [VisualLogicBlockDescription("Sets eulerAngles (Vector3) property of Transform")]
    public class TransformeulerAnglesSet : LogicBlock
    {
        public Variable TransformIn;

        public Variable eulerAnglesIn;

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
            // Only reached with a live Transform; expected is 1, so both sides of the comparison
            // are true and the write always happens.
            if (Nullable == (expected == 1)) {
                // Angles are in degrees; the cast needs eulerAnglesIn to hold a Vector3.
                tr.eulerAngles = (Vector3)this.eulerAnglesIn.Value;
                this.TransformOut.Value =  tr;
                this.ActivateTrigger ();
                return;
            }
        }
    }
}
