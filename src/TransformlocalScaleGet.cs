/*
 * Outputs the localScale of the Transform on TransformIn, its per-axis scale relative to its
 * parent, or sets an error message and fires Error when no Transform is present.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks{
    [VisualLogicBlock("localScale", "UnityEngine/Transform", ParentName ="Transform Get")]
    [VisualLogicBlockDescription("Return localScale (Vector3) property of Transform")]
    public class TransformlocalScaleGet : LogicBlock
    {
        public Variable TransformIn; 

        public Variable localscaleOut; 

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

            // Unity's != treats a destroyed Transform as null, so it is reported as missing too.
            bool Nullable = tr != null;

            if (!Nullable) {
                errorMessage.Value = "Transform is NULL"; this.ActivateTrigger("Error"); return;
            }
            // Always true here, since expected is 1.
            if (Nullable == (expected == 1)) {
                // A Transform that was never scaled reads (1, 1, 1).
                this.localscaleOut.Value = tr.localScale;
                this.ActivateTrigger ();
                return;
            }
        }
    }
}
