/*
 * Outputs the world-space position of the Transform on TransformIn through positionOut, declared
 * as a Vector3 out parameter, or fires Error with a message when no Transform is available.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks{
    [VisualLogicBlock("position", "UnityEngine/Transform", ParentName ="Transform Get")]
    [VisualLogicBlockDescription("Return position (Vector3) property of Transform")]
    public class TransformpositionGet : LogicBlock
    {
        public Variable TransformIn;   

        [Parameter(VariableType.Out, typeof(Vector3), Name = "position")]
        public Variable positionOut;   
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

            // as yields null for an empty input or a value that is not a Transform.
            Transform
                tr = (this.TransformIn.Value as Transform );

            bool Nullable = tr != null;

            if (!Nullable) {

                errorMessage.Value = "Transform is NULL"; this.ActivateTrigger("Error"); return;
            }
            // Always taken past the null check, as expected is 1.
            if (Nullable == (expected == 1)) {
                // Unlike localPosition, the world position includes every parent's placement.
                this.positionOut.Value = tr.position;
                this.ActivateTrigger ();
                return;
            }
        }
    }
}
