/*
 * Reads the Transform on TransformIn and outputs its localEulerAngles, the rotation relative to
 * its parent in degrees, or fires Error with a message when there is no Transform.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks{
    [VisualLogicBlock("localEulerAngles", "UnityEngine/Transform", ParentName ="Transform Get")]
    [VisualLogicBlockDescription("Return localEulerAngles (Vector3) property of Transform")]
    public class TransformlocalEulerAnglesGet : LogicBlock
    {
        public Variable TransformIn; 

        public Variable localeuleranglesOut; 

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]  public Variable errorMessage;

        public override void OnInitializeDefaultData ()
        {
            this.RegisterOutputTrigger ("Exit");
            this.RegisterOutputTrigger ("Error");
        }  

        /// <summary>
        /// errorMessage is written only on failure, so a success leaves any earlier message in
        /// place.
        /// </summary>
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
            if (Nullable == (expected == 1)) {
                // For an object with no parent this matches eulerAngles.
                this.localeuleranglesOut.Value = tr.localEulerAngles;
                this.ActivateTrigger ();
                return;
            }
        }
    }
}
