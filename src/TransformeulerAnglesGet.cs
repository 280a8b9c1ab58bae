/*
 * Reads the Transform wired to TransformIn and outputs its world-space eulerAngles, firing the
 * Error outflow with a message instead when that input holds no usable Transform.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks{
    [VisualLogicBlock("eulerAngles", "UnityEngine/Transform", ParentName ="Transform Get")]
    [VisualLogicBlockDescription("Return eulerAngles (Vector3) property of Transform")]
    public class TransformeulerAnglesGet : LogicBlock
    {
        public Variable TransformIn; 

        public Variable euleranglesOut; 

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

            // A null input or a value of another type both become null here.
            Transform  
                tr = (this.TransformIn.Value as Transform );

            bool Nullable = tr != null;

            if (!Nullable) {

                errorMessage.Value = "Transform is NULL"; this.ActivateTrigger("Error"); return;
            }
            if (Nullable == (expected == 1)) {
                // Unity returns each angle in the 0 to 360 range, so a rotation set as (0, -90, 0)
                // reads back as (0, 270, 0).
                this.euleranglesOut.Value = tr.eulerAngles;
                this.ActivateTrigger ();
                return;
            }
        }
    }
}
