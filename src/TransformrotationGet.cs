/*
 * Outputs the world-space rotation of the Transform on TransformIn as a Quaternion, or sets an
 * error message and fires Error when no Transform is present.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks{
    [VisualLogicBlock("rotation", "UnityEngine/Transform", ParentName ="Transform Get")]
    [VisualLogicBlockDescription("Return rotation (Quaternion) property of Transform")]
    public class TransformrotationGet : LogicBlock
    {
        public Variable TransformIn; 
        public Variable rotationOut; 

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

            // Unity's != treats a destroyed Transform as null as well.
            bool Nullable = tr != null;

            if (!Nullable) {
                errorMessage.Value = "Transform is NULL"; this.ActivateTrigger("Error"); return;
            }
            // Always taken here, since expected is 1.
            if (Nullable == (expected == 1)) {
                // An unrotated Transform with no rotated parent gives the identity quaternion (0,
                // 0, 0, 1).
                this.rotationOut.Value = tr.rotation;
                this.ActivateTrigger ();
                return;
            }
        }
    }
}
