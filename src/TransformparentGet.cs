/*
 * Outputs the parent Transform of the Transform on TransformIn, or sets an error message and fires
 * Error when the input holds no Transform.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks{
    [VisualLogicBlockDescription("Return parent (Transform) property of Transform")]
    [VisualLogicBlock("parent", "UnityEngine/Transform", ParentName ="Transform Get")]
    public class TransformparentGet : LogicBlock
    {
        public Variable TransformIn; 
        public Variable parentOut; 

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

            // A destroyed Transform also compares equal to null here.
            bool Nullable = tr != null;

            if (!Nullable) {
                errorMessage.Value = "Transform is NULL"; this.ActivateTrigger("Error"); return;
            }
            if (Nullable == (expected == 1)) {
                // For a root object parent is null, and that null is still output on the normal
                // path rather than through Error.
                this.parentOut.Value = tr.parent;
                this.ActivateTrigger ();
                return;
            }
        }
    }
}
