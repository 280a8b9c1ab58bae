/*
 * Outputs the world-space up direction of the Transform on TransformIn, or fires Error with a
 * message when that input holds no Transform.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks{
    [VisualLogicBlock("up", "UnityEngine/Transform", ParentName ="Transform Get")]
    [VisualLogicBlockDescription("Return up (Vector3) property of Transform")]
    public class TransformupGet : LogicBlock
    {

      public Variable TransformIn; 
      public Variable upOut; 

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
            // A null input, a non-Transform value and a destroyed Transform all fail this test.
            bool Nullable = tr != null;

            if (!Nullable) {

                errorMessage.Value = "Transform is NULL"; this.ActivateTrigger("Error"); return;
            }
            if (Nullable == (expected == 1)) {
                // up is the local Y axis in world space; with identity world rotation it is (0, 1,
                // 0).
                this.upOut.Value = tr.up;
                this.ActivateTrigger ();
                return;
            }
        }
    }
}
