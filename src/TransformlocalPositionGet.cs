/*
 * Outputs the position of the Transform on TransformIn relative to its parent, or fires Error with
 * a message when that input holds no Transform.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks{
    [VisualLogicBlock("localPosition", "UnityEngine/Transform", ParentName ="Transform Get")]
    [VisualLogicBlockDescription("Return localPosition (Vector3) property of Transform")]
    public class TransformlocalPositionGet : LogicBlock
    {
        public Variable TransformIn; 
        public Variable localpositionOut; 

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

            // Unity's overloaded comparison makes a destroyed Transform fail this test as well as
            // a null one.
            bool Nullable = tr != null;

            if (!Nullable) {

                errorMessage.Value = "Transform is NULL"; this.ActivateTrigger("Error"); return;
            } 
            // Always taken past the null check, because expected is 1.
            if (Nullable == (expected == 1)) {
                // For an object with no parent, localPosition equals the world position.
                this.localpositionOut.Value = tr.localPosition;
                this.ActivateTrigger ();
                return;
            }
        }
    }
}
