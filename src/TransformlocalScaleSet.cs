/*
 * Sets the localScale of the Transform on TransformIn from localScaleIn and passes that Transform
 * on through TransformOut; with no Transform it writes an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks{
    [VisualLogicBlock("localScale", "UnityEngine/Transform", ParentName ="Transform Set")]
    [VisualLogicBlockDescription("Sets localScale (Vector3) property of Transform")]
    public class TransformlocalScaleSet : LogicBlock
    {
        public Variable TransformIn;

        public Variable localScaleIn;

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

                // Returns before anything is written to the Transform or TransformOut.
                errorMessage.Value = "Transform is NULL"; this.ActivateTrigger("Error"); return;
            }
            if (Nullable == (expected == 1)) {
                // Each axis multiplies the parent's scale, so (2, 2, 2) under an unrotated parent
                // scaled (3, 3, 3) gives a world scale of (6, 6, 6); the cast needs a Vector3.
                tr.localScale = (Vector3)this.localScaleIn.Value;
                this.TransformOut.Value =  tr;
                this.ActivateTrigger ();
                return;
            }
        }
    }
}
